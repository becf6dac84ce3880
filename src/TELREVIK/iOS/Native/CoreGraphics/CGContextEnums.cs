using System;

using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.CoreGraphics
{
    ///<summary>Compositing operations used when drawing.</summary>
    public enum CGBlendMode: int
    {       
        /// <summary>
        /// Each member carries its native number, not its place in the list, so reordering members
        /// is harmless but changing a number is not.
        /// </summary>
        DestinationOver = 21,
        SourceAtop = 20,
        DestinationOut = 23,
        SourceOut = 19,
        SoftLight = 8,
        Color = 14,
        PlusDarker = 26,
        PlusLighter = 27,
        XOR = 25,
        Clear = 16,
        Multiply = 1,
        DestinationAtop = 24,
        Screen = 2,
        Saturation = 13,
        DestinationIn = 22,
        Exclusion = 11,
        ColorBurn = 7,
        Hue = 12,
        ColorDodge = 6,
        Overlay = 3,
        SourceIn = 18,
        Darken = 4,
        Luminosity = 15,
        HardLight = 9,
        Copy = 17,
        Lighten = 5,
        Difference = 10,
        Normal = 0
    }
    
    ///<summary>Line cap type, defining how to cap the end of a line.</summary>
	[Flags]
    public enum CGLineCap: int
    {       
        Square = 2,
        /// <summary>
        /// Butt is 0, so an unset field or default(CGLineCap) means Butt.
        /// </summary>
        Butt = 0,
        Round = 1
    }
    
    ///<summary>Line join type, defining how to join two lines.</summary>
	[Flags]
    public enum CGLineJoin: int
    {       
        Bevel = 2,
        
        /// <summary>
        /// Miter is 0, so an unset field or default(CGLineJoin) means Miter.
        /// </summary>
        Miter = 0,
        Round = 1
    } 
}
