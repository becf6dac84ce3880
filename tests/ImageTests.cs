/*
 * Tests moving pixels between Unity textures and UIKit and CoreGraphics images, and moving images
 * to and from bytes. Texture gives each pixel distinct channel values, so a reordering or channel
 * swap would break the comparisons. Images are made through alloc entry points, while values
 * native code would hold, such as the CGImage behind an image or the layer behind a view, are set
 * on StandIn by hand.
 */
using System.Collections.Generic;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.QuartzCore;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

public class ImageTests
{
    /// <summary>
    /// Red steps by 40 and green by 1 per pixel, blue stays 200 and alpha falls by 1; pixel 5 is
    /// (200, 5, 200, 250), and none of the six pixels used here wraps a byte.
    /// </summary>
    private static Texture2D Texture(int width, int height)
    {
        var texture = new Texture2D(width, height);
        var pixels = new Color32[width * height];
        for (int i = 0; i < pixels.Length; i++) pixels[i] = new Color32((byte) (40 * i), (byte) i, 200, (byte) (255 - i));
        texture.SetPixels32(pixels);
        return texture;
    }

    [Fact]
    public void AnImageMadeFromATextureGivesBackItsPixelsAndSize()
    {
        var texture = Texture(3, 2);
        var image = UIImage.FromTexture2D(texture);
        // The alloc call's first argument is the class name.
        var made = StandIn.LastCall("UP_UIImage_alloc_initWithCGImage_");
        Assert.Equal("UIImage", made[0]);
        var cgImage = CGImage.FromTexture2D(texture);
        // iOS keeps the CGImage an image was made from; the stand-in is told so.
        StandIn.Set(image.Uuid, "CGImage", cgImage.Uuid);
        Assert.Same(cgImage, image.CGImage);

        // ToTexture2D must make a new texture of the image's size with identical pixels.
        var back = image.ToTexture2D();
        Assert.Equal(new[] { 3, 2 }, new[] { back.width, back.height });
        Assert.Equal(texture.GetPixels32(), back.GetPixels32());
        var copy = new Texture2D(3, 2);
        // CopyToTexture2D fills a texture of matching size and reports success.
        Assert.True(image.CopyToTexture2D(copy));
        Assert.Equal(texture.GetPixels32(), copy.GetPixels32());

        var view = new UIView();
        var layer = new CALayer();
        // Setting the layer property lets view.layer resolve to the CALayer wrapper.
        StandIn.Set(view.Uuid, "layer", layer.Uuid);
        // RenderInContext must receive the context BeginImageContext made current; EndImageContext
        // closes it afterwards.
        UIGraphics.BeginImageContext(new Size(3, 2));
        view.layer.RenderInContext(UIGraphics.GetCurrentContext());
        Assert.Equal(new List<object> { layer.Uuid, UIGraphics.GetCurrentContext().Uuid }, StandIn.LastCall("UP_CALayer_renderInContext_"));
        UIGraphics.EndImageContext();
    }

    [Fact]
    public void ATextureOfAnotherSizeOrNoTextureIsRefused()
    {
        var cgImage = CGImage.FromTexture2D(Texture(3, 2));
        var other = new Texture2D(2, 3);
        // A 2x3 texture has the same pixel count as 3x2 but other dimensions; the copy is refused
        // and the target keeps its zero pixels, as the empty Color32[6] shows.
        Assert.False(cgImage.CopyToTexture2D(other));
        Assert.Equal(new Color32[6], other.GetPixels32());
        // Null inputs are refused with false or null instead of throwing.
        Assert.False(cgImage.CopyToTexture2D(null));
        Assert.Null(UIImage.FromTexture2D(null));
        Assert.Null(UIImage.FromByteArray(null));
    }

    [Fact]
    public void AnImageGoesToAndFromBytesThroughItsRepresentations()
    {
        var bytes = new byte[] { 137, 80, 78, 71, 13, 10 };
        var image = UIImage.FromByteArray(bytes);
        var made = StandIn.LastCall("UP_UIImage_alloc_initWithData_");
        Assert.Equal("UIImage", made[0]);
        // FromByteArray wraps the bytes in NSData first; the second argument is that NSData's id,
        // which the cache resolves back to the same bytes.
        Assert.Equal(bytes, ((NSData) _ObjectCache._Create(typeof(NSData), (string) made[1])).ToByteArray());

        // iOS answers a new NSData for each representation
        var png = NSData.FromByteArray(new byte[] { 9, 8, 7 });
        var jpeg = NSData.FromByteArray(new byte[] { 255, 216, 255 });
        StandIn.Answer("UP_UIImage_UIImagePNGRepresentation", png.Uuid);
        StandIn.Answer("UP_UIImage_UIImageJPEGRepresentation", jpeg.Uuid);
        try {
            // ToByteArray reads the PNG representation, sending only the image's id.
            Assert.Equal(new byte[] { 9, 8, 7 }, image.ToByteArray());
            Assert.Equal(new List<object> { image.Uuid }, StandIn.LastCall("UP_UIImage_UIImagePNGRepresentation"));
            // The JPEG quality goes as "0.75" and the answered id resolves to the same NSData
            // wrapper.
            Assert.Same(jpeg, image.JPEGRepresentation(0.75f));
            Assert.Equal(new List<object> { image.Uuid, "0.75" }, StandIn.LastCall("UP_UIImage_UIImageJPEGRepresentation"));
        } finally {
            StandIn.Answer("UP_UIImage_UIImagePNGRepresentation", null);
            StandIn.Answer("UP_UIImage_UIImageJPEGRepresentation", null);
        }
    }
}
