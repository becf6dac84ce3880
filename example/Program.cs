// TELREVIK's example: a game script's calls, run against the stand-ins for Unity and iOS (stubs/).
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;

static class Program
{
    // The iOS stand-in's controls: here the example plays iOS, as a user's tap would.
    [DllImport("__Internal")] static extern string UP_StandIn_get(string objUuid, string key);
    [DllImport("__Internal")] static extern void UP_StandIn_set(string objUuid, string key, string value);
    [DllImport("__Internal")] static extern string UP_StandIn_invoke(string callbackId, string argsJson);

    static void Main()
    {
        var label = new UILabel(new Rect(10, 20, 200, 40));
        label.text = "Hello from TELREVIK";
        label.frame = new Rect(15, 25, 220, 44);
        var frame = label.frame;
        Console.WriteLine("label: \"{0}\" at ({1}, {2}) size {3} x {4}", label.text, frame.x, frame.y, frame.width, frame.height);

        var alert = new UIAlertView("Save", "Keep your progress?", null, "No", "Yes");
        alert.ClickedButtonAtIndex += (sender, e) => Console.WriteLine("alert: button {0} pressed", e.buttonIndex);
        alert.Show();
        var handler = UP_StandIn_get(alert.Delegate.Uuid, "_alertView_clickedButtonAtIndex__handler");
        UP_StandIn_invoke(handler, "{\"alertView\":\"" + alert.Uuid + "\",\"buttonIndex\":1}");

        var texture = new Texture2D(2, 1);
        texture.SetPixels32(new[] { new Color32(255, 0, 0, 255), new Color32(0, 0, 255, 128) });
        var image = UIImage.FromTexture2D(texture);
        // iOS keeps the CGImage an image was made from; the stand-in is told so.
        UP_StandIn_set(image.Uuid, "CGImage", TELREVIK.iOS.Native.CoreGraphics.CGImage.FromTexture2D(texture).Uuid);
        var back = image.ToTexture2D();
        var pixels = back.GetPixels32();
        Console.WriteLine("texture: {0} x {1}, first pixel ({2}, {3}, {4}, {5}), last alpha {6}", back.width, back.height,
            pixels[0].r, pixels[0].g, pixels[0].b, pixels[0].a, pixels[1].a);
    }
}
