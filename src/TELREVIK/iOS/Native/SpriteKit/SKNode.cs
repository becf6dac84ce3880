/*
 * Exposes a native SpriteKit node to managed code by forwarding each property and method to a
 * native entry point, keyed by the string identifier of the bound native object. Numbers and bools
 * cross the boundary directly. Points, rects, arrays and dictionaries go through _Serializer as
 * strings. Object arguments are passed by their Uuid, with null sent as an empty string, and
 * returned identifiers are wrapped again through _ObjectCache. Block parameters are stored in
 * _CallbackCache together with a static dispatcher, and native code later invokes that dispatcher
 * to reach the managed delegate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using Internals = TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.SpriteKit 
{
    /// <summary>
    /// Holds no managed node state of its own; every getter and method re-reads from or writes to
    /// the native object named by Uuid, so values are not cached on the C# side and two reads can
    /// differ if native code changed the node in between.
    /// </summary>
    public class SKNode : TELREVIK.iOS.Native.UIKit.UIResponder {
        /// <summary>
        /// DllImport("__Internal") resolves these functions from the statically linked native code
        /// of the iOS player rather than from a separate library. UP_SKNode_node is the only one
        /// here without an objUuid; each of the others takes the target node's identifier as its
        /// first argument.
        /// </summary>
        [DllImport("__Internal")] protected static extern string UP_SKNode_node();
        [DllImport("__Internal")] protected static extern float UP_SKNode_get_alpha(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_alpha(string objUuid, float value);
        /// <summary>
        /// Collection, struct and object-valued externs return strings: serialized data for
        /// children, frame, position and userData, or an object identifier for parent, scene and
        /// physicsBody.
        /// </summary>
        [DllImport("__Internal")] protected static extern string UP_SKNode_get_children(string objUuid);
        [DllImport("__Internal")] protected static extern string UP_SKNode_get_frame(string objUuid);
        [DllImport("__Internal")] protected static extern bool UP_SKNode_get_hidden(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_hidden(string objUuid, bool value);
        [DllImport("__Internal")] protected static extern string UP_SKNode_get_name(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_name(string objUuid, string value);
        [DllImport("__Internal")] protected static extern string UP_SKNode_get_parent(string objUuid);
        [DllImport("__Internal")] protected static extern bool UP_SKNode_get_paused(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_paused(string objUuid, bool value);
        [DllImport("__Internal")] protected static extern string UP_SKNode_get_physicsBody(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_physicsBody(string objUuid, string value);
        [DllImport("__Internal")] protected static extern string UP_SKNode_get_position(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_position(string objUuid, string value);
        [DllImport("__Internal")] protected static extern string UP_SKNode_get_scene(string objUuid);
        [DllImport("__Internal")] protected static extern float UP_SKNode_get_speed(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_speed(string objUuid, float value);
        [DllImport("__Internal")] protected static extern string UP_SKNode_get_userData(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_userData(string objUuid, string value);
        [DllImport("__Internal")] protected static extern bool UP_SKNode_get_userInteractionEnabled(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_userInteractionEnabled(string objUuid, bool value);
        [DllImport("__Internal")] protected static extern float UP_SKNode_get_xScale(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_xScale(string objUuid, float value);
        [DllImport("__Internal")] protected static extern float UP_SKNode_get_yScale(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_yScale(string objUuid, float value);
        [DllImport("__Internal")] protected static extern float UP_SKNode_get_zPosition(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_zPosition(string objUuid, float value);
        [DllImport("__Internal")] protected static extern float UP_SKNode_get_zRotation(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_set_zRotation(string objUuid, float value);
        [DllImport("__Internal")] protected static extern string UP_SKNode_actionForKey_(string objUuid, string key);
        [DllImport("__Internal")] protected static extern void UP_SKNode_addChild_(string objUuid, string node);
        [DllImport("__Internal")] protected static extern string UP_SKNode_calculateAccumulatedFrame(string objUuid);
        [DllImport("__Internal")] protected static extern string UP_SKNode_childNodeWithName_(string objUuid, string name);
        [DllImport("__Internal")] protected static extern bool UP_SKNode_containsPoint_(string objUuid, string p);
        [DllImport("__Internal")] protected static extern string UP_SKNode_convertPoint_fromNode_(string objUuid, string point, string node);
        [DllImport("__Internal")] protected static extern string UP_SKNode_convertPoint_toNode_(string objUuid, string point, string node);
        /// <summary>
        /// The block argument is not a function pointer but the string token returned by
        /// _CallbackCache._Add, which native code uses to call back into managed code.
        /// </summary>
        [DllImport("__Internal")] protected static extern void UP_SKNode_enumerateChildNodesWithName_usingBlock_(string objUuid, string name, string block);
        [DllImport("__Internal")] protected static extern bool UP_SKNode_hasActions(string objUuid);
        [DllImport("__Internal")] protected static extern bool UP_SKNode_inParentHierarchy_(string objUuid, string parent);
        [DllImport("__Internal")] protected static extern void UP_SKNode_insertChild_atIndex_(string objUuid, string node, int index);
        [DllImport("__Internal")] protected static extern bool UP_SKNode_intersectsNode_(string objUuid, string node);
        [DllImport("__Internal")] protected static extern string UP_SKNode_nodeAtPoint_(string objUuid, string p);
        [DllImport("__Internal")] protected static extern string UP_SKNode_nodesAtPoint_(string objUuid, string p);
        [DllImport("__Internal")] protected static extern void UP_SKNode_removeActionForKey_(string objUuid, string key);
        [DllImport("__Internal")] protected static extern void UP_SKNode_removeAllActions(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_removeAllChildren(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_removeChildrenInArray_(string objUuid, string nodes);
        [DllImport("__Internal")] protected static extern void UP_SKNode_removeFromParent(string objUuid);
        [DllImport("__Internal")] protected static extern void UP_SKNode_runAction_(string objUuid, string action);
        [DllImport("__Internal")] protected static extern void UP_SKNode_runAction_completion_(string objUuid, string action, string block);
        [DllImport("__Internal")] protected static extern void UP_SKNode_runAction_withKey_(string objUuid, string action, string key);
        [DllImport("__Internal")] protected static extern void UP_SKNode_setScale_(string objUuid, float scale);

        /// <summary>
        /// Constructs the wrapper without binding it to any native object; a subclass or the cache
        /// is expected to bind it later, since members that use Uuid need that binding.
        /// </summary>
        public SKNode(Internals._IosBaseClass._NewHelper helper)
            : base(helper) { /* NOP */  }

        /// <summary>
        /// Binds the wrapper to an already existing native object identified by uuid instead of
        /// allocating a new one.
        /// </summary>
        public SKNode(Internals._IosBaseClass._NewHelper helper, string uuid)
            : base(helper)
        {
            // The class name "SKNode" is passed with the identifier, so a subclass calling this
            // constructor registers under this name unless it re-binds itself.
            _Init("SKNode", uuid);
        }

        /// <summary>
        /// Public constructor. Allocates and initializes a native SKNode instance
        /// and binds this object to it.
        /// </summary>
        public SKNode()
            : base(Internals._IosBaseClass._newHelper)
        {
            // Allocates and initializes a plain native node by class name, which differs from
            // Node(), where the native side supplies the instance through its factory.
            var uuid = Internals._IosBaseClass.UP_NSObject_alloc_init("SKNode");
            
            // Both null and an empty string count as a failed allocation, so only a non-empty
            // identifier is bound.
            if (uuid != null && uuid.Length > 0)
            {
                _Init("SKNode", uuid);
            }
            else
            {
                // On failure the wrapper stays unbound with a null identifier, and no exception is
                // raised here.
                _uuid = null;
            }
        }

        static SKNode() 
        {
            // The empty if body is deliberate: reading a static field of _SpriteKitInit forces
            // that type to be initialized before any static member of SKNode is used.
            if (Internals._SpriteKitInit._initialized) { }
        }
        
        public static new bool InstancesRespondToSelector(string selectorName)
        {
            // Asks the runtime whether instances of the class named "SKNode" respond to the
            // selector; `new` hides the base class version so the check uses this class name.
            return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKNode", selectorName);
        }
        
        public static new bool ClassExists
        {
            // Any class that derives from the base object class answers "init", so this reports
            // whether the native SKNode class is present in the running app.
            get { return InstancesRespondToSelector("init"); }
        }
        
        // C: + (instancetype)node;
        public static SKNode Node() 
        {
            // Calls the native node factory and wraps the returned identifier; the `as SKNode`
            // cast yields null if the cache returns an object of another type.
            var _ret = UP_SKNode_node();
            return Internals._ObjectCache._Create(typeof(SKNode), _ret) as SKNode;
        }
        
        // C: @property CGFloat alpha;
        // Native C: @property(assign, nonatomic) CGFloat alpha;
        public virtual float alpha {
            // Scalar properties like this one pass the value straight through with no
            // serialization, so a set followed by a get costs two native calls.
            get { return UP_SKNode_get_alpha(this.Uuid); }
            set { UP_SKNode_set_alpha(this.Uuid, value); }
        }

        // C: @property (nonatomic, copy, readonly) NSArray *children;
        // Native C: @property(readonly, nonatomic) NSArray * children;
        public virtual object[] children {
            get {
                // The native side returns the array in serialized form; `as object[]` yields null
                // instead of throwing when the deserialized value is not an array.
                var _tmp = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKNode_get_children(this.Uuid));
                return _tmp as object[];
            }
        }
        
        // C: @property (nonatomic, readonly) CGRect frame;
        // Native C: @property(readonly, nonatomic) CGRect frame;
        public virtual UnityEngine.Rect frame {
            get {
                var _tmp = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKNode_get_frame(this.Uuid));
                // This is an unboxing cast, unlike the `as` casts used for reference types, so a
                // deserialized value that is not a boxed Rect throws instead of yielding a default
                // rectangle.
                return (UnityEngine.Rect) _tmp;
            }
        }

        // C: @property BOOL hidden;
        // Native C: @property(assign, nonatomic) BOOL hidden;
        public virtual bool hidden {
            get { return UP_SKNode_get_hidden(this.Uuid); }
            set { UP_SKNode_set_hidden(this.Uuid, value); }
        }
        
        // C: @property (nonatomic, copy) NSString *name;
        // Native C: @property(copy, nonatomic) NSString * name;
        public virtual string name {
            get { return UP_SKNode_get_name(this.Uuid); }
            set { UP_SKNode_set_name(this.Uuid, value); }
        }
        
        // C: @property (nonatomic, readonly) SKNode *parent;
        // Native C: @property(readonly, nonatomic) SKNode * parent;
        public virtual SKNode parent {
            get {
                var _tmp = UP_SKNode_get_parent(this.Uuid);
                // The returned identifier is turned into a wrapper through the object cache, typed
                // as SKNode even if the native parent belongs to a subclass.
                return Internals._ObjectCache._Create(typeof(SKNode), _tmp) as SKNode;
            }
        }

        // C: @property (nonatomic, readwrite, getter=isPaused) BOOL paused;
        // Native C: @property(assign, nonatomic, getter = isPaused) BOOL paused;
        public virtual bool paused {
            get { return UP_SKNode_get_paused(this.Uuid); }
            set { UP_SKNode_set_paused(this.Uuid, value); }
        }

        // C: @property (nonatomic, strong) SKPhysicsBody *physicsBody;
        // Native C: @property(retain, nonatomic) SKPhysicsBody * physicsBody;
        public virtual SKPhysicsBody physicsBody {
            get {
                var _tmp = UP_SKNode_get_physicsBody(this.Uuid);
                // Uses SKPhysicsBody as the wrapper type, so a body read here comes back as that
                // type through the cache.
                return Internals._ObjectCache._Create(typeof(SKPhysicsBody), _tmp) as SKPhysicsBody;
            }
            // Assigning null sends an empty identifier, which is how this wrapper expresses a
            // missing object to the native side; the same mapping is used for every object
            // argument below.
            set { UP_SKNode_set_physicsBody(this.Uuid, value == null ? string.Empty : value.Uuid); }
        }
        
        // C: @property (nonatomic, assign, getter=position) CGPoint position;
        // Native C: @property(assign, nonatomic, getter = position) CGPoint position;
        public virtual UnityEngine.Vector2 position {
            get {
                var _tmp = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKNode_get_position(this.Uuid));
                // Unboxing to Vector2, so a deserialized value of another type throws here.
                return (UnityEngine.Vector2) _tmp;
            }
            // The Vector2 is serialized into a string for the native setter; the native side is
            // responsible for converting it back into a point.
            set { UP_SKNode_set_position(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value)); }
        }
        
        // C: @property (nonatomic, readonly) SKScene *scene;
        // Native C: @property(readonly, nonatomic) SKScene * scene;
        public virtual SKScene scene {
            get {
                var _tmp = UP_SKNode_get_scene(this.Uuid);
                return Internals._ObjectCache._Create(typeof(SKScene), _tmp) as SKScene;
            }
        }
        
        // C: @property (nonatomic, assign, getter=speed, setter=setSpeed:) CGFloat speed;
        // Native C: @property(assign, nonatomic, getter = speed, setter = setSpeed:) CGFloat speed;
        public virtual float speed {
            get { return UP_SKNode_get_speed(this.Uuid); }
            set { UP_SKNode_set_speed(this.Uuid, value); }
        }

        // C: @property (readwrite, copy) NSMutableDictionary *userData;
        // Native C: @property(retain) NSMutableDictionary * userData;
        public virtual System.Collections.Generic.Dictionary<object,object> userData {
            get {
                // Returns a freshly deserialized dictionary, so modifying the returned object does
                // not reach the node; assign the dictionary back through the setter to store
                // changes.
                var _tmp = TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKNode_get_userData(this.Uuid));
                return _tmp as System.Collections.Generic.Dictionary<object,object>;
            }
            // The whole dictionary is serialized and sent on each assignment rather than updated
            // entry by entry.
            set { UP_SKNode_set_userData(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(value)); }
        }
        
        // C: @property (nonatomic, assign, getter=isUserInteractionEnabled) BOOL userInteractionEnabled;
        // Native C: @property(assign, nonatomic, getter = isUserInteractionEnabled) BOOL userInteractionEnabled;
        public virtual bool userInteractionEnabled {
            get { return UP_SKNode_get_userInteractionEnabled(this.Uuid); }
            set { UP_SKNode_set_userInteractionEnabled(this.Uuid, value); }
        }
        
        // C: @property(assign,nonatomic) CGFloat xScale;
        // Native C: @property(assign, nonatomic) CGFloat xScale;
        public virtual float xScale {
            get { return UP_SKNode_get_xScale(this.Uuid); }
            set { UP_SKNode_set_xScale(this.Uuid, value); }
        }
        
        // C: @property(assign,nonatomic) CGFloat yScale;
        // Native C: @property(assign, nonatomic) CGFloat yScale;
        public virtual float yScale {
            get { return UP_SKNode_get_yScale(this.Uuid); }
            set { UP_SKNode_set_yScale(this.Uuid, value); }
        }

        // C: @property (nonatomic, assign, getter=zPosition, setter=setZPosition:) CGFloat zPosition;
        // Native C: @property(assign, nonatomic, getter = zPosition, setter = setZPosition:) CGFloat zPosition;
        public virtual float zPosition {
            get { return UP_SKNode_get_zPosition(this.Uuid); }
            set { UP_SKNode_set_zPosition(this.Uuid, value); }
        }
        
        // C: @property (nonatomic, assign, getter=zRotation, setter=setZRotation:) CGFloat zRotation;
        // Native C: @property(assign, nonatomic, getter = zRotation, setter = setZRotation:) CGFloat zRotation;
        public virtual float zRotation {
            // SpriteKit measures zRotation in radians, and the value is passed through unchanged.
            get { return UP_SKNode_get_zRotation(this.Uuid); }
            set { UP_SKNode_set_zRotation(this.Uuid, value); }
        }

        // C: -(SKAction*) actionForKey:(NSString*) key;
        public virtual SKAction Action(string key) 
        {
            // Looks up the action that was started under the given key, as with RunAction(action,
            // key), and wraps the result as SKAction.
            var _ret = UP_SKNode_actionForKey_(this.Uuid, key);
            return Internals._ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // C: -(void) addChild:(SKNode *)node;
        public virtual void AddChild(SKNode node) 
        {
            // A null child is sent as an empty identifier instead of being rejected on the managed
            // side.
            UP_SKNode_addChild_(this.Uuid, node == null ? string.Empty : node.Uuid);
        }

        // C: -(CGRect) calculateAccumulatedFrame;
        public virtual UnityEngine.Rect CalculateAccumulatedFrame() 
        {
            // Deserializes and unboxes in one expression, so the result must be a boxed Rect or
            // the cast throws.
            return (UnityEngine.Rect) TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKNode_calculateAccumulatedFrame(this.Uuid));
        }

        // C: -(SKNode *) childNodeWithName:(NSString *)name;
        public virtual SKNode ChildNode(string name) 
        {
            var _ret = UP_SKNode_childNodeWithName_(this.Uuid, name);
            return Internals._ObjectCache._Create(typeof(SKNode), _ret) as SKNode;
        }

        // C: - (BOOL) containsPoint:(CGPoint)p;
        // Native C: -(BOOL) containsPoint:(CGPoint) p;
        public virtual bool ContainsPoint(UnityEngine.Vector2 p) 
        {
            // The point is serialized into a string before the call, while the result is a plain
            // bool and needs no deserialization.
            return UP_SKNode_containsPoint_(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(p));
        }

        // C: - (CGPoint) convertPoint:(CGPoint)point fromNode:(SKNode *)node;
        // Native C: -(CGPoint) convertPoint:(CGPoint) point fromNode:(SKNode*) node;
        public virtual UnityEngine.Vector2 ConvertPointFromNode(UnityEngine.Vector2 point, SKNode node) 
        {
            // Three conversions happen in one call: point serialized, node passed by Uuid or
            // empty, and the returned string deserialized and unboxed to Vector2.
            return (UnityEngine.Vector2) TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKNode_convertPoint_fromNode_(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(point), node == null ? string.Empty : node.Uuid));
        }

        // C: - (CGPoint) convertPoint:(CGPoint)point toNode:(SKNode *)node;
        // Native C: -(CGPoint) convertPoint:(CGPoint) point toNode:(SKNode*) node;
        public virtual UnityEngine.Vector2 ConvertPointToNode(UnityEngine.Vector2 point, SKNode node) 
        {
            return (UnityEngine.Vector2) TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKNode_convertPoint_toNode_(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(point), node == null ? string.Empty : node.Uuid));
        }

        // C: -(void)enumerateChildNodesWithName:(NSString *)name usingBlock:(void (^)(SKNode *node, BOOL *stop))block;
        public virtual void EnumerateChildNodes(string name, Action<SKNode, bool> block) 
        {
            // A null block skips registration and sends an empty token; otherwise the delegate,
            // its dispatcher and this node are stored in the callback cache, which returns the
            // token.
            UP_SKNode_enumerateChildNodesWithName_usingBlock_(this.Uuid, name, block == null ? string.Empty : Internals._CallbackCache._Add(_enumerateChildNodesWithName_usingBlock__block_callback, block, this));
        }

        /// <summary>
        /// Static dispatcher invoked on behalf of native code; it receives the stored delegate and
        /// an argument dictionary keyed by the block's parameter names.
        /// </summary>
        private static object _enumerateChildNodesWithName_usingBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var callback = _callbackGeneric as Action<SKNode, bool>;
            // The "node" entry carries an object identifier, which is wrapped through the cache
            // like any other returned node.
            var node     = Internals._ObjectCache._Create(typeof(SKNode), args["node"] as string) as SKNode;
            // Convert.ChangeType accepts any IConvertible the serializer produced, such as a bool
            // or a number, and converts it to bool; a missing "stop" key throws
            // KeyNotFoundException.
            var stop     = (bool) Convert.ChangeType(args["stop"], typeof(bool));

            // The delegate receives stop by value, as read from the arguments.
            callback.Invoke(node, stop);

            // The block has no result, so the dispatcher returns null to the callback mechanism.
            return null;
        }

        // C: -(BOOL) hasActions;
        public virtual bool HasActions() 
        {
            return UP_SKNode_hasActions(this.Uuid);
        }

        // C: -(BOOL) inParentHierarchy:(SKNode*) parent;
        public virtual bool InParentHierarchy(SKNode parent) 
        {
            return UP_SKNode_inParentHierarchy_(this.Uuid, parent == null ? string.Empty : parent.Uuid);
        }

        // C: -(void) insertChild:(SKNode*) node atIndex:(NSUInteger) index;
        public virtual void InsertChild(SKNode node, int index) 
        {
            // The C# int index is passed directly even though the native parameter is an unsigned
            // integer.
            UP_SKNode_insertChild_atIndex_(this.Uuid, node == null ? string.Empty : node.Uuid, index);
        }

        // C: -(BOOL) intersectsNode:(SKNode *) node;
        public virtual bool IntersectsNode(SKNode node) 
        {
            // Like every node argument here, null is mapped to an empty identifier before the
            // call.
            return UP_SKNode_intersectsNode_(this.Uuid, node == null ? string.Empty : node.Uuid);
        }

        // C: -(SKNode*) nodeAtPoint:(CGPoint) p;
        public virtual SKNode NodeAtPoint(UnityEngine.Vector2 p) 
        {
            var _ret = UP_SKNode_nodeAtPoint_(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(p));
            return Internals._ObjectCache._Create(typeof(SKNode), _ret) as SKNode;
        }

        // C: -(NSArray*) nodesAtPoint:(CGPoint) p;
        public virtual object[] NodesAtPoint(UnityEngine.Vector2 p) 
        {
            // The point is serialized, and the returned array is deserialized; a non-array result
            // becomes null through the `as` cast.
            return TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_SKNode_nodesAtPoint_(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(p))) as object[];
        }

        // C: -(void) removeActionForKey:(NSString*) key;
        public virtual void RemoveAction(string key) 
        {
            UP_SKNode_removeActionForKey_(this.Uuid, key);
        }

        // C: -(void) removeAllActions;
        public virtual void RemoveAllActions() 
        {
            UP_SKNode_removeAllActions(this.Uuid);
        }

        // C: -(void) removeAllChildren;
        public virtual void RemoveAllChildren() 
        {
            UP_SKNode_removeAllChildren(this.Uuid);
        }

        // C: -(void) removeChildrenInArray:(NSArray*) nodes;
        public virtual void RemoveChildrenInArray(object[] nodes) 
        {
            // The array is serialized as a whole instead of being turned into individual Uuid
            // arguments, unlike the single-node methods.
            UP_SKNode_removeChildrenInArray_(this.Uuid, TELREVIK.iOS.Native.Internals._Serializer._Serialize(nodes));
        }

        // C: -(void) removeFromParent;
        public virtual void RemoveFromParent() 
        {
            UP_SKNode_removeFromParent(this.Uuid);
        }

        // C: -(void) runAction:(SKAction*) action;
        public virtual void RunAction(SKAction action) 
        {
            // First of three RunAction overloads; passing a literal null as the second argument of
            // the other two is ambiguous between Action and string, so such a call needs a cast.
            UP_SKNode_runAction_(this.Uuid, action == null ? string.Empty : action.Uuid);
        }

        // C: -(void) runAction:(SKAction *)action completion:(void (^)(void))block;
        public virtual void RunAction(SKAction action, Action block) 
        {
            // The completion delegate is registered in the callback cache in the same way as the
            // enumeration block, with its own dispatcher.
            UP_SKNode_runAction_completion_(this.Uuid, action == null ? string.Empty : action.Uuid, block == null ? string.Empty : Internals._CallbackCache._Add(_runAction_completion__block_callback, block, this));
        }

        /// <summary>
        /// Dispatcher for completion blocks; the argument dictionary is not read because the block
        /// takes no parameters.
        /// </summary>
        private static object _runAction_completion__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
        {
            var callback = _callbackGeneric as Action;
            // The stored delegate is cast back to Action before it is invoked.
            callback.Invoke();
            return null;
        }

        // C: -(void) runAction:(SKAction*) action withKey:(NSString*) key;
        public virtual void RunAction(SKAction action, string key) 
        {
            // The key is passed as given, and Action(key) and RemoveAction(key) refer to the
            // running action by this same key.
            UP_SKNode_runAction_withKey_(this.Uuid, action == null ? string.Empty : action.Uuid, key);
        }

        // C: -(void) setScale:(CGFloat) scale;
        public virtual void SetScale(float scale) 
        {
            // In SpriteKit, setScale assigns the same factor to both xScale and yScale, so a later
            // read of either property returns this value.
            UP_SKNode_setScale_(this.Uuid, scale);
        }
    } // class
} // namespace
