/*
 * Concrete type for InstallState, used to wrap a Java object that has no managed subclass behind
 * it. Each override calls the Java method of the same name on the wrapped object through _members,
 * using a key of method name plus JNI signature. Numeric results come back unchanged, and the
 * package name is converted from a Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.Install
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']"
	[global::Android.Runtime.Register ("com/google/android/play/core/install/InstallState", DoNotGenerateAcw=true)]
	internal class InstallStateInvoker : global::Xamarin.Google.Android.Play.Core.Install.InstallState {

		/// <summary>
		/// Only passes the handle and ownership to the base constructor; unlike the listener
		/// wrapper, it does not check the handle's type.
		/// </summary>
		public InstallStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']/method[@name='bytesDownloaded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bytesDownloaded", "()J", "GetBytesDownloadedHandler")]
		public override unsafe long BytesDownloaded ()
		{
			// The Abstract variant dispatches through the Java object's own class, so the concrete
			// Java implementation runs; here it reads a 64-bit value.
			const string __id = "bytesDownloaded.()J";
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']/method[@name='installErrorCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("installErrorCode", "()I", "GetInstallErrorCodeHandler")]
		public override unsafe int InstallErrorCode ()
		{
			const string __id = "installErrorCode.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']/method[@name='installStatus' and count(parameter)=0]"
		[global::Android.Runtime.Register ("installStatus", "()I", "GetInstallStatusHandler")]
		public override unsafe int InstallStatus ()
		{
			const string __id = "installStatus.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']/method[@name='packageName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("packageName", "()Ljava/lang/String;", "GetPackageNameHandler")]
		public override unsafe string? PackageName ()
		{
			const string __id = "packageName.()Ljava/lang/String;";
			// The raw return value is a local reference to a Java string; GetString with
			// TransferLocalRef copies it into a managed string and releases the reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.install']/class[@name='InstallState']/method[@name='totalBytesToDownload' and count(parameter)=0]"
		[global::Android.Runtime.Register ("totalBytesToDownload", "()J", "GetTotalBytesToDownloadHandler")]
		public override unsafe long TotalBytesToDownload ()
		{
			const string __id = "totalBytesToDownload.()J";
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
		}
		/// <summary>
		/// Uses the same Java class name as InstallState but binds it to this managed type, so
		/// ThresholdType resolves to InstallStateInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/install/InstallState", typeof (InstallStateInvoker));
	}
}
