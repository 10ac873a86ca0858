// Stand-in for the members of Android.Runtime (Mono.Android) that the bindings call: JNI handles,
// strings, arrays, method ids and creation, over the Java-side object table of Stubs.JavaVM.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;
using Stubs;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }

    /// <summary>A JNI argument as JNIEnv's Call methods take it; laid out as JniArgumentValue.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal IntPtr l;
        [FieldOffset(0)] internal int i;

        public JValue(IntPtr value)
        {
            this = default;
            l = value;
        }

        public JValue(int value)
        {
            this = default;
            i = value;
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged in this stub; Mono.Android's CreateDelegate wraps it so
        /// that a managed exception thrown during a Java-to-managed call is caught and passed to
        /// the runtime's unhandled-exception handling instead of crossing into Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public class JavaList<T>
    {
        /// <summary>A new java.util.ArrayList holding the items, as a local reference.</summary>
        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            var list = new java.util.ArrayList();
            list.AddRange(items.Cast<object>());
            return JavaVM.NewReference(list);
        }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => JavaVM.NewReference(text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = (string) JavaVM.Target(handle);
            JavaVM.Release(handle, transfer);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => JavaVM.DeleteReference(handle);

        public static IntPtr NewGlobalRef(IntPtr handle) => JavaVM.NewReference(JavaVM.Target(handle));

        public static void DeleteGlobalRef(IntPtr handle) => JavaVM.DeleteReference(handle);

        public static IntPtr GetObjectClass(IntPtr handle) => JavaVM.NewReference(JavaVM.ClassOf(JavaVM.Target(handle)));

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) =>
            ((JavaClass) JavaVM.Target(klass)).Type.IsInstanceOfType(JavaVM.Target(handle));

        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.ClassOf(JavaVM.Target(handle)).Name.Replace('/', '.');

        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) =>
            JavaVM.MethodId(JavaVM.FindMethod(((JavaClass) JavaVM.Target(klass)).Type, name, signature), signature);

        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId, JValue* args) =>
            JavaVM.NewReference(JavaVM.CallById(handle, methodId, (JniArgumentValue*) args));

        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args) =>
            JavaVM.CallById(handle, methodId, (JniArgumentValue*) args);

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JavaVM.NewReference(JavaVM.Target(value.Handle));

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var source = (Array) JavaVM.Target(handle);
            JavaVM.Release(handle, transfer);
            if (source == null)
                return null;
            var result = Array.CreateInstance(elementType, source.Length);
            for (int i = 0; i < source.Length; i++)
                result.SetValue(JavaVM.GetObject(JavaVM.NewReference(source.GetValue(i)), JniHandleOwnership.TransferLocalRef, elementType), i);
            return result;
        }

        /// <summary>
        /// Allocates an object of a Java class, or the Java-side object of the managed type that is
        /// registered under that name; FinishCreateInstance then runs the Java constructor.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args)
        {
            var managed = JavaVM.CallableType(jniClassName);
            return managed != null ? JavaVM.NewReference(JavaVM.CreateCallable(managed)) : JavaVM.Allocate(JavaVM.FindClass(jniClassName));
        }

        public static unsafe void FinishCreateInstance(IntPtr handle, string signature, params JValue[] args)
        {
            var target = JavaVM.Target(handle);
            // For a registered managed type this stub skips the Java constructor, whereas
            // Mono.Android's FinishCreateInstance always looks up and calls the constructor with
            // the given signature.
            if (target is JavaCallable)
                return;
            fixed (JValue* values = args)
                JavaVM.Construct(target, signature, (JniArgumentValue*) values);
        }
    }
}
