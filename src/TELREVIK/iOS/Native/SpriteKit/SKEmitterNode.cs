//  WARNING: Generated file, do not edit!
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native;
using TELREVIK.Utils;

using CoreGraphics = TELREVIK.iOS.Native.CoreGraphics;
using UIKit = TELREVIK.iOS.Native.UIKit;
using SpriteKit = TELREVIK.iOS.Native.SpriteKit;
using StoreKit = TELREVIK.iOS.Native.StoreKit;
using AddressBook = TELREVIK.iOS.Native.AddressBook;
using MediaPlayer = TELREVIK.iOS.Native.MediaPlayer;
using AVFoundation = TELREVIK.iOS.Native.AVFoundation;
using UnityEngine;



namespace TELREVIK.iOS.Native.SpriteKit

{
    public class SKEmitterNode : SKNode

    {
        
        #region iOS Callbacks

        
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_emissionAngle(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_emissionAngle(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_emissionAngleRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_emissionAngleRange(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern uint UP_SKEmitterNode_get_numParticlesToEmit(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_numParticlesToEmit(string objUuid, uint value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particleAction(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleAction(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleAlpha(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleAlpha(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleAlphaRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleAlphaRange(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particleAlphaSequence(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleAlphaSequence(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleAlphaSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleAlphaSpeed(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleBirthRate(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleBirthRate(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern int UP_SKEmitterNode_get_particleBlendMode(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleBlendMode(string objUuid, int value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particleColor(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColor(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorAlphaRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorAlphaRange(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorAlphaSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorAlphaSpeed(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorBlendFactor(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorBlendFactor(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorBlendFactorRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorBlendFactorRange(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particleColorBlendFactorSequence(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorBlendFactorSequence(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorBlendFactorSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorBlendFactorSpeed(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorBlueRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorBlueRange(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorBlueSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorBlueSpeed(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorGreenRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorGreenRange(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorGreenSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorGreenSpeed(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorRedRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorRedRange(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleColorRedSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorRedSpeed(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particleColorSequence(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleColorSequence(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleLifetime(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleLifetime(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleLifetimeRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleLifetimeRange(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particlePosition(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particlePosition(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particlePositionRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particlePositionRange(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleRotation(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleRotation(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleRotationRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleRotationRange(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleRotationSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleRotationSpeed(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleScale(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleScale(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleScaleRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleScaleRange(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particleScaleSequence(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleScaleSequence(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleScaleSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleScaleSpeed(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particleSize(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleSize(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleSpeed(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleSpeed(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleSpeedRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleSpeedRange(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_particleTexture(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleTexture(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleZPosition(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleZPosition(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_particleZPositionRange(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_particleZPositionRange(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_get_targetNode(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_targetNode(string objUuid, string value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_xAcceleration(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_xAcceleration(string objUuid, float value);
        
        [DllImport ("__Internal")]
        protected static extern float UP_SKEmitterNode_get_yAcceleration(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_set_yAcceleration(string objUuid, float value);
        
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_advanceSimulationTime_(string objUuid, double sec);
        
        [DllImport ("__Internal")]
        protected static extern void UP_SKEmitterNode_resetSimulation(string objUuid);
        
        [DllImport ("__Internal")]
        protected static extern string UP_SKEmitterNode_node();
        
        #endregion
        
        
        #region Constructors
        
        public SKEmitterNode(_IosBaseClass._NewHelper helper) : base(helper) {} 
        
        public SKEmitterNode(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
        {
            _Init("SKEmitterNode", uuid);
        }
        
        public SKEmitterNode() : base(_IosBaseClass._newHelper)
        {
            var uuid = _IosBaseClass.UP_NSObject_alloc_init("SKEmitterNode") ;
            if ((uuid != null) && (uuid.Length > 0))
            {
                _Init("SKEmitterNode", uuid);
            }
            else
            {
                _uuid = null;
            }
        } 
        
        #endregion

        
        #region Static Methods
        
        static SKEmitterNode()
        {
            if (_SpriteKitInit._initialized) { /* no code, force static init */ }
        }
        
        public static new bool InstancesRespondToSelector(string selectorName)
        {
            return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("SKEmitterNode", selectorName);
        }
        
        public static bool ClassExists
        {
            get { return InstancesRespondToSelector("init"); }
        }
        
        public static new SKEmitterNode Node()

        {
            var objUuid = UP_SKEmitterNode_node();
            return _ObjectCache._Create(typeof(SKEmitterNode), objUuid) as SKEmitterNode;
        }
        #endregion
        
        #region Properties
        
        public virtual float emissionAngle
        {
            get
            {
                return UP_SKEmitterNode_get_emissionAngle(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_emissionAngle(Uuid, value);
            }
        }
        public virtual float emissionAngleRange
        {
            get
            {
                return UP_SKEmitterNode_get_emissionAngleRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_emissionAngleRange(Uuid, value);
            }
        }
        public virtual uint numParticlesToEmit
        {
            get
            {
                return UP_SKEmitterNode_get_numParticlesToEmit(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_numParticlesToEmit(Uuid, value);
            }
        }
        public virtual SKAction particleAction
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particleAction(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.SpriteKit.SKAction), objUuid) as TELREVIK.iOS.Native.SpriteKit.SKAction;
            }
            
            set
            {
                UP_SKEmitterNode_set_particleAction(Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual float particleAlpha
        {
            get
            {
                return UP_SKEmitterNode_get_particleAlpha(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleAlpha(Uuid, value);
            }
        }
        public virtual float particleAlphaRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleAlphaRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleAlphaRange(Uuid, value);
            }
        }
        public virtual SKKeyframeSequence particleAlphaSequence
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particleAlphaSequence(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.SpriteKit.SKKeyframeSequence), objUuid) as TELREVIK.iOS.Native.SpriteKit.SKKeyframeSequence;
            }
            
            set
            {
                UP_SKEmitterNode_set_particleAlphaSequence(Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual float particleAlphaSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleAlphaSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleAlphaSpeed(Uuid, value);
            }
        }
        public virtual float particleBirthRate
        {
            get
            {
                return UP_SKEmitterNode_get_particleBirthRate(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleBirthRate(Uuid, value);
            }
        }
        public virtual SKBlendMode particleBlendMode
        {
            get
            {
                var blendMode = UP_SKEmitterNode_get_particleBlendMode(Uuid);
                return (SKBlendMode)blendMode;
            }
            
            set
            {
                UP_SKEmitterNode_set_particleBlendMode(Uuid, (int)value);
            }
        }
        public virtual TELREVIK.iOS.Native.UIKit.UIColor particleColor
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particleColor(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.UIKit.UIColor), objUuid) as TELREVIK.iOS.Native.UIKit.UIColor;
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColor(Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual float particleColorAlphaRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorAlphaRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorAlphaRange(Uuid, value);
            }
        }
        public virtual float particleColorAlphaSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorAlphaSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorAlphaSpeed(Uuid, value);
            }
        }
        public virtual float particleColorBlendFactor
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorBlendFactor(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorBlendFactor(Uuid, value);
            }
        }
        public virtual float particleColorBlendFactorRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorBlendFactorRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorBlendFactorRange(Uuid, value);
            }
        }
        public virtual SKKeyframeSequence particleColorBlendFactorSequence
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particleColorBlendFactorSequence(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.SpriteKit.SKKeyframeSequence), objUuid) as TELREVIK.iOS.Native.SpriteKit.SKKeyframeSequence;
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorBlendFactorSequence(Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual float particleColorBlendFactorSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorBlendFactorSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorBlendFactorSpeed(Uuid, value);
            }
        }
        public virtual float particleColorBlueRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorBlueRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorBlueRange(Uuid, value);
            }
        }
        public virtual float particleColorBlueSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorBlueSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorBlueSpeed(Uuid, value);
            }
        }
        public virtual float particleColorGreenRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorGreenRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorGreenRange(Uuid, value);
            }
        }
        public virtual float particleColorGreenSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorGreenSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorGreenSpeed(Uuid, value);
            }
        }
        public virtual float particleColorRedRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorRedRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorRedRange(Uuid, value);
            }
        }
        public virtual float particleColorRedSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleColorRedSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorRedSpeed(Uuid, value);
            }
        }
        public virtual SKKeyframeSequence particleColorSequence
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particleColorSequence(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.SpriteKit.SKKeyframeSequence), objUuid) as TELREVIK.iOS.Native.SpriteKit.SKKeyframeSequence;
            }
            
            set
            {
                UP_SKEmitterNode_set_particleColorSequence(Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual float particleLifetime
        {
            get
            {
                return UP_SKEmitterNode_get_particleLifetime(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleLifetime(Uuid, value);
            }
        }
        public virtual float particleLifetimeRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleLifetimeRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleLifetimeRange(Uuid, value);
            }
        }
        public virtual UnityEngine.Vector2 particlePosition
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particlePosition(Uuid);
                return (UnityEngine.Vector2)_Serializer._Deserialize (objUuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particlePosition(Uuid, _Serializer._Serialize(value));
            }
        }
        public virtual TELREVIK.iOS.Native.CoreGraphics.CGVector particlePositionRange
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particlePositionRange(Uuid);
                return (TELREVIK.iOS.Native.CoreGraphics.CGVector)_Serializer._Deserialize (objUuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particlePositionRange(Uuid, _Serializer._Serialize(value));
            }
        }
        public virtual float particleRotation
        {
            get
            {
                return UP_SKEmitterNode_get_particleRotation(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleRotation(Uuid, value);
            }
        }
        public virtual float particleRotationRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleRotationRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleRotationRange(Uuid, value);
            }
        }
        public virtual float particleRotationSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleRotationSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleRotationSpeed(Uuid, value);
            }
        }
        public virtual float particleScale
        {
            get
            {
                return UP_SKEmitterNode_get_particleScale(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleScale(Uuid, value);
            }
        }
        public virtual float particleScaleRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleScaleRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleScaleRange(Uuid, value);
            }
        }
        public virtual SKKeyframeSequence particleScaleSequence
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particleScaleSequence(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.SpriteKit.SKKeyframeSequence), objUuid) as TELREVIK.iOS.Native.SpriteKit.SKKeyframeSequence;
            }
            
            set
            {
                UP_SKEmitterNode_set_particleScaleSequence(Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual float particleScaleSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleScaleSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleScaleSpeed(Uuid, value);
            }
        }
        public virtual TELREVIK.Utils.Size particleSize
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particleSize(Uuid);
                return (TELREVIK.Utils.Size)_Serializer._Deserialize (objUuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleSize(Uuid, _Serializer._Serialize(value));
            }
        }
        public virtual float particleSpeed
        {
            get
            {
                return UP_SKEmitterNode_get_particleSpeed(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleSpeed(Uuid, value);
            }
        }
        public virtual float particleSpeedRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleSpeedRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleSpeedRange(Uuid, value);
            }
        }
        public virtual SKTexture particleTexture
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_particleTexture(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.SpriteKit.SKTexture), objUuid) as TELREVIK.iOS.Native.SpriteKit.SKTexture;
            }
            
            set
            {
                UP_SKEmitterNode_set_particleTexture(Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual float particleZPosition
        {
            get
            {
                return UP_SKEmitterNode_get_particleZPosition(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleZPosition(Uuid, value);
            }
        }
        public virtual float particleZPositionRange
        {
            get
            {
                return UP_SKEmitterNode_get_particleZPositionRange(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_particleZPositionRange(Uuid, value);
            }
        }
        public virtual SKNode targetNode
        {
            get
            {
                var objUuid = UP_SKEmitterNode_get_targetNode(Uuid);
                return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.SpriteKit.SKNode), objUuid) as TELREVIK.iOS.Native.SpriteKit.SKNode;
            }
            
            set
            {
                UP_SKEmitterNode_set_targetNode(Uuid, value == null ? "" : value.Uuid);
            }
        }
        public virtual float xAcceleration
        {
            get
            {
                return UP_SKEmitterNode_get_xAcceleration(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_xAcceleration(Uuid, value);
            }
        }
        public virtual float yAcceleration
        {
            get
            {
                return UP_SKEmitterNode_get_yAcceleration(Uuid);
            }
            
            set
            {
                UP_SKEmitterNode_set_yAcceleration(Uuid, value);
            }
        }
        
        #endregion
        
        #region Public Methods
        
        public virtual void AdvanceSimulationTime(double sec)
        {
            UP_SKEmitterNode_advanceSimulationTime_(Uuid, sec);
        }
        
        public virtual void ResetSimulation()
        {
            UP_SKEmitterNode_resetSimulation(Uuid);
        }
        #endregion
    }
}
