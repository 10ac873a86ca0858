// Stand-in for the Java VM that Android's .NET runtime (Mono.Android) reaches through JNI. Android,
// its runtime and the bound Java libraries can't be had here, so a JNI handle is a key into a table
// of "Java-side" objects: the internal classes under JavaSide/, named as in Java. A call found by
// JNI class name, method name and signature runs the Java-side method by reflection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Stubs
{
    /// <summary>A Java class object (java.lang.Class): its JNI name and the Java-side type.</summary>
    internal sealed class JavaClass
    {
        public readonly string Name;
        public readonly Type Type;

        public JavaClass(string name, Type type)
        {
            Name = name;
            Type = type;
        }
    }

    /// <summary>
    /// The Java-side object of a managed object that Java calls back. A call on it runs the managed
    /// method through the Register connector of the managed interface method.
    /// </summary>
    internal class JavaCallable : DispatchProxy
    {
        internal JavaClass Class;

        protected override object Invoke(MethodInfo method, object[] args) => JavaVM.CallManaged(this, method, args);
    }

    internal static class JavaVM
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        static readonly Dictionary<IntPtr, object> references = new();
        static long lastReference;
        static readonly Dictionary<object, Java.Lang.Object> peers = new(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, JavaClass> classes = new();
        static readonly List<(MethodBase method, string signature)> methodIds = new();
        static Dictionary<string, Type> typeMap, callableTypes;

        // Handles: every local or global reference is its own key to the same Java-side object.

        public static IntPtr NewReference(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            var handle = new IntPtr(++lastReference);
            references[handle] = value;
            return handle;
        }

        public static object Target(IntPtr handle) => handle == IntPtr.Zero ? null : references[handle];

        public static void DeleteReference(IntPtr handle) => references.Remove(handle);

        public static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteReference(handle);
        }

        public static object TakeLocal(IntPtr handle)
        {
            var value = Target(handle);
            DeleteReference(handle);
            return value;
        }

        // Classes: a JNI name maps onto a Java-side type by rule (com/a/B$C is com.a.B+C).

        public static JavaClass FindClass(string name)
        {
            if (!classes.TryGetValue(name, out var found)) {
                var type = name switch {
                    "java/lang/String" => typeof(string),
                    "java/lang/Object" => typeof(object),
                    _ => typeof(JavaVM).Assembly.GetType(name.Replace('/', '.').Replace('$', '+')),
                };
                if (type == null)
                    return null;
                classes[name] = found = new JavaClass(name, type);
            }
            return found;
        }

        public static string JniName(Type type) =>
            type == typeof(string) ? "java/lang/String" :
            type == typeof(object) ? "java/lang/Object" :
            type.FullName.Replace('.', '/').Replace('+', '$');

        public static JavaClass ClassOf(object value) => value is JavaCallable callable ? callable.Class : FindClass(JniName(value.GetType()));

        static string Descriptor(Type type) =>
            type == typeof(void) ? "V" :
            type == typeof(int) ? "I" :
            type == typeof(bool) ? "Z" :
            type.IsArray ? "[" + Descriptor(type.GetElementType()) :
            "L" + JniName(type) + ";";

        static string Signature(MethodBase method) =>
            "(" + string.Concat(method.GetParameters().Select(p => Descriptor(p.ParameterType))) + ")" +
            Descriptor(method is MethodInfo info ? info.ReturnType : typeof(void));

        static List<char> ParameterKinds(string signature)
        {
            var kinds = new List<char>();
            for (int i = 1; signature[i] != ')'; i++) {
                kinds.Add(signature[i]);
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
            }
            return kinds;
        }

        // Calls: the method is found by its Java name and the parameters of its JNI signature.

        public static MethodBase FindMethod(Type type, string name, string signature)
        {
            var parameters = signature.Substring(0, signature.IndexOf(')') + 1);
            var candidates = name == "<init>"
                ? type.GetConstructors().Cast<MethodBase>()
                : type.GetMethods(Members).Concat(type.GetInterfaces().SelectMany(i => i.GetMethods())).Where(m => m.Name == name);
            return candidates.FirstOrDefault(m => Signature(m).StartsWith(parameters, StringComparison.Ordinal))
                ?? throw new MissingMethodException(JniName(type), name + signature);
        }

        public static unsafe object[] Arguments(string signature, JniArgumentValue* args)
        {
            var kinds = ParameterKinds(signature);
            var values = new object[kinds.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = kinds[i] switch {
                    'I' => args[i].i,
                    'Z' => args[i].z,
                    _ => Target(args[i].l),
                };
            return values;
        }

        public static object Call(MethodBase method, object target, object[] args) =>
            method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);

        /// <summary>Runs a member given as "name.signature", as the bindings' _members calls name it.</summary>
        public static unsafe object Invoke(string member, Type type, object target, JniArgumentValue* args)
        {
            int dot = member.IndexOf('.');
            var signature = member.Substring(dot + 1);
            return Call(FindMethod(type, member.Substring(0, dot), signature), target, Arguments(signature, args));
        }

        public static IntPtr MethodId(MethodBase method, string signature)
        {
            methodIds.Add((method, signature));
            return new IntPtr(methodIds.Count);
        }

        public static unsafe object CallById(IntPtr handle, IntPtr methodId, JniArgumentValue* args)
        {
            var (method, signature) = methodIds[(int) methodId - 1];
            return Call(method, Target(handle), Arguments(signature, args));
        }

        // Creation: Start allocates the Java-side object, Finish runs its Java constructor on it.

        public static IntPtr Allocate(JavaClass javaClass) => NewReference(RuntimeHelpers.GetUninitializedObject(javaClass.Type));

        public static unsafe void Construct(object target, string signature, JniArgumentValue* args) =>
            Call(FindMethod(target.GetType(), "<init>", signature), target, Arguments(signature, args));

        /// <summary>The Java class a managed type is bound to: its own, or its nearest bound base's.</summary>
        public static JavaClass BoundClass(Type type)
        {
            while (type.GetCustomAttribute<RegisterAttribute>(false) is not { DoNotGenerateAcw: true })
                type = type.BaseType;
            return FindClass(type.GetCustomAttribute<RegisterAttribute>(false).Name);
        }

        /// <summary>
        /// Makes the Java-side object of a managed object that Java calls back: it implements the
        /// Java interface that the managed type's registered interface names.
        /// </summary>
        public static object CreateCallable(Type managedType)
        {
            var javaInterface = managedType.GetInterfaces()
                .Select(i => i.GetCustomAttribute<RegisterAttribute>()?.Name)
                .Where(name => name != null)
                .Select(FindClass)
                .FirstOrDefault(c => c != null && c.Type.IsInterface);
            if (javaInterface == null)
                return new object();
            var callable = (JavaCallable) DispatchProxy.Create(javaInterface.Type, typeof(JavaCallable));
            var name = managedType.GetCustomAttribute<RegisterAttribute>(false)?.Name ?? managedType.FullName.Replace('.', '/');
            callable.Class = new JavaClass(name, callable.GetType());
            return callable;
        }

        /// <summary>A Java call on a managed object: through the handler that the connector names.</summary>
        public static object CallManaged(JavaCallable target, MethodInfo javaMethod, object[] args)
        {
            var peer = peers[target];
            var javaInterface = JniName(javaMethod.DeclaringType);
            var signature = Signature(javaMethod);
            var register = peer.GetType().GetInterfaces()
                .Where(i => i.GetCustomAttribute<RegisterAttribute>()?.Name == javaInterface)
                .SelectMany(i => i.GetMethods())
                .Select(m => m.GetCustomAttribute<RegisterAttribute>())
                .First(r => r != null && r.Name == javaMethod.Name && r.Signature == signature);
            var connector = register.Connector.Split(':');
            var invoker = Type.GetType(connector[1].Replace('/', '+'), true);
            var handler = (Delegate) invoker.GetMethod(connector[0], BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Invoke(null, null);

            var locals = new List<IntPtr> { NewReference(target) };
            var jniArgs = new List<object> { IntPtr.Zero, locals[0] };
            foreach (var arg in args) {
                if (arg is int || arg is bool) {
                    jniArgs.Add(arg);
                } else {
                    locals.Add(NewReference(arg));
                    jniArgs.Add(locals[^1]);
                }
            }
            try {
                var result = Call(handler.Method, handler.Target, jniArgs.ToArray());
                return result is IntPtr handle ? TakeLocal(handle) : result;
            } finally {
                locals.ForEach(DeleteReference);
            }
        }

        // Peers: one managed peer per Java-side object, kept until Dispose.

        public static void Bind(Java.Lang.Object peer) => peers[Target(peer.Handle)] = peer;

        public static void Unbind(Java.Lang.Object peer) => peers.Remove(Target(peer.Handle));

        public static Java.Lang.Object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var target = Target(handle);
            if (peers.TryGetValue(target, out var peer)) {
                Release(handle, transfer);
                return peer;
            }
            var peerType = type.IsInterface ? Invoker(type) : PeerType(target.GetType(), type);
            return (Java.Lang.Object) Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
                null, new object[] { handle, transfer }, null);
        }

        static Type Invoker(Type javaInterface)
        {
            var invoker = javaInterface.GetCustomAttribute<RegisterAttribute>().Connector;
            return javaInterface.Assembly.GetType(invoker.Replace('/', '+'), true);
        }

        static Type PeerType(Type javaType, Type requested)
        {
            for (var t = javaType; t != null; t = t.BaseType) {
                var managed = ManagedType(JniName(t));
                if (managed != null)
                    return requested.IsAssignableFrom(managed) ? managed : requested;
            }
            return requested;
        }

        /// <summary>The managed type for a Java class: the registered packages first, then the type map.</summary>
        static Type ManagedType(string jniName)
        {
            Start();
            return TypeManager.Lookup(jniName) ?? typeMap.GetValueOrDefault(jniName);
        }

        /// <summary>The managed type registered under a Java name of its own, such as mono/...Implementor.</summary>
        public static Type CallableType(string jniName)
        {
            Start();
            return callableTypes.GetValueOrDefault(jniName);
        }

        /// <summary>
        /// As Android's host loads an app's assemblies when it starts: loads the .dll files beside
        /// this one, maps their bound types, and runs each one's __TypeRegistrations.RegisterPackages.
        /// </summary>
        static void Start()
        {
            if (typeMap != null)
                return;
            typeMap = new Dictionary<string, Type>();
            callableTypes = new Dictionary<string, Type>();
            var app = Directory.GetFiles(AppContext.BaseDirectory, "*.dll")
                .Select(Load)
                .Where(a => a != null && a.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android"))
                .Append(typeof(JavaVM).Assembly);
            foreach (var assembly in app) {
                foreach (var type in assembly.GetTypes()) {
                    if (!type.IsInterface && type.GetCustomAttribute<RegisterAttribute>(false) is { } register)
                        (register.DoNotGenerateAcw ? typeMap : callableTypes).TryAdd(register.Name, type);
                }
                assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages")?.Invoke(null, null);
            }
        }

        static Assembly Load(string path)
        {
            try {
                return Assembly.LoadFrom(path);
            } catch (BadImageFormatException) {
                return null;
            }
        }
    }
}
