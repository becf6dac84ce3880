using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.Foundation
{
    public enum NSLocaleLanguageDirection: uint
    {       
        RightToLeft = 2, ///<summary>Text is written/read from right to left, bottom to top (e.g. Arabic, Hebrew)</summary>
        LeftToRight = 1, ///<summary>Text is written/read from left to right, top to bottom (e.g. English, French, German)</summary>
        /// <summary>
        /// Unknown is 0, so an unset direction reads as Unknown rather than LeftToRight.
        /// </summary>
        Unknown = 0, ///<summary>Text direction is unknown</summary>
        TopToBottom = 3, ///<summary>Text is written/read from top to bottom, left to right (e.g. Chinese, Japanese, Korean)</summary>
        BottomToTop = 4 ///<summary>Text is written/read from bottom to top</summary>
    }
}
