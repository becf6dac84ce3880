namespace TELREVIK.Utils
{
    /// A width and a height (CGSize).
    public struct Size
    {
        /// <summary>
        /// A plain value type: assigning a Size copies both fields.
        /// </summary>
        public float Width;
        public float Height;

        public Size(float width, float height)
        {
            Width = width;
            Height = height;
        }
    }
}
