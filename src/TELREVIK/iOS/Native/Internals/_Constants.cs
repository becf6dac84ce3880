namespace TELREVIK.iOS.Native.Internals
{
    /// <summary>
    /// DllImport library names shared by the wrappers.
    /// </summary>
    public static class _Constants
    {
        /// The library that holds the native half of the plug-in: linked into the iOS player itself.
        public const string Internal = "__Internal";
    }
}
