// Stands in for the host: the Mono.Android bindings of java.lang, java.util.concurrent, android.app,
// android.content and android.os that the project's files use, with Java.Lang.Object's peer
// handling (SetHandle, Dispose, GetObject<T>) over the Stubs.Jvm handle table.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Stubs.Jvm;

namespace Java.Lang
{
	/// <summary>
	/// Managed peers attach to Java objects in the Stubs.Jvm table through Peers. Attaching keeps a
	/// transferred global reference as it is, or makes a new global reference and frees a
	/// transferred local handle. It then records the peer on the object when the object has no Peer
	/// or no PeerClass. Detaching clears that record and frees the global reference. GetObject
	/// returns a live registered peer. Otherwise it builds a wrapper by walking the Java class and
	/// its superclasses for a registered binding assignable to the requested type, using the
	/// connector or Invoker type for interfaces and abstract classes. Non-empty lookups are cached
	/// by Java name.
	/// </summary>
	internal static class Peers
	{
		static readonly ConcurrentDictionary<string, Type[]> bindings = new ();

		internal static IntPtr Attach (IJavaPeerable peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var global = transfer == JniHandleOwnership.TransferGlobalRef ? handle : JNIEnv.NewGlobalRef (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			var target = Vm.Deref (global)!;
			if (target.Peer == null || target.PeerClass == null)
				target.Peer = peer;
			return global;
		}

		internal static void Detach (IJavaPeerable peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			var target = Vm.Deref (handle)!;
			if (target.Peer == peer)
				target.Peer = null;
			JNIEnv.DeleteGlobalRef (handle);
		}

		static Type[] Bindings (string javaName)
		{
			if (bindings.TryGetValue (javaName, out var found))
				return found;
			found = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a == typeof (Peers).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
				.SelectMany (a => a.GetTypes ())
				.Where (t => !t.IsInterface && !t.Name.EndsWith ("Invoker") && JClass.RegisteredName (t) == javaName).ToArray ();
			return found.Length == 0 ? found : bindings [javaName] = found;
		}

		/// <summary>The concrete type to wrap a Java object of this class as <paramref name="wanted"/>.</summary>
		internal static Type WrapperType (JClass klass, Type wanted)
		{
			var chosen = wanted;
			for (var c = klass; c != null; c = c.Super)
				if (Bindings (c.Name).FirstOrDefault (wanted.IsAssignableFrom) is { } t) {
					chosen = t;
					break;
				}
			if (chosen.IsInterface)
				return chosen.Assembly.GetType (chosen.GetCustomAttribute<RegisterAttribute> (false)!.Connector!, true)!;
			if (chosen.IsAbstract)
				return chosen.Assembly.GetType (chosen.FullName + "Invoker", true)!;
			if (JClass.RegisteredName (chosen) is { } name && !klass.IsAssignableTo (name))
				throw new InvalidCastException ($"Unable to convert instance of type '{klass.Name}' to type '{name}'.");
			return chosen;
		}
	}

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object ()
		{
			SetHandle (Vm.NewLocalRef (Vm.Allocate (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = Peers.Attach (this, value, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			Peers.Detach (this, Handle);
			Handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		/// <summary>The managed peer of a Java object: the existing one, else a new wrapper chosen by its Java class.</summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Vm.Deref (handle)!;
			if (target.Peer is T existing && existing.Handle != IntPtr.Zero) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				else if (transfer == JniHandleOwnership.TransferGlobalRef)
					JNIEnv.DeleteGlobalRef (handle);
				return existing;
			}
			var type = Peers.WrapperType (target.Class, typeof (T));
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null)!;
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable (IntPtr handle, JniHandleOwnership transfer) => Handle = Peers.Attach (this, handle, transfer);

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new (Handle);

		public override unsafe string Message =>
			JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef) ?? "";

		public void Dispose ()
		{
			Peers.Detach (this, Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception (IntPtr handle, JniHandleOwnership transfer) : Throwable (handle, transfer);

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));
		public override JniPeerMembers JniPeerMembers => _members;

		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (value);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, args);
		}

		public unsafe int IntValue () => _members.InstanceMethods.InvokeVirtualInt32Method ("intValue.()I", this, null);
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Class FromType (Type type) =>
			GetObject<Class> (Vm.NewLocalRef (JClass.ForName (JClass.RegisteredName (type)!)), JniHandleOwnership.TransferLocalRef)!;
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IJavaPeerable
	{
		[Register ("run", "()V", "")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : Object (handle, transfer), IRunnable
	{
		public unsafe void Run () => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "run", "()V"));
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject, IJavaPeerable
	{
		[Register ("execute", "(Ljava/lang/Runnable;)V", "GetExecute_Ljava_lang_Runnable_Handler:Java.Util.Concurrent.IExecutorInvoker, Mono.Android")]
		void Execute (Java.Lang.IRunnable command);
	}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	internal sealed class IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer), IExecutor
	{
		static Delegate GetExecute_Ljava_lang_Runnable_Handler () => JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute);

		static void n_Execute (IntPtr jnienv, IntPtr native__this, IntPtr native_command) =>
			GetObject<IExecutor> (native__this, JniHandleOwnership.DoNotTransfer)!.Execute (GetObject<Java.Lang.IRunnable> (native_command, JniHandleOwnership.DoNotTransfer)!);

		public unsafe void Execute (Java.Lang.IRunnable command)
		{
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (command);
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "execute", "(Ljava/lang/Runnable;)V"), args);
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer);

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer);

	[Register ("android/content/IntentSender", DoNotGenerateAcw = true)]
	public sealed class IntentSender (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer);
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		/// <summary>
		/// Allocates a Java object for Activity itself even when a subclass calls this, unlike
		/// Mono.Android, whose constructor creates the instance for GetType (), so a subclass gets
		/// its own Java class.
		/// </summary>
		public Activity () : base (Vm.NewLocalRef (Vm.Allocate (typeof (Activity))), JniHandleOwnership.TransferLocalRef) { }
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer);
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle (IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object (handle, transfer);
}
