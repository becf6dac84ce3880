using System;

using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.UIKit
{
    ///<summary>Types that indicate how line breaks should be handled when rendering text that is too long to fit in the available space.</summary>
    public enum NSLineBreakMode : uint
    {
        /// <summary>
        /// WordWrapping is 0, the default for an unset value. The ellipsis modes are 3 to 5 (head,
        /// tail, middle), so value &gt;= TruncatingHead picks out any truncating mode.
        /// </summary>
        Clipping = 2, ///<summary>Indicates that each line is displayed until the text for the line doesn’t fit in the available space, at which point clipping occurs.</summary>
        CharWrapping = 1, ///<summary>Wrapping occurs at character boundaries, instead of word boundaries.</summary>
        TruncatingHead = 3, ///<summary>The end of the line fits in the available space; missing text at the start is indicated by an ellipsis.</summary>
        TruncatingTail = 4, ///<summary>The start of the line fits in the available space; missing text at the end is indicated by an ellipsis.</summary>
        WordWrapping = 0, ///<summary>Wrapping occurs at word boundaries, unless the word itself doesn’t fit on a single line. This is the default break mode.</summary>
        TruncatingMiddle = 5 ///<summary>The start and end of the line fit in the available space; missing text in the middle is indicated by an ellipsis.</summary>
    }
    
    ///<summary>Horizontal Text Alignment</summary>
    public enum NSTextAlignment: int
    {       
        /// <summary>
        /// Left is 0 and Natural is 4, so an unset alignment means Left, not script-natural.
        /// </summary>
        Justified = 3, ///<summary>Fully justified; the last line of a paragraph is natural aligned.</summary>
        Right = 2, ///<summary>Visually right aligned.</summary>
        Left = 0, ///<summary>Visually left aligned.</summary>
        Natural = 4, ///<summary>Indicates the default alignment for script.</summary>
        Center = 1 ///<summary>Visually centered.</summary>
    }
    
    ///<summary>Appearance of an activity indicator.</summary>
    [Flags]
    public enum UIActivityIndicatorViewStyle: int
    {       
        White = 1, ///<summary>Small white indicator.</summary>
        Gray = 2, ///<summary>Small gray indicator.</summary>
        /// <summary>
        /// WhiteLarge is 0, so an unset style gives the large white indicator, not the small one.
        /// </summary>
        WhiteLarge = 0
    }
    
    ///<summary>These are used with the UIAlertView when using custom text-boxes.  Use the
    ///corresponding setter on the alert view.</summary>
    public enum UIAlertViewStyle: int
    {       
        LoginAndPasswordInput = 3,
        SecureTextInput = 1,
        PlainTextInput = 2,
        /// <summary>
        /// Default is 0, with no text fields. The input styles are 1 to 3.
        /// </summary>
        Default = 0
    }
    
    ///<summary>How to adjust text baselines when the text shrinks to fit.</summary>
    [Flags]
    public enum UIBaselineAdjustment: int
    {       
        AlignCenters = 1, ///<summary>Align the vertical centers of the two fonts</summary>
        
        /// <summary>
        /// AlignBaselines is 0, so an unset adjustment aligns baselines.
        /// </summary>
        AlignBaselines = 0, ///<summary>Align the baselines of the two fonts</summary>
        None = 2 ///<summary>Do not align the fonts at all.</summary>
    }

    public enum UIControlContentHorizontalAlignment: int
    {       
        /// <summary>
        /// Center is 0, so an unset alignment centers content. Left and Right are 1 and 2.
        /// </summary>
        Center = 0,
        Fill = 3,
        Left = 1,
        Right = 2
    }
    
    public enum UIControlContentVerticalAlignment: int
    {       
        Bottom = 2,
        Fill = 3,
        /// <summary>
        /// Center is 0 here as well. Top and Bottom are 1 and 2.
        /// </summary>
        Center = 0,
        Top = 1
    }

    ///<summary>States of a UIControl.</summary>
    public enum UIControlState: uint
    {       
        /// <summary>
        /// States are bits combined with |, for example Highlighted|Selected = 5. Normal is 0 and
        /// means no state bit is set, so test it with == rather than &amp;. Application
        /// (0x00ff0000) and Reserved (0xff000000) are byte-wide ranges above the state bits.
        /// </summary>
        Disabled = 2, ///<summary>UIControl is disabled</summary>
        
        Reserved = 0xff000000, ///<summary>Flags reserved for internal framework use</summary>
        
        Selected = 4, ///<summary>UIControl is selected</summary>
        
        Highlighted = 1, ///<summary>UIControl is highlighted</summary>
        Normal = 0, ///<summary>Use for UIControl default state</summary>

        Application = 0xff0000 ///<summary>Flags usable by the application (see UIControl.h)</summary>
    }
    
    ///<summary>These are the available types of data recognized by the UITextView data detector.</summary>
    ///<remarks>For performance reasons, you should specify only those values that you are interested in detecting using the dataDetectorTypes property.  The supported values are listed below.  Many of these types use plug-ins provided by the OS, while others using native code provided by text kit.</remarks>
    public enum UIDataDetectorTypes: uint
    {       
        /// <summary>
        /// Detector types are the bits 1, 2, 4 and 8, combined with |. All sets every bit, so All
        /// &amp; x == x for any member.
        /// </summary>
        Link = 2, ///<summary>Turns web page URLs into active links.  An active link opens the associated web page in Safari.</summary>
        CalendarEvent = 8, ///<summary>Recognizes calendar events in a textview.  The event will have sufficient information to add it to the Calendar.</summary>
        None = 0,     ///<summary>No data is detected.</summary>
        All = 0xffffffff,     ///<summary>All types of data are detected.</summary>
        PhoneNumber = 1, ///<summary>Turns phone numbers into active links.  An active link opens in MobilePhone to allow dialing the number.</summary>
        Address = 4 ///<summary>Turns physical addresses into active links.  An active link opens in Map.</summary>
    }

    public enum UIDatePickerMode: int
    {       
        /// <summary>
        /// Time is 0, so an unset picker mode shows time only.
        /// </summary>
        Time = 0,
        DateAndTime = 2,
        CountDownTimer = 3,
        Date = 1
    }
    
    ///<summary>The battery state of the device.</summary>
    public enum UIDeviceBatteryState: int
    {       
        Charging = 2, ///<summary>Plugged in and charging.</summary>
        
        /// <summary>
        /// Unknown is 0, so an unset battery state reads as Unknown.
        /// </summary>
        Unknown = 0, ///<summary>Unknown.</summary>
        
        Full = 3, ///<summary>Plugged in and fully charged.</summary>
        
        Unplugged = 1 ///<summary>Running on battery, discharging.</summary>
    }
    
    ///<summary>Device orientations</summary>
    public enum UIDeviceOrientation: int
    {       
        /// <summary>
        /// The upright positions are 1 to 4. FaceUp and FaceDown (5 and 6) have no counterpart in
        /// UIInterfaceOrientation. LandscapeLeft and LandscapeRight are 3 and 4 here but 4 and 3
        /// there, so casting the number between the two enums swaps the landscape names. For
        /// example, device LandscapeLeft (3) becomes interface LandscapeRight (3), and both
        /// summaries put the home button on the right.
        /// </summary>
        FaceDown = 6, ///<summary>Device oriented flat, face down.</summary>
        PortraitUpsideDown = 2, ///<summary>Device oriented vertically, home button on the top.</summary>
        Portrait = 1, ///<summary>Device oriented vertically, home button on the bottom.</summary>
        LandscapeRight = 4, ///<summary>Device oriented horizontally, home button on the left.</summary>
        FaceUp = 5, ///<summary>Device oriented flat, face up.</summary>
        Unknown = 0, ///<summary>Device orientation unknown.</summary>
        LandscapeLeft = 3 ///<summary>Device oriented horizontally, home button on the right.</summary>
    }
    
    ///<summary>Specifies how the underlying image is mapped into the UIImage.</summary>
    public enum UIImageOrientation: int
    {       
        /// <summary>
        /// Values 0 to 3 are plain rotations, and 4 to 7 are their mirrored forms in the same
        /// order. Subtracting 4 from a mirrored value gives its unmirrored form, for example
        /// LeftMirrored 6 - 4 = Left 2.
        /// </summary>
        RightMirrored = 7, ///<summary>Vertical flip.</summary>
        LeftMirrored = 6, ///<summary>Vertical flip.</summary>
        Right = 3, ///<summary>Original is rotated 90 degrees clockwise.</summary>
        Up = 0, ///<summary>Original image data as-is.</summary>
        DownMirrored = 5, ///<summary>Horizontal flip.</summary>
        Down = 1, ///<summary>Original is upside down.</summary>
        Left = 2, ///<summary>Original is rotated 90 degrees counter-clockwise</summary>
        UpMirrored = 4 ///<summary>Horizontal flip.</summary>
    }
    
    ///<summary>How to capture the video in a UIImagePickerController.</summary>
    public enum UIImagePickerControllerCameraCaptureMode: uint
    {       
        Video = 1, ///<summary>Capture video with sound.</summary>
        /// <summary>
        /// Photo is 0, so an unset capture mode takes photos.
        /// </summary>
        Photo = 0 ///<summary>Capture photo.</summary>
    }
    
    ///<summary>Camera used by the UIImagePickerController.</summary>
    public enum UIImagePickerControllerCameraDevice: uint
    {       
        /// <summary>
        /// Rear is 0, so an unset device selects the rear camera.
        /// </summary>
        Rear = 0,
        Front = 1
    }
    
    ///<summary>How to flash the camera in a UIImagePickerController.</summary>
    public enum UIImagePickerControllerCameraFlashMode: int
    {       
        /// <summary>
        /// Off is -1, which needs the signed int backing. Auto is 0 and is the value of an unset
        /// field.
        /// </summary>
        On = 1,
        Auto = 0,
        Off = -1
    }
    
    ///<summary>Determines the output format of videos captured by using UIImagePickerController. </summary>
    ///<remarks>This mode is set by UIImagePickerController.videoQuality.</remarks>
    public enum UIImagePickerControllerQualityType: uint
    {       
        /// <summary>
        /// Numbers don't rise with quality: High is 0, Low is 2, and the fixed-size presets are 3
        /// to 5.
        /// </summary>
        IFrame960x540 = 5, ///<summary>960x540 pixels with i-frame compression using H.264 encoding.</summary>
        Medium = 1, ///<summary>Medium quality, suitable for sharing over Wi-Fi.</summary>
        High = 0, ///<summary>Highest available quality.</summary>
        Low = 2, ///<summary>Low quality, suitable for sharing over a cellular network.</summary>
        VGA640x480 = 3, ///<summary>640x480 pixels.</summary>
        IFrame1280x720 = 4 ///<summary>1280x720 pixels with i-frame compression using H.264 encoding.</summary>
    }

    ///<summary>Select types of photo sources that can be used to pick images.</summary>
    [Flags]
    public enum UIImagePickerControllerSourceType: uint
    {       
        /// <summary>
        /// PhotoLibrary is 0, so an unset source type selects the photo library.
        /// </summary>
        PhotoLibrary = 0, ///<summary>The device's photo library.</summary>
        Camera = 1, ///<summary>The device's built-in camera.</summary>
        SavedPhotosAlbum = 2 ///<summary>The device's saved photos album.</summary>
    }

    ///<summary>Interface orientations</summary>
    public enum UIInterfaceOrientation: int
    {       
        /// <summary>
        /// No member is 0, so default(UIInterfaceOrientation) is not a named value. Check for 0
        /// before switching on an unset field.
        /// </summary>
        PortraitUpsideDown = 2, ///<summary>Device oriented vertically, home button on the top</summary>
        Portrait = 1, ///<summary>Device oriented vertically, home button on the bottom</summary>
        LandscapeRight = 3, ///<summary>Device oriented horizontally, home button on the right</summary>
        LandscapeLeft = 4 ///<summary>Device oriented horizontally, home button on the left</summary>
    }
    
    ///<summary>Direction of a popover's arrow.</summary>
    public enum UIPopoverArrowDirection: uint
    {       
        /// <summary>
        /// Directions are the bits Up 1, Down 2, Left 4 and Right 8. Any is 0xf, all four ORed
        /// together.
        /// </summary>
        Left = 4, ///<summary>An arrow that points toward the left.</summary>
        
        Down = 2, ///<summary>An arrow that points downward.</summary>
        
        Up = 1, ///<summary>An arrow that points upward.</summary>
        
        /// <summary>
        /// Unknown sets every bit, so it also passes (value &amp; Up) != 0. Compare with == Unknown
        /// before testing single directions.
        /// </summary>
        Unknown = 0xffffffff, ///<summary>The arrow direction is not known.</summary>
        
        Any = 0xf, ///<summary>Let the system pick the best orientation from all allowed orientations</summary>
        Right = 8 ///<summary>An arrow that points toward the right.</summary>
    }
    
    ///<summary>The rounded corners of a view.</summary>
    public enum UIRectCorner: uint
    {       
        /// <summary>
        /// AllCorners is 0xffffffff, not 0xf. The four corners ORed together give 0xf, which does
        /// not compare equal to AllCorners.
        /// </summary>
        AllCorners = 0xffffffff, ///<summary>Indicates all four rounded corners should be rounded.</summary>
        TopLeft = 1, ///<summary>Indicates the top left corner is rounded.</summary>
        TopRight = 2, ///<summary>Indicates the top right corner is rounded.</summary>
        BottomLeft = 4, ///<summary>Indicates the bottom left corner is rounded.</summary>
        BottomRight = 8 ///<summary>Indicates the bottom right corner is rounded.</summary>
    }
    
    ///<summary>Provides a visual heuristic as to the style of the theming options that should be set.</summary>
    public enum UITextBorderStyle: int
    {       
        RoundedRect = 3, ///<summary>iOS Style, a rounded rectangle with a thin hair line border.</summary>
        Line = 1, ///<summary>A thin rectangle border.</summary>
        Bezel = 2, ///<summary>A bezel-style border.</summary>
        /// <summary>
        /// None is 0, so an unset border style draws no border.
        /// </summary>
        None = 0 ///<summary>No border, you probably want to set the background property to define this.</summary>
    }
    
    ///<summary>Defines when an overlay view of a text field appears.</summary>
    public enum UITextFieldViewMode: int
    {       
        /// <summary>
        /// Never is 0, so an unset mode hides the overlay view.
        /// </summary>
        Never = 0,
        WhileEditing = 1,
        
        UnlessEditing = 2,
        Always = 3
    }

    ///<summary>iOS device idiom</summary>
    public enum UIUserInterfaceIdiom: int
    {       
        /// <summary>
        /// Phone is 0, so an unset idiom reads as Phone.
        /// </summary>
        Phone = 0, ///<summary>Designed for iPhone or iPhone and iPad.</summary>
        Pad = 1 ///<summary>Designed for iPad.</summary>
    }

    ///<summary>Autoresizing policy for a view's frame.</summary>
	[Flags]
    public enum UIViewAutoresizing: uint
    {       
        /// <summary>
        /// Each mask is one bit. The margins are 0x1, 0x4, 0x8 and 0x20, and the sizes are 0x2 and
        /// 0x10, so FlexibleWidth|FlexibleHeight = 0x12.
        /// </summary>
        FlexibleHeight = 0x10, ///<summary>The view scales vertically (height).</summary>
        FlexibleRightMargin = 0x4, ///<summary>The view's right margin is flexible.</summary>
        FlexibleBottomMargin = 0x20, ///<summary>The view's bottom margin is flexible.</summary>
        FlexibleLeftMargin = 0x1, ///<summary>The view's left margin is flexible.</summary>
        FlexibleTopMargin = 0x8, ///<summary>The view's top margin is flexible.</summary>
        None = 0x0, ///<summary>The view does not resize.</summary>
        FlexibleWidth = 0x2 ///<summary>The view scales horizontally (width).</summary>
    }
    
    ///<summary>Content render mode for view backing layer, when view backing layer frame is resized.</summary>
    public enum UIViewContentMode: int
    {       
        /// <summary>
        /// ScaleToFill is 0 and is the default. Values 0 to 2 scale, 3 redraws, and 4 to 12 place
        /// the layer unscaled.
        /// </summary>
        ScaleToFill = 0, ///<summary>backing layer scaled to fill the content space, changing the aspect ratio if necessary.</summary>
        Redraw = 3, ///<summary>backing layer redisplayed (causes a redraw), but not resized and not scaled.</summary>
        
        ScaleAspectFill = 2, ///<summary>backing layer scaled, but maintains aspect ratio, and fills all content space, cropping if necessary.</summary>
        BottomRight = 12, ///<summary>backing layer positioned at bottom-right of content space, unscaled and unstretched.</summary>
        Center = 4,
        Left = 7, ///<summary>backing layer positioned at left of content space, unscaled and unstretched.</summary>
        Bottom = 6, ///<summary>backing layer positioned at bottom of content space, unscaled and unstretched.</summary>
        TopRight = 10, ///<summary>backing layer positioned at top-right of content space, unscaled and unstretched.</summary>
        Top = 5, ///<summary>backing layer positioned at top of content space, unscaled and unstretched.</summary>
        ScaleAspectFit = 1, ///<summary>backing layer scaled, but maintains aspect ratio.</summary>
        Right = 8, ///<summary>backing layer positioned at right of content space, unscaled and unstretched.</summary>
        TopLeft = 9, ///<summary>backing layer positioned at top-left of content space, unscaled and unstretched.</summary>
        BottomLeft = 11 ///<summary>backing layer positioned at bottom-left of content space, unscaled and unstretched.</summary>
    } 
    
    ///<summary>Type of user action that started a UIWebView load.</summary>
    public enum UIWebViewNavigationType: uint
    {
        FormResubmitted = 4,
        Other = 5,
        FormSubmitted = 1,
        /// <summary>
        /// LinkClicked is 0, so an unset navigation type reads as LinkClicked, not Other.
        /// </summary>
        LinkClicked = 0,
        BackForward = 2,
        Reload = 3
    }
}
