// Stand-in for the managed peers of the Android platform classes in Mono.Android and the androidx
// fragment binding that the three bindings derive from or take, and the few members an app calls
// to use them. They call the Java side through Stubs.JavaVM as the generated bindings do.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    /// <summary>
    /// Context is not abstract in this stub and Activity derives from it directly, unlike
    /// Mono.Android, where Context is abstract and Activity reaches it through ContextThemeWrapper
    /// and ContextWrapper.
    /// </summary>
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/app/Activity", typeof(Activity));

        public override JniPeerMembers JniPeerMembers => _members;

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>Starts an activity: it is on the device's screen from now on.</summary>
        [Register(".ctor", "()V", "")]
        public unsafe Activity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("setContentView", "(Landroid/view/View;)V", "")]
        public unsafe void SetContentView(Android.Views.View view)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setContentView.(Landroid/view/View;)V", this, __args);
            GC.KeepAlive(view);
        }
    }
}

namespace Android.OS
{
    /// <summary>
    /// Bundle derives straight from Java.Lang.Object here and declares PutString itself, unlike
    /// Mono.Android, where it derives from BaseBundle, which declares PutString.
    /// </summary>
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/os/Bundle", typeof(Bundle));

        public override JniPeerMembers JniPeerMembers => _members;

        internal Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Bundle() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("putString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe void PutString(string key, string value)
        {
            var native_key = JNIEnv.NewString(key);
            var native_value = JNIEnv.NewString(value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_key);
                __args[1] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("putString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_key);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }
}

namespace Android.Util
{
    /// <summary>
    /// The connector is empty in this stub, unlike Mono.Android, whose attribute names the
    /// IAttributeSetInvoker type that wraps a Java attribute set.
    /// </summary>
    [Register("android/util/AttributeSet", "", "")]
    public interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Widget
{
    /// <summary>
    /// FrameLayout derives from View here, unlike Mono.Android, where it derives from ViewGroup.
    /// </summary>
    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : Android.Views.View
    {
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/widget/ArrayAdapter", typeof(ArrayAdapter));

        public override JniPeerMembers JniPeerMembers => _members;

        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual unsafe int Count {
            [Register("getCount", "()I", "")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getCount.()I", this, null); }
        }

        [Register("getItem", "(I)Ljava/lang/Object;", "")]
        public virtual unsafe Java.Lang.Object GetItem(int position)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(position);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getItem.(I)Ljava/lang/Object;", this, __args);
            return GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object and has no public constructor here, unlike the AndroidX
    /// binding, where it derives from PagerAdapter and can be made from a FragmentManager.
    /// </summary>
    [Register("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
    public abstract class FragmentStatePagerAdapter : Java.Lang.Object
    {
        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract int Count { get; }

        public abstract Fragment GetItem(int position);
    }

    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Android.App.Activity
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("androidx/fragment/app/FragmentActivity", typeof(FragmentActivity));

        public override JniPeerMembers JniPeerMembers => _members;

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FragmentActivity()
        {
        }

        public virtual unsafe FragmentManager SupportFragmentManager {
            [Register("getSupportFragmentManager", "()Landroidx/fragment/app/FragmentManager;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportFragmentManager.()Landroidx/fragment/app/FragmentManager;", this, null);
                return GetObject<FragmentManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
