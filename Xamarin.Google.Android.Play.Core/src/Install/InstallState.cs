/*
 * Managed base type for a snapshot of an install in progress, exposed through five abstract
 * readers: bytes downloaded, error code, status, package name and total bytes. Each Register
 * attribute ties an abstract method to its Java name, JNI signature and handler. When Java calls
 * one of these methods on an object backed by a managed subclass, the named Get...Handler supplies
 * a cached delegate to an n_ method, which finds the managed peer and returns the subclass's
 * override result. The parameterless constructor creates a matching Java object for a managed
 * subclass. The static Zza passes five values to a Java static method and wraps the InstallState
 * it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.Install
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']"
	[global::Android.Runtime.Register ("com/google/android/play/core/install/InstallState", DoNotGenerateAcw=true)]
	public abstract class InstallState : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base member and resolves the Java class through _members each time it is read.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this peer takes ownership of the
		/// reference.
		/// </summary>
		protected InstallState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each cb_ field caches the delegate for one method; the first call to its Get...Handler
		/// creates it and later calls reuse it.
		/// </summary>
		static Delegate? cb_bytesDownloaded;
#pragma warning disable 0169
		static Delegate GetBytesDownloadedHandler ()
		{
			if (cb_bytesDownloaded == null)
				cb_bytesDownloaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_BytesDownloaded);
			return cb_bytesDownloaded;
		}

		/// <summary>
		/// The override's long result goes straight back to Java as the J return type.
		/// </summary>
		static long n_BytesDownloaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Install.InstallState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BytesDownloaded ();
		}
#pragma warning restore 0169

		static Delegate? cb_installErrorCode;
#pragma warning disable 0169
		static Delegate GetInstallErrorCodeHandler ()
		{
			if (cb_installErrorCode == null)
				cb_installErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_InstallErrorCode);
			return cb_installErrorCode;
		}

		/// <summary>
		/// Returns the override's int unchanged; this code gives the value no meaning of its own.
		/// </summary>
		static int n_InstallErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Install.InstallState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InstallErrorCode ();
		}
#pragma warning restore 0169

		static Delegate? cb_installStatus;
#pragma warning disable 0169
		static Delegate GetInstallStatusHandler ()
		{
			if (cb_installStatus == null)
				cb_installStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_InstallStatus);
			return cb_installStatus;
		}

		static int n_InstallStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Install.InstallState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InstallStatus ();
		}
#pragma warning restore 0169

		static Delegate? cb_packageName;
#pragma warning disable 0169
		static Delegate GetPackageNameHandler ()
		{
			if (cb_packageName == null)
				cb_packageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PackageName);
			return cb_packageName;
		}

		/// <summary>
		/// A managed string cannot cross to Java directly, so the result is copied into a new Java
		/// string whose handle is returned to the caller.
		/// </summary>
		static IntPtr n_PackageName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Install.InstallState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PackageName ());
		}
#pragma warning restore 0169

		static Delegate? cb_totalBytesToDownload;
#pragma warning disable 0169
		static Delegate GetTotalBytesToDownloadHandler ()
		{
			if (cb_totalBytesToDownload == null)
				cb_totalBytesToDownload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_TotalBytesToDownload);
			return cb_totalBytesToDownload;
		}

		/// <summary>
		/// Same pattern as n_BytesDownloaded, returning the total byte count as a Java long.
		/// </summary>
		static long n_TotalBytesToDownload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Install.InstallState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalBytesToDownload ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bytesDownloaded", "()J", "GetBytesDownloadedHandler")]
		public abstract long BytesDownloaded ();

		[global::Android.Runtime.Register ("installErrorCode", "()I", "GetInstallErrorCodeHandler")]
		public abstract int InstallErrorCode ();

		[global::Android.Runtime.Register ("installStatus", "()I", "GetInstallStatusHandler")]
		public abstract int InstallStatus ();

		[global::Android.Runtime.Register ("packageName", "()Ljava/lang/String;", "GetPackageNameHandler")]
		public abstract string? PackageName ();

		[global::Android.Runtime.Register ("totalBytesToDownload", "()J", "GetTotalBytesToDownloadHandler")]
		public abstract long TotalBytesToDownload ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']/constructor[@name='InstallState' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InstallState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already exists for this peer, so creating
			// a second one would leave two Java objects for a single managed object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() passes the runtime subclass, so the Java object created matches the
			// subclass rather than the abstract base. SetHandle must run before
			// FinishCreateInstance so that the constructor call finds its target.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']/method[@name='zza' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("zza", "(IJJILjava/lang/String;)Lcom/google/android/play/core/install/InstallState;", "")]
		public static unsafe global::Xamarin.Google.Android.Play.Core.Install.InstallState? Zza (int p0, long p1, long p2, int p3, string? p4)
		{
			// The key joins the Java method name and its signature: int, long, long, int and
			// String in, an InstallState out.
			const string __id = "zza.(IJJILjava/lang/String;)Lcom/google/android/play/core/install/InstallState;";
			// The Java string is created before the try block, and the finally block frees it
			// whether the call returns or throws.
			var native_p4 = JNIEnv.NewString (p4);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned wrapper ownership of the result's local
				// reference, so it is not freed separately here.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Install.InstallState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; class_ref, the threshold members, the
		/// constructor and Zza all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/install/InstallState", typeof (InstallState));
	}
}
