// Stand-in for Unity's UnityEngine assembly (Unity is not rebuilt): only the members TELREVIK calls.
// It answers as Unity's player on iOS does, so that the library's own code runs outside Unity.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public unsafe struct Matrix4x4
    {
        private fixed float _values[16];

        public float this[int row, int column]
        {
            get { return _values[row + column * 4]; }
            set { _values[row + column * 4] = value; }
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Texture2D
    {
        private Color32[] _pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            _pixels = new Color32[width * height];
        }

        public int width { get; private set; }
        public int height { get; private set; }

        public Color32[] GetPixels32()
        {
            return (Color32[])_pixels.Clone();
        }

        public void SetPixels32(Color32[] colors)
        {
            // No length check here, unlike Unity, which rejects an array whose length is not width
            // times height.
            _pixels = (Color32[])colors.Clone();
        }

        /// <summary>
        /// Empty here, while Unity's Apply uploads the pixels set since the last call to the
        /// graphics device.
        /// </summary>
        public void Apply()
        {
        }
    }

    /// A camera with no device behind it: its frame stays blank.
    public class WebCamTexture
    {
        public WebCamTexture(int requestedWidth, int requestedHeight)
        {
            width = requestedWidth;
            height = requestedHeight;
        }

        public int width { get; private set; }
        public int height { get; private set; }

        public Color32[] GetPixels32()
        {
            return new Color32[width * height];
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public enum RuntimePlatform
    {
        IPhonePlayer = 8
    }

    public static class Application
    {
        public static RuntimePlatform platform
        {
            // Fixed value in this stub: Unity reports the platform actually running.
            get { return RuntimePlatform.IPhonePlayer; }
        }
    }
}

namespace AOT
{
    /// Marks a static method that native code calls back (needed by IL2CPP on iOS).
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) {}
    }
}
