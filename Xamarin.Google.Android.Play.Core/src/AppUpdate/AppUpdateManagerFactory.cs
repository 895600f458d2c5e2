/*
 * Exposes one static factory that passes an Android Context to a Java static method and returns
 * the resulting Java object wrapped as an IAppUpdateManager. The class is sealed and its
 * constructor is internal, so managed callers use only Create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
	/// <summary>
	/// <para>Factory class for creating instances of <xref href="com.google.android.play.core.appupdate.AppUpdateManager" />.</para>
	/// </summary>
	/// <remarks>
	/// <para>Factory class for creating instances of <xref href="com.google.android.play.core.appupdate.AppUpdateManager" />.</para>
	/// </remarks>
	/// <since version="1.0.0.0" />
	/// <format>java-class</format>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/play/core/appupdate/AppUpdateManagerFactory", DoNotGenerateAcw=true)]
	public sealed class AppUpdateManagerFactory : global::Java.Lang.Object {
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
		/// Built once for the type; Create resolves its static method through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/google/android/play/core/appupdate/AppUpdateManagerFactory", typeof (AppUpdateManagerFactory));
		/// <summary>
		/// Internal, so only the runtime wraps existing Java references of this type.
		/// </summary>
		internal AppUpdateManagerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateManagerFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("create", "(Landroid/content/Context;)Lcom/google/android/play/core/appupdate/AppUpdateManager;", "")]
		public static unsafe global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager Create (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;)Lcom/google/android/play/core/appupdate/AppUpdateManager;", __args);
				// The result is wrapped as the interface type and owns the returned local
				// reference; the null-forgiving operator does not guarantee a non-null object.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the context wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
