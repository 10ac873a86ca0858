/*
 * Wraps a Java adapter class so managed code can create it and call its contains-filter method
 * through JNI. A shared JniPeerMembers instance holds the Java class and looks up methods by JNI
 * signature. The constructor builds the Java object in two steps and binds this managed object to
 * it. GetContainsFilter forwards a string to the Java method. For managed subclasses, the static
 * n_ callback lets Java calls reach the virtual managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IN.GalaxyOfAndroid.SpinerDialogLib {
// Metadata.xml XPath class reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='ArrayAdapterWithContainsFilter']"
[Register ("in/galaxyofandroid/spinerdialog/ArrayAdapterWithContainsFilter", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"S"})]
public class ArrayAdapterWithContainsFilter : global::Android.Widget.ArrayAdapter {
	// Single binding to the Java class for this type; every constructor and method call here goes
	// through it, naming the target by JNI signature.
	static readonly JniPeerMembers _members = new XAPeerMembers ("in/galaxyofandroid/spinerdialog/ArrayAdapterWithContainsFilter", typeof (ArrayAdapterWithContainsFilter));

	// Raw JNI handle of the Java class, read from _members.
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	// ThresholdClass and ThresholdType report the Java class and managed type this wrapper binds,
	// for use by the base class.
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Used when an existing Java instance is wrapped; transfer states whether this object takes
	// over the given reference.
	protected ArrayAdapterWithContainsFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='ArrayAdapterWithContainsFilter']/constructor[@name='ArrayAdapterWithContainsFilter' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.util.ArrayList&lt;S&gt;']]"
	[Register (".ctor", "(Landroid/app/Activity;ILjava/util/ArrayList;)V", "")]
	public unsafe ArrayAdapterWithContainsFilter (global::Android.App.Activity context, int items_view, global::System.Collections.Generic.IList<string> items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists and is bound to this instance,
		// so a second one is not created.
		if (Handle != IntPtr.Zero)
			return;

		// Gets a Java list local reference for items; the finally block deletes it whether or not
		// creation succeeds.
		var native_items = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (items);
		try {
			const string __id = "(Landroid/app/Activity;ILjava/util/ArrayList;)V";

			var __args = stackalloc JniArgumentValue [3];
			// A null context is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (items_view);
			__args [2] = new JniArgumentValue (native_items);
			// StartCreateInstance returns the new Java object reference. SetHandle binds it and
			// takes ownership of that local reference. FinishCreateInstance then completes
			// construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// The KeepAlive calls keep context and items reachable until the JNI calls that used
			// their handles have returned.
			JNIEnv.DeleteLocalRef (native_items);
			GC.KeepAlive (context);
			GC.KeepAlive (items);
		}
	}

#pragma warning disable 0169
	// Cached delegate for the Java-to-managed callback, built on first request by the getter below
	// and reused afterwards.
	static Delegate cb_getContainsFilter_Ljava_lang_String_;
#pragma warning restore 0169
	// Named as the connector in GetContainsFilter's Register attribute, so the runtime asks it for
	// the callback delegate.
	static Delegate GetGetContainsFilter_Ljava_lang_String_Handler ()
	{
		if (cb_getContainsFilter_Ljava_lang_String_ == null)
			cb_getContainsFilter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetContainsFilter_Ljava_lang_String_);
		return cb_getContainsFilter_Ljava_lang_String_;
	}

	// Entry point for calls from Java: it finds the managed peer of the Java this and converts the
	// Java string without taking ownership of either reference. It then calls the virtual method
	// so a managed override runs.
	static void n_GetContainsFilter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charText)
	{
		var __this = global::Java.Lang.Object.GetObject<ArrayAdapterWithContainsFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var charText = JNIEnv.GetString (native_charText, JniHandleOwnership.DoNotTransfer);
		__this.GetContainsFilter (charText);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='ArrayAdapterWithContainsFilter']/method[@name='getContainsFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getContainsFilter", "(Ljava/lang/String;)V", "GetGetContainsFilter_Ljava_lang_String_Handler")]
	public virtual unsafe void GetContainsFilter (string charText)
	{
		// Java string local reference for the argument, deleted in finally even if the call
		// throws.
		var native_charText = JNIEnv.NewString (charText);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_charText);
			// The key joins the method name and JNI signature; the void method taking a String is
			// invoked virtually on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getContainsFilter.(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_charText);
		}
	}

}
}
