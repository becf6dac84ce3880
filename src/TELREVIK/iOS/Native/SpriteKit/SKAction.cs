/*
 * Exposes SpriteKit actions to managed code by forwarding every call through P/Invoke to native
 * functions linked into the app. Each static factory passes its arguments across, gets back the
 * string identifier of a new native action, and wraps it via _ObjectCache._Create as an SKAction.
 * Wrapped arguments cross as their Uuid (null as an empty string), while arrays and Vector2 values
 * are first turned into text by _Serializer. Properties and ReversedAction act on this instance's
 * own Uuid, and CustomAction registers a managed delegate in _CallbackCache with a static
 * dispatcher that unpacks the native arguments.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.SpriteKit;
using UnityEngine;

namespace TELREVIK.iOS.Native.SpriteKit
{
    public class SKAction : TELREVIK.iOS.Native.Foundation.NSObject
    {

        /// <summary>
        /// "__Internal" resolves these symbols from the app binary itself rather than a separate
        /// library; every factory entry returns the new action's identifier as a string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKAction_animateWithTextures_timePerFrame_")]
        protected static extern string UP_SKAction_animateWithTextures_timePerFrame_(string textures, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_animateWithTextures_timePerFrame_resize_restore_")]
        protected static extern string UP_SKAction_animateWithTextures_timePerFrame_resize_restore_(string textures, double sec, bool resize, bool restore);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_colorizeWithColor_colorBlendFactor_duration_")]
        protected static extern string UP_SKAction_colorizeWithColor_colorBlendFactor_duration_(string color, float colorBlendFactor, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_colorizeWithColorBlendFactor_duration_")]
        protected static extern string UP_SKAction_colorizeWithColorBlendFactor_duration_(float colorBlendFactor, double sec);
        /// <summary>
        /// The block crosses as a string key from _CallbackCache rather than as a function pointer.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKAction_customActionWithDuration_actionBlock_")]
        protected static extern string UP_SKAction_customActionWithDuration_actionBlock_(double seconds, string block);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_fadeAlphaBy_duration_")]
        protected static extern string UP_SKAction_fadeAlphaBy_duration_(float factor, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_fadeAlphaTo_duration_")]
        protected static extern string UP_SKAction_fadeAlphaTo_duration_(float alpha, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_fadeInWithDuration_")]
        protected static extern string UP_SKAction_fadeInWithDuration_(double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_fadeOutWithDuration_")]
        protected static extern string UP_SKAction_fadeOutWithDuration_(double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_followPath_asOffset_orientToPath_duration_")]
        protected static extern string UP_SKAction_followPath_asOffset_orientToPath_duration_(string path, bool offset, bool orient, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_followPath_duration_")]
        protected static extern string UP_SKAction_followPath_duration_(string path, double sec);
        /// <summary>
        /// Group and sequence take the whole action list as one serialized string.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKAction_group_")]
        protected static extern string UP_SKAction_group_(string actions);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_moveByX_y_duration_")]
        protected static extern string UP_SKAction_moveByX_y_duration_(float deltaX, float deltaY, double sec);
        /// <summary>
        /// The point arrives as serialized text, not as two floats.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKAction_moveTo_duration_")]
        protected static extern string UP_SKAction_moveTo_duration_(string location, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_moveToX_duration_")]
        protected static extern string UP_SKAction_moveToX_duration_(float x, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_moveToY_duration_")]
        protected static extern string UP_SKAction_moveToY_duration_(float y, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_playSoundFileNamed_waitForCompletion_")]
        protected static extern string UP_SKAction_playSoundFileNamed_waitForCompletion_(string soundFile, bool wait);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_removeFromParent")]
        protected static extern string UP_SKAction_removeFromParent();
        /// <summary>
        /// count is unsigned, so negative repeat counts cannot be expressed.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKAction_repeatAction_count_")]
        protected static extern string UP_SKAction_repeatAction_count_(string action, uint count);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_repeatActionForever_")]
        protected static extern string UP_SKAction_repeatActionForever_(string action);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_resizeByWidth_height_duration_")]
        protected static extern string UP_SKAction_resizeByWidth_height_duration_(float width, float height, double duration);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_resizeToHeight_duration_")]
        protected static extern string UP_SKAction_resizeToHeight_duration_(float height, double duration);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_resizeToWidth_duration_")]
        protected static extern string UP_SKAction_resizeToWidth_duration_(float width, double duration);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_resizeToWidth_height_duration_")]
        protected static extern string UP_SKAction_resizeToWidth_height_duration_(float width, float height, double duration);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_rotateByAngle_duration_")]
        protected static extern string UP_SKAction_rotateByAngle_duration_(float radians, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_rotateToAngle_duration_")]
        protected static extern string UP_SKAction_rotateToAngle_duration_(float radians, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_rotateToAngle_duration_shortestUnitArc_")]
        protected static extern string UP_SKAction_rotateToAngle_duration_shortestUnitArc_(float radians, double sec, bool shortestUnitArc);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_runAction_onChildWithName_")]
        protected static extern string UP_SKAction_runAction_onChildWithName_(string action, string name);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_scaleBy_duration_")]
        protected static extern string UP_SKAction_scaleBy_duration_(float scale, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_scaleTo_duration_")]
        protected static extern string UP_SKAction_scaleTo_duration_(float scale, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_scaleXBy_y_duration_")]
        protected static extern string UP_SKAction_scaleXBy_y_duration_(float xScale, float yScale, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_scaleXTo_duration_")]
        protected static extern string UP_SKAction_scaleXTo_duration_(float scale, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_scaleXTo_y_duration_")]
        protected static extern string UP_SKAction_scaleXTo_y_duration_(float xScale, float yScale, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_scaleYTo_duration_")]
        protected static extern string UP_SKAction_scaleYTo_duration_(float scale, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_sequence_")]
        protected static extern string UP_SKAction_sequence_(string actions);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_setTexture_")]
        protected static extern string UP_SKAction_setTexture_(string texture);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_speedBy_duration_")]
        protected static extern string UP_SKAction_speedBy_duration_(float speed, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_speedTo_duration_")]
        protected static extern string UP_SKAction_speedTo_duration_(float speed, double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_waitForDuration_")]
        protected static extern string UP_SKAction_waitForDuration_(double sec);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_waitForDuration_withRange_")]
        protected static extern string UP_SKAction_waitForDuration_withRange_(double sec, double durationRange);
        /// <summary>
        /// Each accessor below takes the target object's identifier as its first argument.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKAction_get_duration")]
        protected static extern double UP_SKAction_get_duration(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_set_duration")]
        protected static extern void UP_SKAction_set_duration(string objUuid, double value);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_get_speed")]
        protected static extern float UP_SKAction_get_speed(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_set_speed")]
        protected static extern void UP_SKAction_set_speed(string objUuid, float value);
        /// <summary>
        /// Timing mode crosses the boundary as a plain int and is cast to and from
        /// SKActionTimingMode by the property.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKAction_get_timingMode")]
        protected static extern int UP_SKAction_get_timingMode(string objUuid);
        [DllImport("__Internal", EntryPoint = "UP_SKAction_set_timingMode")]
        protected static extern void UP_SKAction_set_timingMode(string objUuid, int value);
        /// <summary>
        /// Returns the identifier of a new action, not of this one.
        /// </summary>
        [DllImport("__Internal", EntryPoint = "UP_SKAction_reversedAction")]
        protected static extern string UP_SKAction_reversedAction(string objUuid);

        /// <summary>
        /// Builds the managed shell only; no native object is attached until _Init runs.
        /// </summary>
        public SKAction(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {}
        /// <summary>
        /// Binds to an existing native action, as used when wrapping an identifier returned from
        /// native code.
        /// </summary>
        public SKAction(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
            _Init("SKAction", uuid);
        }

        /// <summary>
        /// Allocates a fresh native action; an empty or null identifier leaves _uuid null, so later
        /// property access passes a null Uuid across.
        /// </summary>
        public SKAction() : base (_newHelper) {
            string nuuid = UP_NSObject_alloc_init("SKAction");
            if (nuuid != null && nuuid.Length > 0) {
                _Init("SKAction", nuuid);
            } else {
                _uuid = null;
            }
        }


        /// <summary>
        /// Touching the static field forces _SpriteKitInit's initializer to run before any SKAction
        /// member is used.
        /// </summary>
        static SKAction() {
            var forceInit = _SpriteKitInit._initialized; // Workaround for Mono: force AOT precompiled code
        }
        /// <summary>
        /// Asks the native runtime whether instances of the class respond to the given selector
        /// name.
        /// </summary>
        public static bool InstancesRespondToSelector(string selectorName) {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKAction", selectorName);
        }
        /// <summary>
        /// Probes "init", so this is false when the native class is absent.
        /// </summary>
        public static bool ClassExists {
            get {
                return InstancesRespondToSelector("init");
            }
        }
        // action action Animate - (SKAction *)animateWithTextures:(NSArray *)textures timePerFrame:(NSTimeInterval)sec;
        public static SKAction Animate(object[] textures, double sec) {
            // The texture array is flattened into one string by _Serializer before the call.
            var _ret = UP_SKAction_animateWithTextures_timePerFrame_(_Serializer._Serialize(textures), sec);
            // The "as" cast yields null if the cache returns something that is not an SKAction.
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action Animate - (SKAction *)animateWithTextures:(NSArray *)textures timePerFrame:(NSTimeInterval)sec resize:(BOOL)resize restore:(BOOL)restore;
        public static SKAction Animate(object[] textures, double sec, bool resize, bool restore) {
            // Same as the overload above, plus the resize and restore flags passed unchanged.
            var _ret = UP_SKAction_animateWithTextures_timePerFrame_resize_restore_(_Serializer._Serialize(textures), sec, resize, restore);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action Colorize - (SKAction *)colorizeWithColor:(UIColor *)color colorBlendFactor:(CGFloat)colorBlendFactor duration:(NSTimeInterval)sec;
        public static SKAction Colorize(TELREVIK.iOS.Native.UIKit.UIColor color, float colorBlendFactor, double sec) {
            // A null color is sent as an empty identifier.
            var _ret = UP_SKAction_colorizeWithColor_colorBlendFactor_duration_((color == null ? "" :  color.Uuid), colorBlendFactor, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action Colorize - (SKAction *)colorizeWithColorBlendFactor:(CGFloat)colorBlendFactor duration:(NSTimeInterval)sec;
        public static SKAction Colorize(float colorBlendFactor, double sec) {
            // This overload sends no color, only the blend factor and duration.
            var _ret = UP_SKAction_colorizeWithColorBlendFactor_duration_(colorBlendFactor, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action CustomAction - (SKAction *)customActionWithDuration:(NSTimeInterval)seconds actionBlock:(void (^)(SKNode *node, CGFloat elapsedTime))block;
        public static SKAction CustomAction(double seconds, System.Action<SKNode, float> block) {
            // The delegate is stored in _CallbackCache together with the static dispatcher below,
            // and the key it returns is what native code receives; a null block sends an empty
            // string and registers nothing.
            var _ret = UP_SKAction_customActionWithDuration_actionBlock_(seconds, (block == null ? "" :  _CallbackCache._Add(_customActionWithDuration_actionBlock__block_callback, block, null)));
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }
        /// <summary>
        /// Dispatcher invoked with the stored delegate and a dictionary of native arguments; it
        /// rebuilds typed values and calls the delegate.
        /// </summary>
        static object _customActionWithDuration_actionBlock__block_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
            // If the stored delegate is not an Action<SKNode, float>, _callback is null and the
            // call below throws.
            System.Action<SKNode, float> _callback = _callbackGeneric as System.Action<SKNode, float>;
            // The node arrives as an identifier and is wrapped through the object cache, so a
            // non-string value yields a null lookup key.
            SKNode param_node = _ObjectCache._Create(typeof(SKNode), args["node"] as string) as SKNode;
            // elapsedTime may come in as any numeric type, so it is converted to float here.
            float param_elapsedTime = (float)Convert.ChangeType(args["elapsedTime"], typeof(float));
            _callback(param_node, param_elapsedTime);
            // The delegate returns nothing, so the dispatcher always reports null back.
            return null;
        }
        // action action FadeAlphaBy - (SKAction *)fadeAlphaBy:(CGFloat)factor duration:(NSTimeInterval)sec;
        public static SKAction FadeAlphaBy(float factor, double sec) {
            // factor is a relative change in alpha, while FadeAlphaTo below sets an absolute
            // target.
            var _ret = UP_SKAction_fadeAlphaBy_duration_(factor, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action FadeAlphaTo - (SKAction *)fadeAlphaTo:(CGFloat)alpha duration:(NSTimeInterval)sec;
        public static SKAction FadeAlphaTo(float alpha, double sec) {
            var _ret = UP_SKAction_fadeAlphaTo_duration_(alpha, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action FadeIn - (SKAction *)fadeInWithDuration:(NSTimeInterval)sec;
        public static SKAction FadeIn(double sec) {
            var _ret = UP_SKAction_fadeInWithDuration_(sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action FadeOut - (SKAction *)fadeOutWithDuration:(NSTimeInterval)sec;
        public static SKAction FadeOut(double sec) {
            var _ret = UP_SKAction_fadeOutWithDuration_(sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action FollowPath - (SKAction *)followPath:(CGPathRef)path asOffset:(BOOL)offset orientToPath:(BOOL)orient duration:(NSTimeInterval)sec;
        public static SKAction FollowPath(TELREVIK.iOS.Native.CoreGraphics.CGPath path, bool offset, bool orient, double sec) {
            // A null path is sent as an empty identifier; offset and orient pass through as-is.
            var _ret = UP_SKAction_followPath_asOffset_orientToPath_duration_((path == null ? "" :  path.Uuid), offset, orient, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action FollowPath - (SKAction *)followPath:(CGPathRef)path duration:(NSTimeInterval)sec;
        public static SKAction FollowPath(TELREVIK.iOS.Native.CoreGraphics.CGPath path, double sec) {
            // This overload leaves out the offset and orient flags.
            var _ret = UP_SKAction_followPath_duration_((path == null ? "" :  path.Uuid), sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action Group - (SKAction *)group:(NSArray *)actions;
        public static SKAction Group(object[] actions) {
            // Elements of actions are serialized as they are; the array is not checked to contain
            // only SKAction objects.
            var _ret = UP_SKAction_group_(_Serializer._Serialize(actions));
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action MoveByX - (SKAction *)moveByX:(CGFloat)deltaX y:(CGFloat)deltaY duration:(NSTimeInterval)sec;
        public static SKAction MoveByX(float deltaX, float deltaY, double sec) {
            // Both deltas move the node relative to its current position.
            var _ret = UP_SKAction_moveByX_y_duration_(deltaX, deltaY, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action MoveTo - (SKAction *)moveTo:(CGPoint)location duration:(NSTimeInterval)sec;
        public static SKAction MoveTo(Vector2 location, double sec) {
            // The Vector2 stands in for the native point and is serialized to text.
            var _ret = UP_SKAction_moveTo_duration_(_Serializer._Serialize(location), sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action MoveToX - (SKAction *)moveToX:(CGFloat)x duration:(NSTimeInterval)sec;
        public static SKAction MoveToX(float x, double sec) {
            // Only the x coordinate is targeted, leaving y unchanged; MoveToY mirrors this.
            var _ret = UP_SKAction_moveToX_duration_(x, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action MoveToY - (SKAction *)moveToY:(CGFloat)y duration:(NSTimeInterval)sec;
        public static SKAction MoveToY(float y, double sec) {
            var _ret = UP_SKAction_moveToY_duration_(y, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action PlaySoundFileNamed - (SKAction *)playSoundFileNamed:(NSString *)soundFile waitForCompletion:(BOOL)wait;
        public static SKAction PlaySoundFileNamed(string soundFile, bool wait) {
            // The file name is passed directly, without the null-to-empty substitution used for
            // wrapped objects.
            var _ret = UP_SKAction_playSoundFileNamed_waitForCompletion_(soundFile, wait);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action RemoveFromParent - + (SKAction *)removeFromParent;
        public static SKAction RemoveFromParent() {
            // Takes no arguments; the native side still returns a fresh action identifier to wrap.
            var _ret = UP_SKAction_removeFromParent();
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action RepeatAction - (SKAction *)repeatAction:(SKAction *)action count:(NSUInteger)count;
        public static SKAction RepeatAction(SKAction action, uint count) {
            // A null action is sent as an empty identifier; count goes across unchanged.
            var _ret = UP_SKAction_repeatAction_count_((action == null ? "" :  action.Uuid), count);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action RepeatAction - (SKAction *)repeatActionForever:(SKAction *)action;
        public static SKAction RepeatAction(SKAction action) {
            // Same name as the counted overload, but this one maps to repeatActionForever and is
            // picked when no count is given.
            var _ret = UP_SKAction_repeatActionForever_((action == null ? "" :  action.Uuid));
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ResizeByWidth - (SKAction *)resizeByWidth:(CGFloat)width height:(CGFloat)height duration:(NSTimeInterval)duration;
        public static SKAction ResizeByWidth(float width, float height, double duration) {
            // Width and height are deltas added to the current size.
            var _ret = UP_SKAction_resizeByWidth_height_duration_(width, height, duration);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ResizeToHeight - (SKAction *)resizeToHeight:(CGFloat)height duration:(NSTimeInterval)duration;
        public static SKAction ResizeToHeight(float height, double duration) {
            // Only the height is targeted here; ResizeToWidth has a matching single-axis form.
            var _ret = UP_SKAction_resizeToHeight_duration_(height, duration);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ResizeToWidth - (SKAction *)resizeToWidth:(CGFloat)width duration:(NSTimeInterval)duration;
        public static SKAction ResizeToWidth(float width, double duration) {
            var _ret = UP_SKAction_resizeToWidth_duration_(width, duration);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ResizeToWidth - (SKAction *)resizeToWidth:(CGFloat)width height:(CGFloat)height duration:(NSTimeInterval)duration;
        public static SKAction ResizeToWidth(float width, float height, double duration) {
            // This two-value ResizeToWidth maps to the native width-and-height call, chosen by
            // argument count.
            var _ret = UP_SKAction_resizeToWidth_height_duration_(width, height, duration);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action RotateByAngle - (SKAction *)rotateByAngle:(CGFloat)radians duration:(NSTimeInterval)sec;
        public static SKAction RotateByAngle(float radians, double sec) {
            // The angle is in radians and is relative to the current rotation.
            var _ret = UP_SKAction_rotateByAngle_duration_(radians, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action RotateToAngle - (SKAction *)rotateToAngle:(CGFloat)radians duration:(NSTimeInterval)sec;
        public static SKAction RotateToAngle(float radians, double sec) {
            var _ret = UP_SKAction_rotateToAngle_duration_(radians, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action RotateToAngle - (SKAction *)rotateToAngle:(CGFloat)radians duration:(NSTimeInterval)sec shortestUnitArc:(BOOL)shortestUnitArc;
        public static SKAction RotateToAngle(float radians, double sec, bool shortestUnitArc) {
            // The extra flag selects the shortest arc to the target angle; the two-argument
            // overload omits it.
            var _ret = UP_SKAction_rotateToAngle_duration_shortestUnitArc_(radians, sec, shortestUnitArc);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action RunAction - (SKAction *)runAction:(SKAction *)action onChildWithName:(NSString *)name;
        public static SKAction RunAction(SKAction action, string name) {
            // A null action is sent as an empty identifier; the child name is passed directly.
            var _ret = UP_SKAction_runAction_onChildWithName_((action == null ? "" :  action.Uuid), name);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ScaleBy - (SKAction *)scaleBy:(CGFloat)scale duration:(NSTimeInterval)sec;
        public static SKAction ScaleBy(float scale, double sec) {
            // ScaleBy multiplies the current scale, while ScaleTo sets an absolute value.
            var _ret = UP_SKAction_scaleBy_duration_(scale, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ScaleTo - (SKAction *)scaleTo:(CGFloat)scale duration:(NSTimeInterval)sec;
        public static SKAction ScaleTo(float scale, double sec) {
            var _ret = UP_SKAction_scaleTo_duration_(scale, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ScaleXBy - (SKAction *)scaleXBy:(CGFloat)xScale y:(CGFloat)yScale duration:(NSTimeInterval)sec;
        public static SKAction ScaleXBy(float xScale, float yScale, double sec) {
            // Separate factors apply to the x and y axes.
            var _ret = UP_SKAction_scaleXBy_y_duration_(xScale, yScale, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ScaleXTo - (SKAction *)scaleXTo:(CGFloat)scale duration:(NSTimeInterval)sec;
        public static SKAction ScaleXTo(float scale, double sec) {
            // Single-axis form that only targets the x scale.
            var _ret = UP_SKAction_scaleXTo_duration_(scale, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ScaleXTo - (SKAction *)scaleXTo:(CGFloat)xScale y:(CGFloat)yScale duration:(NSTimeInterval)sec;
        public static SKAction ScaleXTo(float xScale, float yScale, double sec) {
            // This two-value ScaleXTo maps to the native scaleXTo:y: call, setting both axes.
            var _ret = UP_SKAction_scaleXTo_y_duration_(xScale, yScale, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action ScaleYTo - (SKAction *)scaleYTo:(CGFloat)scale duration:(NSTimeInterval)sec;
        public static SKAction ScaleYTo(float scale, double sec) {
            // Only the y scale is targeted.
            var _ret = UP_SKAction_scaleYTo_duration_(scale, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action Sequence - (SKAction *)sequence:(NSArray *)actions;
        public static SKAction Sequence(object[] actions) {
            // Serialized just like Group; native code receives the list as one string.
            var _ret = UP_SKAction_sequence_(_Serializer._Serialize(actions));
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action SetTexture - (SKAction *)setTexture:(SKTexture *)texture;
        public static SKAction SetTexture(SKTexture texture) {
            // A null texture is sent as an empty identifier.
            var _ret = UP_SKAction_setTexture_((texture == null ? "" :  texture.Uuid));
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action SpeedBy - (SKAction *)speedBy:(CGFloat)speed duration:(NSTimeInterval)sec;
        public static SKAction SpeedBy(float speed, double sec) {
            // SpeedBy changes speed relative to its current value, SpeedTo sets it outright.
            var _ret = UP_SKAction_speedBy_duration_(speed, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action SpeedTo - (SKAction *)speedTo:(CGFloat)speed duration:(NSTimeInterval)sec;
        public static SKAction SpeedTo(float speed, double sec) {
            var _ret = UP_SKAction_speedTo_duration_(speed, sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action Wait - (SKAction *)waitForDuration:(NSTimeInterval)sec;
        public static SKAction Wait(double sec) {
            // Builds an action that waits for the given number of seconds.
            var _ret = UP_SKAction_waitForDuration_(sec);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

        // action action Wait - (SKAction *)waitForDuration:(NSTimeInterval)sec withRange:(NSTimeInterval)durationRange;
        public static SKAction Wait(double sec, double durationRange) {
            // durationRange is passed with the base wait so native code can vary the delay.
            var _ret = UP_SKAction_waitForDuration_withRange_(sec, durationRange);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }


        // prop action NSTimeInterval duration
        // Variable 'duration' on type SKAction
        public virtual double duration {
            get {
                // Every read and write crosses to native code with no managed caching, so the
                // value always reflects the native object.
                return UP_SKAction_get_duration(Uuid);
            }
            set {
                UP_SKAction_set_duration(Uuid, value);
            }
        }

        // prop action CGFloat speed
        // Variable 'speed' on type SKAction
        public virtual float speed {
            get {
                // Same pass-through pattern as duration, using this instance's Uuid.
                return UP_SKAction_get_speed(Uuid);
            }
            set {
                UP_SKAction_set_speed(Uuid, value);
            }
        }

        // prop action SKActionTimingMode timingMode
        // Variable 'timingMode' on type SKAction
        public virtual SKActionTimingMode timingMode {
            get {
                var _ret = UP_SKAction_get_timingMode(Uuid);
                // The cast accepts any int, including values outside the enum's named members.
                return (SKActionTimingMode)_ret;
            }
            set {
                // The enum is sent as its underlying int.
                UP_SKAction_set_timingMode(Uuid, (int)value);
            }
        }

        // action action ReversedAction - - (SKAction *)reversedAction;
        public virtual SKAction ReversedAction() {
            // Acts on this instance's Uuid and wraps the returned identifier as a separate
            // SKAction.
            var _ret = UP_SKAction_reversedAction(Uuid);
            return _ObjectCache._Create(typeof(SKAction), _ret) as SKAction;
        }

    }
}
