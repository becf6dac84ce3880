/*
 * Wraps a native NSExpression object for managed code. Each instance holds a uuid string that
 * names the native object, and every call hands that uuid and its other arguments as strings to an
 * entry point linked into the app. Values and collections pass through Internals._Serializer,
 * wrapped objects go by their Uuid, and a null wrapper is sent as an empty string. Object results
 * come back as uuid strings and are turned into wrappers by Internals._ObjectCache._Create, so the
 * factories and the accessors share that cache. Instance methods send this object's Uuid with each
 * call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.Foundation
{
    public class NSExpression : NSObject
    {
        #region Delegates and Members


        #endregion


        #region Externs

        /// <summary>
        /// Every extern here binds to code linked into the app itself ("__Internal"), and objects
        /// cross the boundary as strings; only expressionType returns a number instead of a string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForAggregate_")]
        protected static extern string UP_NSExpression_expressionForAggregate_(string subexpressions);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForBlock_arguments_")]
        protected static extern string UP_NSExpression_expressionForBlock_arguments_(string block, string arguments);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForConstantValue_")]
        protected static extern string UP_NSExpression_expressionForConstantValue_(string obj);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForEvaluatedObject")]
        protected static extern string UP_NSExpression_expressionForEvaluatedObject();

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForFunction_arguments_")]
        protected static extern string UP_NSExpression_expressionForFunction_arguments_(string name, string parameters);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForIntersectSet_with_")]
        protected static extern string UP_NSExpression_expressionForIntersectSet_with_(string left, string right);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForKeyPath_")]
        protected static extern string UP_NSExpression_expressionForKeyPath_(string keyPath);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForMinusSet_with_")]
        protected static extern string UP_NSExpression_expressionForMinusSet_with_(string left, string right);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForSubquery_usingIteratorVariable_predicate_")]
        protected static extern string UP_NSExpression_expressionForSubquery_usingIteratorVariable_predicate_(string expression, string variable, string predicate);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForUnionSet_with_")]
        protected static extern string UP_NSExpression_expressionForUnionSet_with_(string left, string right);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionForVariable_")]
        protected static extern string UP_NSExpression_expressionForVariable_(string aString);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionWithFormat_argumentArray_")]
        protected static extern string UP_NSExpression_expressionWithFormat_argumentArray_(string expressionFormat, string arguments);

        /// <summary>
        /// From here down the externs take the native instance's uuid first, except
        /// alloc_initWithExpressionType_, which takes a class name instead.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSExpression_arguments")]
        protected static extern string UP_NSExpression_arguments(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_collection")]
        protected static extern string UP_NSExpression_collection(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_constantValue")]
        protected static extern string UP_NSExpression_constantValue(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionType")]
        protected static extern uint UP_NSExpression_expressionType(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_expressionValueWithObject_context_")]
        protected static extern string UP_NSExpression_expressionValueWithObject_context_(string objUuid, string anObject, string context);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_function")]
        protected static extern string UP_NSExpression_function(string objUuid);

        /// <summary>
        /// Takes the class name rather than an instance uuid, and the expression type as its raw
        /// unsigned value.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_NSExpression_alloc_initWithExpressionType_")]
        protected static extern string UP_NSExpression_alloc_initWithExpressionType_(string className, uint type);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_keyPath")]
        protected static extern string UP_NSExpression_keyPath(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_leftExpression")]
        protected static extern string UP_NSExpression_leftExpression(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_operand")]
        protected static extern string UP_NSExpression_operand(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_predicate")]
        protected static extern string UP_NSExpression_predicate(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_rightExpression")]
        protected static extern string UP_NSExpression_rightExpression(string objUuid);

        [DllImport("__Internal", EntryPoint = "UP_NSExpression_variable")]
        protected static extern string UP_NSExpression_variable(string objUuid);


        #endregion


        #region Constructors

        /// <summary>
        /// Leaves the wrapper without a native object bound, since _Init is never called here.
        /// </summary>
        public NSExpression(Internals._IosBaseClass._NewHelper helper)
            : base(helper)
        {

        }

        /// <summary>
        /// Binds the wrapper to the existing native object named by uuid, under the class name
        /// NSExpression.
        /// </summary>
        public NSExpression(Internals._IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            _Init("NSExpression", uuid);
        }

        /// <summary>
        /// Allocates and initialises a new native object; a null or empty uuid coming back leaves
        /// _uuid null, so the wrapper is bound to nothing.
        /// </summary>
        public NSExpression()
            : base(Internals._IosBaseClass._newHelper)
        {
            string allocUuid = Internals._IosBaseClass.UP_NSObject_alloc_init("NSExpression");
            if (allocUuid != null && allocUuid.Length > 0)
            {
                _Init("NSExpression", allocUuid);
            }
            else
            {
                _uuid = null;
            }
        }

        /// <summary>
        /// Works like the parameterless constructor, but the native object is initialised with the
        /// given type, passed as the enum's uint value.
        /// </summary>
        public NSExpression(NSExpressionType type)
            : base(Internals._IosBaseClass._newHelper)
        {
            string allocUuid = UP_NSExpression_alloc_initWithExpressionType_("NSExpression", (uint)type);
            if (allocUuid != null && allocUuid.Length > 0)
            {
                _Init("NSExpression", allocUuid);
            }
            else
            {
                _uuid = null;
            }
        }

        #endregion


        #region Static Methods

        static NSExpression()
        {
            if (Internals._CoreInit._initialized)
            {

            }
        }

        /// <summary>
        /// Asks the native runtime whether instances of the NSExpression class answer the named
        /// selector, by passing this class name to the NSObject extern.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName)
        {
            return NSObject.UP_NSObject_instancesRespondToSelector("NSExpression", selectorName);
        }

        public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

        /// <summary>
        /// Aggregate overload: the array is serialized as one value. By C# overload rules a call
        /// with an object[] argument, or with a plain null, binds here rather than to the
        /// single-object constant overload, because object[] converts to object and is the better
        /// match.
        /// </summary>
        public static NSExpression Expression(object[] subexpressions)
        {
            string resultUuid = UP_NSExpression_expressionForAggregate_(Internals._Serializer._Serialize(subexpressions));
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        /// <summary>
        /// The block itself is never sent to native code: it is stored in Internals._CallbackCache
        /// together with the static dispatcher below, and the string the cache returns is what the
        /// native side receives. A null block is sent as an empty string, and the arguments array
        /// is serialized on its own.
        /// </summary>
        public static NSExpression Expression(System.Func<object, object[], System.Collections.Generic.Dictionary<object, object>, object> block, object[] arguments)
        {
            string resultUuid = UP_NSExpression_expressionForBlock_arguments_(block == null ? "" : Internals._CallbackCache._Add(new Internals._CallbackCache.HelperDelegate(_expressionForBlock_arguments__block_callback), block, null), Internals._Serializer._Serialize(arguments));
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        /// <summary>
        /// Dispatcher the callback cache calls: it casts the stored delegate back to the block's
        /// Func type, deserializes the entries evaluatedObject, expressions and context from args,
        /// runs the block and returns its result serialized as a string. A missing key throws
        /// KeyNotFoundException, and an entry that does not deserialize to an array or dictionary
        /// reaches the block as null.
        /// </summary>
        private static object _expressionForBlock_arguments__block_callback(Delegate _callbackGeneric, System.Collections.Generic.Dictionary<string, object> args)
        {
            System.Func<object, object[], System.Collections.Generic.Dictionary<object, object>, object> _callback = _callbackGeneric as System.Func<object, object[], System.Collections.Generic.Dictionary<object, object>, object>;
            object _arg_0 = Internals._Serializer._Deserialize(args["evaluatedObject"]);
            object[] _arg_1 = Internals._Serializer._Deserialize(args["expressions"]) as object[];
            System.Collections.Generic.Dictionary<object, object> _arg_2 = Internals._Serializer._Deserialize(args["context"]) as System.Collections.Generic.Dictionary<object, object>;
            string result = Internals._Serializer._Serialize(_callback(_arg_0, _arg_1, _arg_2));
            return result;
        }

        /// <summary>
        /// Constant-value overload: the value is serialized whole. An object[] argument goes to the
        /// aggregate overload instead.
        /// </summary>
        public static NSExpression Expression(object obj)
        {
            string resultUuid = UP_NSExpression_expressionForConstantValue_(Internals._Serializer._Serialize(obj));
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        /// <summary>
        /// No-argument overload for the evaluated object, so the native factory needs no input.
        /// </summary>
        public static NSExpression Expression()
        {
            string resultUuid = UP_NSExpression_expressionForEvaluatedObject();
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        /// <summary>
        /// The function name is sent unchanged, and the parameters are sent as one serialized
        /// array.
        /// </summary>
        public static NSExpression ExpressionForFunction(string name, object[] parameters)
        {
            string resultUuid = UP_NSExpression_expressionForFunction_arguments_(name, Internals._Serializer._Serialize(parameters));
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        /// <summary>
        /// Both operands go by Uuid, and a null operand is sent as an empty string. The minus-set
        /// and union-set factories below follow the same pattern.
        /// </summary>
        public static NSExpression ExpressionForIntersectSet(NSExpression left, NSExpression right)
        {
            string resultUuid = UP_NSExpression_expressionForIntersectSet_with_(left == null ? "" : left.Uuid, right == null ? "" : right.Uuid);
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        public static NSExpression ExpressionForKeyPath(string keyPath)
        {
            string resultUuid = UP_NSExpression_expressionForKeyPath_(keyPath);
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        public static NSExpression ExpressionForMinusSet(NSExpression left, NSExpression right)
        {
            string resultUuid = UP_NSExpression_expressionForMinusSet_with_(left == null ? "" : left.Uuid, right == null ? "" : right.Uuid);
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        /// <summary>
        /// Subquery overload: the collection expression goes by Uuid, but the predicate is accepted
        /// as any object and serialized, so it is not tied to the NSPredicate wrapper.
        /// </summary>
        public static NSExpression Expression(NSExpression expression, string variable, object predicate)
        {
            string resultUuid = UP_NSExpression_expressionForSubquery_usingIteratorVariable_predicate_(expression == null ? "" : expression.Uuid, variable, Internals._Serializer._Serialize(predicate));
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        public static NSExpression ExpressionForUnionSet(NSExpression left, NSExpression right)
        {
            string resultUuid = UP_NSExpression_expressionForUnionSet_with_(left == null ? "" : left.Uuid, right == null ? "" : right.Uuid);
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        public static NSExpression ExpressionForVariable(string aString)
        {
            string resultUuid = UP_NSExpression_expressionForVariable_(aString);
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        /// <summary>
        /// The format string is sent unchanged, and the arguments go as one serialized array,
        /// matching the argumentArray form of the native factory.
        /// </summary>
        public static NSExpression ExpressionWithFormat(string expressionFormat, object[] arguments)
        {
            string resultUuid = UP_NSExpression_expressionWithFormat_argumentArray_(expressionFormat, Internals._Serializer._Serialize(arguments));
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// The native result is deserialized and cast with as, so anything that does not come back
        /// as an object[] is returned as null.
        /// </summary>
        public virtual object[] Arguments()
        {
            return Internals._Serializer._Deserialize(UP_NSExpression_arguments(Uuid)) as object[];
        }

        public virtual object Collection()
        {
            return Internals._Serializer._Deserialize(UP_NSExpression_collection(Uuid));
        }

        public virtual object ConstantValue()
        {
            return Internals._Serializer._Deserialize(UP_NSExpression_constantValue(Uuid));
        }

        /// <summary>
        /// The native value is cast straight to NSExpressionType with no range check, so a number
        /// with no named member still yields an enum holding that number.
        /// </summary>
        public virtual NSExpressionType ExpressionType()
        {
            uint expressionType = UP_NSExpression_expressionType(Uuid);
            return (NSExpressionType)expressionType;
        }

        /// <summary>
        /// Both the object and the context dictionary are serialized before the call, and the
        /// result is deserialized, so its runtime type is whatever the serializer produces.
        /// </summary>
        public virtual object ExpressionValue(object anObject, System.Collections.Generic.Dictionary<object, object> context)
        {
            return Internals._Serializer._Deserialize(UP_NSExpression_expressionValueWithObject_context_(Uuid, Internals._Serializer._Serialize(anObject), Internals._Serializer._Serialize(context)));
        }

        /// <summary>
        /// The string comes back from the extern directly, with no serializer step, as it does for
        /// KeyPath and Variable below.
        /// </summary>
        public virtual string Function()
        {
            return UP_NSExpression_function(Uuid);
        }

        public virtual string KeyPath()
        {
            return UP_NSExpression_keyPath(Uuid);
        }

        /// <summary>
        /// The child expression comes back as a uuid and is wrapped through the object cache, the
        /// same way the factories do it.
        /// </summary>
        public virtual NSExpression LeftExpression()
        {
            string resultUuid = UP_NSExpression_leftExpression(Uuid);
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        public virtual NSExpression Operand()
        {
            string resultUuid = UP_NSExpression_operand(Uuid);
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        /// <summary>
        /// Wrapped as NSPredicate, the only accessor here that asks the cache for a type other than
        /// NSExpression.
        /// </summary>
        public virtual NSPredicate Predicate()
        {
            string resultUuid = UP_NSExpression_predicate(Uuid);
            return Internals._ObjectCache._Create(typeof(NSPredicate), resultUuid) as NSPredicate;
        }

        public virtual NSExpression RightExpression()
        {
            string resultUuid = UP_NSExpression_rightExpression(Uuid);
            return Internals._ObjectCache._Create(typeof(NSExpression), resultUuid) as NSExpression;
        }

        public virtual string Variable()
        {
            return UP_NSExpression_variable(Uuid);
        }

        #endregion


        #region Default Implementations



        #endregion
    }
}
