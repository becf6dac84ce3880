/*
 * Builds and evaluates native predicate objects from C#. The static Predicate overloads call a
 * native factory and wrap the returned identifier through _ObjectCache, while the instance
 * overloads act on the existing native object through Uuid. Arguments, bindings and evaluated
 * objects cross as JSON from _Serializer. For block predicates the C# delegate is registered in
 * _CallbackCache together with _predicateWithBlock__block_callback, the dispatcher through which
 * native code can later run the delegate on deserialized arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.Foundation {
public class NSPredicate : NSObject
{
    #region Methods


    static NSPredicate ()
    {
            // Reads _CoreInit._initialized only so that type is initialized first; the empty
            // branch has no effect.
            if (_CoreInit._initialized) {
            }
    }


    public static bool InstancesRespondToSelector (string selectorName)
    {
            return NSObject.UP_NSObject_instancesRespondToSelector("NSPredicate", selectorName);
    }


    public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }


    #pragma warning disable 0626
    [DllImport ("__Internal", EntryPoint = "UP_NSPredicate_predicateWithBlock_")]
    protected static extern string UP_NSPredicate_predicateWithBlock_ (string block);
    public static NSPredicate Predicate (Func<System.Object, Dictionary<System.Object, System.Object>, bool> block)
    {
            // A null block sends an empty string rather than a callback key. Otherwise the
            // delegate is stored with the dispatcher below, and the string _CallbackCache._Add
            // returns is what native code receives.
            string _r_uuid = UP_NSPredicate_predicateWithBlock_((block == null) ? "" : _CallbackCache._Add(_predicateWithBlock__block_callback, block, null));
            return _ObjectCache._Create(typeof(NSPredicate), _r_uuid) as NSPredicate;
    }
    /// <summary>
    /// Recovers the typed delegate from the stored Delegate, decodes the "evaluatedObject" and
    /// "bindings" entries of args from JSON, calls the delegate, and returns its bool serialized as
    /// JSON text. If the bindings decode to something other than a Dictionary&lt;object,
    /// object&gt;, the delegate receives null for them. A missing key in args throws
    /// KeyNotFoundException.
    /// </summary>
    private static System.Object _predicateWithBlock__block_callback (Delegate _callbackGeneric, Dictionary<string, object> args)
    {
            Func<System.Object, Dictionary<System.Object, System.Object>, bool> _callback = _callbackGeneric as Func<System.Object, Dictionary<System.Object, System.Object>, bool>;
            System.Object evaluatedObject = _Serializer._Deserialize(args["evaluatedObject"]);
            Dictionary<System.Object, System.Object> bindings = _Serializer._Deserialize(args["bindings"]) as Dictionary<System.Object, System.Object>;
            string _r_json = _Serializer._Serialize(_callback(evaluatedObject, bindings));
            return _r_json;
    }
    #pragma warning restore 0626


    [DllImport ("__Internal", EntryPoint = "UP_NSPredicate_predicateWithFormat_argumentArray_")]
    protected static extern string UP_NSPredicate_predicateWithFormat_argumentArray_ (string predicateFormat, string arguments);
    public static NSPredicate Predicate (string predicateFormat, System.Object[] arguments)
    {
            // The argument array goes over as a single JSON string serialized from the whole
            // array.
            string _r_uuid = UP_NSPredicate_predicateWithFormat_argumentArray_(predicateFormat, _Serializer._Serialize(arguments));
            return _ObjectCache._Create(typeof(NSPredicate), _r_uuid) as NSPredicate;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSPredicate_predicateWithValue_")]
    protected static extern string UP_NSPredicate_predicateWithValue_ (bool value);
    public static NSPredicate Predicate (bool value)
    {
            string _r_uuid = UP_NSPredicate_predicateWithValue_(value);
            return _ObjectCache._Create(typeof(NSPredicate), _r_uuid) as NSPredicate;
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSPredicate_evaluateWithObject_")]
    protected static extern bool UP_NSPredicate_evaluateWithObject_ (string objUuid, string anObject);
    public virtual bool Evaluate (System.Object anObject)
    {
            // Reads the Uuid property, whereas NSObject's own methods pass _uuid directly.
            return UP_NSPredicate_evaluateWithObject_(Uuid, _Serializer._Serialize(anObject));
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSPredicate_evaluateWithObject_substitutionVariables_")]
    protected static extern bool UP_NSPredicate_evaluateWithObject_substitutionVariables_ (string objUuid, string anObject, string bindings);
    public virtual bool Evaluate (System.Object anObject, Dictionary<System.Object, System.Object> bindings)
    {
            return UP_NSPredicate_evaluateWithObject_substitutionVariables_(Uuid, _Serializer._Serialize(anObject), _Serializer._Serialize(bindings));
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSPredicate_predicateFormat")]
    protected static extern string UP_NSPredicate_predicateFormat (string objUuid);
    /// <summary>
    /// Returns the native predicate's format text rather than a new predicate, although it shares
    /// the Predicate name with the factories.
    /// </summary>
    public virtual string Predicate ()
    {
            return UP_NSPredicate_predicateFormat(Uuid);
    }


    [DllImport ("__Internal", EntryPoint = "UP_NSPredicate_predicateWithSubstitutionVariables_")]
    protected static extern string UP_NSPredicate_predicateWithSubstitutionVariables_ (string objUuid, string variables);
    /// <summary>
    /// Returns a separate wrapper built from the identifier native code returns for the substituted
    /// predicate.
    /// </summary>
    public virtual NSPredicate Predicate (Dictionary<System.Object, System.Object> variables)
    {
            string _r_uuid = UP_NSPredicate_predicateWithSubstitutionVariables_(Uuid, _Serializer._Serialize(variables));
            return _ObjectCache._Create(typeof(NSPredicate), _r_uuid) as NSPredicate;
    }

    #endregion

    #region Constructors

    public NSPredicate(_NewHelper helper) : base(helper) {}

    public NSPredicate(_NewHelper helper, string uuid) : base(helper)
    {
            _Init("NSPredicate", uuid);
    }

    public NSPredicate() : base (_newHelper)
    {
            // A null or empty identifier from alloc_init leaves the wrapper nil.
            string uuid = UP_NSObject_alloc_init("NSPredicate");
            if (uuid != null && uuid.Length > 0) {
                    _Init("NSPredicate", uuid);
            } else {
                    _uuid = null;
            }
    }

    #endregion
}

} // namespace TELREVIK.iOS.Native.Foundation
