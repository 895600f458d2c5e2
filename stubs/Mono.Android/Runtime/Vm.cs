// Stands in for the host: an in-process "Java VM" behind the .NET for Android runtime stand-in.
// It keeps the handle table (local and global references), finds Java-side classes (C# classes
// marked [JavaClass]) and their methods by JNI name and signature, and dispatches Java calls on
// managed peers through the bindings' own [Register] connectors and n_ callbacks.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace Stubs.Jvm
{
	/// <summary>
	/// An unknown name here gives a class with no Java type instead of failing, whereas JNI
	/// FindClass returns null and raises NoClassDefFoundError; in this stub the error surfaces only
	/// later, for example as the NoClassDefFoundError thrown by Allocate or the NoSuchMethodError
	/// thrown by InvokeStatic.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute (string name) : Attribute
	{
		public string Name { get; } = name;
	}

	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavaMethodAttribute (string name, string signature) : Attribute
	{
		public string Name { get; } = name;
		public string Signature { get; } = signature;
	}

	/// <summary>A Java exception in flight on the Java side.</summary>
	public sealed class JavaException (JThrowable throwable) : System.Exception (throwable.Message)
	{
		public JThrowable Throwable { get; } = throwable;
	}

	[JavaClass ("java/lang/Object")]
	public class JObject
	{
		internal JClass? PeerClass;
		internal object? Peer;

		public JClass Class => PeerClass ?? JClass.Of (GetType ());

		/// <summary>A virtual Java call on this object, as Java code would make it.</summary>
		public object? Call (string name, string signature, params object?[] args) => Vm.Invoke (this, name, signature, args, null);
	}

	[JavaClass ("java/lang/Class")]
	public sealed class JClass : JObject
	{
		static readonly ConcurrentDictionary<string, JClass> byName = new ();
		static readonly ConcurrentDictionary<Type, JClass> byManagedType = new ();

		public string Name { get; private init; } = "";
		public Type? JavaType { get; private init; }
		public JClass? Super { get; private init; }
		public IReadOnlyList<string> Interfaces { get; private init; } = [];
		public Type? ManagedPeerType { get; private init; }

		public static JClass Of (Type javaType) =>
			ForName (javaType.GetCustomAttribute<JavaClassAttribute> ()?.Name ?? throw new InvalidOperationException ($"{javaType} is not a Java-side class"));

		public static JClass ForName (string name) => byName.GetOrAdd (name, n => {
			var type = typeof (JClass).Assembly.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<JavaClassAttribute> ()?.Name == n);
			if (type == null)
				return new JClass { Name = n };
			var super = type.BaseType?.GetCustomAttribute<JavaClassAttribute> () != null ? Of (type.BaseType!) : null;
			var interfaces = type.GetInterfaces ().Select (i => i.GetCustomAttribute<JavaClassAttribute> ()?.Name).OfType<string> ().ToList ();
			return new JClass { Name = n, JavaType = type, Super = super, Interfaces = interfaces };
		});

		/// <summary>The class a managed subclass or interface implementation gets on the Java side.</summary>
		public static JClass ForManaged (Type managed) => byManagedType.GetOrAdd (managed, m => {
			var bound = m.BaseType;
			while (bound != null && RegisteredName (bound) == null)
				bound = bound.BaseType;
			var super = ForName (bound == null ? "java/lang/Object" : RegisteredName (bound)!);
			var interfaces = m.GetInterfaces ().Select (RegisteredName).OfType<string> ().ToList ();
			return new JClass { Name = m.FullName!.Replace ('.', '/'), JavaType = super.JavaType ?? typeof (JObject), Super = super, Interfaces = interfaces, ManagedPeerType = m };
		});

		internal static string? RegisteredName (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		public bool IsAssignableTo (string name) =>
			Name == name || Interfaces.Any (i => i == name || ForName (i).IsAssignableTo (name)) || (Super?.IsAssignableTo (name) ?? false);

		internal bool HasMethod (string name, string sig) =>
			(JavaType != null && Vm.FindJava (JavaType, name, sig, false) != null) ||
			(ManagedPeerType != null && Vm.Connectors (ManagedPeerType).ContainsKey (name + sig)) ||
			Interfaces.Any (i => ForName (i).HasMethod (name, sig)) || (Super?.HasMethod (name, sig) ?? false);
	}

	[JavaClass ("java/lang/String")]
	public sealed class JString (string value) : JObject
	{
		public string Value { get; } = value;
	}

	public static class Vm
	{
		sealed record Ref (JObject Target, bool Global);

		static readonly ConcurrentDictionary<IntPtr, Ref> refs = new ();
		static long next = 0x1000;
		static readonly List<(string Name, string Sig)> methodIds = [];
		static readonly ConcurrentDictionary<Type, Dictionary<string, (Type Host, string Connector)>> connectors = new ();

		public static IntPtr NewLocalRef (JObject? target) => NewRef (target, false);
		internal static IntPtr NewRef (JObject? target, bool global)
		{
			if (target == null)
				return IntPtr.Zero;
			var handle = new IntPtr (System.Threading.Interlocked.Add (ref next, 8));
			refs [handle] = new Ref (target, global);
			return handle;
		}

		public static JObject? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			return refs.TryGetValue (handle, out var r) ? r.Target : throw new InvalidOperationException ($"JNI ERROR: invalid or deleted reference 0x{handle:x}");
		}

		/// <summary>The Java-side object behind a handle, as the given Java-side type.</summary>
		public static T Deref<T> (IntPtr handle) where T : JObject => (T) Deref (handle)!;

		internal static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			if (!refs.TryGetValue (handle, out var r) || r.Global != global)
				throw new InvalidOperationException ($"JNI ERROR: 0x{handle:x} is not a live {(global ? "global" : "local")} reference");
			refs.TryRemove (handle, out _);
		}

		internal static IntPtr MethodId (JClass klass, string name, string sig)
		{
			if (!klass.HasMethod (name, sig))
				throw new InvalidOperationException ($"NoSuchMethodError: {klass.Name}.{name}{sig}");
			lock (methodIds) {
				methodIds.Add ((name, sig));
				return new IntPtr (methodIds.Count);
			}
		}

		internal static (string Name, string Sig) Method (IntPtr id)
		{
			lock (methodIds)
				return methodIds [(int) id - 1];
		}

		internal static (string Name, string Sig) SplitId (string id) => (id [..id.IndexOf ('.')], id [(id.IndexOf ('.') + 1)..]);

		/// <summary>The JNI type codes of a signature's parameters and its return type.</summary>
		internal static (List<char> Params, char Return) Parse (string sig)
		{
			var ps = new List<char> ();
			int i = 1;
			while (sig [i] != ')') {
				char c = sig [i];
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				ps.Add (c == '[' ? 'L' : c);
				i++;
			}
			return (ps, sig [i + 1] == '[' ? 'L' : sig [i + 1]);
		}

		/// <summary>Reads raw argument slots (JValue or JniArgumentValue) by the signature.</summary>
		internal static unsafe object?[] Decode (string sig, long* slots)
		{
			var (ps, _) = Parse (sig);
			var args = new object? [ps.Count];
			// Only int-sized, long, boolean and reference slots are read here, and a float or
			// double parameter throws NotSupportedException, although JNI passes F and D arguments
			// like any other primitive.
			for (int i = 0; i < ps.Count; i++)
				args [i] = ps [i] switch {
					'I' or 'S' or 'B' or 'C' => (int) slots [i],
					'J' => slots [i],
					'Z' => slots [i] != 0,
					'L' => Deref (new IntPtr (slots [i])),
					var c => throw new NotSupportedException ($"JNI type '{c}' in {sig}"),
				};
			return args;
		}

		internal static MethodInfo? FindJava (Type type, string name, string sig, bool isStatic) =>
			type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance))
				.FirstOrDefault (m => m.GetCustomAttribute<JavaMethodAttribute> (true) is { } a && a.Name == name && a.Signature == sig);

		/// <summary>
		/// Calls a Java method. Virtual calls on a managed peer reach its managed override through the
		/// binding's connector; otherwise the Java-side method of the object's class (or, for a
		/// non-virtual call, of <paramref name="nonvirtual"/>) runs.
		/// </summary>
		public static object? Invoke (JObject target, string name, string sig, object?[] args, JClass? nonvirtual)
		{
			if (nonvirtual == null && target.Class.ManagedPeerType is { } managed && Connectors (managed).TryGetValue (name + sig, out var c))
				return CallManaged (target, c.Host, c.Connector, sig, args);
			var from = nonvirtual?.JavaType ?? target.GetType ();
			var m = FindJava (from, name, sig, false) ?? throw new InvalidOperationException ($"AbstractMethodError: {target.Class.Name}.{name}{sig}");
			return CallJava (m, target, args);
		}

		public static object? InvokeStatic (JClass klass, string name, string sig, object?[] args)
		{
			var m = (klass.JavaType == null ? null : FindJava (klass.JavaType, name, sig, true)) ?? throw new InvalidOperationException ($"NoSuchMethodError: static {klass.Name}.{name}{sig}");
			return CallJava (m, null, args);
		}

		static object? CallJava (MethodInfo m, JObject? target, object?[] args)
		{
			var ps = m.GetParameters ();
			var converted = args.Select ((a, i) => a is JString s && ps [i].ParameterType == typeof (string) ? s.Value : a).ToArray ();
			try {
				var r = m.Invoke (target, converted);
				return r is string str ? new JString (str) : r;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>Creates the Java object for a managed type: its own Java class, or the class generated for a managed subclass.</summary>
		public static JObject Allocate (Type managedType)
		{
			var name = JClass.RegisteredName (managedType);
			var klass = name != null ? JClass.ForName (name) : JClass.ForManaged (managedType);
			var type = klass.JavaType ?? throw new InvalidOperationException ($"NoClassDefFoundError: {klass.Name}");
			var obj = (JObject) Activator.CreateInstance (type, true)!;
			if (name == null)
				obj.PeerClass = klass;
			return obj;
		}

		/// <summary>Registered Java methods that a managed type implements in its own (non-binding) code.</summary>
		internal static Dictionary<string, (Type Host, string Connector)> Connectors (Type managed) => connectors.GetOrAdd (managed, t => {
			var found = new Dictionary<string, (Type, string)> ();
			void Add (MethodInfo declared, MethodInfo? registered)
			{
				if (registered?.GetCustomAttribute<RegisterAttribute> () is { Signature: not null } r)
					found.TryAdd (r.Name + r.Signature, (registered.DeclaringType!, r.Connector ?? ""));
			}
			for (var u = t; u != null && JClass.RegisteredName (u) == null; u = u.BaseType) {
				foreach (var m in u.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.GetBaseDefinition () != m)
						Add (m, m.GetBaseDefinition ());
				foreach (var i in u.GetInterfaces ().Where (i => JClass.RegisteredName (i) != null)) {
					var map = u.GetInterfaceMap (i);
					for (int k = 0; k < map.TargetMethods.Length; k++)
						if (map.TargetMethods [k].DeclaringType == u)
							Add (map.TargetMethods [k], map.InterfaceMethods [k]);
				}
			}
			return found;
		});

		static object? CallManaged (JObject target, Type host, string connector, string sig, object?[] args)
		{
			var parts = connector.Split (':', 2);
			if (parts.Length == 2)
				host = Type.GetType (parts [1].Trim (), true)!;
			var getter = host.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new InvalidOperationException ($"Connector {connector} not found on {host}");
			var callback = (Delegate) getter.Invoke (null, null)!;
			var locals = new List<IntPtr> ();
			IntPtr Local (JObject? o) { var h = NewLocalRef (o); locals.Add (h); return h; }
			var callArgs = new object? [args.Length + 2];
			callArgs [0] = JNIEnv.Handle;
			callArgs [1] = Local (target);
			for (int i = 0; i < args.Length; i++)
				callArgs [i + 2] = args [i] switch { JObject o => Local (o), null => IntPtr.Zero, var v => v };
			try {
				var r = callback.DynamicInvoke (callArgs);
				if (Parse (sig).Return != 'L')
					return r;
				var h = (IntPtr) r!;
				var result = Deref (h);
				DeleteRef (h, false);
				return result;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (var h in locals)
					if (refs.ContainsKey (h))
						DeleteRef (h, false);
			}
		}

		/// <summary>Runs a call made from managed code, turning a Java exception into its managed wrapper.</summary>
		internal static T FromManaged<T> (Func<T> call)
		{
			try {
				return call ();
			} catch (JavaException e) {
				throw Java.Lang.Object.GetObject<Java.Lang.Throwable> (NewLocalRef (e.Throwable), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>The managed wrapper of a Java-side object, as bound code would get it.</summary>
		public static T Wrap<T> (JObject target) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (NewLocalRef (target), JniHandleOwnership.TransferLocalRef)!;

		internal static IntPtr ToLocal (object? result) => NewLocalRef ((JObject?) result);
	}
}
