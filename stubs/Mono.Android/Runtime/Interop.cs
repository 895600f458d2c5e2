// Stands in for the host: the Android.Runtime and Java.Interop members that the bindings call,
// working on the in-process handle table and Java-side classes of Stubs.Jvm.
using System;
using Stubs.Jvm;

namespace Android.Runtime
{
	/// <summary>
	/// JNIEnv and JniInstanceMethods resolve handles through Vm, decode the packed argument values
	/// by the method signature and run the Java method inside Vm.FromManaged. Creation is split:
	/// StartCreateInstance only allocates and FinishCreateInstance runs &lt;init&gt;.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;
		public RegisterAttribute (string name, string signature, string connector) => (Name, Signature, Connector) = (name, signature, connector);
		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public readonly struct JValue
	{
		internal readonly long raw;
		public JValue (int value) => raw = value;
		public JValue (long value) => raw = value;
		public JValue (bool value) => raw = value ? 1 : 0;
		public JValue (IntPtr value) => raw = value.ToInt64 ();
		public JValue (IJavaObject? value) => raw = value?.Handle.ToInt64 () ?? 0;
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, unlike Mono.Android, which wraps it so that an exception
		/// thrown in managed code is passed back to Java instead of crossing the native boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : Java.Interop.JniPeerMembers (jniPeerTypeName, managedPeerType);

	public static unsafe class JNIEnv
	{
		public static IntPtr Handle { get; } = new IntPtr (0x7e57);

		static JObject Target (IntPtr handle) => Vm.Deref (handle) ?? throw new NullReferenceException ("JNI call on a null reference");

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Vm.MethodId ((JClass) Target (klass), name, signature);

		static object? Call (IntPtr obj, IntPtr id, JValue* args)
		{
			var (name, sig) = Vm.Method (id);
			return Vm.FromManaged (() => Vm.Invoke (Target (obj), name, sig, Vm.Decode (sig, (long*) args), null));
		}

		public static void CallVoidMethod (IntPtr obj, IntPtr id, JValue* args = null) => Call (obj, id, args);
		public static bool CallBooleanMethod (IntPtr obj, IntPtr id, JValue* args = null) => (bool) Call (obj, id, args)!;
		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr id, JValue* args) => Vm.ToLocal (Call (obj, id, args));
		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr id) => CallObjectMethod (obj, id, null);

		public static bool IsInstanceOf (IntPtr obj, IntPtr klass) => Target (obj).Class.IsAssignableTo (((JClass) Target (klass)).Name);
		public static string GetClassNameFromInstance (IntPtr obj) => Target (obj).Class.Name.Replace ('/', '.');
		public static IntPtr GetObjectClass (IntPtr obj) => Vm.NewLocalRef (Target (obj).Class);
		public static IntPtr NewGlobalRef (IntPtr handle) => Vm.NewRef (Vm.Deref (handle), true);
		public static void DeleteGlobalRef (IntPtr handle) => Vm.DeleteRef (handle, true);
		public static void DeleteLocalRef (IntPtr handle) => Vm.DeleteRef (handle, false);
		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Vm.NewLocalRef (new JString (text));

		/// <summary>
		/// Deletes the handle only for TransferLocalRef, so a global reference passed with
		/// TransferGlobalRef is kept, unlike Mono.Android, which releases the reference for either
		/// transfer.
		/// </summary>
		public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = ((JString?) Vm.Deref (handle))?.Value;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return text;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Vm.NewLocalRef (Vm.Deref (value.Handle));
	}
}

namespace Java.Interop
{
	using Android.Runtime;

	public readonly struct JniObjectReference (IntPtr handle)
	{
		public IntPtr Handle { get; } = handle;
	}

	public readonly struct JniArgumentValue
	{
		internal readonly long raw;
		public JniArgumentValue (int value) => raw = value;
		public JniArgumentValue (long value) => raw = value;
		public JniArgumentValue (bool value) => raw = value ? 1 : 0;
		public JniArgumentValue (IntPtr value) => raw = value.ToInt64 ();
	}

	/// <summary>Constructor arguments; lets a constructor outside an unsafe context pass null.</summary>
	public sealed unsafe class JniArgumentList
	{
		internal JniArgumentValue* Values;
		public static implicit operator JniArgumentList (JniArgumentValue* values) => new () { Values = values };
	}

	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute (string[] typeParameters) : Attribute
	{
		public string[] TypeParameters { get; } = typeParameters;
	}

	public sealed class JniType (string name)
	{
		IntPtr handle;
		public string Name { get; } = name;
		public JniObjectReference PeerReference => new (handle != IntPtr.Zero ? handle : handle = Vm.NewRef (JClass.ForName (Name), true));
	}

	public class JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
	{
		public JniType JniPeerType { get; } = new (jniPeerTypeName);
		public Type ManagedPeerType { get; } = managedPeerType;
		public JniInstanceMethods InstanceMethods => new (this);
		public JniStaticMethods StaticMethods => new (this);
	}

	public unsafe sealed class JniInstanceMethods (JniPeerMembers members)
	{
		JClass Declaring => JClass.ForName (members.JniPeerType.Name);

		object? Invoke (string id, IJavaPeerable self, JniArgumentValue* args, bool isVirtual)
		{
			var (name, sig) = Vm.SplitId (id);
			var target = Vm.Deref (self.PeerReference.Handle) ?? throw new ObjectDisposedException (self.GetType ().FullName);
			// A virtual call from a managed subclass (for instance its base.Method ()) runs the Java
			// implementation of the declaring class instead of coming back to the override.
			var nonvirtual = isVirtual ? null : Declaring;
			return Vm.FromManaged (() => Vm.Invoke (target, name, sig, Vm.Decode (sig, (long*) args), nonvirtual));
		}

		object? Virtual (string id, IJavaPeerable self, JniArgumentValue* args) => Invoke (id, self, args, self.GetType () == members.ManagedPeerType);

		/// <summary>
		/// Ignores the signature and arguments and only allocates, so no constructor runs here.
		/// Java.Interop instead runs the constructor through NewObject when declaringType is the
		/// bound peer type, while this stub leaves it to FinishCreateInstance.
		/// </summary>
		public JniObjectReference StartCreateInstance (string signature, Type declaringType, JniArgumentList? args) =>
			new (Vm.NewLocalRef (Vm.Allocate (declaringType)));

		public void FinishCreateInstance (string signature, IJavaPeerable self, JniArgumentList? args)
		{
			var target = Vm.Deref (self.PeerReference.Handle)!;
			if (signature != "()V" || Vm.FindJava (target.GetType (), "<init>", signature, false) != null)
				Vm.FromManaged (() => Vm.Invoke (target, "<init>", signature, Vm.Decode (signature, (long*) (args == null ? null : args.Values)), target.Class));
		}

		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Virtual (id, self, args);
		public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Virtual (id, self, args)!;
		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Virtual (id, self, args)!;
		public long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Virtual (id, self, args)!;
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => new (Vm.ToLocal (Virtual (id, self, args)));

		public bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Invoke (id, self, args, true)!;
		public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Invoke (id, self, args, true)!;
		public long InvokeAbstractInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => (long) Invoke (id, self, args, true)!;
		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => new (Vm.ToLocal (Invoke (id, self, args, true)));

		public bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => (bool) Invoke (id, self, args, false)!;
		public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => new (Vm.ToLocal (Invoke (id, self, args, false)));
	}

	public unsafe sealed class JniStaticMethods (JniPeerMembers members)
	{
		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args)
		{
			var (name, sig) = Vm.SplitId (id);
			return new (Vm.ToLocal (Vm.FromManaged (() => Vm.InvokeStatic (JClass.ForName (members.JniPeerType.Name), name, sig, Vm.Decode (sig, (long*) args)))));
		}
	}
}
