/*
 * Exposes a native number formatter to managed code as a thin proxy. Each instance holds only a
 * string handle, Uuid, and every instance method forwards that handle plus its arguments to one
 * statically linked native function, returning the result either unchanged or cast to an enum.
 * Class-level operations (default behavior, one-shot localized formatting, selector probes) pass
 * no handle at all. Enum values cross the boundary as UInt32, and a locale comes back as a handle
 * string that the object cache turns into an NSLocale wrapper. An instance needs a handle bound by
 * _Init through a constructor before its instance methods mean anything, and no settings are held
 * on the managed side.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// Members used here but not declared here, such as Uuid, _uuid, _Init and
	/// UP_NSObject_alloc_init, reach this class through NSFormatter, since the class is top-level
	/// and declares none of them.
	/// </summary>
	public class NSNumberFormatter : NSFormatter
	{
		/// <summary>
		/// Only passes the helper on to the base and never calls _Init, so this constructor binds
		/// no handle; instance methods then send whatever Uuid holds at the time they run.
		/// </summary>
		public NSNumberFormatter(_IosBaseClass._NewHelper helper) : base( helper ) {}

		/// <summary>
		/// Wraps a native object that already exists: no allocation call is made here, and _Init
		/// pairs the given uuid with the class name instead.
		/// </summary>
		public NSNumberFormatter(_IosBaseClass._NewHelper helper, string uuid) : base( helper )
		{
			_Init("NSNumberFormatter", uuid);
		}

		static NSNumberFormatter()
		{
			if (!_CoreInit._initialized)
				return;
		}

		/// <summary>
		/// Asks the native side to allocate and initialize a new formatter by class name, then
		/// binds the returned handle to this wrapper.
		/// </summary>
		public NSNumberFormatter() : base( _IosBaseClass._newHelper )
		{
			string uuid = UP_NSObject_alloc_init("NSNumberFormatter");
			// A null or empty handle means no native object came back, so _Init is skipped and
			// _uuid is left null instead of being bound to an unusable value.
			if ((uuid != null) && (uuid.Length > 0))
			{
				_Init("NSNumberFormatter", uuid);
			}
			else
			{
				_uuid = null;
			}
		}

#region Class Methods
		/// <summary>
		/// Asks the native runtime, by class name only, whether instances of this class answer the
		/// given selector; no instance or handle is needed.
		/// </summary>
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("NSNumberFormatter", selectorName);
		}

		/// <summary>
		/// Uses init as the probe selector, so the property is true exactly when the native class
		/// answers init, which is how callers can test for the class before constructing one.
		/// </summary>
		public static bool ClassExists
		{
			get{return InstancesRespondToSelector("init");}
		}

		/// <summary>
		/// Reads the class-wide default behavior from native code and casts it from UInt32; no
		/// instance handle is involved.
		/// </summary>
		static public NSNumberFormatterBehavior Default()
		{
			UInt32 __result = UP_NSNumberFormatter_defaultFormatterBehavior();
			NSNumberFormatterBehavior ret = (NSNumberFormatterBehavior)__result;
			return ret;
		}

		/// <summary>
		/// Formats one number without creating a wrapper instance. The style is narrowed to UInt32,
		/// so each enum member's numeric value has to match the native style constant it stands
		/// for.
		/// </summary>
		static public string LocalizedString( double num, 
				NSNumberFormatterStyle nstyle )
		{
			UInt32 __nstyle = (UInt32)nstyle;
			string __result = UP_NSNumberFormatter_localizedStringFromNumber_numberStyle_(num, __nstyle);
			return __result;
		}

		/// <summary>
		/// Sets the class-wide default behavior, passing the enum as UInt32; like Default, it
		/// touches no instance handle.
		/// </summary>
		static public void SetDefault( NSNumberFormatterBehavior behavior )
		{
			UInt32 __behavior = (UInt32)behavior;
			UP_NSNumberFormatter_setDefaultFormatterBehavior_(__behavior);
		}
#endregion

#region Instance Methods
		/// <summary>
		/// Every getter below follows one pattern: send Uuid, return the native value. Nothing is
		/// cached, so two reads can differ if the native object was changed in between, for example
		/// by a setter on another wrapper that shares the same handle.
		/// </summary>
		public virtual bool AllowsFloats()
		{
			bool __result = UP_NSNumberFormatter_allowsFloats(Uuid);
			return __result;
		}

		public virtual bool AlwaysShowsDecimalSeparator()
		{
			bool __result = UP_NSNumberFormatter_alwaysShowsDecimalSeparator(Uuid);
			return __result;
		}

		/// <summary>
		/// String getters return whatever the default marshaler builds from the native return
		/// value; this wrapper adds no null or empty check of its own.
		/// </summary>
		public virtual string CurrencyCode()
		{
			string __result = UP_NSNumberFormatter_currencyCode(Uuid);
			return __result;
		}

		public virtual string CurrencyDecimalSeparator()
		{
			string __result = UP_NSNumberFormatter_currencyDecimalSeparator(Uuid);
			return __result;
		}

		public virtual string CurrencyGroupingSeparator()
		{
			string __result = UP_NSNumberFormatter_currencyGroupingSeparator(Uuid);
			return __result;
		}

		public virtual string CurrencySymbol()
		{
			string __result = UP_NSNumberFormatter_currencySymbol(Uuid);
			return __result;
		}

		public virtual string DecimalSeparator()
		{
			string __result = UP_NSNumberFormatter_decimalSeparator(Uuid);
			return __result;
		}

		public virtual string ExponentSymbol()
		{
			string __result = UP_NSNumberFormatter_exponentSymbol(Uuid);
			return __result;
		}

		/// <summary>
		/// The native UInt32 is cast without range checking, so a value with no named enum member
		/// comes through as that raw number rather than raising an error.
		/// </summary>
		public virtual NSNumberFormatterBehavior FormatterBehavior()
		{
			UInt32 __result = UP_NSNumberFormatter_formatterBehavior(Uuid);
			NSNumberFormatterBehavior ret = (NSNumberFormatterBehavior)__result;
			return ret;
		}

		/// <summary>
		/// uint and UInt32 are the same type, so the width passes through with no conversion; the
		/// same holds for every uint getter and setter in this class.
		/// </summary>
		public virtual uint FormatWidth()
		{
			UInt32 __result = UP_NSNumberFormatter_formatWidth(Uuid);
			return __result;
		}

		public virtual bool GeneratesDecimalNumbers()
		{
			bool __result = UP_NSNumberFormatter_generatesDecimalNumbers(Uuid);
			return __result;
		}

		public virtual string GroupingSeparator()
		{
			string __result = UP_NSNumberFormatter_groupingSeparator(Uuid);
			return __result;
		}

		/// <summary>
		/// Primary grouping size: with 3 and a comma separator, 1234567 is written 1,234,567.
		/// </summary>
		public virtual uint GroupingSize()
		{
			UInt32 __result = UP_NSNumberFormatter_groupingSize(Uuid);
			return __result;
		}

		/// <summary>
		/// Read separately from CurrencySymbol, which gives the local symbol rather than this
		/// international one.
		/// </summary>
		public virtual string InternationalCurrencySymbol()
		{
			string __result = UP_NSNumberFormatter_internationalCurrencySymbol(Uuid);
			return __result;
		}

		public virtual bool IsLenient()
		{
			bool __result = UP_NSNumberFormatter_isLenient(Uuid);
			return __result;
		}

		public virtual bool IsPartialStringValidationEnabled()
		{
			bool __result = UP_NSNumberFormatter_isPartialStringValidationEnabled(Uuid);
			return __result;
		}

		/// <summary>
		/// The native call returns a locale handle string, and _ObjectCache._Create turns it into a
		/// wrapper of the requested type. The as cast yields null instead of throwing if the cache
		/// returns an object that is not an NSLocale.
		/// </summary>
		public virtual NSLocale Locale()
		{
			string __result = UP_NSNumberFormatter_locale(Uuid);
			return _ObjectCache._Create(typeof(NSLocale), __result) as NSLocale;
		}

		public virtual double Maximum()
		{
			double __result = UP_NSNumberFormatter_maximum(Uuid);
			return __result;
		}

		/// <summary>
		/// Fraction digit limits work as a pair: with minimum 2 and maximum 4, 1.5 formats as 1.50
		/// and 1.23456 as 1.2346.
		/// </summary>
		public virtual uint MaximumFractionDigits()
		{
			UInt32 __result = UP_NSNumberFormatter_maximumFractionDigits(Uuid);
			return __result;
		}

		public virtual uint MaximumIntegerDigits()
		{
			UInt32 __result = UP_NSNumberFormatter_maximumIntegerDigits(Uuid);
			return __result;
		}

		/// <summary>
		/// Significant-digit limits take effect only while UsesSignificantDigits is on; otherwise
		/// the integer and fraction limits govern.
		/// </summary>
		public virtual uint MaximumSignificantDigits()
		{
			UInt32 __result = UP_NSNumberFormatter_maximumSignificantDigits(Uuid);
			return __result;
		}

		public virtual double Minimum()
		{
			double __result = UP_NSNumberFormatter_minimum(Uuid);
			return __result;
		}

		public virtual uint MinimumFractionDigits()
		{
			UInt32 __result = UP_NSNumberFormatter_minimumFractionDigits(Uuid);
			return __result;
		}

		public virtual uint MinimumIntegerDigits()
		{
			UInt32 __result = UP_NSNumberFormatter_minimumIntegerDigits(Uuid);
			return __result;
		}

		public virtual uint MinimumSignificantDigits()
		{
			UInt32 __result = UP_NSNumberFormatter_minimumSignificantDigits(Uuid);
			return __result;
		}

		public virtual string MinusSign()
		{
			string __result = UP_NSNumberFormatter_minusSign(Uuid);
			return __result;
		}

		/// <summary>
		/// The multiplier scales the value before it is written out: with 100, 0.25 is formatted
		/// from 25.
		/// </summary>
		public virtual double Multiplier()
		{
			double __result = UP_NSNumberFormatter_multiplier(Uuid);
			return __result;
		}

		/// <summary>
		/// Returns the negative format pattern, a string, not a number; it reads what SetNegative
		/// writes.
		/// </summary>
		public virtual string Negative()
		{
			string __result = UP_NSNumberFormatter_negativeFormat(Uuid);
			return __result;
		}

		public virtual string NegativeInfinitySymbol()
		{
			string __result = UP_NSNumberFormatter_negativeInfinitySymbol(Uuid);
			return __result;
		}

		public virtual string NegativePrefix()
		{
			string __result = UP_NSNumberFormatter_negativePrefix(Uuid);
			return __result;
		}

		public virtual string NegativeSuffix()
		{
			string __result = UP_NSNumberFormatter_negativeSuffix(Uuid);
			return __result;
		}

		public virtual string NilSymbol()
		{
			string __result = UP_NSNumberFormatter_nilSymbol(Uuid);
			return __result;
		}

		public virtual string NotANumberSymbol()
		{
			string __result = UP_NSNumberFormatter_notANumberSymbol(Uuid);
			return __result;
		}

		/// <summary>
		/// Parses aString with the formatter's current settings and returns the native double as
		/// is; handling of text that does not parse is left entirely to the native function.
		/// </summary>
		public virtual double Number( string aString )
		{
			double __result = UP_NSNumberFormatter_numberFromString_(Uuid, aString);
			return __result;
		}

		/// <summary>
		/// Same unchecked UInt32-to-enum cast as FormatterBehavior, applied to the native style
		/// value.
		/// </summary>
		public virtual NSNumberFormatterStyle NumberStyle()
		{
			UInt32 __result = UP_NSNumberFormatter_numberStyle(Uuid);
			NSNumberFormatterStyle ret = (NSNumberFormatterStyle)__result;
			return ret;
		}

		/// <summary>
		/// The padding character fills output up to FormatWidth: width 6 with '*' placed before the
		/// prefix turns 42 into ****42.
		/// </summary>
		public virtual string PaddingCharacter()
		{
			string __result = UP_NSNumberFormatter_paddingCharacter(Uuid);
			return __result;
		}

		/// <summary>
		/// Where padding goes is another enum returned as UInt32 and cast without a range check.
		/// </summary>
		public virtual NSNumberFormatterPadPosition PaddingPosition()
		{
			UInt32 __result = UP_NSNumberFormatter_paddingPosition(Uuid);
			NSNumberFormatterPadPosition ret = (NSNumberFormatterPadPosition)__result;
			return ret;
		}

		public virtual string PercentSymbol()
		{
			string __result = UP_NSNumberFormatter_percentSymbol(Uuid);
			return __result;
		}

		public virtual string PerMillSymbol()
		{
			string __result = UP_NSNumberFormatter_perMillSymbol(Uuid);
			return __result;
		}

		public virtual string PlusSign()
		{
			string __result = UP_NSNumberFormatter_plusSign(Uuid);
			return __result;
		}

		/// <summary>
		/// Returns the positive format pattern string, the counterpart of Negative, and it is
		/// written by SetPositive.
		/// </summary>
		public virtual string Positive()
		{
			string __result = UP_NSNumberFormatter_positiveFormat(Uuid);
			return __result;
		}

		public virtual string PositiveInfinitySymbol()
		{
			string __result = UP_NSNumberFormatter_positiveInfinitySymbol(Uuid);
			return __result;
		}

		public virtual string PositivePrefix()
		{
			string __result = UP_NSNumberFormatter_positivePrefix(Uuid);
			return __result;
		}

		public virtual string PositiveSuffix()
		{
			string __result = UP_NSNumberFormatter_positiveSuffix(Uuid);
			return __result;
		}

		/// <summary>
		/// Values are rounded to a multiple of this increment: with 0.5, 1.3 becomes 1.5 because
		/// 1.5 is nearer than 1.0.
		/// </summary>
		public virtual double RoundingIncrement()
		{
			double __result = UP_NSNumberFormatter_roundingIncrement(Uuid);
			return __result;
		}

		/// <summary>
		/// The rounding rule applied when digits are dropped, cast from UInt32 like the other enum
		/// getters.
		/// </summary>
		public virtual NSNumberFormatterRoundingMode RoundingMode()
		{
			UInt32 __result = UP_NSNumberFormatter_roundingMode(Uuid);
			NSNumberFormatterRoundingMode ret = (NSNumberFormatterRoundingMode)__result;
			return ret;
		}

		/// <summary>
		/// Grouping size for the groups after the first: with primary 3 and secondary 2, 1234567 is
		/// written 12,34,567.
		/// </summary>
		public virtual uint SecondaryGroupingSize()
		{
			UInt32 __result = UP_NSNumberFormatter_secondaryGroupingSize(Uuid);
			return __result;
		}

		/// <summary>
		/// Each setter pushes one value to the native object at once and keeps no managed copy, so
		/// the matching getter reads the value back from native state.
		/// </summary>
		public virtual void SetAllowsFloats( bool flag )
		{
			UP_NSNumberFormatter_setAllowsFloats_(Uuid, flag);
		}

		public virtual void SetAlwaysShowsDecimalSeparator( bool b )
		{
			UP_NSNumberFormatter_setAlwaysShowsDecimalSeparator_(Uuid, b);
		}

		/// <summary>
		/// The code string is passed on unchanged; this wrapper does not validate it.
		/// </summary>
		public virtual void SetCurrencyCode( string aString )
		{
			UP_NSNumberFormatter_setCurrencyCode_(Uuid, aString);
		}

		public virtual void SetCurrencyDecimalSeparator( string aString )
		{
			UP_NSNumberFormatter_setCurrencyDecimalSeparator_(Uuid, aString);
		}

		public virtual void SetCurrencyGroupingSeparator( string aString )
		{
			UP_NSNumberFormatter_setCurrencyGroupingSeparator_(Uuid, aString);
		}

		public virtual void SetCurrencySymbol( string aString )
		{
			UP_NSNumberFormatter_setCurrencySymbol_(Uuid, aString);
		}

		public virtual void SetDecimalSeparator( string aString )
		{
			UP_NSNumberFormatter_setDecimalSeparator_(Uuid, aString);
		}

		public virtual void SetExponentSymbol( string aString )
		{
			UP_NSNumberFormatter_setExponentSymbol_(Uuid, aString);
		}

		/// <summary>
		/// Two overloads share the name Set: an NSNumberFormatterBehavior argument reaches this one
		/// and sets the instance behavior, sent as UInt32.
		/// </summary>
		public virtual void Set( NSNumberFormatterBehavior behavior )
		{
			UInt32 __behavior = (UInt32)behavior;
			UP_NSNumberFormatter_setFormatterBehavior_(Uuid, __behavior);
		}

		/// <summary>
		/// A uint argument reaches this overload, which sets the format width used with the padding
		/// settings, not the behavior.
		/// </summary>
		public virtual void Set( uint number )
		{
			UP_NSNumberFormatter_setFormatWidth_(Uuid, number);
		}

		public virtual void SetGeneratesDecimalNumbers( bool b )
		{
			UP_NSNumberFormatter_setGeneratesDecimalNumbers_(Uuid, b);
		}

		public virtual void SetGroupingSeparator( string aString )
		{
			UP_NSNumberFormatter_setGroupingSeparator_(Uuid, aString);
		}

		public virtual void SetGroupingSize( uint number )
		{
			UP_NSNumberFormatter_setGroupingSize_(Uuid, number);
		}

		public virtual void SetInternationalCurrencySymbol( string aString )
		{
			UP_NSNumberFormatter_setInternationalCurrencySymbol_(Uuid, aString);
		}

		public virtual void SetLenient( bool b )
		{
			UP_NSNumberFormatter_setLenient_(Uuid, b);
		}

		/// <summary>
		/// A null locale is sent as an empty string rather than a null pointer, so the native
		/// function always receives a string; otherwise the locale's own handle is passed.
		/// </summary>
		public virtual void SetLocale( NSLocale locale )
		{
			UP_NSNumberFormatter_setLocale_(Uuid, locale == null ? "" : locale.Uuid);
		}

		/// <summary>
		/// Sets the upper limit as a plain double, read back through Maximum.
		/// </summary>
		public virtual void SetMaximum( double number )
		{
			UP_NSNumberFormatter_setMaximum_(Uuid, number);
		}

		public virtual void SetMaximumFractionDigits( uint number )
		{
			UP_NSNumberFormatter_setMaximumFractionDigits_(Uuid, number);
		}

		public virtual void SetMaximumIntegerDigits( uint number )
		{
			UP_NSNumberFormatter_setMaximumIntegerDigits_(Uuid, number);
		}

		public virtual void SetMaximumSignificantDigits( uint number )
		{
			UP_NSNumberFormatter_setMaximumSignificantDigits_(Uuid, number);
		}

		/// <summary>
		/// Sets the lower limit as a plain double, read back through Minimum.
		/// </summary>
		public virtual void SetMinimum( double number )
		{
			UP_NSNumberFormatter_setMinimum_(Uuid, number);
		}

		public virtual void SetMinimumFractionDigits( uint number )
		{
			UP_NSNumberFormatter_setMinimumFractionDigits_(Uuid, number);
		}

		public virtual void SetMinimumIntegerDigits( uint number )
		{
			UP_NSNumberFormatter_setMinimumIntegerDigits_(Uuid, number);
		}

		public virtual void SetMinimumSignificantDigits( uint number )
		{
			UP_NSNumberFormatter_setMinimumSignificantDigits_(Uuid, number);
		}

		public virtual void SetMinusSign( string aString )
		{
			UP_NSNumberFormatter_setMinusSign_(Uuid, aString);
		}

		/// <summary>
		/// Sets the scale that String applies before output; see the worked value at Multiplier.
		/// </summary>
		public virtual void SetMultiplier( double number )
		{
			UP_NSNumberFormatter_setMultiplier_(Uuid, number);
		}

		/// <summary>
		/// Sets the negative format pattern, read back through Negative.
		/// </summary>
		public virtual void SetNegative( string format )
		{
			UP_NSNumberFormatter_setNegativeFormat_(Uuid, format);
		}

		public virtual void SetNegativeInfinitySymbol( string aString )
		{
			UP_NSNumberFormatter_setNegativeInfinitySymbol_(Uuid, aString);
		}

		public virtual void SetNegativePrefix( string aString )
		{
			UP_NSNumberFormatter_setNegativePrefix_(Uuid, aString);
		}

		public virtual void SetNegativeSuffix( string aString )
		{
			UP_NSNumberFormatter_setNegativeSuffix_(Uuid, aString);
		}

		public virtual void SetNilSymbol( string aString )
		{
			UP_NSNumberFormatter_setNilSymbol_(Uuid, aString);
		}

		public virtual void SetNotANumberSymbol( string aString )
		{
			UP_NSNumberFormatter_setNotANumberSymbol_(Uuid, aString);
		}

		/// <summary>
		/// Narrows the style to UInt32, so enum values have to match the native constants, as in
		/// LocalizedString.
		/// </summary>
		public virtual void SetNumberStyle( NSNumberFormatterStyle style )
		{
			UInt32 __style = (UInt32)style;
			UP_NSNumberFormatter_setNumberStyle_(Uuid, __style);
		}

		public virtual void SetPaddingCharacter( string aString )
		{
			UP_NSNumberFormatter_setPaddingCharacter_(Uuid, aString);
		}

		/// <summary>
		/// The position enum is narrowed to UInt32 before the call.
		/// </summary>
		public virtual void SetPaddingPosition( NSNumberFormatterPadPosition position )
		{
			UInt32 __position = (UInt32)position;
			UP_NSNumberFormatter_setPaddingPosition_(Uuid, __position);
		}

		/// <summary>
		/// Switches validation of partially typed text on the native formatter.
		/// </summary>
		public virtual void SetPartialStringValidationEnabled( bool b )
		{
			UP_NSNumberFormatter_setPartialStringValidationEnabled_(Uuid, b);
		}

		public virtual void SetPercentSymbol( string aString )
		{
			UP_NSNumberFormatter_setPercentSymbol_(Uuid, aString);
		}

		public virtual void SetPerMillSymbol( string aString )
		{
			UP_NSNumberFormatter_setPerMillSymbol_(Uuid, aString);
		}

		public virtual void SetPlusSign( string aString )
		{
			UP_NSNumberFormatter_setPlusSign_(Uuid, aString);
		}

		/// <summary>
		/// Sets the positive format pattern, read back through Positive.
		/// </summary>
		public virtual void SetPositive( string format )
		{
			UP_NSNumberFormatter_setPositiveFormat_(Uuid, format);
		}

		public virtual void SetPositiveInfinitySymbol( string aString )
		{
			UP_NSNumberFormatter_setPositiveInfinitySymbol_(Uuid, aString);
		}

		public virtual void SetPositivePrefix( string aString )
		{
			UP_NSNumberFormatter_setPositivePrefix_(Uuid, aString);
		}

		public virtual void SetPositiveSuffix( string aString )
		{
			UP_NSNumberFormatter_setPositiveSuffix_(Uuid, aString);
		}

		public virtual void SetRoundingIncrement( double number )
		{
			UP_NSNumberFormatter_setRoundingIncrement_(Uuid, number);
		}

		/// <summary>
		/// Narrows the rounding mode to UInt32; it works together with RoundingIncrement when
		/// values are rounded.
		/// </summary>
		public virtual void SetRoundingMode( NSNumberFormatterRoundingMode mode )
		{
			UInt32 __mode = (UInt32)mode;
			UP_NSNumberFormatter_setRoundingMode_(Uuid, __mode);
		}

		/// <summary>
		/// Only applies after the first group; see the worked value at SecondaryGroupingSize.
		/// </summary>
		public virtual void SetSecondaryGroupingSize( uint number )
		{
			UP_NSNumberFormatter_setSecondaryGroupingSize_(Uuid, number);
		}

		public virtual void SetUsesGroupingSeparator( bool b )
		{
			UP_NSNumberFormatter_setUsesGroupingSeparator_(Uuid, b);
		}

		/// <summary>
		/// Chooses whether the significant-digit limits or the integer and fraction limits govern
		/// output.
		/// </summary>
		public virtual void SetUsesSignificantDigits( bool b )
		{
			UP_NSNumberFormatter_setUsesSignificantDigits_(Uuid, b);
		}

		public virtual void SetZeroSymbol( string aString )
		{
			UP_NSNumberFormatter_setZeroSymbol_(Uuid, aString);
		}

		/// <summary>
		/// Formats a double through the native formatter's current state: with decimal style,
		/// grouping on and a US English locale, 1234567.891 gives 1,234,567.891.
		/// </summary>
		public virtual string String( double number )
		{
			string __result = UP_NSNumberFormatter_stringFromNumber_(Uuid, number);
			return __result;
		}

		public virtual bool UsesGroupingSeparator()
		{
			bool __result = UP_NSNumberFormatter_usesGroupingSeparator(Uuid);
			return __result;
		}

		public virtual bool UsesSignificantDigits()
		{
			bool __result = UP_NSNumberFormatter_usesSignificantDigits(Uuid);
			return __result;
		}

		public virtual string ZeroSymbol()
		{
			string __result = UP_NSNumberFormatter_zeroSymbol(Uuid);
			return __result;
		}

#endregion

#region DLLImports
		/// <summary>
		/// __Internal binds these imports to symbols linked into the app's own binary, as
		/// statically linked native code requires. In every instance import, the first string
		/// parameter is the handle taken from Uuid.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_defaultFormatterBehavior();
	
		/// <summary>
		/// For a string return type, default marshaling copies the native characters into a managed
		/// string and frees the returned buffer, so the native side has to return memory the
		/// runtime can release.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_localizedStringFromNumber_numberStyle_(double num, UInt32 nstyle);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setDefaultFormatterBehavior_(UInt32 behavior);
	
		/// <summary>
		/// With no MarshalAs attribute, bool is marshaled as a four-byte integer, so the native
		/// function returns an int-sized truth value.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static bool UP_NSNumberFormatter_allowsFloats(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static bool UP_NSNumberFormatter_alwaysShowsDecimalSeparator(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_currencyCode(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_currencyDecimalSeparator(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_currencyGroupingSeparator(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_currencySymbol(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_decimalSeparator(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_exponentSymbol(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_formatterBehavior(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_formatWidth(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static bool UP_NSNumberFormatter_generatesDecimalNumbers(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_groupingSeparator(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_groupingSize(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_internationalCurrencySymbol(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static bool UP_NSNumberFormatter_isLenient(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static bool UP_NSNumberFormatter_isPartialStringValidationEnabled(string objUuid);
	
		/// <summary>
		/// Returns a locale handle string, not a locale object; Locale turns it into a wrapper.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_locale(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static double UP_NSNumberFormatter_maximum(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_maximumFractionDigits(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_maximumIntegerDigits(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_maximumSignificantDigits(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static double UP_NSNumberFormatter_minimum(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_minimumFractionDigits(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_minimumIntegerDigits(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_minimumSignificantDigits(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_minusSign(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static double UP_NSNumberFormatter_multiplier(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_negativeFormat(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_negativeInfinitySymbol(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_negativePrefix(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_negativeSuffix(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_nilSymbol(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_notANumberSymbol(string objUuid);
	
		/// <summary>
		/// The parsed value comes back as a plain double.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static double UP_NSNumberFormatter_numberFromString_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_numberStyle(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_paddingCharacter(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_paddingPosition(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_percentSymbol(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_perMillSymbol(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_plusSign(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_positiveFormat(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_positiveInfinitySymbol(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_positivePrefix(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_positiveSuffix(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static double UP_NSNumberFormatter_roundingIncrement(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_roundingMode(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static UInt32 UP_NSNumberFormatter_secondaryGroupingSize(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setAllowsFloats_(string objUuid, bool flag);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setAlwaysShowsDecimalSeparator_(string objUuid, bool b);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setCurrencyCode_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setCurrencyDecimalSeparator_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setCurrencyGroupingSeparator_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setCurrencySymbol_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setDecimalSeparator_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setExponentSymbol_(string objUuid, string aString);
	
		/// <summary>
		/// Behavior is received as UInt32, matching the cast made in Set.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setFormatterBehavior_(string objUuid, UInt32 behavior);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setFormatWidth_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setGeneratesDecimalNumbers_(string objUuid, bool b);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setGroupingSeparator_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setGroupingSize_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setInternationalCurrencySymbol_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setLenient_(string objUuid, bool b);
	
		/// <summary>
		/// Takes the locale handle string, or the empty string that SetLocale sends for null.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setLocale_(string objUuid, string locale);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMaximum_(string objUuid, double number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMaximumFractionDigits_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMaximumIntegerDigits_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMaximumSignificantDigits_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMinimum_(string objUuid, double number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMinimumFractionDigits_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMinimumIntegerDigits_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMinimumSignificantDigits_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMinusSign_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setMultiplier_(string objUuid, double number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setNegativeFormat_(string objUuid, string format);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setNegativeInfinitySymbol_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setNegativePrefix_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setNegativeSuffix_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setNilSymbol_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setNotANumberSymbol_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setNumberStyle_(string objUuid, UInt32 style);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPaddingCharacter_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPaddingPosition_(string objUuid, UInt32 position);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPartialStringValidationEnabled_(string objUuid, bool b);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPercentSymbol_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPerMillSymbol_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPlusSign_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPositiveFormat_(string objUuid, string format);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPositiveInfinitySymbol_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPositivePrefix_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setPositiveSuffix_(string objUuid, string aString);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setRoundingIncrement_(string objUuid, double number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setRoundingMode_(string objUuid, UInt32 mode);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setSecondaryGroupingSize_(string objUuid, UInt32 number);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setUsesGroupingSeparator_(string objUuid, bool b);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setUsesSignificantDigits_(string objUuid, bool b);
	
		[DllImport("__Internal")]
		protected extern static void UP_NSNumberFormatter_setZeroSymbol_(string objUuid, string aString);
	
		/// <summary>
		/// Takes the number as a double and returns the formatted text through the same string
		/// marshaling as the other string imports.
		/// </summary>
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_stringFromNumber_(string objUuid, double number);
	
		[DllImport("__Internal")]
		protected extern static bool UP_NSNumberFormatter_usesGroupingSeparator(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static bool UP_NSNumberFormatter_usesSignificantDigits(string objUuid);
	
		[DllImport("__Internal")]
		protected extern static string UP_NSNumberFormatter_zeroSymbol(string objUuid);
	
#endregion
	};
}
