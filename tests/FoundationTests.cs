/*
 * Checks Foundation wrappers against StandIn: the large test primes an answer for each entry point
 * a getter reads, then checks both the arguments each call sends and the typed value each getter
 * returns. Arguments cross as text: numbers and bools as strings, wrappers as their Uuid, structs
 * and collections as serialized JSON, and dates as seconds. Block arguments become registered
 * callbacks whose id appears among the recorded arguments; the tests call them through
 * StandIn.Invoke to check what C# receives and what it answers.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using Xunit;

public class FoundationTests
{
    // Runs a step with answers primed for entry points, and takes them back after.
    private static void With(Dictionary<string, string> answers, Action step)
    {
        foreach (var answer in answers) StandIn.Answer(answer.Key, answer.Value);
        // Every answer is reset to null in finally, even when an assertion in the step throws, so
        // a failure cannot leak primed answers into other tests.
        try { step(); } finally { foreach (var answer in answers) StandIn.Answer(answer.Key, null); }
    }

    /// <summary>
    /// Builds answers and expected arguments in the same JSON form the wrappers produce and read.
    /// </summary>
    private static string Serialized(object value) { return _Serializer._Serialize(value); }

    /// <summary>
    /// A UTC midnight used both as input to the calendar and as the expected result of building a
    /// date from components.
    /// </summary>
    private static readonly DateTime Day = new DateTime(2026, 3, 4, 0, 0, 0, DateTimeKind.Utc);

    [Fact]
    public void FoundationValuesCarryTheirInputsAndAnswers()
    {
        // Each key names an entry point and each value is the raw text a native call would return,
        // parsed by the wrapper into its C# type: "404" becomes the int 404, "NSURL#web" an NSURL
        // wrapper with that id.
        With(new Dictionary<string, string> {
            { "UP_NSURL_host", "example.com" },
            { "UP_NSURL_pathComponents", Serialized(new object[] { "/", "game" }) },
            { "UP_NSURLRequest_URL", "NSURL#web" },
            { "UP_NSHTTPURLResponse_statusCode", "404" },
            { "UP_NSData_writeToFile_atomically_", "true" },
            { "UP_NSError_code", "-1009" },
            { "UP_NSError_domain", "NSURLErrorDomain" },
            { "UP_NSBundle_pathForResource_ofType_", "/app/icon.png" },
            { "UP_NSBundle_infoDictionary", Serialized(new Dictionary<object, object> { { "CFBundleVersion", "1.2" } }) },
            { "UP_NSBundle_localizedStringForKey_value_table_", "Spill" },
            { "UP_NSNumberFormatter_stringFromNumber_", "kr 1,50" },
            { "UP_NSLocale_localeIdentifier", "nb_NO" },
            { "UP_NSLocale_windowsLocaleCodeFromLocaleIdentifier_", "1044" },
            { "UP_NSTimeZone_secondsFromGMT", "3600" },
            { "UP_NSCalendar_components_fromDate_", "NSDateComponents#day" },
            { "UP_NSDateComponents_year", "2026" },
            { "UP_NSCalendar_dateFromComponents_", (Day.Ticks / 1e7).ToString("R") },
            { "UP_NSIndexSet_containsIndex_", "true" },
            { "UP_NSIndexSet_count", "3" },
            { "UP_NSEnumerator_nextObject", Serialized("first") },
        }, () => {
            // Constructors call an alloc entry point whose first argument is the class name,
            // followed by the constructor's arguments.
            var web = new NSURL("https://example.com/game?level=2");
            Assert.Equal(new List<object> { "NSURL", "https://example.com/game?level=2" }, StandIn.LastCall("UP_NSURL_alloc_initWithString_"));
            Assert.Equal("example.com", web.Host());
            Assert.Equal(new object[] { "/", "game" }, web.PathComponents());
            // The bool flag goes across as the text "false".
            new NSURL("/tmp/save.dat", false);
            Assert.Equal(new List<object> { "NSURL", "/tmp/save.dat", "false" }, StandIn.LastCall("UP_NSURL_alloc_initFileURLWithPath_isDirectory_"));

            // The cache policy enum goes as its numeric value and the timeout 30 as "30".
            var request = new NSURLRequest(web, NSURLRequestCachePolicy.ReloadIgnoringLocalAndRemoteCacheData, 30);
            Assert.Equal(new List<object> { "NSURLRequest", web.Uuid, "4", "30" },
                StandIn.LastCall("UP_NSURLRequest_alloc_initWithURL_cachePolicy_timeoutInterval_"));
            // The primed id becomes an NSURL wrapper whose Uuid is that id.
            Assert.Equal("NSURL#web", request.URL().Uuid);
            var headers = new Dictionary<object, object> { { "Content-Type", "text/html" } };
            // Headers are sent serialized in the same JSON form the helper produces.
            var response = new NSHTTPURLResponse(web, 404, "HTTP/1.1", headers);
            Assert.Equal(new List<object> { "NSHTTPURLResponse", web.Uuid, "404", "HTTP/1.1", Serialized(headers) },
                StandIn.LastCall("UP_NSURLResponse_alloc_initWithURL_statusCode_HTTPVersion_headerFields_"));
            Assert.Equal(404, response.StatusCode());
            new NSHTTPURLResponse(web, "text/html", 5, "utf-8");
            Assert.Equal(new List<object> { "NSHTTPURLResponse", web.Uuid, "text/html", "5", "utf-8" },
                StandIn.LastCall("UP_NSURLResponse_alloc_initWithURL_MIMEType_expectedContentLength_textEncodingName_"));

            // The bytes must round trip through NSData with no primed answer.
            var data = NSData.FromByteArray(new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, data.ToByteArray());
            // WriteToFile returns the parsed answer, and the atomic flag goes as "true".
            Assert.True(data.WriteToFile("save.dat", true));
            Assert.Equal(new List<object> { data.Uuid, "save.dat", "true" }, StandIn.LastCall("UP_NSData_writeToFile_atomically_"));
            var error = new NSError();
            Assert.Equal(-1009, error.Code());
            Assert.Equal("NSURLErrorDomain", error.Domain());

            var bundle = NSBundle.MainBundle();
            // MainBundle returns the same wrapper on each call.
            Assert.Same(bundle, NSBundle.MainBundle());
            Assert.Equal("/app/icon.png", bundle.Path("icon", "png"));
            // The info dictionary is parsed from its serialized answer and then indexed by key.
            Assert.Equal("1.2", bundle.InfoDictionary()["CFBundleVersion"]);
            Assert.Equal("Spill", bundle.LocalizedString("play", "Play", null));
            // A null table is passed on as null in the recorded arguments, not as text.
            Assert.Equal(new List<object> { bundle.Uuid, "play", "Play", null }, StandIn.LastCall("UP_NSBundle_localizedStringForKey_value_table_"));

            var locale = new NSLocale("nb_NO");
            Assert.Equal(new List<object> { "NSLocale", "nb_NO" }, StandIn.LastCall("UP_NSLocale_alloc_initWithLocaleIdentifier_"));
            // ToCultureInfo passes the identifier to the Windows-locale-code entry point and
            // builds the culture from the answer; the name comes out with a hyphen where the
            // identifier has an underscore.
            Assert.Equal("nb-NO", locale.ToCultureInfo().Name);
            Assert.Equal(new List<object> { "nb_NO" }, StandIn.LastCall("UP_NSLocale_windowsLocaleCodeFromLocaleIdentifier_"));
            var formatter = new NSNumberFormatter();
            formatter.SetNumberStyle(NSNumberFormatterStyle.Currency);
            // The number style enum goes as its numeric value.
            Assert.Equal(new List<object> { formatter.Uuid, "2" }, StandIn.LastCall("UP_NSNumberFormatter_setNumberStyle_"));
            formatter.SetLocale(locale);
            Assert.Equal(new List<object> { formatter.Uuid, locale.Uuid }, StandIn.LastCall("UP_NSNumberFormatter_setLocale_"));
            Assert.Equal("kr 1,50", formatter.String(1.5));
            // 1.5 is sent as "1.5", and the formatted text comes straight from the answer.
            Assert.Equal(new List<object> { formatter.Uuid, "1.5" }, StandIn.LastCall("UP_NSNumberFormatter_stringFromNumber_"));

            var oslo = new NSTimeZone("Europe/Oslo");
            Assert.Equal(3600, oslo.SecondsFromGMT());
            var calendar = new NSCalendar(NSLocale.NSGregorianCalendar);
            calendar.SetTimeZone(oslo);
            Assert.Equal(new List<object> { calendar.Uuid, oslo.Uuid }, StandIn.LastCall("UP_NSCalendar_setTimeZone_"));
            // The unit mask is the bitwise OR of Year and Month sent as one number; the date goes
            // as Day.Ticks / 1e7, whole seconds since DateTime.MinValue, formatted with "R" so the
            // value round trips.
            var parts = calendar.Components((uint) (NSCalendarUnit.Year | NSCalendarUnit.Month), Day);
            Assert.Equal(new List<object> { calendar.Uuid, "12", (Day.Ticks / 1e7).ToString("R") }, StandIn.LastCall("UP_NSCalendar_components_fromDate_"));
            Assert.Equal(2026, parts.Year());
            parts.SetDay(4);
            Assert.Equal(new List<object> { parts.Uuid, "4" }, StandIn.LastCall("UP_NSDateComponents_setDay_"));
            // Date turns the primed seconds back into a DateTime that must equal Day to the tick;
            // DateTime equality compares ticks only, so the kind is not checked.
            Assert.Equal(Day, calendar.Date(parts));

            var indexes = new NSIndexSet(new NSRange(2, 3));
            Assert.Equal(new List<object> { "NSIndexSet", Serialized(new NSRange(2, 3)) }, StandIn.LastCall("UP_NSIndexSet_alloc_initWithIndexesInRange_"));
            // NSRange(2, 3) covers indexes 2, 3 and 4, so asking about 3 sends "3" and the primed
            // answer says it is contained.
            Assert.True(indexes.ContainsIndex(3));
            Assert.Equal(new List<object> { indexes.Uuid, "3" }, StandIn.LastCall("UP_NSIndexSet_containsIndex_"));
            Assert.Equal(3u, indexes.Count());
            var seen = new List<uint>();
            // Invoking the registered block with idx 2, 3 and 4 must reach the lambda as uint
            // values in that order.
            indexes.EnumerateIndexesUsingBlock((idx, stop) => seen.Add(idx));
            var block = (string) StandIn.LastCall("UP_NSIndexSet_enumerateIndexesUsingBlock_")[1];
            foreach (var idx in new[] { 2, 3, 4 }) StandIn.Invoke(block, new Dictionary<string, object> { { "idx", idx }, { "stop", false } });
            Assert.Equal(new uint[] { 2, 3, 4 }, seen);

            // NextObject deserializes its JSON answer into a string.
            Assert.Equal("first", new NSEnumerator().NextObject());
            // NSNull.Null returns one shared wrapper.
            Assert.Same(NSNull.Null(), NSNull.Null());
        });
    }

    [Fact]
    public void IndexSetRangeBlocksGetTheirRangesAndATestAnswersBack()
    {
        var indexes = new NSIndexSet(new NSRange(2, 3));
        var ranges = new List<NSRange>();
        // The options enum is sent as its number ahead of the block's id.
        indexes.EnumerateRanges(NSEnumerationOptions.Reverse, (range, stop) => ranges.Add(range));
        var call = StandIn.LastCall("UP_NSIndexSet_enumerateRangesWithOptions_usingBlock_");
        Assert.Equal(new List<object> { indexes.Uuid, "2" }, call.GetRange(0, 2));
        // The block receives the range as parsed JSON, as native code would send it, and gets it
        // back as an NSRange.
        StandIn.Invoke((string) call[2], new Dictionary<string, object> { { "range", Json.Deserialize(Serialized(new NSRange(2, 3))) }, { "stop", false } });
        Assert.Equal(new[] { new NSRange(2, 3) }, ranges);

        StandIn.Answer("UP_NSIndexSet_indexesPassingTest_", "NSIndexSet#even");
        try {
            // The answered id becomes the result wrapper; the test block's bool returns
            // serialized, so idx 2 gives true and idx 3 false, matching idx % 2 == 0.
            Assert.Equal("NSIndexSet#even", indexes.IndexesPassingTest((idx, stop) => idx % 2 == 0).Uuid);
            var test = (string) StandIn.LastCall("UP_NSIndexSet_indexesPassingTest_")[1];
            Assert.Equal(true, _Serializer._Deserialize(StandIn.Invoke(test, new Dictionary<string, object> { { "idx", 2 }, { "stop", false } })));
            Assert.Equal(false, _Serializer._Deserialize(StandIn.Invoke(test, new Dictionary<string, object> { { "idx", 3 }, { "stop", false } })));
        } finally {
            StandIn.Answer("UP_NSIndexSet_indexesPassingTest_", null);
        }
    }
}
