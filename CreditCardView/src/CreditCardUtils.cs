/*
 * Exposes a Java credit-card helper class to managed code: constants for page indexes, card sides,
 * number formats, lengths and key strings, plus static methods that forward each call to Java
 * through JNI. Every method follows the same path: convert string arguments to Java local
 * references, pack them into a stack array, and invoke the Java static method named by an
 * identifier string through the shared _members cache. Then it converts the Java result back into
 * a managed string, int or CardType and releases the local references in a finally block. The
 * nested CardType class reaches the Java enum constants the same way, through its own member
 * cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrador.Creditcarddesign {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']"
	[global::Android.Runtime.Register ("com/syrador/creditcarddesign/CreditCardUtils", DoNotGenerateAcw=true)]
	public class CreditCardUtils : global::Java.Lang.Object {

		/// <summary>
		/// Page indexes run 0 to 3: number 0, expiry 1, CVV 2 and name 3, so the CVV page comes
		/// before the name page.
		/// </summary>
		[Register ("CARD_CVV_PAGE")]
		public const int CardCvvPage = 2;

		[Register ("CARD_EXPIRY_PAGE")]
		public const int CardExpiryPage = 1;

		[Register ("CARD_NAME_PAGE")]
		public const int CardNamePage = 3;

		/// <summary>
		/// Holds 16 X placeholders in four groups of four, which matches MaxLengthCardNumber; with
		/// the three spaces the formatted text is 19 characters long.
		/// </summary>
		[Register ("CARD_NUMBER_FORMAT")]
		public const string CardNumberFormat = "XXXX XXXX XXXX XXXX";

		/// <summary>
		/// Groups of 4, 6 and 5 give 15 placeholders, matching MaxLengthCardNumberAmex; with two
		/// spaces the formatted text is 17 characters long.
		/// </summary>
		[Register ("CARD_NUMBER_FORMAT_AMEX")]
		public const string CardNumberFormatAmex = "XXXX XXXXXX XXXXX";

		[Register ("CARD_NUMBER_PAGE")]
		public const int CardNumberPage = 0;

		/// <summary>
		/// Back is 0 and front is 1, the reverse of the usual false/true reading, so compare
		/// against these constants rather than assuming an order.
		/// </summary>
		[Register ("CARD_SIDE_BACK")]
		public const int CardSideBack = 0;

		[Register ("CARD_SIDE_FRONT")]
		public const int CardSideFront = 1;

		/// <summary>
		/// (char) 88 is 'X', the placeholder character used in both number formats above.
		/// </summary>
		[Register ("CHAR_X")]
		public const char CharX = (char) 88;

		/// <summary>
		/// The Register name ties each constant to the Java field of that name, but the value is a
		/// C# const. It is fixed at build time and copied into calling assemblies, so it is never
		/// read from Java. Some values differ from their names, such as ExtraEntryStartPage being
		/// "start_page".
		/// </summary>
		[Register ("EXTRA_CARD_CVV")]
		public const string ExtraCardCvv = "card_cvv";

		[Register ("EXTRA_CARD_EXPIRY")]
		public const string ExtraCardExpiry = "card_expiry";

		[Register ("EXTRA_CARD_HOLDER_NAME")]
		public const string ExtraCardHolderName = "card_holder_name";

		[Register ("EXTRA_CARD_NUMBER")]
		public const string ExtraCardNumber = "card_number";

		[Register ("EXTRA_CARD_SHOW_CARD_SIDE")]
		public const string ExtraCardShowCardSide = "card_side";

		[Register ("EXTRA_ENTRY_START_PAGE")]
		public const string ExtraEntryStartPage = "start_page";

		[Register ("EXTRA_VALIDATE_EXPIRY_DATE")]
		public const string ExtraValidateExpiryDate = "expiry_date";

		/// <summary>
		/// These lengths count digits only; separators from the format strings are not included.
		/// </summary>
		[Register ("MAX_LENGTH_CARD_NUMBER")]
		public const int MaxLengthCardNumber = 16;

		[Register ("MAX_LENGTH_CARD_NUMBER_AMEX")]
		public const int MaxLengthCardNumberAmex = 15;

		[Register ("SLASH_SEPERATOR")]
		public const string SlashSeperator = "/";

		[Register ("SPACE_SEPERATOR")]
		public const string SpaceSeperator = " ";

		/// <summary>
		/// Caches the JNI class and member lookups for this Java class; every method and field
		/// access here passes an identifier string to it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrador/creditcarddesign/CreditCardUtils", typeof (CreditCardUtils));

		/// <summary>
		/// Returns the raw JNI class reference from the cache; new hides the member of the same
		/// name on the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this binding's own Java class and managed type, which the
		/// binding runtime compares against the object's actual type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new Java instance; transfer
		/// says whether this wrapper takes ownership of that reference.
		/// </summary>
		protected CreditCardUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']/constructor[@name='CreditCardUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CreditCardUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object first and this
			// managed peer is being attached to it, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual runtime type, which may be a managed
			// subclass, without running its constructor yet.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before the constructor runs, so any calls back into managed
			// code during construction can find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor, "()V", on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']/method[@name='formatCardNumber' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("formatCardNumber", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatCardNumber (string inputCardNumber, string seperator)
		{
			// The identifier is the Java method name followed by its JNI signature: two
			// java.lang.String parameters and a String return value. The lookup in _members fails
			// if this text does not match the Java method exactly.
			const string __id = "formatCardNumber.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Each managed string becomes a new JNI local reference, which must be deleted once
			// the call is done.
			var native_inputCardNumber = JNIEnv.NewString (inputCardNumber);
			var native_seperator = JNIEnv.NewString (seperator);
			try {
				// Arguments live in a two-slot array on the stack, so no heap allocation is made
				// and the array is gone when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputCardNumber);
				__args [1] = new JniArgumentValue (native_seperator);
				// The call is static, so no object handle is passed; arguments are read in array
				// order, slot 0 as the first Java parameter.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the conversion release the returned Java string reference
				// after copying it into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally so both local references are freed even when the Java call
				// throws; otherwise repeated failures could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_inputCardNumber);
				JNIEnv.DeleteLocalRef (native_seperator);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']/method[@name='handleCardNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleCardNumber", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string HandleCardNumber (string inputCardNumber)
		{
			// The one-parameter overload uses its own signature in the identifier; only the
			// parameter list tells it apart from the two-parameter version below.
			const string __id = "handleCardNumber.(Ljava/lang/String;)Ljava/lang/String;";
			var native_inputCardNumber = JNIEnv.NewString (inputCardNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputCardNumber);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputCardNumber);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']/method[@name='handleCardNumber' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("handleCardNumber", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string HandleCardNumber (string inputCardNumber, string seperator)
		{
			// Same Java name as the one-string overload; the signature with two String parameters
			// selects this variant.
			const string __id = "handleCardNumber.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			var native_inputCardNumber = JNIEnv.NewString (inputCardNumber);
			var native_seperator = JNIEnv.NewString (seperator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputCardNumber);
				__args [1] = new JniArgumentValue (native_seperator);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputCardNumber);
				JNIEnv.DeleteLocalRef (native_seperator);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']/method[@name='handleExpiration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleExpiration", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string HandleExpiration (string dateYear)
		{
			// The single string argument is forwarded unchanged; any parsing of the date text
			// happens on the Java side.
			const string __id = "handleExpiration.(Ljava/lang/String;)Ljava/lang/String;";
			var native_dateYear = JNIEnv.NewString (dateYear);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateYear);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateYear);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']/method[@name='handleExpiration' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("handleExpiration", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string HandleExpiration (string month, string year)
		{
			// Month goes in slot 0 and year in slot 1, so swapping the arguments here would swap
			// them in Java.
			const string __id = "handleExpiration.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			var native_month = JNIEnv.NewString (month);
			var native_year = JNIEnv.NewString (year);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_month);
				__args [1] = new JniArgumentValue (native_year);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_month);
				JNIEnv.DeleteLocalRef (native_year);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']/method[@name='selectCardLength' and count(parameter)=1 and parameter[1][@type='com.syrador.creditcarddesign.CreditCardUtils.CardType']]"
		[Register ("selectCardLength", "(Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;)I", "")]
		public static unsafe int SelectCardLength (global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType cardType)
		{
			// The signature ends in I, so Java returns a primitive int directly and there is no
			// result reference to release.
			const string __id = "selectCardLength.(Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null card type is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (cardType == null ? IntPtr.Zero : cardType.Handle);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released by garbage collection while Java is still using it.
				global::System.GC.KeepAlive (cardType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils']/method[@name='selectCardType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("selectCardType", "(Ljava/lang/String;)Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;", "")]
		public static unsafe global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType SelectCardType (string cardNumber)
		{
			// The return type in the signature is the nested Java enum, written with a $ between
			// the outer and nested class names.
			const string __id = "selectCardType.(Ljava/lang/String;)Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";
			var native_cardNumber = JNIEnv.NewString (cardNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cardNumber);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned handle into a CardType wrapper, reusing an existing
				// managed peer for that Java object where one exists, and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_cardNumber);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils.CardType']"
		[global::Android.Runtime.Register ("com/syrador/creditcarddesign/CreditCardUtils$CardType", DoNotGenerateAcw=true)]
		public sealed class CardType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils.CardType']/field[@name='AMEX_CARD' and @type='com.syrador.creditcarddesign.CreditCardUtils.CardType']"
			[Register ("AMEX_CARD")]
			public static global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType AmexCard {
				// Every read looks up the Java static field again and converts it; nothing is
				// cached here, so hold the result in a local variable inside loops.
				get {
					const string __id = "AMEX_CARD.Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils.CardType']/field[@name='DISCOVER_CARD' and @type='com.syrador.creditcarddesign.CreditCardUtils.CardType']"
			[Register ("DISCOVER_CARD")]
			public static global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType DiscoverCard {
				get {
					const string __id = "DISCOVER_CARD.Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils.CardType']/field[@name='MASTER_CARD' and @type='com.syrador.creditcarddesign.CreditCardUtils.CardType']"
			[Register ("MASTER_CARD")]
			public static global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType MasterCard {
				get {
					const string __id = "MASTER_CARD.Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils.CardType']/field[@name='UNKNOWN_CARD' and @type='com.syrador.creditcarddesign.CreditCardUtils.CardType']"
			[Register ("UNKNOWN_CARD")]
			public static global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType UnknownCard {
				get {
					const string __id = "UNKNOWN_CARD.Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils.CardType']/field[@name='VISA_CARD' and @type='com.syrador.creditcarddesign.CreditCardUtils.CardType']"
			[Register ("VISA_CARD")]
			public static global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType VisaCard {
				get {
					const string __id = "VISA_CARD.Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Inside CardType this field hides the outer class's _members, so the enum's members
			/// resolve against the CardType Java class rather than CreditCardUtils.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrador/creditcarddesign/CreditCardUtils$CardType", typeof (CardType));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so consumers cannot make new enum values; instances come from the static
			/// properties, SelectCardType, ValueOf and Values.
			/// </summary>
			internal CardType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils.CardType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;", "")]
			public static unsafe new global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType ValueOf (string name)
			{
				// The name must match a Java constant name such as "VISA_CARD", not the managed
				// property name VisaCard; new hides the inherited member of the same name.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardUtils.CardType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;", "")]
			public static unsafe global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType[] Values ()
			{
				const string __id = "values.()[Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";
				// Values takes no parameters, so null is passed in place of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array is converted into a managed array of CardType wrappers, and the
				// cast is needed because the conversion returns a general Array.
				return (global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType));
			}
		}
	}
}
