/*
 * Exposes a Java card-display widget, a FrameLayout subclass, to managed code. Each property and
 * method call is forwarded through JNI to the Java object, and calls made on the Java side are
 * routed back into managed overrides. Most callable members come in three parts: a managed wrapper
 * that marshals arguments and invokes the Java method through the shared _members table, a
 * connector that lazily builds and caches a static delegate, and a static n_ callback that finds
 * the managed peer and calls the wrapper. Strings sent to Java become JNI local references that
 * are deleted after the call, and returned objects are wrapped with ownership of their local
 * reference taken over. The nested invoker wraps Java objects that implement the card-selector
 * interface and holds a global reference to the object's class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Syrador.Creditcarddesign {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']"
	[global::Android.Runtime.Register ("com/syrador/creditcarddesign/CreditCardView", DoNotGenerateAcw=true)]
	public class CreditCardView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Shared JNI lookup table for the Java class, tied to this managed type. Every wrapper
		/// below resolves its Java method through it using a "name.signature" string, so each of
		/// those strings must match the Java declaration exactly.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrador/creditcarddesign/CreditCardView", typeof (CreditCardView));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared table, for code that needs the
		/// class reference directly instead of going through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared table makes the base Java.Lang.Object machinery use this class's
		/// lookups for every instance of this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base runtime, which compares them with an instance's real type when deciding how to
		/// dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer states whether
		/// this peer takes over the given reference or only borrows it.
		/// </summary>
		protected CreditCardView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/constructor[@name='CreditCardView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CreditCardView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and only its managed
			// peer is being built, so the constructor returns without creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack for this call only. A null context is passed
			// to Java as a null reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets its own Java counterpart. SetHandle registers the peer before
			// FinishCreateInstance runs the Java constructor, so Java code that calls back during
			// construction can find this managed object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Holds the context wrapper alive until the Java constructor has returned, so its
			// handle is not released while Java may still be using it.
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/constructor[@name='CreditCardView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CreditCardView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor: if the Java object already exists,
			// only the managed peer is being attached.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			// IAttributeSet is an interface, so it is cast to Java.Lang.Object to reach its JNI
			// handle. A null attribute set becomes a null Java reference.
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// This signature selects the two-argument Java constructor. It must stay identical to
			// the descriptor in the Register attribute above.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			// Both reference arguments are kept alive past the constructor call. The int argument
			// in the three-argument overload needs no such guard.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/constructor[@name='CreditCardView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CreditCardView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructors when the Java side already owns an object
			// for this peer.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyleAttr is passed by value as a JNI int, so no handle or cleanup is involved.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			// Only context and attrs carry JNI handles, so only those two wrappers are kept alive
			// until the Java constructor finishes.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached Java-to-managed delegate for getCVV. It stays null until the connector first runs
		/// and is then shared by all instances.
		/// </summary>
		static Delegate cb_getCVV;
#pragma warning restore 0169

		/// <summary>
		/// Connector named in the CVV getter's Register attribute. The runtime calls it when the
		/// Java counterpart of a managed subclass binds its native methods. CreateDelegate wraps
		/// n_GetCVV once for the JNI boundary, and later calls reuse the cached delegate.
		/// </summary>
		static Delegate GetGetCVVHandler ()
		{
			if (cb_getCVV == null)
				cb_getCVV = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCVV));
			return cb_getCVV;
		}

		/// <summary>
		/// Runs when Java calls getCVV on an object whose managed type may override CVV. It finds
		/// the managed peer without taking ownership of the borrowed this reference, reads the
		/// property, and returns the result as a new local string reference for Java.
		/// </summary>
		static IntPtr n_GetCVV (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CVV);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to the String overload of setCVV, built lazily by the
		/// connector below.
		/// </summary>
		static Delegate cb_setCVV_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the CVV setter. It builds the wrapped delegate on first use and returns
		/// the same instance afterwards.
		/// </summary>
		static Delegate GetSetCVV_Ljava_lang_String_Handler ()
		{
			if (cb_setCVV_Ljava_lang_String_ == null)
				cb_setCVV_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCVV_Ljava_lang_String_));
			return cb_setCVV_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a managed string, leaving the reference owned by
		/// the caller, then runs the managed CVV setter, which may be an override.
		/// </summary>
		static void n_SetCVV_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cvv)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cvv = JNIEnv.GetString (native_cvv, JniHandleOwnership.DoNotTransfer);
			__this.CVV = cvv;
		}

		/// <summary>
		/// Binds the String form of getCVV and setCVV. SetCVV(int) further down binds a separate
		/// Java setCVV overload that takes an int.
		/// </summary>
		public virtual unsafe string CVV {
			[Register ("getCVV", "()Ljava/lang/String;", "GetGetCVVHandler")]
			get {
				const string __id = "getCVV.()Ljava/lang/String;";

				// No arguments, so null is passed in place of an argument buffer. The Java call
				// returns a local reference to the string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying it, so repeated reads do not build up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCVV", "(Ljava/lang/String;)V", "GetSetCVV_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCVV.(Ljava/lang/String;)V";

				// The value is copied into a new JNI local reference. The finally block deletes it
				// whether or not the Java call throws, because local references are a limited
				// per-frame resource.
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached Java-to-managed delegate for getCardHolderName, null until first requested.
		/// </summary>
		static Delegate cb_getCardHolderName;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the CardHolderName getter; it creates the wrapped delegate once and reuses
		/// it.
		/// </summary>
		static Delegate GetGetCardHolderNameHandler ()
		{
			if (cb_getCardHolderName == null)
				cb_getCardHolderName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCardHolderName));
			return cb_getCardHolderName;
		}

		/// <summary>
		/// Java-side entry for getCardHolderName. It resolves the managed peer, reads
		/// CardHolderName, and hands Java a new local string reference.
		/// </summary>
		static IntPtr n_GetCardHolderName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardHolderName);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to setCardHolderName.
		/// </summary>
		static Delegate cb_setCardHolderName_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the CardHolderName setter, built lazily like the others.
		/// </summary>
		static Delegate GetSetCardHolderName_Ljava_lang_String_Handler ()
		{
			if (cb_setCardHolderName_Ljava_lang_String_ == null)
				cb_setCardHolderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCardHolderName_Ljava_lang_String_));
			return cb_setCardHolderName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string without taking ownership, then assigns it through the
		/// managed property so a managed override sees the call.
		/// </summary>
		static void n_SetCardHolderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardHolderName)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string cardHolderName = JNIEnv.GetString (native_cardHolderName, JniHandleOwnership.DoNotTransfer);
			__this.CardHolderName = cardHolderName;
		}

		/// <summary>
		/// Nothing is stored on the managed side: each get and set goes to the Java object, so the
		/// value reflects the Java widget's current state.
		/// </summary>
		public virtual unsafe string CardHolderName {
			[Register ("getCardHolderName", "()Ljava/lang/String;", "GetGetCardHolderNameHandler")]
			get {
				const string __id = "getCardHolderName.()Ljava/lang/String;";

				// Reads the holder name through the shared table. The call is dispatched virtually
				// or non-virtually depending on whether this instance's type is exactly this
				// class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardHolderName", "(Ljava/lang/String;)V", "GetSetCardHolderName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardHolderName.(Ljava/lang/String;)V";

				// Same local-reference handling as the CVV setter: the string reference is created
				// here and deleted in finally even if Java throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached Java-to-managed delegate for getCardNumber.
		/// </summary>
		static Delegate cb_getCardNumber;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the CardNumber getter; it creates the delegate once and reuses it on later
		/// calls.
		/// </summary>
		static Delegate GetGetCardNumberHandler ()
		{
			if (cb_getCardNumber == null)
				cb_getCardNumber = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCardNumber));
			return cb_getCardNumber;
		}

		/// <summary>
		/// Java-side entry for getCardNumber. It returns the managed property's value as a new
		/// local string reference.
		/// </summary>
		static IntPtr n_GetCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardNumber);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to setCardNumber.
		/// </summary>
		static Delegate cb_setCardNumber_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the CardNumber setter, created on first request.
		/// </summary>
		static Delegate GetSetCardNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setCardNumber_Ljava_lang_String_ == null)
				cb_setCardNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCardNumber_Ljava_lang_String_));
			return cb_setCardNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java parameter is named rawCardNumber. This layer passes the text through to the
		/// managed setter unchanged.
		/// </summary>
		static void n_SetCardNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rawCardNumber)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string rawCardNumber = JNIEnv.GetString (native_rawCardNumber, JniHandleOwnership.DoNotTransfer);
			__this.CardNumber = rawCardNumber;
		}

		/// <summary>
		/// Card number as a string. Each access goes to Java, and the value is not stored on the
		/// managed side.
		/// </summary>
		public virtual unsafe string CardNumber {
			[Register ("getCardNumber", "()Ljava/lang/String;", "GetGetCardNumberHandler")]
			get {
				const string __id = "getCardNumber.()Ljava/lang/String;";

				// The Java getter returns a local string reference, which is converted and
				// released on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardNumber", "(Ljava/lang/String;)V", "GetSetCardNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardNumber.(Ljava/lang/String;)V";

				// The argument's local reference lives only for the duration of the Java call and
				// is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached Java-to-managed delegate for getCardType.
		/// </summary>
		static Delegate cb_getCardType;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the read-only CardType getter.
		/// </summary>
		static Delegate GetGetCardTypeHandler ()
		{
			if (cb_getCardType == null)
				cb_getCardType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCardType));
			return cb_getCardType;
		}

		/// <summary>
		/// Java-side entry for getCardType.
		/// </summary>
		static IntPtr n_GetCardType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the object behind the managed
			// CardType peer as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CardType);
		}

		/// <summary>
		/// Read-only because only getCardType is bound. The result is the managed peer of the
		/// nested Java type CreditCardUtils.CardType.
		/// </summary>
		public virtual unsafe CreditCardUtils.CardType CardType {
			[Register ("getCardType", "()Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;", "GetGetCardTypeHandler")]
			get {
				const string __id = "getCardType.()Lcom/syrador/creditcarddesign/CreditCardUtils$CardType;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference as a CardType peer and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardUtils.CardType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached Java-to-managed delegate for getExpiry.
		/// </summary>
		static Delegate cb_getExpiry;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the Expiry getter; it builds the delegate on first use.
		/// </summary>
		static Delegate GetGetExpiryHandler ()
		{
			if (cb_getExpiry == null)
				cb_getExpiry = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetExpiry));
			return cb_getExpiry;
		}

		/// <summary>
		/// Java-side entry for getExpiry. It returns the managed property's value as a new local
		/// string reference.
		/// </summary>
		static IntPtr n_GetExpiry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Expiry);
		}

		/// <summary>
		/// Read-only here. The expiry is written through SetCardExpiry, a separate method that does
		/// not pair with getExpiry as a property.
		/// </summary>
		public virtual unsafe string Expiry {
			[Register ("getExpiry", "()Ljava/lang/String;", "GetGetExpiryHandler")]
			get {
				const string __id = "getExpiry.()Ljava/lang/String;";

				// The returned local string reference is copied and released in one step below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to animateChange.
		/// </summary>
		static Delegate cb_animateChange_Landroid_view_View_Landroid_view_View_I;
#pragma warning restore 0169

		/// <summary>
		/// Connector for AnimateChange. Its delegate takes two object handles and an int in
		/// addition to the environment and this pointers.
		/// </summary>
		static Delegate GetAnimateChange_Landroid_view_View_Landroid_view_View_IHandler ()
		{
			if (cb_animateChange_Landroid_view_View_Landroid_view_View_I == null)
				cb_animateChange_Landroid_view_View_Landroid_view_View_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, int> (n_AnimateChange_Landroid_view_View_Landroid_view_View_I));
			return cb_animateChange_Landroid_view_View_Landroid_view_View_I;
		}

		/// <summary>
		/// Wraps both borrowed View references without taking ownership and forwards them with the
		/// drawable id to the managed AnimateChange, which may be an override.
		/// </summary>
		static void n_AnimateChange_Landroid_view_View_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_cardContainer, IntPtr native_v, int drawableId)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View cardContainer = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_cardContainer, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.AnimateChange (cardContainer, v, drawableId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='animateChange' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int']]"
		[Register ("animateChange", "(Landroid/view/View;Landroid/view/View;I)V", "GetAnimateChange_Landroid_view_View_Landroid_view_View_IHandler")]
		public virtual unsafe void AnimateChange (global::Android.Views.View cardContainer, global::Android.Views.View v, int drawableId)
		{
			// Method key for animateChange. It must match the descriptor in the Register
			// attribute.
			const string __id = "animateChange.(Landroid/view/View;Landroid/view/View;I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null views are sent as null Java references. Afterwards, KeepAlive holds both view
			// wrappers until the Java call has returned.
			__args [0] = new JniArgumentValue (cardContainer == null ? IntPtr.Zero : cardContainer.Handle);
			__args [1] = new JniArgumentValue (v == null ? IntPtr.Zero : v.Handle);
			// drawableId is passed through as a plain JNI int, and its meaning is decided by the
			// Java method.
			__args [2] = new JniArgumentValue (drawableId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (cardContainer);
			GC.KeepAlive (v);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to paintCard.
		/// </summary>
		static Delegate cb_paintCard;
#pragma warning restore 0169

		/// <summary>
		/// Connector for PaintCard, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetPaintCardHandler ()
		{
			if (cb_paintCard == null)
				cb_paintCard = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_PaintCard));
			return cb_paintCard;
		}

		/// <summary>
		/// Java-side entry that resolves the peer and runs the managed PaintCard.
		/// </summary>
		static void n_PaintCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PaintCard ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='paintCard' and count(parameter)=0]"
		[Register ("paintCard", "()V", "GetPaintCardHandler")]
		public virtual unsafe void PaintCard ()
		{
			const string __id = "paintCard.()V";

			// No arguments, so null is passed in place of an argument buffer. All painting work
			// happens in the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to revealCardAnimation.
		/// </summary>
		static Delegate cb_revealCardAnimation;
#pragma warning restore 0169

		/// <summary>
		/// Connector for RevealCardAnimation, built once and then reused.
		/// </summary>
		static Delegate GetRevealCardAnimationHandler ()
		{
			if (cb_revealCardAnimation == null)
				cb_revealCardAnimation = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RevealCardAnimation));
			return cb_revealCardAnimation;
		}

		/// <summary>
		/// Java-side entry that forwards to the managed RevealCardAnimation.
		/// </summary>
		static void n_RevealCardAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RevealCardAnimation ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='revealCardAnimation' and count(parameter)=0]"
		[Register ("revealCardAnimation", "()V", "GetRevealCardAnimationHandler")]
		public virtual unsafe void RevealCardAnimation ()
		{
			const string __id = "revealCardAnimation.()V";

			// Forwards to Java with no arguments and no return value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to selectCard.
		/// </summary>
		static Delegate cb_selectCard;
#pragma warning restore 0169

		/// <summary>
		/// Connector for SelectCard. The delegate returns an object handle.
		/// </summary>
		static Delegate GetSelectCardHandler ()
		{
			if (cb_selectCard == null)
				cb_selectCard = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_SelectCard));
			return cb_selectCard;
		}

		/// <summary>
		/// Java-side entry for selectCard.
		/// </summary>
		static IntPtr n_SelectCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed CardSelector result to a new local reference that Java receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.SelectCard ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='selectCard' and count(parameter)=0]"
		[Register ("selectCard", "()Lcom/syrador/creditcarddesign/CardSelector;", "GetSelectCardHandler")]
		public virtual unsafe global::Com.Syrador.Creditcarddesign.CardSelector SelectCard ()
		{
			// Method key for selectCard. It returns a CardSelector object.
			const string __id = "selectCard.()Lcom/syrador/creditcarddesign/CardSelector;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned local reference as a CardSelector peer and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CardSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to the int overload of setCVV, kept separate from the
		/// String overload's delegate.
		/// </summary>
		static Delegate cb_setCVV_I;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the int form of SetCVV.
		/// </summary>
		static Delegate GetSetCVV_IHandler ()
		{
			if (cb_setCVV_I == null)
				cb_setCVV_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetCVV_I));
			return cb_setCVV_I;
		}

		/// <summary>
		/// Java-side entry that forwards the int unchanged to the managed SetCVV.
		/// </summary>
		static void n_SetCVV_I (IntPtr jnienv, IntPtr native__this, int cvvInt)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCVV (cvvInt);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='setCVV' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCVV", "(I)V", "GetSetCVV_IHandler")]
		public virtual unsafe void SetCVV (int cvvInt)
		{
			// Signature ends in (I)V, so this reaches the int overload of setCVV, not the String
			// one used by the CVV property.
			const string __id = "setCVV.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int travels by value, so unlike the string setter there is no local reference to
			// clean up.
			__args [0] = new JniArgumentValue (cvvInt);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to setCardExpiry.
		/// </summary>
		static Delegate cb_setCardExpiry_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for SetCardExpiry, created on first request.
		/// </summary>
		static Delegate GetSetCardExpiry_Ljava_lang_String_Handler ()
		{
			if (cb_setCardExpiry_Ljava_lang_String_ == null)
				cb_setCardExpiry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCardExpiry_Ljava_lang_String_));
			return cb_setCardExpiry_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed dateYear string and forwards it to the managed SetCardExpiry.
		/// </summary>
		static void n_SetCardExpiry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateYear)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string dateYear = JNIEnv.GetString (native_dateYear, JniHandleOwnership.DoNotTransfer);
			__this.SetCardExpiry (dateYear);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='setCardExpiry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCardExpiry", "(Ljava/lang/String;)V", "GetSetCardExpiry_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCardExpiry (string dateYear)
		{
			const string __id = "setCardExpiry.(Ljava/lang/String;)V";

			// Same pattern as the property setters: a local string reference is created for the
			// call and deleted in finally even if Java throws.
			IntPtr native_dateYear = JNIEnv.NewString (dateYear);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateYear);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateYear);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to showAnimation.
		/// </summary>
		static Delegate cb_showAnimation_Landroid_view_View_Landroid_view_View_I;
#pragma warning restore 0169

		/// <summary>
		/// Connector for ShowAnimation. It has the same shape as the AnimateChange connector but
		/// targets a different Java method.
		/// </summary>
		static Delegate GetShowAnimation_Landroid_view_View_Landroid_view_View_IHandler ()
		{
			if (cb_showAnimation_Landroid_view_View_Landroid_view_View_I == null)
				cb_showAnimation_Landroid_view_View_Landroid_view_View_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, int> (n_ShowAnimation_Landroid_view_View_Landroid_view_View_I));
			return cb_showAnimation_Landroid_view_View_Landroid_view_View_I;
		}

		/// <summary>
		/// Wraps both borrowed views and forwards them with the drawable id to the managed
		/// ShowAnimation.
		/// </summary>
		static void n_ShowAnimation_Landroid_view_View_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_cardContainer, IntPtr native_v, int drawableId)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View cardContainer = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_cardContainer, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.ShowAnimation (cardContainer, v, drawableId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='showAnimation' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int']]"
		[Register ("showAnimation", "(Landroid/view/View;Landroid/view/View;I)V", "GetShowAnimation_Landroid_view_View_Landroid_view_View_IHandler")]
		public virtual unsafe void ShowAnimation (global::Android.Views.View cardContainer, global::Android.Views.View v, int drawableId)
		{
			// Method key for showAnimation. It differs from animateChange only in the method name.
			const string __id = "showAnimation.(Landroid/view/View;Landroid/view/View;I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Null views become null Java references. KeepAlive below holds the wrappers until the
			// call returns.
			__args [0] = new JniArgumentValue (cardContainer == null ? IntPtr.Zero : cardContainer.Handle);
			__args [1] = new JniArgumentValue (v == null ? IntPtr.Zero : v.Handle);
			__args [2] = new JniArgumentValue (drawableId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (cardContainer);
			GC.KeepAlive (v);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to showBack.
		/// </summary>
		static Delegate cb_showBack;
#pragma warning restore 0169

		/// <summary>
		/// Connector for ShowBack.
		/// </summary>
		static Delegate GetShowBackHandler ()
		{
			if (cb_showBack == null)
				cb_showBack = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowBack));
			return cb_showBack;
		}

		/// <summary>
		/// Java-side entry that runs the managed ShowBack.
		/// </summary>
		static void n_ShowBack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowBack ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='showBack' and count(parameter)=0]"
		[Register ("showBack", "()V", "GetShowBackHandler")]
		public virtual unsafe void ShowBack ()
		{
			const string __id = "showBack.()V";

			// Forwards to Java's showBack with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to showBackImmediate.
		/// </summary>
		static Delegate cb_showBackImmediate;
#pragma warning restore 0169

		/// <summary>
		/// Connector for ShowBackImmediate.
		/// </summary>
		static Delegate GetShowBackImmediateHandler ()
		{
			if (cb_showBackImmediate == null)
				cb_showBackImmediate = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowBackImmediate));
			return cb_showBackImmediate;
		}

		/// <summary>
		/// Java-side entry that runs the managed ShowBackImmediate.
		/// </summary>
		static void n_ShowBackImmediate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowBackImmediate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='showBackImmediate' and count(parameter)=0]"
		[Register ("showBackImmediate", "()V", "GetShowBackImmediateHandler")]
		public virtual unsafe void ShowBackImmediate ()
		{
			const string __id = "showBackImmediate.()V";

			// Forwards to Java's showBackImmediate, a method distinct from showBack.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to showFront.
		/// </summary>
		static Delegate cb_showFront;
#pragma warning restore 0169

		/// <summary>
		/// Connector for ShowFront.
		/// </summary>
		static Delegate GetShowFrontHandler ()
		{
			if (cb_showFront == null)
				cb_showFront = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowFront));
			return cb_showFront;
		}

		/// <summary>
		/// Java-side entry that runs the managed ShowFront.
		/// </summary>
		static void n_ShowFront (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowFront ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='showFront' and count(parameter)=0]"
		[Register ("showFront", "()V", "GetShowFrontHandler")]
		public virtual unsafe void ShowFront ()
		{
			const string __id = "showFront.()V";

			// Forwards to Java's showFront with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls to showFrontImmediate.
		/// </summary>
		static Delegate cb_showFrontImmediate;
#pragma warning restore 0169

		/// <summary>
		/// Connector for ShowFrontImmediate.
		/// </summary>
		static Delegate GetShowFrontImmediateHandler ()
		{
			if (cb_showFrontImmediate == null)
				cb_showFrontImmediate = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ShowFrontImmediate));
			return cb_showFrontImmediate;
		}

		/// <summary>
		/// Java-side entry that runs the managed ShowFrontImmediate.
		/// </summary>
		static void n_ShowFrontImmediate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrador.Creditcarddesign.CreditCardView __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowFrontImmediate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CreditCardView']/method[@name='showFrontImmediate' and count(parameter)=0]"
		[Register ("showFrontImmediate", "()V", "GetShowFrontImmediateHandler")]
		public virtual unsafe void ShowFrontImmediate ()
		{
			const string __id = "showFrontImmediate.()V";

			// Forwards to Java's showFrontImmediate, a method distinct from showFront.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Wraps a Java object that implements ICustomCardSelector when no managed implementation
		/// stands behind it. The interface's Register attribute names this type, so the runtime
		/// builds one when such an object reaches managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/syrador/creditcarddesign/CreditCardView$ICustomCardSelector", DoNotGenerateAcw=true)]
		internal class ICustomCardSelectorInvoker : global::Java.Lang.Object, global::Com.Syrador.Creditcarddesign.CreditCardView.ICustomCardSelector {

			/// <summary>
			/// Class reference of the interface itself, taken from the invoker's own _members.
			/// Validate uses it to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, reports the per-instance class_ref, which is the wrapped
			/// object's actual Java class, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is created in the
			/// constructor, used for method lookups, and set to zero once Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject so callers get the interface type back directly.
			/// </summary>
			public static new global::Com.Syrador.Creditcarddesign.CreditCardView.ICustomCardSelector GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView.ICustomCardSelector> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle that is not an instance of the
			/// interface throws InvalidCastException before any peer state is set up. The message
			/// names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.syrador.creditcarddesign.CreditCardView.ICustomCardSelector"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only while it is non-zero and then clears it, so
			/// a repeated Dispose does not delete it twice before deferring to the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICustomCardSelectorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it outlives this JNI frame, and the local reference is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate used when Java calls getCardSelector on a managed implementation of
			/// the interface.
			/// </summary>
			static Delegate cb_getCardSelector_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Connector named in the interface method's Register attribute. It builds the delegate
			/// once.
			/// </summary>
			static Delegate GetGetCardSelector_Ljava_lang_String_Handler ()
			{
				if (cb_getCardSelector_Ljava_lang_String_ == null)
					cb_getCardSelector_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetCardSelector_Ljava_lang_String_));
				return cb_getCardSelector_Ljava_lang_String_;
			}

			/// <summary>
			/// Resolves the managed implementation behind the Java object, converts the borrowed
			/// string argument, and calls GetCardSelector on it.
			/// </summary>
			static IntPtr n_GetCardSelector_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Syrador.Creditcarddesign.CreditCardView.ICustomCardSelector __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CreditCardView.ICustomCardSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Syrador.Creditcarddesign.CardSelector __ret = __this.GetCardSelector (p0);
				// Returns the managed result to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Method ID cached per instance. Zero means it has not been looked up yet on this
			/// object's runtime class.
			/// </summary>
			IntPtr id_getCardSelector_Ljava_lang_String_;
			public unsafe global::Com.Syrador.Creditcarddesign.CardSelector GetCardSelector (string p0)
			{
				// The lookup uses class_ref, the object's own class, and runs only on the first
				// call.
				if (id_getCardSelector_Ljava_lang_String_ == IntPtr.Zero)
					id_getCardSelector_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCardSelector", "(Ljava/lang/String;)Lcom/syrador/creditcarddesign/CardSelector;");
				// Calls go through the raw JNIEnv API instead of _members. The argument string
				// becomes a local reference, and the returned object's local reference is taken
				// over by the CardSelector peer.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.CardSelector> (JNIEnv.CallObjectMethod (Handle, id_getCardSelector_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The argument's local reference is deleted only after the result has been
				// wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				return __rm;
			}

			/// <summary>
			/// Lookup table for the interface's Java type. It backs java_class_ref, and through it
			/// the Validate check, and is initialized before any static member of the invoker is
			/// used, despite its position at the end.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/syrador/creditcarddesign/CreditCardView$ICustomCardSelector", typeof (ICustomCardSelectorInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrador.creditcarddesign']/interface[@name='CreditCardView.ICustomCardSelector']"
		[Register ("com/syrador/creditcarddesign/CreditCardView$ICustomCardSelector", "", "Com.Syrador.Creditcarddesign.CreditCardView/ICustomCardSelectorInvoker")]
		public interface ICustomCardSelector : global::Android.Runtime.IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign']/interface[@name='CreditCardView.ICustomCardSelector']/method[@name='getCardSelector' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getCardSelector", "(Ljava/lang/String;)Lcom/syrador/creditcarddesign/CardSelector;", "GetGetCardSelector_Ljava_lang_String_Handler:Com.Syrador.Creditcarddesign.CreditCardView/ICustomCardSelectorInvoker, CreditCardView")]
			global::Com.Syrador.Creditcarddesign.CardSelector GetCardSelector (string p0);
		}
	}
}
