/*
 * Wraps a native bundle object that C# reaches only through a string uuid. Every method forwards
 * to an __Internal entry point; instance methods pass this object's Uuid first, class methods pass
 * none. Results come back in three shapes: plain strings and bools returned as they are, uuids of
 * native objects wrapped through _ObjectCache._Create, and serialized strings turned into arrays,
 * dictionaries or single values by _Serializer._Deserialize. Object arguments go out as their
 * Uuid, with "" in place of null, while collections and the nib owner go out through
 * _Serializer._Serialize. The notification events register and remove handlers on the default
 * notification center.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
    /// <summary>
    /// An instance is bound to a native object either by a uuid handed back from native code or by
    /// one of the allocating constructors; when allocation fails, _uuid is left null.
    /// </summary>
    public class NSBundle : NSObject
    {
        #region Native methods
        /// <summary>
        /// Entry points without an objUuid parameter back the static class methods; the ones that
        /// take objUuid act on the native object of the calling instance.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_allBundles();
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_allFrameworks();
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_bundleWithIdentifier_(string identifier);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_mainBundle();
        
        /// <summary>
        /// The array argument is a serialized string, not the uuid of a native object.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_preferredLocalizationsFromArray_(string localizationsArray);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_preferredLocalizationsFromArray_forPreferences_(string localizationsArray, string preferencesArray);
        
        /// <summary>
        /// bundleURL is the uuid of an NSURL wrapper, and the caller sends "" when there is none.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_URLForResource_withExtension_subdirectory_inBundleWithURL_(string name, string ext, string subpath, string bundleURL);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_URLsForResourcesWithExtension_subdirectory_inBundleWithURL_(string ext, string subpath, string bundleURL);
        
        /// <summary>
        /// From here on, the first parameter is the uuid of the bundle being queried.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_builtInPlugInsPath(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_builtInPlugInsURL(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_bundleIdentifier(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_bundlePath(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_bundleURL(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_developmentLocalization(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_executableArchitectures(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_executablePath(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_executableURL(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_infoDictionary(string objUuid);
        
        /// <summary>
        /// Takes the class name first, and the constructors pass "NSBundle"; the return value is
        /// the uuid of the new native object, or null or empty on failure.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_alloc_initWithPath_(string className, string path);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_alloc_initWithURL_(string className, string url);
        
        [DllImport("__Internal")]
        protected static extern bool UP_NSBundle_isLoaded(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern bool UP_NSBundle_load(string objUuid);
        
        /// <summary>
        /// The error is sent by uuid, and only the bool result returns to C#.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern bool UP_NSBundle_loadAndReturnError_(string objUuid, string error);
        
        /// <summary>
        /// owner and options arrive as serialized strings rather than uuids, unlike the NSError and
        /// NSURL arguments elsewhere.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_loadNibNamed_owner_options_(string objUuid, string name, string owner, string options);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_localizations(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_localizedInfoDictionary(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_localizedStringForKey_value_table_(string objUuid, string key, string value, string tableName);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_objectForInfoDictionaryKey_(string objUuid, string key);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_pathForAuxiliaryExecutable_(string objUuid, string executableName);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_pathForResource_ofType_(string objUuid, string name, string ext);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_pathForResource_ofType_inDirectory_(string objUuid, string name, string ext, string subpath);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_pathForResource_ofType_inDirectory_forLocalization_(string objUuid, string name, string ext, string subpath, string localizationName);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_pathsForResourcesOfType_inDirectory_(string objUuid, string ext, string subpath);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_pathsForResourcesOfType_inDirectory_forLocalization_(string objUuid, string ext, string subpath, string localizationName);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_preferredLocalizations(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern bool UP_NSBundle_preflightAndReturnError_(string objUuid, string error);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_privateFrameworksPath(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_privateFrameworksURL(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_resourcePath(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_resourceURL(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_sharedFrameworksPath(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_sharedFrameworksURL(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_sharedSupportPath(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_sharedSupportURL(string objUuid);
        
        /// <summary>
        /// Returns whether the native unload succeeded; the C# wrapper stays bound to the same uuid
        /// either way.
        /// </summary>
        [DllImport("__Internal")]
        protected static extern bool UP_NSBundle_unload(string objUuid);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_URLForAuxiliaryExecutable_(string objUuid, string executableName);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_URLForResource_withExtension_(string objUuid, string name, string ext);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_URLForResource_withExtension_subdirectory_(string objUuid, string name, string ext, string subpath);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_URLForResource_withExtension_subdirectory_localization_(string objUuid, string name, string ext, string subpath, string localizationName);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_URLsForResourcesWithExtension_subdirectory_(string objUuid, string ext, string subpath);
        
        [DllImport("__Internal")]
        protected static extern string UP_NSBundle_URLsForResourcesWithExtension_subdirectory_localization_(string objUuid, string ext, string subpath, string localizationName);
        #endregion

        #region Notifications
        // List of notification names
        public const string NSBundleDidLoadNotification = "NSBundleDidLoadNotification";

        // NSBundleDidLoadNotification
        public event EventHandler<NSNotificationEventArgs> DidLoad {
            add {
                // Registers the handler for this notification name, with this instance as the
                // object argument; the same handler must be passed to remove it.
                NSNotificationCenter.DefaultCenter().AddObserver(NSBundleDidLoadNotification, this, value);
            }
            remove {
                // Removal mirrors the add call exactly: same name, same instance, same handler.
                NSNotificationCenter.DefaultCenter().RemoveObserver(NSBundleDidLoadNotification, this, value);
            }
        }
        
        // NSBundle notifications
        public event EventHandler<NSNotificationEventArgs> AllNotifications {
            add {
                // Passes null as the notification name instead of a specific one, with this
                // instance as the object.
                NSNotificationCenter.DefaultCenter().AddObserver(null, this, value);
            }
            remove {
                NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value);
            }
        }

        /// <summary>
        /// Holds events whose handlers are registered with a null object, so they are not tied to
        /// any one NSBundle wrapper.
        /// </summary>
        public static class AllInstances
        {
            // NSBundleDidLoadNotification
            public static event EventHandler<NSNotificationEventArgs> DidLoad {
                add {
                    // Same notification name as the instance-level DidLoad event, but with null in
                    // place of this.
                    NSNotificationCenter.DefaultCenter().AddObserver(NSBundleDidLoadNotification, null, value);
                }
                remove {
                    NSNotificationCenter.DefaultCenter().RemoveObserver(NSBundleDidLoadNotification, null, value);
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NSBundle"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        public NSBundle(_IosBaseClass._NewHelper helper)
            : base(helper)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NSBundle"/> class.
        /// </summary>
        /// <param name='helper'>
        /// Use the _newHelper field.
        /// </param>
        /// <param name='uuid'>
        /// UUID of the native object.
        /// </param>
        public NSBundle(_IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            // Binds to a native object that already exists under uuid; nothing is allocated here.
            _Init("NSBundle", uuid);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NSBundle"/> class.
        /// </summary>
        public NSBundle()
			: base(_IosBaseClass._newHelper)
        {
            // Allocates and initializes a plain native NSBundle through the shared NSObject entry
            // point.
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("NSBundle");
            if (uuid != null && uuid.Length > 0) {
                _Init("NSBundle", uuid);
            } else {
                // A null or empty uuid leaves the wrapper unbound instead of calling _Init.
                _uuid = null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NSBundle"/> class.
        /// </summary>
        public NSBundle(String path)
			: base(_IosBaseClass._newHelper)
        {
            // path is passed through unchanged, including null.
            var uuid = UP_NSBundle_alloc_initWithPath_("NSBundle", path);
            if (uuid != null && uuid.Length > 0) {
                _Init("NSBundle", uuid);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NSBundle"/> class.
        /// </summary>
        public NSBundle(NSURL url)
			: base(_IosBaseClass._newHelper)
        {
            // A null url is sent as "", so native code never receives a null string for it.
            var uuid = UP_NSBundle_alloc_initWithURL_("NSBundle", (url == null ? "" : url.Uuid));
            if (uuid != null && uuid.Length > 0) {
                _Init("NSBundle", uuid);
            } else {
                _uuid = null;
            }
        }

        /// <summary>
        /// Reading _CoreInit._initialized forces _CoreInit's static initialization before any
        /// NSBundle member runs; the branch body is empty on purpose.
        /// </summary>
        static NSBundle()
        {
            // Trigger initialization if needed
            if (_CoreInit._initialized) {}
        }

        #region Class Methods
        public static bool InstancesRespondToSelector(string selectorName)
        {
            // Asks native code whether NSBundle instances respond to the selector named by the
            // string.
            return NSObject.UP_NSObject_instancesRespondToSelector("NSBundle", selectorName);
        }

        public static bool ClassExists {
            // The class counts as present when its instances respond to "init"; a false answer
            // from native code makes this property false.
            get { return InstancesRespondToSelector("init"); }
        }
        
        /// <summary>
        /// allBundles
        /// </summary>
        public static object[] AllBundles()
        {
            // The `as` cast yields null when the decoded value is not an object[], so callers must
            // check for null as well as for an empty array.
            var json = UP_NSBundle_allBundles();
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// allFrameworks
        /// </summary>
        public static object[] AllFrameworks()
        {
            var json = UP_NSBundle_allFrameworks();
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// bundleWithIdentifier
        /// </summary>
        public static NSBundle Bundle(string identifier)
        {
            var uuid = UP_NSBundle_bundleWithIdentifier_(identifier);
            // The returned uuid is wrapped through the object cache; the `as` cast gives null if
            // the result is not an NSBundle.
            return _ObjectCache._Create(typeof(NSBundle), uuid) as NSBundle;
        }

        /// <summary>
        /// mainBundle
        /// </summary>
        public static NSBundle MainBundle()
        {
            var uuid = UP_NSBundle_mainBundle();
            // Each call asks native code again and wraps whatever uuid it returns.
            return _ObjectCache._Create(typeof(NSBundle), uuid) as NSBundle;
        }

        /// <summary>
        /// preferredLocalizationsFromArray
        /// </summary>
        public static object[] PreferredLocalizations(object[] localizationsArray)
        {
            // Round trip: the C# array is serialized on the way in and the native answer decoded
            // on the way out, e.g. two localizations in yields an array of at most what native
            // code returns.
            var json = UP_NSBundle_preferredLocalizationsFromArray_(_Serializer._Serialize(localizationsArray));
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// preferredLocalizationsFromArray
        /// </summary>
        public static object[] PreferredLocalizations(object[] localizationsArray, object[] preferencesArray)
        {
            // Both arrays are serialized separately and passed as two strings.
            var json = UP_NSBundle_preferredLocalizationsFromArray_forPreferences_(_Serializer._Serialize(localizationsArray), _Serializer._Serialize(preferencesArray));
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// URLForResource
        /// </summary>
        public static NSURL URL(string name, string ext, string subpath, NSURL bundleURL)
        {
            // A null bundleURL becomes ""; the other strings pass unchanged, including null.
            var uuid = UP_NSBundle_URLForResource_withExtension_subdirectory_inBundleWithURL_(name, ext, subpath, (bundleURL == null ? "" : bundleURL.Uuid));
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }
        
        /// <summary>
        /// URLsForResourcesWithExtension
        /// </summary>
        public static object[] URLs(string ext, string subpath, NSURL bundleURL)
        {
            // Returns decoded array items, not NSURL wrappers; what each item holds depends on
            // _Serializer.
            var json = UP_NSBundle_URLsForResourcesWithExtension_subdirectory_inBundleWithURL_(ext, subpath, (bundleURL == null ? "" : bundleURL.Uuid));
			return _Serializer._Deserialize(json) as object[];
        }
        #endregion
        
        #region Instance Methods
        /// <summary>
        /// builtInPlugInsPath
        /// </summary>
        public virtual string BuiltInPlugInsPath()
        {
            // Plain strings such as paths come back directly, with no deserialization step.
            return UP_NSBundle_builtInPlugInsPath(Uuid);
        }

        /// <summary>
        /// builtInPlugInsURL
        /// </summary>
        public virtual NSURL BuiltInPlugInsURL()
        {
            // URL results come back as uuids and are wrapped as NSURL; the `as` cast gives null if
            // the created object is not an NSURL.
            var uuid = UP_NSBundle_builtInPlugInsURL(Uuid);
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// bundleIdentifier
        /// </summary>
        public virtual string BundleIdentifier()
        {
            return UP_NSBundle_bundleIdentifier(Uuid);
        }

        /// <summary>
        /// bundlePath
        /// </summary>
        public virtual string BundlePath()
        {
            return UP_NSBundle_bundlePath(Uuid);
        }

        /// <summary>
        /// bundleURL
        /// </summary>
        public virtual NSURL BundleURL()
        {
            var uuid = UP_NSBundle_bundleURL(Uuid);
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// developmentLocalization
        /// </summary>
        public virtual string DevelopmentLocalization()
        {
            return UP_NSBundle_developmentLocalization(Uuid);
        }

        /// <summary>
        /// executableArchitectures
        /// </summary>
        public virtual object[] ExecutableArchitectures()
        {
            var json = UP_NSBundle_executableArchitectures(Uuid);
			// Decoded as an array; the element type is left to _Serializer.
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// executablePath
        /// </summary>
        public virtual string ExecutablePath()
        {
            return UP_NSBundle_executablePath(Uuid);
        }

        /// <summary>
        /// executableURL
        /// </summary>
        public virtual NSURL ExecutableURL()
        {
            var uuid = UP_NSBundle_executableURL(Uuid);
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// infoDictionary
        /// </summary>
        public virtual Dictionary<object, object> InfoDictionary()
        {
            var json = UP_NSBundle_infoDictionary(Uuid);
			// Decoded into a Dictionary<object, object>; null if the decoded value has any other
			// type.
			return _Serializer._Deserialize(json) as Dictionary<object, object>;
        }

        /// <summary>
        /// isLoaded
        /// </summary>
        public virtual bool IsLoaded()
        {
            // Bool results cross the boundary directly without serialization.
            return UP_NSBundle_isLoaded(Uuid);
        }

        /// <summary>
        /// load
        /// </summary>
        public virtual bool Load()
        {
            return UP_NSBundle_load(Uuid);
        }

        /// <summary>
        /// loadAndReturnError
        /// </summary>
        public virtual bool LoadAndReturnError(NSError error)
        {
            // A null error is sent as ""; only success or failure is returned here.
            return UP_NSBundle_loadAndReturnError_(Uuid, (error == null ? "" : error.Uuid));
        }

        /// <summary>
        /// loadNibNamed
        /// </summary>
        public virtual object[] LoadNibNamed(string name, object owner, Dictionary<object, object> options)
        {
            // name passes as a string, owner and options through _Serializer, and the returned
            // objects are decoded into an array.
            var json = UP_NSBundle_loadNibNamed_owner_options_(Uuid, name, _Serializer._Serialize(owner), _Serializer._Serialize(options));
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// localizations
        /// </summary>
        public virtual object[] Localizations()
        {
            var json = UP_NSBundle_localizations(Uuid);
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// localizedInfoDictionary
        /// </summary>
        public virtual Dictionary<object, object> LocalizedInfoDictionary()
        {
            var json = UP_NSBundle_localizedInfoDictionary(Uuid);
			return _Serializer._Deserialize(json) as Dictionary<object, object>;
        }

        /// <summary>
        /// localizedStringForKey
        /// </summary>
        public virtual string LocalizedString(string key, string value, string tableName)
        {
            // key, value and tableName pass unchanged, null included.
            return UP_NSBundle_localizedStringForKey_value_table_(Uuid, key, value, tableName);
        }

        /// <summary>
        /// objectForInfoDictionaryKey
        /// </summary>
        public virtual object Object(string key)
        {
            var json = UP_NSBundle_objectForInfoDictionaryKey_(Uuid, key);
            // Returned uncast, because an info dictionary value can be a string, number, array or
            // dictionary; callers must check the type.
            return _Serializer._Deserialize(json);
        }

        /// <summary>
        /// pathForAuxiliaryExecutable
        /// </summary>
        public virtual string Path(string executableName)
        {
            // A single string argument picks this overload, the auxiliary-executable lookup, not a
            // resource lookup.
            return UP_NSBundle_pathForAuxiliaryExecutable_(Uuid, executableName);
        }

        /// <summary>
        /// pathForResource
        /// </summary>
        public virtual string Path(string name, string ext)
        {
            // Two strings select the resource lookup by name and extension.
            return UP_NSBundle_pathForResource_ofType_(Uuid, name, ext);
        }

        /// <summary>
        /// pathForResource
        /// </summary>
        public virtual string Path(string name, string ext, string subpath)
        {
            // Adds a subdirectory to the resource lookup.
            return UP_NSBundle_pathForResource_ofType_inDirectory_(Uuid, name, ext, subpath);
        }

        /// <summary>
        /// pathForResource
        /// </summary>
        public virtual string Path(string name, string ext, string subpath, string localizationName)
        {
            // Adds a localization name to the subdirectory lookup.
            return UP_NSBundle_pathForResource_ofType_inDirectory_forLocalization_(Uuid, name, ext, subpath, localizationName);
        }

        /// <summary>
        /// pathsForResourcesOfType
        /// </summary>
        public virtual object[] Paths(string ext, string subpath)
        {
            var json = UP_NSBundle_pathsForResourcesOfType_inDirectory_(Uuid, ext, subpath);
			// Lists every matching resource rather than the first, decoded into an array.
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// pathsForResourcesOfType
        /// </summary>
        public virtual object[] Paths(string ext, string subpath, string localizationName)
        {
            var json = UP_NSBundle_pathsForResourcesOfType_inDirectory_forLocalization_(Uuid, ext, subpath, localizationName);
			// Same listing, limited by a localization name.
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// preferredLocalizations
        /// </summary>
        public virtual object[] PreferredLocalizations()
        {
            // The instance overload takes no arguments and asks this bundle; the static overloads
            // of the same name work on arrays passed in.
            var json = UP_NSBundle_preferredLocalizations(Uuid);
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// preflightAndReturnError
        /// </summary>
        public virtual bool PreflightAndReturnError(NSError error)
        {
            // Like LoadAndReturnError, a null error is sent as "" and only the bool comes back.
            return UP_NSBundle_preflightAndReturnError_(Uuid, (error == null ? "" : error.Uuid));
        }

        /// <summary>
        /// privateFrameworksPath
        /// </summary>
        public virtual string PrivateFrameworksPath()
        {
            // Returns the path string from native code unchanged.
            return UP_NSBundle_privateFrameworksPath(Uuid);
        }

        /// <summary>
        /// privateFrameworksURL
        /// </summary>
        public virtual NSURL PrivateFrameworksURL()
        {
            var uuid = UP_NSBundle_privateFrameworksURL(Uuid);
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// resourcePath
        /// </summary>
        public virtual string ResourcePath()
        {
            return UP_NSBundle_resourcePath(Uuid);
        }

        /// <summary>
        /// resourceURL
        /// </summary>
        public virtual NSURL ResourceURL()
        {
            var uuid = UP_NSBundle_resourceURL(Uuid);
            // The uuid returned by native code is wrapped as an NSURL.
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// sharedFrameworksPath
        /// </summary>
        public virtual string SharedFrameworksPath()
        {
            return UP_NSBundle_sharedFrameworksPath(Uuid);
        }

        /// <summary>
        /// sharedFrameworksURL
        /// </summary>
        public virtual NSURL SharedFrameworksURL()
        {
            var uuid = UP_NSBundle_sharedFrameworksURL(Uuid);
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// sharedSupportPath
        /// </summary>
        public virtual string SharedSupportPath()
        {
            return UP_NSBundle_sharedSupportPath(Uuid);
        }

        /// <summary>
        /// sharedSupportURL
        /// </summary>
        public virtual NSURL SharedSupportURL()
        {
            var uuid = UP_NSBundle_sharedSupportURL(Uuid);
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// unload
        /// </summary>
        public virtual bool Unload()
        {
            // Returns native code's result; nothing on the C# side changes.
            return UP_NSBundle_unload(Uuid);
        }

        /// <summary>
        /// URLForAuxiliaryExecutable
        /// </summary>
        public virtual NSURL URL(string executableName)
        {
            // A single string selects this auxiliary-executable overload; the static URL overload
            // needs four arguments, the last an NSURL.
            var uuid = UP_NSBundle_URLForAuxiliaryExecutable_(Uuid, executableName);
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// URLForResource
        /// </summary>
        public virtual NSURL URL(string name, string ext)
        {
            var uuid = UP_NSBundle_URLForResource_withExtension_(Uuid, name, ext);
            // Two strings select the resource lookup by name and extension, wrapped as an NSURL.
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// URLForResource
        /// </summary>
        public virtual NSURL URL(string name, string ext, string subpath)
        {
            var uuid = UP_NSBundle_URLForResource_withExtension_subdirectory_(Uuid, name, ext, subpath);
            // Adds a subdirectory to the lookup.
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// URLForResource
        /// </summary>
        public virtual NSURL URL(string name, string ext, string subpath, string localizationName)
        {
            var uuid = UP_NSBundle_URLForResource_withExtension_subdirectory_localization_(Uuid, name, ext, subpath, localizationName);
            // Adds a localization name to the subdirectory lookup.
            return _ObjectCache._Create(typeof(NSURL), uuid) as NSURL;
        }

        /// <summary>
        /// URLsForResourcesWithExtension
        /// </summary>
        public virtual object[] URLs(string ext, string subpath)
        {
            var json = UP_NSBundle_URLsForResourcesWithExtension_subdirectory_(Uuid, ext, subpath);
			// Decoded array of every match, as with the static URLs overload.
			return _Serializer._Deserialize(json) as object[];
        }

        /// <summary>
        /// URLsForResourcesWithExtension
        /// </summary>
        public virtual object[] URLs(string ext, string subpath, string localizationName)
        {
            var json = UP_NSBundle_URLsForResourcesWithExtension_subdirectory_localization_(Uuid, ext, subpath, localizationName);
			// Same listing, limited by a localization name.
			return _Serializer._Deserialize(json) as object[];
        }
        #endregion
    }
}
