// Stand-in for the members of Java.Interop (Mono.Android) that the bindings call: the peer member
// tables that run calls by JNI name and signature, type registrations and event helpers.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stubs;

namespace Java.Interop
{
    public readonly struct JniObjectReference
    {
        internal JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>A JNI argument: an object reference, an int or a boolean.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        /// <summary>
        /// Only object, int and bool arguments exist in this stub; the real JniArgumentValue also
        /// takes long, float, double, char and the other JNI primitives.
        /// </summary>
        [FieldOffset(0)] internal IntPtr l;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal bool z;

        public JniArgumentValue(IntPtr value)
        {
            this = default;
            l = value;
        }

        public JniArgumentValue(int value)
        {
            this = default;
            i = value;
        }

        public JniArgumentValue(bool value)
        {
            this = default;
            z = value;
        }
    }

    public sealed class JniType
    {
        readonly string name;
        IntPtr reference;

        internal JniType(string name)
        {
            this.name = name;
        }

        /// <summary>A global reference to the Java class, made on first use.</summary>
        public JniObjectReference PeerReference {
            get {
                // In this stub the class is looked up on first use of PeerReference; the real
                // JniType looks it up when constructed.
                if (reference == IntPtr.Zero)
                    reference = JavaVM.NewReference(JavaVM.FindClass(name) ?? throw new TypeLoadException("No Java class " + name));
                return new JniObjectReference(reference);
            }
        }

        internal Type JavaType => ((JavaClass) JavaVM.Target(PeerReference.Handle)).Type;
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods();
            StaticMethods = new JniStaticMethods(JniPeerType);
            StaticFields = new JniStaticFields(JniPeerType);
        }

        public JniType JniPeerType { get; }
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }
    }

    public sealed class JniInstanceMethods
    {
        /// <summary>Allocates the Java object of the class that the type, or its nearest bound base, is registered for.</summary>
        public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
            new JniObjectReference(JavaVM.Allocate(JavaVM.BoundClass(declaringType)));

        public unsafe void FinishCreateInstance(string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters) =>
            JavaVM.Construct(JavaVM.Target(self.Handle), constructorSignature, parameters);

        public unsafe void InvokeVirtualVoidMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
            Invoke(encodedMember, self, parameters);

        public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
            new JniObjectReference(JavaVM.NewReference(Invoke(encodedMember, self, parameters)));

        public unsafe int InvokeVirtualInt32Method(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) =>
            (int) Invoke(encodedMember, self, parameters);

        static unsafe object Invoke(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
        {
            var target = JavaVM.Target(self.Handle);
            return JavaVM.Invoke(encodedMember, target.GetType(), target, parameters);
        }
    }

    public sealed class JniStaticMethods
    {
        readonly JniType type;

        internal JniStaticMethods(JniType type)
        {
            this.type = type;
        }

        public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) =>
            new JniObjectReference(JavaVM.NewReference(JavaVM.Invoke(encodedMember, type.JavaType, null, parameters)));

        public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) =>
            (int) JavaVM.Invoke(encodedMember, type.JavaType, null, parameters);
    }

    public sealed class JniStaticFields
    {
        readonly JniType type;

        internal JniStaticFields(JniType type)
        {
            this.type = type;
        }

        /// <summary>Reads a static field given as "NAME.descriptor".</summary>
        public JniObjectReference GetObjectValue(string encodedMember)
        {
            var field = type.JavaType.GetField(encodedMember.Substring(0, encodedMember.IndexOf('.')));
            return new JniObjectReference(JavaVM.NewReference(field.GetValue(null)));
        }
    }

    public static class TypeManager
    {
        static readonly Dictionary<string, List<Converter<string, Type>>> packages = new();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            for (int i = 0; i < packages.Length; i++) {
                if (!TypeManager.packages.TryGetValue(packages[i], out var list))
                    TypeManager.packages[packages[i]] = list = new List<Converter<string, Type>>();
                list.Add(lookups[i]);
            }
        }

        /// <summary>The managed type name that a "java/Name:Managed.Name" entry gives; Outer/Inner is a nested type.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            var prefix = javaType + ":";
            var entry = Array.Find(mappings, m => m.StartsWith(prefix, StringComparison.Ordinal));
            return entry?.Substring(prefix.Length).Replace('/', '+');
        }

        internal static Type Lookup(string jniName)
        {
            int slash = jniName.LastIndexOf('/');
            if (slash < 0 || !packages.TryGetValue(jniName.Substring(0, slash), out var lookups))
                return null;
            foreach (var lookup in lookups) {
                var type = lookup(jniName);
                if (type != null)
                    return type;
            }
            return null;
        }
    }

    public static class EventHelper
    {
        /// <summary>Adds a handler to the live implementor, first making one and setting it as the Java listener.</summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
                Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor current) {
                current = creator();
                implementor = new WeakReference(current, true);
                setListener(current);
            }
            add(current);
        }

        /// <summary>Removes a handler; once the implementor is empty the Java listener is cleared.</summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
                Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor current)
                return;
            remove(current);
            if (empty(current)) {
                unsetListener(current);
                implementor = null;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
