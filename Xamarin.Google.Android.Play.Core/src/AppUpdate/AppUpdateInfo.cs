/*
 * Wraps a Java app-update information object so managed code can read it through JNI. Each public
 * query looks up its Java method by a "name.signature" key in the shared _members table, invokes
 * it virtually on this instance, and converts the returned int, long, Integer or String. Each
 * query (but not Zzb) has a static handler getter and an n_ callback whose names appear in its
 * RegisterAttribute. The getter lazily builds and caches a delegate to the callback. The callback
 * maps the native this pointer to the managed peer and calls the virtual method, so a managed
 * override can answer calls from Java. The static Zzb method builds a new Java instance from
 * fourteen arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
	/// <summary>
	/// <para>Contains information about the state and type of an available app update.</para>
	/// </summary>
	/// <remarks>
	/// <para>Contains information about the state and type of an available app update.</para>
	/// </remarks>
	/// <since version="1.0.0.0" />
	/// <format>java-class</format>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/play/core/appupdate/AppUpdateInfo", DoNotGenerateAcw=true)]
	public class AppUpdateInfo : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by the per-type peer table; it is static, so every
		/// instance shares the same class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base object this type's member table, so calls made through the base
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold class and type tell the base object which Java class and managed type
			// this wrapper corresponds to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type and shared by every method below; it resolves and caches method
		/// IDs from the "name.signature" strings passed to it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/google/android/play/core/appupdate/AppUpdateInfo", typeof (AppUpdateInfo));
		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle or only borrows it.
		/// </summary>
		protected AppUpdateInfo (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='availableVersionCode' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("availableVersionCode", "()I", "GetAvailableVersionCodeHandler")]
		public virtual unsafe int AvailableVersionCode ()
		{
			// The key is the Java method name, a dot, then its JNI signature; "()I" means no
			// parameters and an int result, and any mismatch makes the lookup fail at call time.
			const string __id = "availableVersionCode.()I";
			// Dispatches virtually through Java, so an override in a Java subclass is honored;
			// null is passed because the method takes no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate, null until the handler getter is first asked for it.
		/// </summary>
		static Delegate? cb_availableVersionCode;
#pragma warning disable 0169
		static Delegate GetAvailableVersionCodeHandler ()
		{
			// Builds the delegate only on first request and reuses it afterwards.
			if (cb_availableVersionCode is null)
				cb_availableVersionCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AvailableVersionCode);
			return cb_availableVersionCode;
		}

		static int n_AvailableVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the native this reference belongs to the JNI caller; the
			// wrapper must not release it.
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed subclass override supplies the value returned
			// to Java.
			return __this.AvailableVersionCode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='bytesDownloaded' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("bytesDownloaded", "()J", "GetBytesDownloadedHandler")]
		public virtual unsafe long BytesDownloaded ()
		{
			const string __id = "bytesDownloaded.()J";
			// "()J" returns a Java long, read here as a 64-bit C# long.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		static Delegate? cb_bytesDownloaded;
#pragma warning disable 0169
		static Delegate GetBytesDownloadedHandler ()
		{
			if (cb_bytesDownloaded is null)
				cb_bytesDownloaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_BytesDownloaded);
			return cb_bytesDownloaded;
		}

		static long n_BytesDownloaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BytesDownloaded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='clientVersionStalenessDays' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("clientVersionStalenessDays", "()Ljava/lang/Integer;", "GetClientVersionStalenessDaysHandler")]
		public virtual unsafe global::Java.Lang.Integer? ClientVersionStalenessDays ()
		{
			const string __id = "clientVersionStalenessDays.()Ljava/lang/Integer;";
			// The Java method returns a boxed Integer, so the result may be null; TransferLocalRef
			// makes the wrapper own and later release the local reference, and a zero handle
			// yields null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_clientVersionStalenessDays;
#pragma warning disable 0169
		static Delegate GetClientVersionStalenessDaysHandler ()
		{
			if (cb_clientVersionStalenessDays is null)
				cb_clientVersionStalenessDays = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ClientVersionStalenessDays);
			return cb_clientVersionStalenessDays;
		}

		static IntPtr n_ClientVersionStalenessDays (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Integer back to a local JNI reference for the Java caller; a
			// null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ClientVersionStalenessDays ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='installStatus' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("installStatus", "()I", "GetInstallStatusHandler")]
		public virtual unsafe int InstallStatus ()
		{
			const string __id = "installStatus.()I";
			// The install status comes back as a raw int code, with no mapping to a managed enum.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_installStatus;
#pragma warning disable 0169
		static Delegate GetInstallStatusHandler ()
		{
			if (cb_installStatus is null)
				cb_installStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_InstallStatus);
			return cb_installStatus;
		}

		static int n_InstallStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InstallStatus ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='isUpdateTypeAllowed' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.appupdate.AppUpdateOptions']]"
		[global::Android.Runtime.RegisterAttribute ("isUpdateTypeAllowed", "(Lcom/google/android/play/core/appupdate/AppUpdateOptions;)Z", "GetIsUpdateTypeAllowed_Lcom_google_android_play_core_appupdate_AppUpdateOptions_Handler")]
		public virtual unsafe bool IsUpdateTypeAllowed (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions? appUpdateOptions)
		{
			const string __id = "isUpdateTypeAllowed.(Lcom/google/android/play/core/appupdate/AppUpdateOptions;)Z";
			// The try/finally exists only to keep the options wrapper alive; the Java call itself
			// is inside.
			try {
				// One stack slot, matching the single parameter in the signature; it lives only
				// until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null options object is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (appUpdateOptions == null ? IntPtr.Zero : appUpdateOptions.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Stops the garbage collector from finalizing the wrapper, and invalidating its
				// handle, before the Java call has returned.
				global::System.GC.KeepAlive (appUpdateOptions);
			}
		}

		static Delegate? cb_isUpdateTypeAllowed_Lcom_google_android_play_core_appupdate_AppUpdateOptions_;
#pragma warning disable 0169
		static Delegate GetIsUpdateTypeAllowed_Lcom_google_android_play_core_appupdate_AppUpdateOptions_Handler ()
		{
			if (cb_isUpdateTypeAllowed_Lcom_google_android_play_core_appupdate_AppUpdateOptions_ is null)
				cb_isUpdateTypeAllowed_Lcom_google_android_play_core_appupdate_AppUpdateOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsUpdateTypeAllowed_Lcom_google_android_play_core_appupdate_AppUpdateOptions_);
			return cb_isUpdateTypeAllowed_Lcom_google_android_play_core_appupdate_AppUpdateOptions_;
		}

		static bool n_IsUpdateTypeAllowed_Lcom_google_android_play_core_appupdate_AppUpdateOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appUpdateOptions)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the incoming reference without taking ownership; the null-forgiving operator
			// only silences the compiler, so a null from Java still arrives as null.
			var appUpdateOptions = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions> (native_appUpdateOptions, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsUpdateTypeAllowed (appUpdateOptions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='isUpdateTypeAllowed' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("isUpdateTypeAllowed", "(I)Z", "GetIsUpdateTypeAllowed_IHandler")]
		public virtual unsafe bool IsUpdateTypeAllowed (int updateType)
		{
			const string __id = "isUpdateTypeAllowed.(I)Z";
			// This overload passes a plain int, so no object handle needs to be kept alive and no
			// try/finally is used.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (updateType);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate? cb_isUpdateTypeAllowed_I;
#pragma warning disable 0169
		static Delegate GetIsUpdateTypeAllowed_IHandler ()
		{
			if (cb_isUpdateTypeAllowed_I is null)
				cb_isUpdateTypeAllowed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsUpdateTypeAllowed_I);
			return cb_isUpdateTypeAllowed_I;
		}

		static bool n_IsUpdateTypeAllowed_I (IntPtr jnienv, IntPtr native__this, int updateType)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsUpdateTypeAllowed (updateType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='packageName' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("packageName", "()Ljava/lang/String;", "GetPackageNameHandler")]
		public virtual unsafe string? PackageName ()
		{
			const string __id = "packageName.()Ljava/lang/String;";
			// GetString copies the Java string into a managed string and frees the local
			// reference; a null Java string gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_packageName;
#pragma warning disable 0169
		static Delegate GetPackageNameHandler ()
		{
			if (cb_packageName is null)
				cb_packageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PackageName);
			return cb_packageName;
		}

		static IntPtr n_PackageName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh Java string as a local reference for the Java caller; a
			// null managed string becomes a zero handle.
			return JNIEnv.NewString (__this.PackageName ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='totalBytesToDownload' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("totalBytesToDownload", "()J", "GetTotalBytesToDownloadHandler")]
		public virtual unsafe long TotalBytesToDownload ()
		{
			const string __id = "totalBytesToDownload.()J";
			// Reads a 64-bit total; like BytesDownloaded, it is not range-checked here.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
		}

		static Delegate? cb_totalBytesToDownload;
#pragma warning disable 0169
		static Delegate GetTotalBytesToDownloadHandler ()
		{
			if (cb_totalBytesToDownload is null)
				cb_totalBytesToDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_TotalBytesToDownload);
			return cb_totalBytesToDownload;
		}

		static long n_TotalBytesToDownload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalBytesToDownload ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='updateAvailability' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("updateAvailability", "()I", "GetUpdateAvailabilityHandler")]
		public virtual unsafe int UpdateAvailability ()
		{
			const string __id = "updateAvailability.()I";
			// Returns the Java int unchanged; callers compare it against the library's constants
			// themselves.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_updateAvailability;
#pragma warning disable 0169
		static Delegate GetUpdateAvailabilityHandler ()
		{
			if (cb_updateAvailability is null)
				cb_updateAvailability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_UpdateAvailability);
			return cb_updateAvailability;
		}

		static int n_UpdateAvailability (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UpdateAvailability ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='updatePriority' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("updatePriority", "()I", "GetUpdatePriorityHandler")]
		public virtual unsafe int UpdatePriority ()
		{
			const string __id = "updatePriority.()I";
			// Passed through as a raw int, with no range check.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_updatePriority;
#pragma warning disable 0169
		static Delegate GetUpdatePriorityHandler ()
		{
			if (cb_updatePriority is null)
				cb_updatePriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_UpdatePriority);
			return cb_updatePriority;
		}

		static int n_UpdatePriority (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AppUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UpdatePriority ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate']/class[@name='AppUpdateInfo']/method[@name='zzb' and count(parameter)=14 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='int'] and parameter[7][@type='long'] and parameter[8][@type='long'] and parameter[9][@type='long'] and parameter[10][@type='long'] and parameter[11][@type='android.app.PendingIntent'] and parameter[12][@type='android.app.PendingIntent'] and parameter[13][@type='android.app.PendingIntent'] and parameter[14][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.RegisterAttribute ("zzb", "(Ljava/lang/String;IIILjava/lang/Integer;IJJJJLandroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)Lcom/google/android/play/core/appupdate/AppUpdateInfo;", "")]
		public static unsafe global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo Zzb (string? p0, int p1, int p2, int p3, global::Java.Lang.Integer? p4, int p5, long p6, long p7, long p8, long p9, global::Android.App.PendingIntent? p10, global::Android.App.PendingIntent? p11, global::Android.App.PendingIntent? p12, global::Android.App.PendingIntent? p13)
		{
			// The Java string is created before the try block so the finally can always delete it,
			// whether the call succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Fourteen slots in Java parameter order; their kinds must match the signature
				// below: a String, three ints, an Integer, an int, four longs and four
				// PendingIntents.
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Each nullable object argument becomes IntPtr.Zero when null, which Java sees as
				// null.
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : p4.Handle);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10 == null ? IntPtr.Zero : p10.Handle);
				__args [11] = new JniArgumentValue (p11 == null ? IntPtr.Zero : p11.Handle);
				__args [12] = new JniArgumentValue (p12 == null ? IntPtr.Zero : p12.Handle);
				__args [13] = new JniArgumentValue (p13 == null ? IntPtr.Zero : p13.Handle);
				// Static invocation, so no instance is involved; the full signature selects this
				// exact overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("zzb.(Ljava/lang/String;IIILjava/lang/Integer;IJJJJLandroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)Lcom/google/android/play/core/appupdate/AppUpdateInfo;", __args);
				// Takes ownership of the returned local reference and wraps it as a managed
				// AppUpdateInfo.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the local string reference made above, so repeated calls do not pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_p0);
				// Each object argument is kept alive until here, so its handle stays valid for the
				// whole Java call.
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p10);
				global::System.GC.KeepAlive (p11);
				global::System.GC.KeepAlive (p12);
				global::System.GC.KeepAlive (p13);
			}
		}
	}
}
