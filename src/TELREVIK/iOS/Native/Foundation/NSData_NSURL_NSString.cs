using System;

using TELREVIK.iOS.Native.Internals;

// AUTO GENERATED, DO NOT MODIFY
namespace TELREVIK.iOS.Native.Foundation
{
    ///<summary>Controls the reading of files into an NSData</summary>
    [Flags]
    public enum NSDataReadingOptions: uint
    {       
        /// <summary>
        /// Hint to map the file in if possible and safe
        /// </summary>
        MappedIfSafe = 1,
        
        /// <summary>
        /// Hint to get the file not to be cached
        /// </summary>
        Uncached = 2,
        
        /// <summary>
        /// Hint to map the file in if possible. This takes
        /// precedence over MappedIfSafe if both are given.
        /// </summary>
        MappedAlways = 8
    }
    
    /// <summary>
    /// Backwards and Anchored are distinct bits and can be ORed. Because the enum has no [Flags],
    /// ToString prints such a combination as a number, for example 3.
    /// </summary>
    public enum NSDataSearchOptions: uint
    {       
        Backwards = 1,
        Anchored = 2
    }

    /// <summary>
    /// Low bits hold write behaviour (Atomic 1, WithoutOverwriting 2). The top four bits hold one
    /// protection level, read with value &amp; FileProtectionMask. For example,
    /// Atomic|FileProtectionComplete is 0x20000001, and masking it gives 0x20000000.
    /// </summary>
    public enum NSDataWritingOptions: uint
    {       
        FileProtectionMask = 0xf0000000, ///<summary>Mask for the protection types from below.</summary>
        WithoutOverwriting = 2, ///<summary>The write fails if the target file already exists.</summary>
        FileProtectionCompleteUnlessOpen = 0x30000000, ///<summary>iOS 5.0: The file is stored in an encrypted format on disk. While the device is locked, files can be created and files already open can still be used, but closed files cannot be opened.</summary>
        /// <summary>
        /// Protection levels are not separate bits: CompleteUnlessOpen (0x30000000) contains the
        /// bits of None and Complete. Compare the masked value with ==, not HasFlag or &amp;.
        /// </summary>
        FileProtectionComplete = 0x20000000, ///<summary>iOS 5.0: The file should be stored in an encrypted format on disk and cannot be read from or written to while the device is locked or booting.</summary>
        Atomic = 1, ///<summary>an atomic write is one that saves data to a temporary file and then replaces the original file with it once all of the data has been written.</summary>
        FileProtectionNone = 0x10000000, ///<summary>The file is not encrypted on disk. </summary>
        FileProtectionCompleteUntilFirstUserAuthentication = 0x40000000 ///<summary>iOS 5.0: The file is stored in an encrypted format on disk.  The file cannot be read from or written to until the user first authenticates with the device after boot.</summary>
    }

    ///<summary>Options for creating a bookmark from an NSURL.</summary>
    [Flags]
    public enum NSURLBookmarkCreationOptions: uint
    {       
        /// <summary>
        /// Creation options start at bit 0x100, so the low byte stays zero in any combination of
        /// these members.
        /// </summary>
        PreferFileIDResolution = 0x100,
        MinimalBookmark = 0x200,
        SuitableForBookmarkFile = 0x400
    }

    ///<summary>Options for resolving a bookmark into an NSURL.</summary>
    public enum NSURLBookmarkResolutionOptions: uint
    {       
        /// <summary>
        /// UI and Mounting are distinct bits. Without [Flags], an ORed value such as 0x300 prints
        /// as a number.
        /// </summary>
        Mounting = 0x200,
        UI = 0x100
    }

    ///<summary>Cache policies that can be set on an NSURLRequest.</summary>
    public enum NSURLRequestCachePolicy: uint
    {       
        ReturnCacheDataElseLoad = 2, ///<summary>Use the cache if data exists, else load normally.</summary>
        
        ReloadRevalidatingCacheData = 5, ///<summary>Re-use a cached item if it is still valid, otherwise reload it.</summary>
        ReturnCacheDataDontLoad = 3, ///<summary>Use the cache and don't attempt to load if there's nothing there. Used for offline mode or slow connections</summary>
        ReloadIgnoringLocalAndRemoteCacheData = 4, ///<summary>Ignore local cache data, reloading directly from the origin server.</summary>
        /// <summary>
        /// ReloadIgnoringCacheData and ReloadIgnoringLocalCacheData are both 1, so they are one
        /// value. A switch can list only one of them, and ToString may return either name.
        /// </summary>
        ReloadIgnoringCacheData = 1, ///<summary>Ignore cached data, reload from origin server.</summary>
        UseProtocolCachePolicy = 0, ///<summary>The default cache policy for URL load requests. Behavior for protocol is defined by protocol implementation.</summary>
        ReloadIgnoringLocalCacheData = 1 ///<summary>Ignore local cache data, reload from origin server.</summary>
    }
    
    ///<seealso cref="NSURLRequest"/>
    ///<summary>The following network service types are specified below, indicating the underlying use of the network connection being issued.</summary>
    public enum NSURLRequestNetworkServiceType: uint
    {       
        /// <summary>
        /// Default is 0, so an unset service type means ordinary traffic.
        /// </summary>
        Default = 0, ///<summary>Standard internet traffic</summary>
        Voice = 4, ///<summary>Voice data traffic.</summary>
        Background = 3, ///<summary>Used for background, deferrable traffic.</summary>
        VoIP = 1, ///<summary>VoIP, full-duplex traffic.</summary>
        Video = 2 ///<summary>Video streaming traffic.</summary>
    }

    /// <summary>
    /// Values are the native numbers, not contiguous. Negative members are 32-bit patterns with the
    /// high bit set, held in the signed int backing type; cast through uint to read them unsigned.
    /// </summary>
    public enum NSStringEncoding: int
    {       
        NEXTSTEP = 2,
        ShiftJIS = 8, ///<summary>Shift-JIS (CP 932)</summary>
        UTF32LittleEndian = -1677721344,
        Proprietary = 65536,
        WindowsCP1252 = 12, ///<summary>WinLatin1</summary>
        WindowsCP1250 = 15, ///<summary>WinLatin2 (Central European)</summary>
        MacOSRoman = 30,
        ISOLatin2 = 9,
        WindowsCP1253 = 13,
        NonLossyASCII = 7, ///<summary>7-bit ASCII with non-ASCII characters escaped as \Unnnn</summary>
        ISOLatin1 = 5,
        Symbol = 6,
        UTF16LittleEndian = -1811939072,
        /// <summary>
        /// UTF16 and Unicode are both 10, so they are the same value and ToString may return either
        /// name.
        /// </summary>
        UTF16 = 10,
        UTF16BigEndian = -1879047936,
        Unicode = 10,
        UTF8 = 4,
        WindowsCP1251 = 11,
        JapaneseEUC = 3, ///<summary>EUC JISX0208 and JISX0212</summary>
        
        ISO2022JP = 21, ///<summary>ISO-2022-JP</summary>
        
        WindowsCP1254 = 14,
        ASCII = 1,
        UTF32 = -1946156800,
        UTF32BigEndian = -1744830208
    }
}
