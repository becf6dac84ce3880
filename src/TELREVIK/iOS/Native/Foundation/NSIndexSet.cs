using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TELREVIK.iOS.Native.Foundation { 
    /// <summary>
    /// This class provides an immutable set of unique Int32 integers. Mutable versions of this class enable you to add and remove integers from the set.
    /// </summary>
    public  class NSIndexSet : NSObject {
        /// <summary>
        /// Every native entry point is resolved from "__Internal", which means symbols linked into
        /// the app's own binary rather than a separate library. Objects cross the boundary as uuid
        /// strings. Ranges, options and callbacks cross as serialized strings or raw integers.
        /// </summary>
        [DllImport ("__Internal")]
        protected extern static string UP_NSIndexSet_indexSet();
        [DllImport ("__Internal")]
        protected extern static bool UP_NSIndexSet_containsIndex_(string objUuid, uint value);
        [DllImport ("__Internal")]
        protected extern static bool UP_NSIndexSet_containsIndexes_(string objUuid, string indexSet);
        [DllImport ("__Internal")]
        protected extern static bool UP_NSIndexSet_containsIndexesInRange_(string objUuid, string range);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_count(string objUuid);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_countOfIndexesInRange_(string objUuid, string range);
        [DllImport ("__Internal")]
        protected extern static void UP_NSIndexSet_enumerateIndexesInRange_options_usingBlock_(string objUuid, string range, uint opts, string block);
        [DllImport ("__Internal")]
        protected extern static void UP_NSIndexSet_enumerateIndexesUsingBlock_(string objUuid, string block);
        [DllImport ("__Internal")]
        protected extern static void UP_NSIndexSet_enumerateIndexesWithOptions_usingBlock_(string objUuid, uint opts, string block);
        [DllImport ("__Internal")]
        protected extern static void UP_NSIndexSet_enumerateRangesInRange_options_usingBlock_(string objUuid, string range, uint opts, string block);
        [DllImport ("__Internal")]
        protected extern static void UP_NSIndexSet_enumerateRangesUsingBlock_(string objUuid, string block);
        [DllImport ("__Internal")]
        protected extern static void UP_NSIndexSet_enumerateRangesWithOptions_usingBlock_(string objUuid, uint opts, string block);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_firstIndex(string objUuid);
        [DllImport ("__Internal")]
        protected extern static string UP_NSIndexSet_indexesInRange_options_passingTest_(string objUuid, string range, uint opts, string predicate);
        [DllImport ("__Internal")]
        protected extern static string UP_NSIndexSet_indexesPassingTest_(string objUuid, string predicate);
        [DllImport ("__Internal")]
        protected extern static string UP_NSIndexSet_indexesWithOptions_passingTest_(string objUuid, uint opts, string predicate);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_indexGreaterThanIndex_(string objUuid, uint value);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_indexGreaterThanOrEqualToIndex_(string objUuid, uint value);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_indexInRange_options_passingTest_(string objUuid, string range, uint opts, string predicate);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_indexLessThanIndex_(string objUuid, uint value);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_indexLessThanOrEqualToIndex_(string objUuid, uint value);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_indexPassingTest_(string objUuid, string predicate);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_indexWithOptions_passingTest_(string objUuid, uint opts, string predicate);
        [DllImport ("__Internal")]
        protected extern static string UP_NSIndexSet_alloc_initWithIndex_(string className, uint value);
        [DllImport ("__Internal")]
        protected extern static string UP_NSIndexSet_alloc_initWithIndexesInRange_(string className, string range);
        [DllImport ("__Internal")]
        protected extern static string UP_NSIndexSet_alloc_initWithIndexSet_(string className, string indexSet);
        [DllImport ("__Internal")]
        protected extern static bool UP_NSIndexSet_intersectsIndexesInRange_(string objUuid, string range);
        [DllImport ("__Internal")]
        protected extern static bool UP_NSIndexSet_isEqualToIndexSet_(string objUuid, string indexSet);
        [DllImport ("__Internal")]
        protected extern static uint UP_NSIndexSet_lastIndex(string objUuid);
        /// <summary>
        /// This binds to no native object: _Init is not called, so no uuid is attached by this
        /// constructor.
        /// </summary>
        public NSIndexSet(_IosBaseClass._NewHelper helper) : base(helper) {}

        /// <summary>
        /// This wraps a native object that already exists under the given uuid. Nothing is
        /// allocated here, and the class name passed to _Init must match the native class.
        /// </summary>
        public NSIndexSet(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("NSIndexSet", uuid);
        }

        /// <summary>
        /// Init/Alloc constructor
        /// </summary>
        public NSIndexSet() : base(_IosBaseClass._newHelper)
        {
            // alloc/init returns the uuid of the new native object. A null or empty string means
            // nothing was created on the native side.
            string uuid = _IosBaseClass.UP_NSObject_alloc_init("NSIndexSet");
            if ( uuid != null && uuid.Length > 0 )
            {
                _Init("NSIndexSet", uuid);
            }
            else
            {
                // On failure the wrapper stays unbound with _uuid null, and _Init is never called.
                // Later calls then pass a null Uuid to the native functions.
                _uuid = null;
            }
        }

        public NSIndexSet(uint value) : base(_IosBaseClass._newHelper)
        {
            // The new set holds exactly one index, so NSIndexSet(7) gives {7} and Count() returns
            // 1.
            string uuid = UP_NSIndexSet_alloc_initWithIndex_("NSIndexSet", value);
            if ( uuid != null && uuid.Length > 0 )
            {
                _Init("NSIndexSet", uuid);
            }
            else
            {
                _uuid = null;
            }
        }

        public NSIndexSet(NSRange range) : base(_IosBaseClass._newHelper)
        {
            // The range is serialized before crossing. Location 3 length 4 gives the set
            // {3,4,5,6}. A range of length 0 gives an empty set.
            string uuid = UP_NSIndexSet_alloc_initWithIndexesInRange_("NSIndexSet", _Serializer._Serialize(range));
            if ( uuid != null && uuid.Length > 0 )
            {
                _Init("NSIndexSet", uuid);
            }
            else
            {
                _uuid = null;
            }
        }

        public NSIndexSet(NSIndexSet indexSet) : base(_IosBaseClass._newHelper)
        {
            // A null source set is sent as an empty string, so the native side receives no object
            // to copy from.
            string uuid = UP_NSIndexSet_alloc_initWithIndexSet_("NSIndexSet", indexSet == null ? "" : indexSet.Uuid);
            if ( uuid != null && uuid.Length > 0 )
            {
                _Init("NSIndexSet", uuid);
            }
            else
            {
                _uuid = null;
            }
        }

        static NSIndexSet() {
            // touching the flag makes sure the core is initialized first
            if (_CoreInit._initialized) {
            }
        }
        /// <summary>
        /// Return true if class or any of it's super classes respond to the specified selector
        /// </summary>
        public static new bool InstancesRespondToSelector(string selectorName) {
            // The native runtime is asked by class name, so the string must match the native class
            // exactly. The new modifier hides NSObject's static version, so this query is about
            // NSIndexSet and not NSObject.
            bool r = NSObject.UP_NSObject_instancesRespondToSelector("NSIndexSet", selectorName);
            return r;
        }
        /// <summary>
        /// Return true if there is a corresponding object implemented on the Objective-C side 
        /// </summary>
        public static new bool ClassExists {
            // This is evaluated on every access. Nothing is cached, so each read makes a native
            // call.
            get {
                // "init" serves as a probe selector because any existing native class responds to
                // it. False therefore means the class is not present on the native side.
                return InstancesRespondToSelector("init");
            }
        }
        /// <summary>
        /// Returns an empty index set.
        /// </summary>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public static NSIndexSet IndexSet()
        {
            // This is the class-level factory, so no instance uuid is passed, only the uuid of the
            // new empty set comes back.
            string ret = UP_NSIndexSet_indexSet();
            // _ObjectCache._Create produces the managed wrapper for the returned uuid. The "as"
            // cast gives null if the produced object is not an NSIndexSet.
            return _ObjectCache._Create(typeof(NSIndexSet), ret) as NSIndexSet;
        }
        /// <summary>
        /// Returns a Boolean value that indicates whether the index set contains a specific index.
        /// </summary>
        /// <param name="value">The index to test.</param>
        /// <returns>
        /// <code>YES</code> if the index set contains value, otherwise <code>NO</code>.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual bool ContainsIndex(uint value)
        {
            // Uuid identifies this instance to the native side, and every instance call passes it
            // as the first argument.
            bool ret = UP_NSIndexSet_containsIndex_(Uuid, value);
            return ret;
        }

        /// <summary>
        /// Returns a Boolean value that indicates whether the indexes in an index set are present in
        /// the receiving index set.
        /// </summary>
        /// <param name="indexSet">The index set to test.</param>
        /// <returns><code>YES</code> if all indexes of indexSet are present in the index set, otherwise <code>NO</code>.</returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual bool ContainsIndexes(NSIndexSet indexSet)
        {
            // A null argument set is sent as an empty string, not as a null pointer.
            bool ret = UP_NSIndexSet_containsIndexes_(Uuid, indexSet == null ? "" : indexSet.Uuid);
            return ret;
        }

        /// <summary>
        /// Returns a Boolean value that indicates whether a range of indexes is present in the index
        /// set.
        /// </summary>
        /// <param name="range">
        /// The range of indexes to test. This method returns <code>NO</code> if range is an empty
        /// range (location is NSNotFound or length is 0).
        /// </param>
        /// <returns>
        /// <code>YES</code> if the range of indexes is present in the index set, otherwise
        /// <code>NO</code>.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual bool ContainsIndexesInRange(NSRange range)
        {
            // All indexes of the range must be present. For the set {2,5,9}, location 5 length 1
            // gives true. Location 3 length 3 (3, 4, 5) gives false, because 3 and 4 are missing.
            bool ret = UP_NSIndexSet_containsIndexesInRange_(Uuid, _Serializer._Serialize(range));
            return ret;
        }

        /// <summary>
        /// Returns the number of indexes contained within the index set.
        /// </summary>
        /// <returns>The number indexes contained within the index set.</returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint Count()
        {
            // The count is of indexes, not of ranges, so {2,3,4,9} gives 4.
            uint ret = UP_NSIndexSet_count(Uuid);
            return ret;
        }

        /// <summary>
        /// Returns the number of indexes in a given range contained within the index set.
        /// </summary>
        /// <param name="range">The range to test.</param>
        /// <returns>The number indexes in <i>range</i> that are contained within the index set.</returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint CountOfIndexesInRange(NSRange range)
        {
            // Only members inside the range are counted. For the set {2,5,9}, location 3 length 5
            // covers 3..7 and the result is 1, from index 5 alone.
            uint ret = UP_NSIndexSet_countOfIndexesInRange_(Uuid, _Serializer._Serialize(range));
            return ret;
        }

        /// <summary>
        /// Applies a given block to the indexes that fall within a specified range.
        /// </summary>
        /// <param name="range">Enumerate over the indexes in this range.</param>
        /// <param name="opts">Options to specify how the enumeration works.</param>
        /// <param name="block">
        /// The block to apply to the indexes in the range. This block conforms to the signature:
        /// 
        ///  (void)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index in the range being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value. When block returns, if the block has set the Boolean value
        /// that stop points to to YES enumeration stops.
        /// 
        /// block can also set *stop to YES if it has performed an operation which should stop the
        /// enumeration. The Boolean value is set to NO before the block is invoked.</li>
        /// </ul>
        /// </param>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual void EnumerateIndexesInRange(NSRange range, NSEnumerationOptions opts, Action<uint,bool> block)
        {
            // A null block is sent as an empty string and is never registered. Otherwise the
            // delegate is stored in _CallbackCache together with this instance, and only the
            // returned string crosses to the native side. The options enum is cast to uint so its
            // flag bits pass through unchanged.
            UP_NSIndexSet_enumerateIndexesInRange_options_usingBlock_(Uuid, _Serializer._Serialize(range), (uint)(opts), block == null ? "" : _CallbackCache._Add(_enumerateIndexesInRange_options_usingBlock__block_callback, block, this));
        }

        /// <summary>
        /// The native side calls this once per visited index, through the key that
        /// _CallbackCache._Add returned. The arguments arrive by name in args, and the keys "idx"
        /// and "stop" must match what the native side puts there. A missing key throws
        /// KeyNotFoundException.
        /// </summary>
        private static object _enumerateIndexesInRange_options_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            // The delegate registered in _CallbackCache comes back typed as Delegate. The "as"
            // cast gives null if it is not an Action<uint,bool>, and the call below would then
            // throw NullReferenceException.
            Action<uint,bool> block = _callbackGeneric as Action<uint,bool>;
            // A direct (uint) cast on a boxed object only works when the value was boxed as
            // exactly uint. Convert.ChangeType also accepts other numeric types and numeric
            // strings. It throws OverflowException for values outside 0..4294967295 instead of
            // wrapping them.
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            block(idx, stop);
            // The block has no result, so null is returned to the native side.
            return null;
        }

        /// <summary>
        /// Applies a given block to all the indexes contained in the index set.
        /// </summary>
        /// <param name="block">The block to apply to the indexes in the index set. This block conforms to the signature:
        /// 
        ///  (void)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index in the range being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value. When block returns, if the block has set the Boolean value
        /// that stop points to to YES enumeration stops.
        /// 
        /// block can also set *stop to YES if it has performed an operation which should stop the
        /// enumeration. The Boolean value is set to NO before the block is invoked.</li>
        /// </ul></param>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual void EnumerateIndexesUsingBlock(Action<uint,bool> block)
        {
            // The block is registered in _CallbackCache together with this instance, and only the
            // returned key string crosses to the native side.
            UP_NSIndexSet_enumerateIndexesUsingBlock_(Uuid, block == null ? "" : _CallbackCache._Add(_enumerateIndexesUsingBlock__block_callback, block, this));
        }

        private static object _enumerateIndexesUsingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Action<uint,bool> block = _callbackGeneric as Action<uint,bool>;
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            block(idx, stop);
            return null;
        }

        /// <summary>
        /// Applies a given block to all the indexes contained in the index set.
        /// </summary>
        /// <param name="opts">Options to specify that the enumeration order should be concurrent.</param>
        /// <param name="block">
        /// The block to apply to the indexes in the index set. This block conforms to the signature:
        /// 
        ///  (void)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index in the range being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value. When block returns, if the block has set the Boolean value
        /// that stop points to to YES enumeration stops.
        /// 
        /// block can also set *stop to YES if it has performed an operation which should stop the
        /// enumeration. The Boolean value is set to NO before the block is invoked.</li>
        /// </ul>
        /// </param>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual void EnumerateIndexes(NSEnumerationOptions opts, Action<uint,bool> block)
        {
            // A null block is sent as an empty string, and only a non-null block is registered
            // with this instance.
            UP_NSIndexSet_enumerateIndexesWithOptions_usingBlock_(Uuid, (uint)(opts), block == null ? "" : _CallbackCache._Add(_enumerateIndexesWithOptions_usingBlock__block_callback, block, this));
        }

        private static object _enumerateIndexesWithOptions_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Action<uint,bool> block = _callbackGeneric as Action<uint,bool>;
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            block(idx, stop);
            return null;
        }

        /// <summary>
        /// Applies a given block to the contiguous ranges of indexes contained in the specified range.
        /// </summary>
        /// <param name="range">Apply <i>block</i> to the ranges of indexes in this range.</param>
        /// <param name="opts">Options to specify that the enumeration order should be concurrent.</param>
        /// <param name="block">
        /// The block to apply to indexes in the specified range. This block conforms to the signature:
        /// (void)(^)(NSRange range, BOOL *stop)
        /// 
        /// range
        /// 
        /// The range of consecutive values in the specified range.
        /// 
        /// BOOL *stop
        /// 
        /// A reference to a Boolean value. The block can set the value to YES to stop further
        /// processing of the set. The stop argument is an out-only argument. You should only ever
        /// set this Boolean to YES within the Block.
        /// </param>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual void EnumerateRangesInRange(NSRange range, NSEnumerationOptions opts, Action<NSRange,bool> block)
        {
            // Both the outer range and the options cross to the native side. Runs that only partly
            // overlap the range are still reported to the block.
            UP_NSIndexSet_enumerateRangesInRange_options_usingBlock_(Uuid, _Serializer._Serialize(range), (uint)(opts), block == null ? "" : _CallbackCache._Add(_enumerateRangesInRange_options_usingBlock__block_callback, block, this));
        }

        /// <summary>
        /// This is invoked once per contiguous run of indexes, not once per index. For the set
        /// {2,3,4,9} the block sees location 2 length 3, then location 9 length 1.
        /// </summary>
        private static object _enumerateRangesInRange_options_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Action<NSRange,bool> block = _callbackGeneric as Action<NSRange,bool>;
            // The range arrives serialized and is rebuilt by _Serializer._Deserialize. The
            // unboxing cast throws InvalidCastException if the rebuilt object is not an NSRange.
            NSRange range = (NSRange)_Serializer._Deserialize(args["range"]);
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            block(range, stop);
            return null;
        }

        /// <summary>
        /// Applies a given block to all the contiguous ranges of indexes in the index set.
        /// </summary>
        /// <param name="block">The block to apply to the ranges of indexes in the index set. This block conforms to the signature:
        /// 
        ///  (void)(^)(NSRange range, BOOL *stop)<br></p>
        /// <ul>
        /// <li>range<br></li>
        /// <li>The current range in the index set being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value. When block returns, if the block has set the Boolean value
        /// that stop points to to YES enumeration stops.
        /// 
        /// block can also set *stop to YES if it has performed an operation which should stop the
        /// enumeration. The Boolean value is set to NO before the block is invoked.</li>
        /// </ul></param>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual void EnumerateRangesUsingBlock(Action<NSRange,bool> block)
        {
            // A null block is sent as an empty string. Otherwise the returned key is what the
            // native side uses to call back.
            UP_NSIndexSet_enumerateRangesUsingBlock_(Uuid, block == null ? "" : _CallbackCache._Add(_enumerateRangesUsingBlock__block_callback, block, this));
        }

        private static object _enumerateRangesUsingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Action<NSRange,bool> block = _callbackGeneric as Action<NSRange,bool>;
            NSRange range = (NSRange)_Serializer._Deserialize(args["range"]);
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            block(range, stop);
            return null;
        }

        /// <summary>
        /// Applies a given block to the contiguous ranges of indexes in the index set.
        /// </summary>
        /// <param name="opts">Options to specify that the enumeration order should be concurrent.</param>
        /// <param name="block">
        /// The block to apply to the ranges of indexes in the index set. This block conforms to the
        /// signature:
        /// 
        ///  (void)(^)(NSRange range, BOOL *stop)<br></p>
        /// <ul>
        /// <li>range<br></li>
        /// <li>The current range in the index set being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value. When block returns, if the block has set the Boolean value
        /// that stop points to to YES enumeration stops.
        /// 
        /// block can also set *stop to YES if it has performed an operation which should stop the
        /// enumeration. The Boolean value is set to NO before the block is invoked.</li>
        /// </ul></param>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual void EnumerateRanges(NSEnumerationOptions opts, Action<NSRange,bool> block)
        {
            // The options enum is cast to uint, so combined flags keep all of their bits.
            UP_NSIndexSet_enumerateRangesWithOptions_usingBlock_(Uuid, (uint)(opts), block == null ? "" : _CallbackCache._Add(_enumerateRangesWithOptions_usingBlock__block_callback, block, this));
        }

        private static object _enumerateRangesWithOptions_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Action<NSRange,bool> block = _callbackGeneric as Action<NSRange,bool>;
            NSRange range = (NSRange)_Serializer._Deserialize(args["range"]);
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            block(range, stop);
            return null;
        }

        /// <summary>
        /// Returns the first index in the index set.
        /// </summary>
        /// <returns>
        /// The value of the first index in the index set, or <code>NSNotFound</code> if the index set
        /// is empty.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint FirstIndex()
        {
            // An empty set returns NSNotFound rather than 0, so 0 can be a real member and must
            // not be read as "empty".
            uint ret = UP_NSIndexSet_firstIndex(Uuid);
            return ret;
        }

        /// <summary>
        /// Returns a new index set containing indexes from within a range that pass the test in the
        /// given predicate.
        /// </summary>
        /// <param name="range">The range of indexes to test.</param>
        /// <param name="opts">Options to specify how the enumeration works.</param>
        /// <param name="predicate">
        /// The block object to test the indexes in the specified range. This block conforms to the signature:
        /// 
        ///  (BOOL)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value that can be set to YES inside the block to stop further
        /// processing of the indexes in the range.
        /// 
        /// Predicate result<br></p>
        /// <ul>
        /// <li>YES if the predicate evaluates idx as matching the search, otherwise NO.</li>
        /// </ul>
        /// </li>
        /// </ul>
        /// </param>
        /// <returns>
        /// A new NSIndexSet containing the indexes in range for which predicate returns YES. Returns
        /// an empty index set if no indexes in the range pass the test.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual NSIndexSet IndexesInRange(NSRange range, NSEnumerationOptions opts, Func<uint,bool,bool> predicate)
        {
            // The native side returns the uuid of a new set, which is wrapped through
            // _ObjectCache. For the set {2,5,9}, the range 0..6 and a predicate for odd numbers,
            // the result is {5}.
            string ret = UP_NSIndexSet_indexesInRange_options_passingTest_(Uuid, _Serializer._Serialize(range), (uint)(opts), predicate == null ? "" : _CallbackCache._Add(_indexesInRange_options_passingTest__predicate_callback, predicate, this));
            return _ObjectCache._Create(typeof(NSIndexSet), ret) as NSIndexSet;
        }

        /// <summary>
        /// This is called once per tested index. Unlike the enumeration callbacks, it must return a
        /// value, because the native side uses it to build the resulting set.
        /// </summary>
        private static object _indexesInRange_options_passingTest__predicate_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Func<uint,bool,bool> predicate = _callbackGeneric as Func<uint,bool,bool>;
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            // The predicate's bool result goes back to the native side as a string produced by
            // _Serializer, the same way ranges travel. The native side reads that string to decide
            // whether idx passes.
            string retVal = _Serializer._Serialize(predicate(idx, stop));
            return retVal;
        }

        /// <summary>
        /// Returns a new index set containing indexes that pass the test in the given predicate.
        /// </summary>
        /// <param name="predicate">
        /// The block object to test the indexes in the index set. This block conforms to the signature:
        /// 
        ///  (BOOL)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value that can be set to YES inside the block to stop further
        /// processing of the indexes in the set.
        /// 
        /// Predicate result<br></p>
        /// <ul>
        /// <li>YES if the predicate evaluates idx as matching the search, otherwise NO.</li>
        /// </ul>
        /// </li>
        /// </ul>
        /// </param>
        /// <returns>
        /// A new NSIndexSet containing the indexes in the index set for which predicate returns YES
        /// Returns an empty index set if no indexes in the index set pass the test.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual NSIndexSet IndexesPassingTest(Func<uint,bool,bool> predicate)
        {
            // The result is a new set built from the indexes the predicate accepts. The receiver
            // itself is not changed.
            string ret = UP_NSIndexSet_indexesPassingTest_(Uuid, predicate == null ? "" : _CallbackCache._Add(_indexesPassingTest__predicate_callback, predicate, this));
            return _ObjectCache._Create(typeof(NSIndexSet), ret) as NSIndexSet;
        }

        private static object _indexesPassingTest__predicate_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Func<uint,bool,bool> predicate = _callbackGeneric as Func<uint,bool,bool>;
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            string retVal = _Serializer._Serialize(predicate(idx, stop));
            return retVal;
        }

        /// <summary>
        /// Returns a new index set containing indexes that pass the test in the given predicate.
        /// </summary>
        /// <param name="opts">Options to specify that the enumeration order should be concurrent.</param>
        /// <param name="predicate">
        /// The block object to test the indexes in the index set. This block conforms to the signature:
        /// 
        ///  (BOOL)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value that can be set to YES inside the block to stop further
        /// processing of the indexes in the set.
        /// 
        /// Predicate result<br></p>
        /// <ul>
        /// <li>YES if the predicate evaluates idx as matching the search, otherwise NO.</li>
        /// </ul>
        /// </li>
        /// </ul>
        /// </param>
        /// <returns>
        /// A new NSIndexSet containing the indexes in the index set for which predicate returns YES
        /// Returns an empty index set if no indexes in the index set pass the test.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual NSIndexSet Indexes(NSEnumerationOptions opts, Func<uint,bool,bool> predicate)
        {
            // The options are passed as raw flag bits, the same as in the enumeration methods.
            string ret = UP_NSIndexSet_indexesWithOptions_passingTest_(Uuid, (uint)(opts), predicate == null ? "" : _CallbackCache._Add(_indexesWithOptions_passingTest__predicate_callback, predicate, this));
            return _ObjectCache._Create(typeof(NSIndexSet), ret) as NSIndexSet;
        }

        private static object _indexesWithOptions_passingTest__predicate_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Func<uint,bool,bool> predicate = _callbackGeneric as Func<uint,bool,bool>;
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            string retVal = _Serializer._Serialize(predicate(idx, stop));
            return retVal;
        }

        /// <summary>
        /// Returns the index that is greater than a given index.
        /// </summary>
        /// <param name="value">The index relative to which the method finds an index.</param>
        /// <returns>
        /// The first index in the index set that is greater than value, if one is present.<p>
        /// <code>NSNotFound</code> if there is no index in the index set that is greater than value.
        /// 
        /// You can use this method to iterate over the indexes that are contained within an index
        /// set.
        /// </p></returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint IndexGreaterThanIndex(uint value)
        {
            // The comparison is strict. For the set {2,5,9}, value 5 gives 9, and value 9 gives
            // NSNotFound. To walk the set, start from FirstIndex() and repeat this call until
            // NSNotFound comes back.
            uint ret = UP_NSIndexSet_indexGreaterThanIndex_(Uuid, value);
            return ret;
        }

        /// <summary>
        /// Returns the index that is greater than or equal to a given index.
        /// </summary>
        /// <param name="value">The index relative to which the method finds an index.</param>
        /// <returns>
        /// The first index in the index set that is greater than or equal to value, if one is
        /// present.<p><code>NSNotFound</code> if there is no index in the index set that is greater
        /// than or equal to value.
        /// 
        /// You can use this method to iterate over the indexes that are contained within an index
        /// set.
        /// </p></returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint IndexGreaterThanOrEqualToIndex(uint value)
        {
            // The comparison includes equality. For the set {2,5,9}, value 5 gives 5 and value 6
            // gives 9.
            uint ret = UP_NSIndexSet_indexGreaterThanOrEqualToIndex_(Uuid, value);
            return ret;
        }

        /// <summary>
        /// Returns the first index in a given range that passes the test in a given predicate.
        /// </summary>
        /// <param name="range">The range of indexes to test.</param>
        /// <param name="opts">Options to specify how the enumeration works.</param>
        /// <param name="predicate">
        /// The block object to test the indexes in the specified range. This block conforms to the signature:
        /// 
        ///  (BOOL)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value that can be set to YES inside the block to stop further
        /// processing of the indexes in the range.
        /// 
        /// Predicate result<br></p>
        /// <ul>
        /// <li>YES if the predicate evaluates idx as matching the search, otherwise NO.</li>
        /// </ul>
        /// </li>
        /// </ul>
        /// </param>
        /// <returns>
        /// The first index in range for which predicate returns YES, or NSNotFound if no indexes in
        /// the range pass the test.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint IndexInRange(NSRange range, NSEnumerationOptions opts, Func<uint,bool,bool> predicate)
        {
            // A null predicate is sent as an empty string. Only indexes that are both in the set
            // and in the range are tested. The result is a single index, or NSNotFound when none
            // passes.
            uint ret = UP_NSIndexSet_indexInRange_options_passingTest_(Uuid, _Serializer._Serialize(range), (uint)(opts), predicate == null ? "" : _CallbackCache._Add(_indexInRange_options_passingTest__predicate_callback, predicate, this));
            return ret;
        }

        private static object _indexInRange_options_passingTest__predicate_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Func<uint,bool,bool> predicate = _callbackGeneric as Func<uint,bool,bool>;
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            string retVal = _Serializer._Serialize(predicate(idx, stop));
            return retVal;
        }

        /// <summary>
        /// Returns the index that is less than a given index.
        /// </summary>
        /// <param name="value">The index relative to which the method finds an index.</param>
        /// <returns>
        /// The first index in the index set that is less than the index passed in value, if one is
        /// present.
        /// 
        /// <code>NSNotFound</code> if there is no index in the index set that is less than the index
        /// passed in value.
        /// 
        /// You can use this method to iterate over the indexes that are contained within an index
        /// set.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint IndexLessThanIndex(uint value)
        {
            // This searches downward. For the set {2,5,9}, value 5 gives 2, and value 2 gives
            // NSNotFound.
            uint ret = UP_NSIndexSet_indexLessThanIndex_(Uuid, value);
            return ret;
        }

        /// <summary>
        /// Returns the index that is less than or equal to a given index.
        /// </summary>
        /// <param name="value">The index relative to which the method finds an index.</param>
        /// <returns>
        /// The first index in the index set that is less than or equal to value, if one is present.
        /// 
        /// <code>NSNotFound</code> if there is no index in the index set that is less than or equal to
        /// value.
        /// 
        /// You can use this method to iterate over the indexes that are contained within an index
        /// set.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint IndexLessThanOrEqualToIndex(uint value)
        {
            // For the set {2,5,9}, value 5 gives 5, value 4 gives 2, and value 1 gives NSNotFound.
            uint ret = UP_NSIndexSet_indexLessThanOrEqualToIndex_(Uuid, value);
            return ret;
        }

        /// <summary>
        /// Returns the first index in the index set that passes the test in a given predicate.
        /// </summary>
        /// <param name="predicate">
        /// The block object to test the indexes in the index set. This block conforms to the signature:
        /// 
        ///  (BOOL)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value that can be set to YES inside the block to stop further
        /// processing of the indexes in the index set.
        /// 
        /// Predicate result<br></p>
        /// <ul>
        /// <li>YES if the predicate evaluates idx as matching the search, otherwise NO.</li>
        /// </ul>
        /// </li>
        /// </ul>
        /// </param>
        /// <returns>
        /// The first index in the index set for which predicate returns YES, or NSNotFound if no
        /// indexes in the index set pass the test.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint IndexPassingTest(Func<uint,bool,bool> predicate)
        {
            // The first accepted index is returned as a plain uint instead of a wrapped set.
            // NSNotFound means no index passed.
            uint ret = UP_NSIndexSet_indexPassingTest_(Uuid, predicate == null ? "" : _CallbackCache._Add(_indexPassingTest__predicate_callback, predicate, this));
            return ret;
        }

        private static object _indexPassingTest__predicate_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Func<uint,bool,bool> predicate = _callbackGeneric as Func<uint,bool,bool>;
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            string retVal = _Serializer._Serialize(predicate(idx, stop));
            return retVal;
        }

        /// <summary>
        /// Returns the first index in the index set that passes the test in a given predicate.
        /// </summary>
        /// <param name="opts">Options to specify how the enumeration works.</param>
        /// <param name="predicate">
        /// The block object to test the indexes in the index set. This block conforms to the signature:
        /// 
        ///  (BOOL)(^)(NSUInteger idx, BOOL *stop)<br></p>
        /// <ul>
        /// <li>idx<br></li>
        /// <li>The current index being examined.</li>
        /// </ul>
        /// <p>
        /// stop<br></p>
        /// <ul>
        /// <li>
        /// A pointer to a Boolean value that can be set to YES inside the block to stop further
        /// processing of the indexes in the index set.
        /// 
        /// Predicate result<br></p>
        /// <ul>
        /// <li>YES if the predicate evaluates idx as matching the search, otherwise NO.</li>
        /// </ul>
        /// </li>
        /// </ul>
        /// </param>
        /// <returns>
        /// The first index in the index set for which predicate returns YES, or NSNotFound if no
        /// indexes in the index set pass the test.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint Index(NSEnumerationOptions opts, Func<uint,bool,bool> predicate)
        {
            // This is the same as IndexPassingTest, but with options passed as raw flag bits.
            uint ret = UP_NSIndexSet_indexWithOptions_passingTest_(Uuid, (uint)(opts), predicate == null ? "" : _CallbackCache._Add(_indexWithOptions_passingTest__predicate_callback, predicate, this));
            return ret;
        }

        private static object _indexWithOptions_passingTest__predicate_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            Func<uint,bool,bool> predicate = _callbackGeneric as Func<uint,bool,bool>;
            uint idx = (uint)Convert.ChangeType(args["idx"], typeof(uint));
            bool stop = (bool)Convert.ChangeType(args["stop"], typeof(bool));
            string retVal = _Serializer._Serialize(predicate(idx, stop));
            return retVal;
        }

        /// <summary>
        /// Returns a Boolean value that indicates whether the index set contains any index in a given
        /// range.
        /// </summary>
        /// <param name="range">The range of indexes to test.</param>
        /// <returns>YES if the index set contains any index in range, otherwise NO.</returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual bool IntersectsIndexesInRange(NSRange range)
        {
            // A single shared index is enough here. For the set {2,5,9}, location 3 length 5 gives
            // true through index 5. Location 6 length 3 (6, 7, 8) gives false.
            bool ret = UP_NSIndexSet_intersectsIndexesInRange_(Uuid, _Serializer._Serialize(range));
            return ret;
        }

        /// <summary>
        /// Returns a Boolean value that indicates whether the receiving index set is equal to another
        /// index set.
        /// </summary>
        /// <param name="indexSet">An index set.</param>
        /// <returns><code>YES</code> if indexSet is equal to the receiving index set, otherwise
        /// <code>NO</code> </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual bool IsEqualToIndexSet(NSIndexSet indexSet)
        {
            // A null argument is sent as an empty string. Equality compares the contained indexes,
            // not the wrappers or their uuids.
            bool ret = UP_NSIndexSet_isEqualToIndexSet_(Uuid, indexSet == null ? "" : indexSet.Uuid);
            return ret;
        }

        /// <summary>
        /// Returns the last index in the index set.
        /// </summary>
        /// <returns>
        /// The value of the last index in the index set, or <code>NSNotFound</code> if the index set
        /// is empty.
        /// </returns>
        /// <remarks>
        /// Availability:
        /// - Available in iPhone 2.0 and later.
        /// </remarks>
        public virtual uint LastIndex()
        {
            // Like FirstIndex, an empty set gives NSNotFound. For {2,5,9} the result is 9.
            uint ret = UP_NSIndexSet_lastIndex(Uuid);
            return ret;
        }

    } // NSIndexSet
} // TELREVIK.iOS.Native.Foundation
