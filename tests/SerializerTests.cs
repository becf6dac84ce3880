/*
 * Checks that _Serializer turns values into strings and back unchanged. The values covered are
 * scalars, strings with quotes and line breaks, UTC DateTime, NSRange, enums, Unity geometry,
 * lists and dictionaries. RoundTrip chains the two calls so each assertion compares a value before
 * and after. One test runs under a culture that uses a decimal comma, so numbers must survive
 * whatever separator the current culture uses. The last test requires an unsupported type to
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

public class SerializerTests
{
    private static object RoundTrip(object value)
    {
        return _Serializer._Deserialize(_Serializer._Serialize(value));
    }

    [Fact]
    public void ValuesSurviveTheRoundTrip()
    {
        // Quotes and the newline must be escaped in the JSON text and restored on the way back.
        Assert.Equal("say \"hi\"\n", RoundTrip("say \"hi\"\n"));
        Assert.Equal(42, RoundTrip(42));
        Assert.Equal(2.5, RoundTrip(2.5));
        Assert.Equal(true, RoundTrip(true));
        Assert.Null(RoundTrip(null));
        var when = new DateTime(2026, 12, 10, 17, 55, 30, DateTimeKind.Utc);
        Assert.Equal(when, RoundTrip(when));
        Assert.Equal(new NSRange(3, 7), RoundTrip(new NSRange(3, 7)));
        // Equal compares against the enum value, so the result must come back typed as the enum,
        // not as a bare int.
        Assert.Equal(NSComparisonResult.Descending, RoundTrip(NSComparisonResult.Descending));
    }

    [Fact]
    public void GeometrySurvivesTheRoundTrip()
    {
        var point = (Vector2) RoundTrip(new Vector2(1.5f, -2f));
        Assert.Equal(1.5f, point.x);
        Assert.Equal(-2f, point.y);
        var size = (Size) RoundTrip(new Size(320, 480));
        Assert.Equal(320f, size.Width);
        Assert.Equal(480f, size.Height);
        var rect = (Rect) RoundTrip(new Rect(10, 20, 30, 40));
        Assert.Equal(new[] { 10f, 20f, 30f, 40f }, new[] { rect.x, rect.y, rect.width, rect.height });
        // Only six entries are set and compared, rows 0 to 2 in columns 0 and 1, so the round trip
        // is checked for those alone.
        var transform = new Matrix4x4();
        transform[0, 0] = 2; transform[0, 1] = 0.5f; transform[1, 0] = -1; transform[1, 1] = 3; transform[2, 0] = 7; transform[2, 1] = 9;
        var back = (Matrix4x4) RoundTrip(transform);
        Assert.Equal(new[] { 2f, 0.5f, -1f, 3f, 7f, 9f }, new[] { back[0, 0], back[0, 1], back[1, 0], back[1, 1], back[2, 0], back[2, 1] });
    }

    [Fact]
    public void NumbersSurviveTheRoundTripUnderACultureWithADecimalComma()
    {
        var culture = CultureInfo.CurrentCulture;
        // Under de-DE, 2.5 is formatted as "2,5". The finally restores the prior culture so later
        // tests are unaffected.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try {
            Assert.Equal(2.5, RoundTrip(2.5));
            var rect = (Rect) RoundTrip(new Rect(0.5f, 1, 2, 3));
            Assert.Equal(new[] { 0.5f, 1f, 2f, 3f }, new[] { rect.x, rect.y, rect.width, rect.height });
        }
        finally {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void CollectionsSurviveTheRoundTrip()
    {
        // A List comes back as object[], and a Dictionary<string, object> as Dictionary<object,
        // object>, as these casts require.
        var list = (object[]) RoundTrip(new List<object> { "a", 1, false });
        Assert.Equal(new object[] { "a", 1, false }, list);
        var dict = (Dictionary<object, object>) RoundTrip(new Dictionary<string, object> { { "name", "x" }, { "count", 2 } });
        Assert.Equal("x", dict["name"]);
        Assert.Equal(2, dict["count"]);
    }

    [Fact]
    public void AnUnserializableValueIsRefused()
    {
        // TimeSpan has no serialized form, so it must raise TELREVIKException rather than produce
        // text.
        Assert.Throws<TELREVIK.TELREVIKException>(() => _Serializer._Serialize(new TimeSpan(1)));
    }
}
