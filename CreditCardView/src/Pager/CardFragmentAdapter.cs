/*
 * Wraps a Java pager adapter class so managed code can create it and call its methods through JNI,
 * and so Java can call back into managed overrides. Each Java method is paired with two pieces. A
 * public managed method packs its arguments into JniArgumentValue slots and invokes the Java
 * method through the shared _members table. A static n_ callback, reached through a cached
 * delegate whose getter is named in the method's Register attribute, finds the managed peer and
 * calls that managed method. The events CardEntryComplete and CardEntryEdit share one Java
 * listener object, an ICardEntryCompleteListenerImplementor held through a weak reference and
 * registered with SetOnCardEntryCompleteListener. ICardEntryCompleteListenerInvoker does the
 * reverse: it wraps a Java listener so managed code can call it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Syrador.Creditcarddesign.Pager
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']"
    [global::Android.Runtime.Register("com/syrador/creditcarddesign/pager/CardFragmentAdapter", DoNotGenerateAcw = true)]
    public class CardFragmentAdapter : global::AndroidX.Fragment.App.FragmentStatePagerAdapter, global::Com.Syrador.Creditcarddesign.Pager.IActionListener
    {
        /// <summary>
        /// JNI handle of the Java class that _members resolved from its class name; "new" hides the
        /// member of the same name inherited from the pager adapter base.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's own member table, so method lookups made through the base go against
        /// this Java class and not against FragmentStatePagerAdapter.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, names the Java class and the managed type this wrapper is
        /// bound to; both read from _members, so they always agree with the lookups made by the
        /// methods below.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer states whether
        /// this wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected CardFragmentAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Static table keyed by the JNI class name; every call in this class looks up its Java
        /// method here by a "name.signature" string. It is built during type initialization, before
        /// any of the properties above can read it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/syrador/creditcarddesign/pager/CardFragmentAdapter", typeof(CardFragmentAdapter));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/constructor[@name='CardFragmentAdapter' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.FragmentManager'] and parameter[2][@type='android.os.Bundle']]"
        [Register(".ctor", "(Landroidx/fragment/app/FragmentManager;Landroid/os/Bundle;)V", "")]
        public unsafe CardFragmentAdapter(global::AndroidX.Fragment.App.FragmentManager fm, global::Android.OS.Bundle args) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base was given IntPtr.Zero, so a nonzero Handle here means a Java object is
            // already attached; returning early avoids creating a second Java instance for the
            // same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Two stack slots match the two parameters in the JNI signature; a null managed
            // argument is sent as IntPtr.Zero, which Java receives as null.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue((fm == null) ? IntPtr.Zero : fm.Handle);
            __args[1] = new JniArgumentValue((args == null) ? IntPtr.Zero : args.Handle);
            // Passing GetType() rather than this class lets a managed subclass get a Java object
            // of its own matching type.
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroidx/fragment/app/FragmentManager;Landroid/os/Bundle;)V", GetType(), __args);
            // The handle is attached before the Java constructor runs, so any callback made during
            // construction can already find this managed peer; TransferLocalRef lets the wrapper
            // take over the local reference returned by StartCreateInstance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the new object with the same two arguments.
            _members.InstanceMethods.FinishCreateInstance("(Landroidx/fragment/app/FragmentManager;Landroid/os/Bundle;)V", this, __args);
            // Keeps fm and args reachable until after the Java calls have used their raw handles,
            // so they cannot be collected and their Java references released too early.
            GC.KeepAlive(fm);
            GC.KeepAlive(args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for getCount; it stays null until the runtime first asks for
        /// it.
        /// </summary>
        static Delegate cb_getCount;
#pragma warning restore 0169
        /// <summary>
        /// Named in the Register attribute on Count; the runtime calls it when binding the Java
        /// native method, and the delegate is built only on the first call and then reused.
        /// </summary>
        static Delegate GetGetCountHandler()
        {
            if (cb_getCount == null)
                cb_getCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCount);
            return cb_getCount;
        }

        /// <summary>
        /// Entry point when Java calls getCount on an object whose managed type overrides Count.
        /// The Java this reference is only borrowed (DoNotTransfer), and reading Count dispatches
        /// to the managed override.
        /// </summary>
        static int n_GetCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Count;
        }

        public override unsafe int Count
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/method[@name='getCount' and count(parameter)=0]"
            [Register("getCount", "()I", "GetGetCountHandler")]
            get
            {
                // The id joins the Java method name and its signature, where "()I" means no
                // arguments and an int result; this string is the lookup key into _members.
                const string __id = "getCount.()I";
                // No arguments are sent, hence null. When the instance is a managed subclass, the
                // invoke helpers call the Java implementation non-virtually, so a base call from
                // an override does not loop back through n_GetCount.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for focus(int), built on first request.
        /// </summary>
        static Delegate cb_focus_I;
#pragma warning restore 0169
        /// <summary>
        /// Named in the Register attribute on Focus; it builds the delegate once and then returns
        /// the cached one.
        /// </summary>
        static Delegate GetFocus_IHandler()
        {
            if (cb_focus_I == null)
                cb_focus_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_Focus_I);
            return cb_focus_I;
        }

        /// <summary>
        /// Java passes the int position unchanged; the borrowed this reference is wrapped without
        /// taking ownership.
        /// </summary>
        static void n_Focus_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Focus(position);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/method[@name='focus' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("focus", "(I)V", "GetFocus_IHandler")]
        public virtual unsafe void Focus(int position)
        {
            // The signature "(I)V" means one int argument and no result, so a single stack slot
            // holding the position is enough.
            const string __id = "focus.(I)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(position);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for getIndex(CreditCardFragment).
        /// </summary>
        static Delegate cb_getIndex_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_;
#pragma warning restore 0169
        /// <summary>
        /// Named in the Register attribute on GetIndex and built only on its first use.
        /// </summary>
        static Delegate GetGetIndex_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Handler()
        {
            if (cb_getIndex_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_ == null)
                cb_getIndex_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetIndex_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_);
            return cb_getIndex_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_;
        }

        /// <summary>
        /// Wraps both borrowed handles as managed objects; a null Java fragment arrives as
        /// IntPtr.Zero and becomes a null managed argument to GetIndex.
        /// </summary>
        static int n_GetIndex_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var fragment = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CreditCardFragment>(native_fragment, JniHandleOwnership.DoNotTransfer);
            return __this.GetIndex(fragment);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/method[@name='getIndex' and count(parameter)=1 and parameter[1][@type='com.syrador.creditcarddesign.pager.CreditCardFragment']]"
        [Register("getIndex", "(Lcom/syrador/creditcarddesign/pager/CreditCardFragment;)I", "GetGetIndex_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Handler")]
        public virtual unsafe int GetIndex(global::Com.Syrador.Creditcarddesign.Pager.CreditCardFragment fragment)
        {
            // The returned int comes straight from the Java getIndex; nothing here limits its
            // range.
            const string __id = "getIndex.(Lcom/syrador/creditcarddesign/pager/CreditCardFragment;)I";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null fragment is sent as Java null rather than causing an exception here.
                __args[0] = new JniArgumentValue((fragment == null) ? IntPtr.Zero : fragment.Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
            }
            finally
            {
                // Runs even if the Java call throws, keeping fragment alive until its handle is no
                // longer in use.
                global::System.GC.KeepAlive(fragment);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for getItem(int).
        /// </summary>
        static Delegate cb_getItem_I;
#pragma warning restore 0169
        /// <summary>
        /// Named in the Register attribute on GetItem and built once on first request.
        /// </summary>
        static Delegate GetGetItem_IHandler()
        {
            if (cb_getItem_I == null)
                cb_getItem_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetItem_I);
            return cb_getItem_I;
        }

        /// <summary>
        /// Turns the managed fragment back into a new local JNI reference for Java; a null result
        /// gives IntPtr.Zero, which Java sees as null.
        /// </summary>
        static IntPtr n_GetItem_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetItem(position));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("getItem", "(I)Landroidx/fragment/app/Fragment;", "GetGetItem_IHandler")]
        public override unsafe global::AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            // The signature takes an int and returns a Fragment object reference.
            const string __id = "getItem.(I)Landroidx/fragment/app/Fragment;";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(position);
            // Java returns a local reference that must be wrapped or released before the native
            // frame ends.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // TransferLocalRef hands the local reference to the wrapper; if a managed peer already
            // wraps that Java object, that existing peer is returned.
            return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for onActionComplete, one of the methods this class has as an
        /// IActionListener.
        /// </summary>
        static Delegate cb_onActionComplete_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_;
#pragma warning restore 0169
        /// <summary>
        /// Named in the Register attribute on OnActionComplete and built once.
        /// </summary>
        static Delegate GetOnActionComplete_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Handler()
        {
            if (cb_onActionComplete_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_ == null)
                cb_onActionComplete_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnActionComplete_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_);
            return cb_onActionComplete_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_;
        }

        /// <summary>
        /// Wraps the borrowed this and fragment references, so a null Java fragment becomes null,
        /// then dispatches to the managed method or its override.
        /// </summary>
        static void n_OnActionComplete_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var fragment = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CreditCardFragment>(native_fragment, JniHandleOwnership.DoNotTransfer);
            __this.OnActionComplete(fragment);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/method[@name='onActionComplete' and count(parameter)=1 and parameter[1][@type='com.syrador.creditcarddesign.pager.CreditCardFragment']]"
        [Register("onActionComplete", "(Lcom/syrador/creditcarddesign/pager/CreditCardFragment;)V", "GetOnActionComplete_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Handler")]
        public virtual unsafe void OnActionComplete(global::Com.Syrador.Creditcarddesign.Pager.CreditCardFragment fragment)
        {
            // Part of the IActionListener contract this class implements; the work itself is done
            // by the Java method.
            const string __id = "onActionComplete.(Lcom/syrador/creditcarddesign/pager/CreditCardFragment;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // Null fragment is sent as Java null.
                __args[0] = new JniArgumentValue((fragment == null) ? IntPtr.Zero : fragment.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the fragment reachable until the Java call has used its handle, even when
                // the call throws.
                global::System.GC.KeepAlive(fragment);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for onEdit(CreditCardFragment, String).
        /// </summary>
        static Delegate cb_onEdit_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Ljava_lang_String_;
#pragma warning restore 0169
        /// <summary>
        /// Named in the Register attribute on OnEdit and built only on first request.
        /// </summary>
        static Delegate GetOnEdit_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Ljava_lang_String_Handler()
        {
            if (cb_onEdit_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Ljava_lang_String_ == null)
                cb_onEdit_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnEdit_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Ljava_lang_String_);
            return cb_onEdit_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into a managed string; the Java reference is borrowed, so it is
        /// not released here.
        /// </summary>
        static void n_OnEdit_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_edit)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var fragment = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CreditCardFragment>(native_fragment, JniHandleOwnership.DoNotTransfer);
            string edit = JNIEnv.GetString(native_edit, JniHandleOwnership.DoNotTransfer);
            __this.OnEdit(fragment, edit);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/method[@name='onEdit' and count(parameter)=2 and parameter[1][@type='com.syrador.creditcarddesign.pager.CreditCardFragment'] and parameter[2][@type='java.lang.String']]"
        [Register("onEdit", "(Lcom/syrador/creditcarddesign/pager/CreditCardFragment;Ljava/lang/String;)V", "GetOnEdit_Lcom_syrador_creditcarddesign_pager_CreditCardFragment_Ljava_lang_String_Handler")]
        public virtual unsafe void OnEdit(global::Com.Syrador.Creditcarddesign.Pager.CreditCardFragment fragment, string edit)
        {
            // The signature takes a CreditCardFragment and a String and returns nothing.
            const string __id = "onEdit.(Lcom/syrador/creditcarddesign/pager/CreditCardFragment;Ljava/lang/String;)V";
            // Makes a new local Java string from edit; a null managed string gives IntPtr.Zero,
            // which Java receives as null.
            var native_edit = JNIEnv.NewString(edit);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new JniArgumentValue((fragment == null) ? IntPtr.Zero : fragment.Handle);
                __args[1] = new JniArgumentValue(native_edit);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // The local string reference is deleted whether or not the call throws, so
                // repeated calls within one native frame do not pile up local references.
                JNIEnv.DeleteLocalRef(native_edit);
                global::System.GC.KeepAlive(fragment);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for setMaxCVV(int).
        /// </summary>
        static Delegate cb_setMaxCVV_I;
#pragma warning restore 0169
        /// <summary>
        /// Named in the Register attribute on SetMaxCVV and built once.
        /// </summary>
        static Delegate GetSetMaxCVV_IHandler()
        {
            if (cb_setMaxCVV_I == null)
                cb_setMaxCVV_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMaxCVV_I);
            return cb_setMaxCVV_I;
        }

        /// <summary>
        /// Passes the int from Java through unchanged to the managed method or its override.
        /// </summary>
        static void n_SetMaxCVV_I(IntPtr jnienv, IntPtr native__this, int maxCVV)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetMaxCVV(maxCVV);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/method[@name='setMaxCVV' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setMaxCVV", "(I)V", "GetSetMaxCVV_IHandler")]
        public virtual unsafe void SetMaxCVV(int maxCVV)
        {
            // One int argument and no result; the value is not checked here, so any int reaches
            // Java.
            const string __id = "setMaxCVV.(I)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(maxCVV);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for setOnCardEntryCompleteListener.
        /// </summary>
        static Delegate cb_setOnCardEntryCompleteListener_Lcom_syrador_creditcarddesign_pager_CardFragmentAdapter_ICardEntryCompleteListener_;
#pragma warning restore 0169
        /// <summary>
        /// Named in the Register attribute on SetOnCardEntryCompleteListener and built once.
        /// </summary>
        static Delegate GetSetOnCardEntryCompleteListener_Lcom_syrador_creditcarddesign_pager_CardFragmentAdapter_ICardEntryCompleteListener_Handler()
        {
            if (cb_setOnCardEntryCompleteListener_Lcom_syrador_creditcarddesign_pager_CardFragmentAdapter_ICardEntryCompleteListener_ == null)
                cb_setOnCardEntryCompleteListener_Lcom_syrador_creditcarddesign_pager_CardFragmentAdapter_ICardEntryCompleteListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnCardEntryCompleteListener_Lcom_syrador_creditcarddesign_pager_CardFragmentAdapter_ICardEntryCompleteListener_);
            return cb_setOnCardEntryCompleteListener_Lcom_syrador_creditcarddesign_pager_CardFragmentAdapter_ICardEntryCompleteListener_;
        }

        /// <summary>
        /// Wraps the borrowed Java listener. If that Java object has no managed peer, the runtime
        /// wraps it in ICardEntryCompleteListenerInvoker, as named in the interface's Register
        /// attribute.
        /// </summary>
        static void n_SetOnCardEntryCompleteListener_Lcom_syrador_creditcarddesign_pager_CardFragmentAdapter_ICardEntryCompleteListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = global::Java.Lang.Object.GetObject<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnCardEntryCompleteListener(listener);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CardFragmentAdapter']/method[@name='setOnCardEntryCompleteListener' and count(parameter)=1 and parameter[1][@type='com.syrador.creditcarddesign.pager.CardFragmentAdapter.ICardEntryCompleteListener']]"
        [Register("setOnCardEntryCompleteListener", "(Lcom/syrador/creditcarddesign/pager/CardFragmentAdapter$ICardEntryCompleteListener;)V", "GetSetOnCardEntryCompleteListener_Lcom_syrador_creditcarddesign_pager_CardFragmentAdapter_ICardEntryCompleteListener_Handler")]
        public virtual unsafe void SetOnCardEntryCompleteListener(global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListener listener)
        {
            // The event accessors below call this either with a new implementor or with null once
            // no handlers remain.
            const string __id = "setOnCardEntryCompleteListener.(Lcom/syrador/creditcarddesign/pager/CardFragmentAdapter$ICardEntryCompleteListener;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // Reaches the JNI handle through Java.Lang.Object; a null listener is sent as Java
                // null.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the listener reachable until Java has received its handle.
                global::System.GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Weak reference to the implementor that both events register with Java, so the two events
        /// share one listener. Being weak, this field alone does not keep the implementor alive.
        /// </summary>
        private global::System.WeakReference weak_implementor_SetOnCardEntryCompleteListener;

        /// <summary>
        /// Subscribing creates and registers a listener only when none is alive; otherwise the
        /// handler is added to the existing implementor.
        /// </summary>
        public event global::System.EventHandler<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.CardEntryCompleteEventArgs> CardEntryComplete
        {
            add
            {
                // AddEventHandler reuses the implementor if the weak reference still resolves;
                // otherwise it calls the creator and passes the new object to
                // SetOnCardEntryCompleteListener before attaching the handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListener, global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListenerImplementor>(
                        ref weak_implementor_SetOnCardEntryCompleteListener,
                        __CreateICardEntryCompleteListenerImplementor,
                        SetOnCardEntryCompleteListener,
                        __h => __h.OnCardEntryCompleteHandler += value);
            }
            // Detaches the handler, then asks __IsEmpty whether any handler of either event
            // remains; only when none remains is the Java listener cleared by passing null.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListener, global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListenerImplementor>(
                        ref weak_implementor_SetOnCardEntryCompleteListener,
                        global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListenerImplementor.__IsEmpty,
                        __v => SetOnCardEntryCompleteListener(null),
                        __h => __h.OnCardEntryCompleteHandler -= value);
            }
        }

        /// <summary>
        /// Uses the same implementor and setter as CardEntryComplete. Example: subscribing to
        /// CardEntryComplete creates and registers an implementor; a later CardEntryEdit
        /// subscription finds it through the weak reference and only adds its delegate, so Java
        /// still sees one listener.
        /// </summary>
        public event global::System.EventHandler<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.CardEntryEditEventArgs> CardEntryEdit
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListener, global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListenerImplementor>(
                        ref weak_implementor_SetOnCardEntryCompleteListener,
                        __CreateICardEntryCompleteListenerImplementor,
                        SetOnCardEntryCompleteListener,
                        __h => __h.OnCardEntryEditHandler += value);
            }
            // Removing the last CardEntryEdit handler while CardEntryComplete still has one leaves
            // the Java listener in place, because __IsEmpty checks both handler fields.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListener, global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListenerImplementor>(
                        ref weak_implementor_SetOnCardEntryCompleteListener,
                        global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListenerImplementor.__IsEmpty,
                        __v => SetOnCardEntryCompleteListener(null),
                        __h => __h.OnCardEntryEditHandler -= value);
            }
        }

        /// <summary>
        /// Passes this adapter as the sender, so every event handler receives the adapter as its
        /// sender argument.
        /// </summary>
        global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListenerImplementor __CreateICardEntryCompleteListenerImplementor()
        {
            return new global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListenerImplementor(this);
        }

        // event args for CardEntryComplete.
        public class CardEntryCompleteEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Carries the int that Java passed to onCardEntryComplete; its meaning is set by the
            /// Java caller.
            /// </summary>
            public CardEntryCompleteEventArgs(int p0)
            {
                this.p0 = p0;
            }

            /// <summary>
            /// Set once in the constructor and read only through P0.
            /// </summary>
            int p0;
            public int P0
            {
                get
                {
                    return p0;
                }
            }
        }

        // event args for CardEntryEdit.
        public class CardEntryEditEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Carries the int and string that Java passed to onCardEntryEdit, exposed as P0 and
            /// P1.
            /// </summary>
            public CardEntryEditEventArgs(int p0, string p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            /// <summary>
            /// Both fields are set once in the constructor and only read afterwards.
            /// </summary>
            int p0;
            public int P0
            {
                get
                {
                    return p0;
                }
            }

            /// <summary>
            /// The string can be null, since a Java null string reaches here unchanged.
            /// </summary>
            string p1;
            public string P1
            {
                get
                {
                    return p1;
                }
            }
        }

        /// <summary>
        /// Managed object with its own Java peer class that implements the listener interface. Java
        /// calls into it through the n_ callbacks of ICardEntryCompleteListenerInvoker, named in
        /// the interface's Register attributes, and it turns those calls into the adapter's events.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/syrador/creditcarddesign/pager/CardFragmentAdapter_ICardEntryCompleteListenerImplementor")]
        internal sealed class ICardEntryCompleteListenerImplementor : global::Java.Lang.Object, global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.ICardEntryCompleteListener
        {
            /// <summary>
            /// The sender handed to every handler, fixed at construction.
            /// </summary>
            object sender;

            /// <summary>
            /// The base receives a handle from StartCreateInstance for the no-argument Java
            /// constructor and takes over its local reference.
            /// </summary>
            public ICardEntryCompleteListenerImplementor(object sender) :
                base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/syrador/creditcarddesign/pager/CardFragmentAdapter_ICardEntryCompleteListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java constructor once the managed base is set up, then stores the
                // sender.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Raises CardEntryComplete when Java reports a completed entry, and does nothing when
            /// no handler is attached.
            /// </summary>
            public void OnCardEntryComplete(int p0)
            {
                // Copied to a local before the null check, so a handler removed on another thread
                // between the check and the call cannot cause a null invocation.
                var __h = OnCardEntryCompleteHandler;
                if (__h != null)
                    __h(sender, new CardEntryCompleteEventArgs(p0));
            }

            /// <summary>
            /// Public delegate field that the event accessors change with += and -=.
            /// </summary>
            public global::System.EventHandler<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.CardEntryCompleteEventArgs> OnCardEntryCompleteHandler;
            /// <summary>
            /// Raises CardEntryEdit with the int and string from Java, using the same local-copy
            /// pattern.
            /// </summary>
            public void OnCardEntryEdit(int p0, string p1)
            {
                var __h = OnCardEntryEditHandler;
                if (__h != null)
                    __h(sender, new CardEntryEditEventArgs(p0, p1));
            }

            public global::System.EventHandler<global::Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter.CardEntryEditEventArgs> OnCardEntryEditHandler;
            /// <summary>
            /// True only when neither event has a handler; RemoveEventHandler uses it to decide
            /// whether to clear the Java listener.
            /// </summary>
            internal static bool __IsEmpty(ICardEntryCompleteListenerImplementor value)
            {
                return value.OnCardEntryCompleteHandler == null && value.OnCardEntryEditHandler == null;
            }
        }

        /// <summary>
        /// The Register attribute names ICardEntryCompleteListenerInvoker as the wrapper for Java
        /// objects without a managed peer.
        /// </summary>
        [global::Android.Runtime.Register("com/syrador/creditcarddesign/pager/CardFragmentAdapter$ICardEntryCompleteListener", "", "Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter/ICardEntryCompleteListenerInvoker")]
        public interface ICardEntryCompleteListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The handler string names the invoker type and the CreditCardView assembly, so the
            /// runtime looks up the Java-to-managed callback there for any managed implementation.
            /// </summary>
            [global::Android.Runtime.Register("onCardEntryComplete", "(I)V", "GetOnCardEntryComplete_IHandler:Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter/ICardEntryCompleteListenerInvoker, CreditCardView")]
            void OnCardEntryComplete(int p0);
            [global::Android.Runtime.Register("onCardEntryEdit", "(ILjava/lang/String;)V", "GetOnCardEntryEdit_ILjava_lang_String_Handler:Com.Syrador.Creditcarddesign.Pager.CardFragmentAdapter/ICardEntryCompleteListenerInvoker, CreditCardView")]
            void OnCardEntryEdit(int p0, string p1);
        }

        /// <summary>
        /// Wraps a Java object that implements the listener but has no managed peer, and calls its
        /// methods through raw JNI method IDs.
        /// </summary>
        [global::Android.Runtime.Register("com/syrador/creditcarddesign/pager/CardFragmentAdapter$ICardEntryCompleteListener", DoNotGenerateAcw = true)]
        internal class ICardEntryCompleteListenerInvoker : global::Java.Lang.Object, ICardEntryCompleteListener
        {
            /// <summary>
            /// Global reference to the wrapped object's actual Java class, created in the
            /// constructor and deleted in Dispose; method IDs are looked up on it.
            /// </summary>
            new IntPtr class_ref;

            /// <summary>
            /// Member table for the listener interface itself.
            /// </summary>
            internal new static readonly JniPeerMembers _members = new JniPeerMembers("com/syrador/creditcarddesign/pager/CardFragmentAdapter$ICardEntryCompleteListener", typeof(ICardEntryCompleteListenerInvoker));

            /// <summary>
            /// The interface's Java class, used by Validate for the type check.
            /// </summary>
            static IntPtr java_class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

            /// <summary>
            /// Returns the instance's own class reference and not the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass { get { return class_ref; } }

            protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

            /// <summary>
            /// Wraps a handle as the interface, returning an existing managed peer when there is
            /// one.
            /// </summary>
            public static new ICardEntryCompleteListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ICardEntryCompleteListener>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base(...) call, so a handle whose object does not implement the Java
            /// interface throws InvalidCastException before the wrapper is built.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.syrador.creditcarddesign.pager.CardFragmentAdapter.ICardEntryCompleteListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference at most once; zeroing it makes a repeated Dispose
            /// skip the delete.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// After the base is built, the object's class is fetched for method lookups.
            /// </summary>
            public ICardEntryCompleteListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only in the current
                // native frame, so it is promoted to a global reference and the local one freed.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

#pragma warning disable 0169
            /// <summary>
            /// Cached callback delegate for onCardEntryComplete, used for every managed
            /// implementation of the interface.
            /// </summary>
            static Delegate cb_onCardEntryComplete_I;
#pragma warning restore 0169
            /// <summary>
            /// Named through the interface's Register attribute, built once and reused.
            /// </summary>
            static Delegate GetOnCardEntryComplete_IHandler()
            {
                if (cb_onCardEntryComplete_I == null)
                    cb_onCardEntryComplete_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnCardEntryComplete_I);
                return cb_onCardEntryComplete_I;
            }

            /// <summary>
            /// Finds the managed object behind the Java this and calls its OnCardEntryComplete; for
            /// an ICardEntryCompleteListenerImplementor, that raises CardEntryComplete.
            /// </summary>
            static void n_OnCardEntryComplete_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = global::Java.Lang.Object.GetObject<ICardEntryCompleteListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnCardEntryComplete(p0);
            }

#pragma warning disable 0169
            /// <summary>
            /// Cached callback delegate for onCardEntryEdit.
            /// </summary>
            static Delegate cb_onCardEntryEdit_ILjava_lang_String_;
#pragma warning restore 0169
            /// <summary>
            /// Named through the interface's Register attribute and built only on first request.
            /// </summary>
            static Delegate GetOnCardEntryEdit_ILjava_lang_String_Handler()
            {
                if (cb_onCardEntryEdit_ILjava_lang_String_ == null)
                    cb_onCardEntryEdit_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnCardEntryEdit_ILjava_lang_String_);
                return cb_onCardEntryEdit_ILjava_lang_String_;
            }

            /// <summary>
            /// Copies the borrowed Java string into a managed string before calling the managed
            /// implementation.
            /// </summary>
            static void n_OnCardEntryEdit_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                var __this = global::Java.Lang.Object.GetObject<ICardEntryCompleteListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnCardEntryEdit(p0, p1);
            }

            /// <summary>
            /// Method ID cached per wrapper; zero means it has not been looked up yet.
            /// </summary>
            IntPtr id_onCardEntryComplete_I;
            public unsafe void OnCardEntryComplete(int p0)
            {
                // Looked up on the object's class on the first call and reused afterwards, since
                // JNI method IDs stay valid while the class is loaded.
                if (id_onCardEntryComplete_I == IntPtr.Zero)
                    id_onCardEntryComplete_I = JNIEnv.GetMethodID(class_ref, "onCardEntryComplete", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onCardEntryComplete_I, __args);
            }

            /// <summary>
            /// Method ID for onCardEntryEdit, cached the same way on first use.
            /// </summary>
            IntPtr id_onCardEntryEdit_ILjava_lang_String_;
            public unsafe void OnCardEntryEdit(int p0, string p1)
            {
                if (id_onCardEntryEdit_ILjava_lang_String_ == IntPtr.Zero)
                    id_onCardEntryEdit_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onCardEntryEdit", "(ILjava/lang/String;)V");
                // Local Java string for p1; a null managed string is sent as Java null.
                IntPtr native_p1 = JNIEnv.NewString(p1);
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(native_p1);
                JNIEnv.CallVoidMethod(Handle, id_onCardEntryEdit_ILjava_lang_String_, __args);
                // Frees the local string reference once the Java call returns.
                JNIEnv.DeleteLocalRef(native_p1);
            }

        }
    }
}
