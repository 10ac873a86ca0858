/*
 * Wraps the Java spinner dialog class so managed code can construct it, configure it, and show or
 * close it through JNI. Four public constructors take the activity, item list and title, with an
 * optional style int and close label. Each converts its arguments to JNI references, creates and
 * binds the Java object, then frees the local references. Each instance method forwards one call
 * to the matching Java method through the shared _members binding. Each also has a lazily built
 * static delegate and n_ callback that let Java reach an override in a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IN.GalaxyOfAndroid.SpinerDialogLib {
// Metadata.xml XPath class reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']"
[global::Android.Runtime.Register ("in/galaxyofandroid/spinerdialog/SpinnerDialog", DoNotGenerateAcw=true)]
public class SpinnerDialog : global::Java.Lang.Object {
	/// <summary>
	/// Holds the binding to the Java class; every constructor and method below reaches Java through
	/// it, naming targets by method name plus JNI signature.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("in/galaxyofandroid/spinerdialog/SpinnerDialog", typeof (SpinnerDialog));

	/// <summary>
	/// Raw JNI handle of the Java class, read from _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns the same shared binding for every instance.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper binds,
	/// for use by the base class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used to wrap an already existing Java instance; transfer states whether this object takes
	/// over the given reference.
	/// </summary>
	protected SpinnerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/constructor[@name='SpinnerDialog' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
	[Register (".ctor", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;ILjava/lang/String;)V", "")]
	public unsafe SpinnerDialog (global::Android.App.Activity activity, global::System.Collections.Generic.IList<string> items, string dialogTitle, int style, string closeTitle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists and is bound to this instance,
		// so a second one is not created.
		if (Handle != IntPtr.Zero)
			return;

		// Three local references are made here and the finally block deletes all three, so none
		// outlives the constructor even when creation throws.
		var native_items = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (items);
		var native_dialogTitle = JNIEnv.NewString (dialogTitle);
		var native_closeTitle = JNIEnv.NewString (closeTitle);
		try {
			// This signature must list the parameter types in the same order as the five __args
			// slots: Activity, ArrayList, String, int, String.
			const string __id = "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;ILjava/lang/String;)V";

			var __args = stackalloc JniArgumentValue [5];
			// A null activity is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
			__args [1] = new JniArgumentValue (native_items);
			__args [2] = new JniArgumentValue (native_dialogTitle);
			// style crosses as a plain JNI int; no range is checked on this side.
			__args [3] = new JniArgumentValue (style);
			__args [4] = new JniArgumentValue (native_closeTitle);
			// Creation is split in two. StartCreateInstance returns the new Java object reference,
			// and SetHandle binds it and takes ownership of that local reference.
			// FinishCreateInstance then completes construction with the same arguments, so this
			// instance is already bound when construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_items);
			JNIEnv.DeleteLocalRef (native_dialogTitle);
			JNIEnv.DeleteLocalRef (native_closeTitle);
			// Keeps activity and items reachable until the JNI calls that used their handles have
			// returned.
			GC.KeepAlive (activity);
			GC.KeepAlive (items);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/constructor[@name='SpinnerDialog' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String']]"
	[Register (".ctor", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;)V", "")]
	public unsafe SpinnerDialog (global::Android.App.Activity activity, global::System.Collections.Generic.IList<string> items, string dialogTitle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same steps as the five-argument constructor, for the activity, list and title only.
		if (Handle != IntPtr.Zero)
			return;

		var native_items = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (items);
		var native_dialogTitle = JNIEnv.NewString (dialogTitle);
		try {
			const string __id = "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;)V";

			// Three slots, in the order of the signature above: Activity, ArrayList, String.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
			__args [1] = new JniArgumentValue (native_items);
			__args [2] = new JniArgumentValue (native_dialogTitle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_items);
			JNIEnv.DeleteLocalRef (native_dialogTitle);
			GC.KeepAlive (activity);
			GC.KeepAlive (items);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/constructor[@name='SpinnerDialog' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
	[Register (".ctor", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;I)V", "")]
	public unsafe SpinnerDialog (global::Android.App.Activity activity, global::System.Collections.Generic.IList<string> items, string dialogTitle, int style) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Adds style but no close label; like the other public constructors, it returns at once if
		// a handle is already attached.
		if (Handle != IntPtr.Zero)
			return;

		var native_items = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (items);
		var native_dialogTitle = JNIEnv.NewString (dialogTitle);
		try {
			const string __id = "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;I)V";

			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
			__args [1] = new JniArgumentValue (native_items);
			__args [2] = new JniArgumentValue (native_dialogTitle);
			__args [3] = new JniArgumentValue (style);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_items);
			JNIEnv.DeleteLocalRef (native_dialogTitle);
			GC.KeepAlive (activity);
			GC.KeepAlive (items);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/constructor[@name='SpinnerDialog' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
	[Register (".ctor", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe SpinnerDialog (global::Android.App.Activity activity, global::System.Collections.Generic.IList<string> items, string dialogTitle, string closeTitle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Adds the close label but no style. This overload and the style overload both take four
		// arguments, and C# tells them apart only by whether the fourth is a string or an int.
		if (Handle != IntPtr.Zero)
			return;

		var native_items = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (items);
		var native_dialogTitle = JNIEnv.NewString (dialogTitle);
		var native_closeTitle = JNIEnv.NewString (closeTitle);
		try {
			const string __id = "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;)V";

			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
			__args [1] = new JniArgumentValue (native_items);
			__args [2] = new JniArgumentValue (native_dialogTitle);
			// The fourth slot is the close label string, matching the second String in the
			// signature.
			__args [3] = new JniArgumentValue (native_closeTitle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Only the three references made above are deleted; the activity handle belongs to its
			// own wrapper and is just kept alive.
			JNIEnv.DeleteLocalRef (native_items);
			JNIEnv.DeleteLocalRef (native_dialogTitle);
			JNIEnv.DeleteLocalRef (native_closeTitle);
			GC.KeepAlive (activity);
			GC.KeepAlive (items);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for the Java-to-managed callback of bindOnSpinerListener, built on first
	/// request and reused.
	/// </summary>
	static Delegate cb_bindOnSpinerListener_Lin_galaxyofandroid_spinerdialog_OnSpinerItemClick_;
#pragma warning restore 0169
	/// <summary>
	/// Named as the connector in BindOnSpinerListener's Register attribute, so the runtime asks it
	/// for the callback delegate.
	/// </summary>
	static Delegate GetBindOnSpinerListener_Lin_galaxyofandroid_spinerdialog_OnSpinerItemClick_Handler ()
	{
		if (cb_bindOnSpinerListener_Lin_galaxyofandroid_spinerdialog_OnSpinerItemClick_ == null)
			cb_bindOnSpinerListener_Lin_galaxyofandroid_spinerdialog_OnSpinerItemClick_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindOnSpinerListener_Lin_galaxyofandroid_spinerdialog_OnSpinerItemClick_);
		return cb_bindOnSpinerListener_Lin_galaxyofandroid_spinerdialog_OnSpinerItemClick_;
	}

	/// <summary>
	/// Runs when Java calls bindOnSpinerListener on a peer of this type. Both handles are wrapped
	/// as managed objects without taking ownership, and the virtual method is called so a managed
	/// override runs.
	/// </summary>
	static void n_BindOnSpinerListener_Lin_galaxyofandroid_spinerdialog_OnSpinerItemClick_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSpinerItemClick1)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var onSpinerItemClick1 = global::Java.Lang.Object.GetObject<IN.GalaxyOfAndroid.SpinerDialogLib.IOnSpinerItemClick> (native_onSpinerItemClick1, JniHandleOwnership.DoNotTransfer);
		__this.BindOnSpinerListener (onSpinerItemClick1);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='bindOnSpinerListener' and count(parameter)=1 and parameter[1][@type='in.galaxyofandroid.spinerdialog.OnSpinerItemClick']]"
	[Register ("bindOnSpinerListener", "(Lin/galaxyofandroid/spinerdialog/OnSpinerItemClick;)V", "GetBindOnSpinerListener_Lin_galaxyofandroid_spinerdialog_OnSpinerItemClick_Handler")]
	public virtual unsafe void BindOnSpinerListener (global::IN.GalaxyOfAndroid.SpinerDialogLib.IOnSpinerItemClick onSpinerItemClick1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is cast to Java.Lang.Object to get its handle, so an implementation not
			// derived from it throws InvalidCastException here; a null listener is sent as a Java
			// null.
			__args [0] = new JniArgumentValue ((onSpinerItemClick1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSpinerItemClick1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("bindOnSpinerListener.(Lin/galaxyofandroid/spinerdialog/OnSpinerItemClick;)V", this, __args);
		} finally {
			// Keeps the listener wrapper alive until the Java call has returned.
			GC.KeepAlive (onSpinerItemClick1);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for closeSpinerDialog, created lazily by the getter below.
	/// </summary>
	static Delegate cb_closeSpinerDialog;
#pragma warning restore 0169
	static Delegate GetCloseSpinerDialogHandler ()
	{
		if (cb_closeSpinerDialog == null)
			cb_closeSpinerDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseSpinerDialog);
		return cb_closeSpinerDialog;
	}

	/// <summary>
	/// Java-to-managed entry for closeSpinerDialog; it looks up the managed peer and calls the
	/// virtual method.
	/// </summary>
	static void n_CloseSpinerDialog (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.CloseSpinerDialog ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='closeSpinerDialog' and count(parameter)=0]"
	[Register ("closeSpinerDialog", "()V", "GetCloseSpinerDialogHandler")]
	public virtual unsafe void CloseSpinerDialog ()
	{
		// The Java method takes no arguments, so null is passed for the argument array.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("closeSpinerDialog.()V", this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for setCancellable; the Z in its name is the JNI code for boolean.
	/// </summary>
	static Delegate cb_setCancellable_Z;
#pragma warning restore 0169
	static Delegate GetSetCancellable_ZHandler ()
	{
		if (cb_setCancellable_Z == null)
			cb_setCancellable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCancellable_Z);
		return cb_setCancellable_Z;
	}

	/// <summary>
	/// The Java boolean arrives as a managed bool and is passed straight to the virtual method.
	/// </summary>
	static void n_SetCancellable_Z (IntPtr jnienv, IntPtr native__this, bool cancellable)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetCancellable (cancellable);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setCancellable' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setCancellable", "(Z)V", "GetSetCancellable_ZHandler")]
	public virtual unsafe void SetCancellable (bool cancellable)
	{
		// One-slot argument array holding the bool, sent as the JNI boolean that the (Z)V
		// signature expects.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (cancellable);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setCancellable.(Z)V", this, __args);
	}

#pragma warning disable 0169
	static Delegate cb_setCloseColor_I;
#pragma warning restore 0169
	static Delegate GetSetCloseColor_IHandler ()
	{
		if (cb_setCloseColor_I == null)
			cb_setCloseColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCloseColor_I);
		return cb_setCloseColor_I;
	}

	/// <summary>
	/// Forwards the int from Java unchanged to the virtual SetCloseColor.
	/// </summary>
	static void n_SetCloseColor_I (IntPtr jnienv, IntPtr native__this, int closeColor)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetCloseColor (closeColor);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setCloseColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setCloseColor", "(I)V", "GetSetCloseColor_IHandler")]
	public virtual unsafe void SetCloseColor (int closeColor)
	{
		// The int is passed unchanged; this wrapper gives its bits no meaning and leaves that to
		// the Java method.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (closeColor);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setCloseColor.(I)V", this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for setItemColor, created on first request.
	/// </summary>
	static Delegate cb_setItemColor_I;
#pragma warning restore 0169
	static Delegate GetSetItemColor_IHandler ()
	{
		if (cb_setItemColor_I == null)
			cb_setItemColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetItemColor_I);
		return cb_setItemColor_I;
	}

	static void n_SetItemColor_I (IntPtr jnienv, IntPtr native__this, int itemColor)
	{
		// Wraps the Java this without taking ownership, then forwards the int to SetItemColor.
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetItemColor (itemColor);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setItemColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setItemColor", "(I)V", "GetSetItemColor_IHandler")]
	public virtual unsafe void SetItemColor (int itemColor)
	{
		// Same single-int forwarding as SetCloseColor, aimed at setItemColor.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (itemColor);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemColor.(I)V", this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for setItemDividerColor.
	/// </summary>
	static Delegate cb_setItemDividerColor_I;
#pragma warning restore 0169
	static Delegate GetSetItemDividerColor_IHandler ()
	{
		if (cb_setItemDividerColor_I == null)
			cb_setItemDividerColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetItemDividerColor_I);
		return cb_setItemDividerColor_I;
	}

	static void n_SetItemDividerColor_I (IntPtr jnienv, IntPtr native__this, int itemDividerColor)
	{
		// Looks up the managed peer and forwards the int to the virtual SetItemDividerColor.
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetItemDividerColor (itemDividerColor);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setItemDividerColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setItemDividerColor", "(I)V", "GetSetItemDividerColor_IHandler")]
	public virtual unsafe void SetItemDividerColor (int itemDividerColor)
	{
		// Single int argument passed to setItemDividerColor under the (I)V signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (itemDividerColor);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemDividerColor.(I)V", this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for setSearchIconColor.
	/// </summary>
	static Delegate cb_setSearchIconColor_I;
#pragma warning restore 0169
	static Delegate GetSetSearchIconColor_IHandler ()
	{
		if (cb_setSearchIconColor_I == null)
			cb_setSearchIconColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSearchIconColor_I);
		return cb_setSearchIconColor_I;
	}

	static void n_SetSearchIconColor_I (IntPtr jnienv, IntPtr native__this, int searchIconColor)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetSearchIconColor (searchIconColor);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setSearchIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setSearchIconColor", "(I)V", "GetSetSearchIconColor_IHandler")]
	public virtual unsafe void SetSearchIconColor (int searchIconColor)
	{
		// Forwards the int to setSearchIconColor with the same one-slot pattern.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (searchIconColor);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setSearchIconColor.(I)V", this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for setSearchTextColor.
	/// </summary>
	static Delegate cb_setSearchTextColor_I;
#pragma warning restore 0169
	static Delegate GetSetSearchTextColor_IHandler ()
	{
		if (cb_setSearchTextColor_I == null)
			cb_setSearchTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSearchTextColor_I);
		return cb_setSearchTextColor_I;
	}

	static void n_SetSearchTextColor_I (IntPtr jnienv, IntPtr native__this, int searchTextColor)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetSearchTextColor (searchTextColor);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setSearchTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setSearchTextColor", "(I)V", "GetSetSearchTextColor_IHandler")]
	public virtual unsafe void SetSearchTextColor (int searchTextColor)
	{
		// Forwards the int to setSearchTextColor; no value is stored on the managed side.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (searchTextColor);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setSearchTextColor.(I)V", this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for setShowKeyboard, a boolean (Z) setter.
	/// </summary>
	static Delegate cb_setShowKeyboard_Z;
#pragma warning restore 0169
	static Delegate GetSetShowKeyboard_ZHandler ()
	{
		if (cb_setShowKeyboard_Z == null)
			cb_setShowKeyboard_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowKeyboard_Z);
		return cb_setShowKeyboard_Z;
	}

	static void n_SetShowKeyboard_Z (IntPtr jnienv, IntPtr native__this, bool showKeyboard)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetShowKeyboard (showKeyboard);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setShowKeyboard' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setShowKeyboard", "(Z)V", "GetSetShowKeyboard_ZHandler")]
	public virtual unsafe void SetShowKeyboard (bool showKeyboard)
	{
		// Passes the bool to setShowKeyboard as a JNI boolean.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (showKeyboard);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setShowKeyboard.(Z)V", this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for setTitleColor.
	/// </summary>
	static Delegate cb_setTitleColor_I;
#pragma warning restore 0169
	static Delegate GetSetTitleColor_IHandler ()
	{
		if (cb_setTitleColor_I == null)
			cb_setTitleColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTitleColor_I);
		return cb_setTitleColor_I;
	}

	static void n_SetTitleColor_I (IntPtr jnienv, IntPtr native__this, int titleColor)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetTitleColor (titleColor);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setTitleColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setTitleColor", "(I)V", "GetSetTitleColor_IHandler")]
	public virtual unsafe void SetTitleColor (int titleColor)
	{
		// Forwards the int to setTitleColor unchanged.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (titleColor);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitleColor.(I)V", this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for setUseContainsFilter.
	/// </summary>
	static Delegate cb_setUseContainsFilter_Z;
#pragma warning restore 0169
	static Delegate GetSetUseContainsFilter_ZHandler ()
	{
		if (cb_setUseContainsFilter_Z == null)
			cb_setUseContainsFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUseContainsFilter_Z);
		return cb_setUseContainsFilter_Z;
	}

	static void n_SetUseContainsFilter_Z (IntPtr jnienv, IntPtr native__this, bool useContainsFilter)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetUseContainsFilter (useContainsFilter);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='setUseContainsFilter' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setUseContainsFilter", "(Z)V", "GetSetUseContainsFilter_ZHandler")]
	public virtual unsafe void SetUseContainsFilter (bool useContainsFilter)
	{
		// Passes the bool to setUseContainsFilter; this class has no field for the flag, so
		// reading it back needs the Java side.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (useContainsFilter);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setUseContainsFilter.(Z)V", this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached callback delegate for showSpinerDialog, created on first request.
	/// </summary>
	static Delegate cb_showSpinerDialog;
#pragma warning restore 0169
	static Delegate GetShowSpinerDialogHandler ()
	{
		if (cb_showSpinerDialog == null)
			cb_showSpinerDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowSpinerDialog);
		return cb_showSpinerDialog;
	}

	/// <summary>
	/// Java-to-managed entry that calls the virtual ShowSpinerDialog on the managed peer.
	/// </summary>
	static void n_ShowSpinerDialog (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<SpinnerDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.ShowSpinerDialog ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='in.galaxyofandroid.spinerdialog']/class[@name='SpinnerDialog']/method[@name='showSpinerDialog' and count(parameter)=0]"
	[Register ("showSpinerDialog", "()V", "GetShowSpinerDialogHandler")]
	public virtual unsafe void ShowSpinerDialog ()
	{
		// Null is passed for the argument array. Nothing is checked on this side before the Java
		// call, such as whether a listener was bound.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("showSpinerDialog.()V", this, null);
	}

	/// <summary>
	/// Convenience overload that wraps the Action in a new SpinerItemClick so it can be handed to
	/// Java as the listener; each call creates a new wrapper.
	/// </summary>
	public void BindOnSpinerListener (global::System.Action<string, int> actionOnClick)
	{
		BindOnSpinerListener (new SpinerItemClick (actionOnClick));
	}
}
}
