/*
 * Moves pixel data between Unity textures and native images that C# refers to only by a string
 * uuid. FromTexture2D and FromWebCamTexture read pixels with GetPixels32, pass them with the
 * dimensions to native code, and wrap the uuid that comes back; a null or empty uuid becomes a
 * null result. ToTexture2D sizes a new texture from GetWidth and GetHeight and fills it through
 * CopyToTexture2D, which has native code write into a managed buffer before the pixels are
 * uploaded.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreGraphics
{
    /// <summary>
    /// CGImage suppport.
    /// <br>http://developer.apple.com/library/ios/#documentation/GraphicsImaging/Reference/CGImageRef/Reference/reference.html</br>
    /// </summary>
    public class CGImage : CFType
    {
        #region Unmanaged methods
        // Image
        [DllImport("__Internal")]
        protected static extern string UP_CGImage_fromTexture2D(Color32[] data, int width, int height);

        /// <summary>
        /// [Out] lets native code write pixels back into the managed array, so the caller must size
        /// it to width * height; CopyToTexture2D treats a false result as failure and leaves the
        /// texture untouched.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern bool UP_CGImage_toTexture2D(string image, [Out] Color32[] data, int width, int height);

        // Misc
        [DllImport("__Internal")]
        protected static extern uint UP_CGImage_CGImageGetHeight(string image);

        [DllImport("__Internal")]
        protected static extern uint UP_CGImage_CGImageGetWidth(string image);
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CGImage"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public CGImage(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }

        /// <summary>
        /// Binds the wrapper to a native image that already exists under uuid; both factory methods
        /// create their instances this way.
        /// </summary>
        public CGImage(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("CGImage", uuid);
        }

        /// <summary>
        /// Reading _CoreInit._initialized makes the runtime run _CoreInit's static initialization
        /// before this type is used; the empty branch exists only for that read.
        /// </summary>
        static CGImage()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CGImage"/> class.
        /// </summary>
        /// <param name='texture'>
        /// Texture.
        /// </param>
        public static CGImage FromTexture2D(Texture2D texture)
        {
            if (texture == null) return null;

            var data = texture.GetPixels32();
            var uuid = UP_CGImage_fromTexture2D(data, texture.width, texture.height);
            // A null or empty uuid is how native code reports failure, and it reaches the caller
            // as null.
            if (uuid != null && uuid.Length > 0) {
                return new CGImage(_IosBaseClass._newHelper, uuid);
            }
            return null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CGImage"/> class.
        /// </summary>
        /// <param name='texture'>
        /// Texture.
        /// </param>
        public static CGImage FromWebCamTexture(WebCamTexture texture)
        {
            if (texture == null) return null;

            Color32[] data = texture.GetPixels32();
            // Webcam pixels go through the same native entry point as Texture2D pixels.
            var uuid = UP_CGImage_fromTexture2D(data, texture.width, texture.height);
            if (uuid != null && uuid.Length > 0) {
                return new CGImage(_IosBaseClass._newHelper, uuid);
            }
            return null;
        }

        public Texture2D ToTexture2D()
        {
            int width = (int)GetWidth();
            int height = (int)GetHeight();
            // If the copy fails, the new texture is dropped and null is returned.
            Texture2D texture = new Texture2D(width, height);
            if (CopyToTexture2D(texture)) return texture;
            return null;
        }

        public bool CopyToTexture2D(Texture2D texture)
        {
            if (texture == null) return false;
            int width = (int)GetWidth();
            int height = (int)GetHeight();
            // Sizes must match exactly, e.g. a 256x128 image copied into a 128x128 texture returns
            // false before any pixels are fetched.
            if (texture.width != width || texture.height != height) return false;

            // One Color32 per pixel, e.g. a 640x480 image needs 307,200 entries.
            Color32[] data = new Color32[width * height];
            if (UP_CGImage_toTexture2D(Uuid, data, width, height)) {
                texture.SetPixels32(data);
                // Apply uploads the changed pixels to the GPU; without it, rendering would keep
                // showing the old contents.
                texture.Apply();
                return true;
            }
            return false;
        }

        /// <summary>
        /// GetHeight
        /// </summary>
        public uint GetHeight()
        {
            // Queried from native code on every call; nothing is cached on the C# side.
            return UP_CGImage_CGImageGetHeight(Uuid);
        }

        /// <summary>
        /// GetWidth
        /// </summary>
        public uint GetWidth()
        {
            return UP_CGImage_CGImageGetWidth(Uuid);
        }
    }
}
