/*
 * Binds the Java listener interface OnSpinerItemClick, which reports a picked item and its
 * position, together with an invoker that carries calls both ways. When managed code calls OnClick
 * on a wrapped Java listener, the invoker looks up the Java method once on the object's own
 * runtime class and calls it over JNI. When Java calls onClick on a managed implementation, the
 * handler named in the Register connector returns a cached delegate that runs n_OnClick, which
 * finds the managed peer and forwards the call. The invoker holds a global reference to that
 * runtime class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IN.GalaxyOfAndroid.SpinerDialogLib {
// Metadata.xml XPath interface reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/interface[@name='OnSpinerItemClick']"
[Register ("in/galaxyofandroid/spinerdialog/OnSpinerItemClick", "", "IN.GalaxyOfAndroid.SpinerDialogLib.IOnSpinerItemClickInvoker")]
public interface IOnSpinerItemClick : IJavaObject, IDisposable {
	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/interface[@name='OnSpinerItemClick']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[Register ("onClick", "(Ljava/lang/String;I)V", "GetOnClick_Ljava_lang_String_IHandler:IN.GalaxyOfAndroid.SpinerDialogLib.IOnSpinerItemClickInvoker, SpinerDialogLib")]
	void OnClick (string item, int position);
}

// Wraps a Java object that implements OnSpinerItemClick, and carries the handler through which Java
// calls onClick on a managed implementation such as SpinerItemClick.
[global::Android.Runtime.Register ("in/galaxyofandroid/spinerdialog/OnSpinerItemClick", DoNotGenerateAcw=true)]
internal class IOnSpinerItemClickInvoker : global::Java.Lang.Object, IOnSpinerItemClick {
	static readonly JniPeerMembers _members = new JniPeerMembers ("in/galaxyofandroid/spinerdialog/OnSpinerItemClick", typeof (IOnSpinerItemClickInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// The runtime class of the wrapped object, owned as a global reference.
	IntPtr class_ref;

	/// <summary>
	/// Runs before the base constructor, so a handle whose object does not implement
	/// OnSpinerItemClick throws InvalidCastException before any wrapper exists, and the message
	/// names the object's actual class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "in.galaxyofandroid.spinerdialog.OnSpinerItemClick"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		// Zeroing the field makes a repeated Dispose skip the delete.
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IOnSpinerItemClickInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is turned into a global one that outlives this call, then
		// released at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

#pragma warning disable 0169
	static Delegate cb_onClick_Ljava_lang_String_I;
#pragma warning restore 0169
	static Delegate GetOnClick_Ljava_lang_String_IHandler ()
	{
		// Built on the first request only and kept in the static field, so every later request
		// returns the same delegate.
		if (cb_onClick_Ljava_lang_String_I == null)
			cb_onClick_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnClick_Ljava_lang_String_I);
		return cb_onClick_Ljava_lang_String_I;
	}

	// Java-to-managed entry: the item string stays with the Java caller, and the call goes to the
	// managed implementation bound to native__this.
	static void n_OnClick_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_item, int position)
	{
		var __this = global::Java.Lang.Object.GetObject<IN.GalaxyOfAndroid.SpinerDialogLib.IOnSpinerItemClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var item = JNIEnv.GetString (native_item, JniHandleOwnership.DoNotTransfer);
		__this.OnClick (item, position);
	}

	IntPtr id_onClick_Ljava_lang_String_I;
	public unsafe void OnClick (string item, int position)
	{
		// The method ID is found on the first call and reused; it is looked up on class_ref, the
		// object's own class, not on the interface.
		if (id_onClick_Ljava_lang_String_I == IntPtr.Zero)
			id_onClick_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Ljava/lang/String;I)V");
		// For OnClick("Bern", 1), slot 0 holds a reference to a new Java string and slot 1 holds
		// 1; that local string reference is deleted after the call returns.
		IntPtr native_item = JNIEnv.NewString (item);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_item);
		__args [1] = new JValue (position);
		JNIEnv.CallVoidMethod (Handle, id_onClick_Ljava_lang_String_I, __args);
		JNIEnv.DeleteLocalRef (native_item);
	}
}
}
