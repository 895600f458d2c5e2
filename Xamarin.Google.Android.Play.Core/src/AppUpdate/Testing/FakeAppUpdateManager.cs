/*
 * Lets managed code create and drive a Java fake app update manager through JNI, and lets a
 * managed subclass override its behavior. Calls from managed code build a small stack array of JNI
 * arguments and pass an id string to the shared static _members table, which finds the Java method
 * on this object's Java handle. Returned references become managed wrappers. For most virtual
 * members, the Register attribute names a handler. The runtime calls that handler when a managed
 * subclass is registered with Java, and it returns a cached delegate over an n_ method. The n_
 * method turns the raw Java handle back into the managed instance and calls the virtual member, so
 * Java-side calls reach C# overrides. StartUpdateFlow and the two StartUpdateFlowForResult
 * overloads taking AppUpdateOptions name no handler, so Java calls to them never reach managed
 * code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.AppUpdate.Testing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']"
	[global::Android.Runtime.Register ("com/google/android/play/core/appupdate/testing/FakeAppUpdateManager", DoNotGenerateAcw=true)]
	public class FakeAppUpdateManager : global::Java.Lang.Object, global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager {
		/// <summary>
		/// Single lookup table shared by every instance of this type, built from the Java class
		/// name and the managed type. Each member below hands it an id string of the form
		/// name.descriptor and lets it resolve and cache the Java method before invoking it.
		/// Changing the class name here breaks every call in the file at run time, not at compile
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/appupdate/testing/FakeAppUpdateManager", typeof (FakeAppUpdateManager));

		/// <summary>
		/// Raw jclass handle of the Java class, taken from the shared table; new hides the base
		/// class member of the same name, so code that asks this type for its class_ref gets this
		/// class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from debugger views because it is plumbing, not state a test would inspect.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes base Java.Lang.Object code resolve methods
			// against this Java class instead of its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same jclass handle as class_ref; both read the shared table, so they always agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(FakeAppUpdateManager) passed to the table above, not
			// GetType(), so a subclass still reports this class as its threshold.
			get { return _members.ManagedPeerType; }
		}

		// This constructor is required for types deriving from native types. It allows the
		// runtime to create an instance wrapping an existing JNI handle without invoking
		// any constructors.
		protected FakeAppUpdateManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/constructor[@name='FakeAppUpdateManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FakeAppUpdateManager (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor descriptor: one android.content.Context reference argument and a
			// void return; it must match a constructor that exists on the Java class.
			const string __id = "(Landroid/content/Context;)V";

			// Handle is already non-zero when the runtime has attached an existing Java instance
			// before running this constructor; building a second Java object here would replace
			// that peer, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack; it lives only for this call, and the Java
				// side reads it before the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as a null jobject (IntPtr.Zero) rather than throwing, so
				// any check for a missing Context happens in the Java constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own Java type; the result is a local reference that lasts only for the
				// current JNI frame.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef hands the local reference to this object, which keeps a
				// longer-lived reference and releases the local one, so the Java object outlives
				// this call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle. For an exact FakeAppUpdateManager the previous step
				// already ran the Java constructor, but for a subclass it only allocated the
				// object, and this call runs the constructor with the same arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the Context wrapper reachable until the JNI calls finish; otherwise the
				// collector could finalize it and release the handle the Java constructor is still
				// reading.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate is created on first request and then reused, so each JNI native registration
		/// for getAppUpdateInfo points at one object that the static field keeps alive.
		/// </summary>
		static Delegate? cb_getAppUpdateInfo;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on
		/// AppUpdateInfo, so renaming either side alone breaks override dispatch.
		/// </summary>
		static Delegate GetGetAppUpdateInfoHandler ()
		{
			// CreateDelegate wraps the n_ method so an exception thrown by a managed override is
			// passed back to Java instead of unwinding through native JNI frames.
			if (cb_getAppUpdateInfo == null)
				cb_getAppUpdateInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppUpdateInfo);
			// Two threads racing here can each create a delegate; both wrap the same static
			// method, so either result dispatches the same way.
			return cb_getAppUpdateInfo;
		}

		/// <summary>
		/// Entry point Java calls when getAppUpdateInfo is invoked on the Java object of a managed
		/// subclass; jnienv and native__this are only valid for this call.
		/// </summary>
		static IntPtr n_GetAppUpdateInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the JNI caller owns native__this; the wrapper found or
			// created here must not release that reference.
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed getter runs first, possibly a subclass override, and its result becomes
			// a fresh local reference that the JVM frees when the callback returns; a null Task
			// becomes a null jobject.
			return JNIEnv.ToLocalJniHandle (__this.AppUpdateInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Being virtual with a handler means a subclass override answers both managed reads and
		/// Java calls to getAppUpdateInfo.
		/// </summary>
		public virtual unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? AppUpdateInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='getAppUpdateInfo' and count(parameter)=0]"
			[Register ("getAppUpdateInfo", "()Lcom/google/android/play/core/tasks/Task;", "GetGetAppUpdateInfoHandler")]
			get {
				// Id string is the Java method name, a dot, then its descriptor: no arguments and
				// a Task return.
				const string __id = "getAppUpdateInfo.()Lcom/google/android/play/core/tasks/Task;";

				// For an exact FakeAppUpdateManager the call dispatches virtually on the Java
				// object; for a managed subclass the library calls this class's Java method
				// non-virtually, so base.AppUpdateInfo inside an override doesn't loop back
				// through n_GetAppUpdateInfo.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the Task wrapper take over the returned local reference; a
				// null handle gives null, which is why the property type is nullable.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the confirmation dialog flag, built on first request like the one
		/// for getAppUpdateInfo.
		/// </summary>
		static Delegate? cb_isConfirmationDialogVisible;
#pragma warning disable 0169
		static Delegate GetIsConfirmationDialogVisibleHandler ()
		{
			if (cb_isConfirmationDialogVisible == null)
				cb_isConfirmationDialogVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfirmationDialogVisible);
			return cb_isConfirmationDialogVisible;
		}

		/// <summary>
		/// A bool needs no handle conversion, so the override's value is returned straight to Java
		/// as a jboolean.
		/// </summary>
		static bool n_IsConfirmationDialogVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConfirmationDialogVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a JNI call, so the value reflects the fake's current Java state at that
		/// moment rather than a cached copy.
		/// </summary>
		public virtual unsafe bool IsConfirmationDialogVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='isConfirmationDialogVisible' and count(parameter)=0]"
			[Register ("isConfirmationDialogVisible", "()Z", "GetIsConfirmationDialogVisibleHandler")]
			get {
				const string __id = "isConfirmationDialogVisible.()Z";

				// Boolean invoke returns the primitive directly; no wrapper or reference ownership
				// is involved.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the immediate flow flag, same pattern as the other boolean getters.
		/// </summary>
		static Delegate? cb_isImmediateFlowVisible;
#pragma warning disable 0169
		static Delegate GetIsImmediateFlowVisibleHandler ()
		{
			if (cb_isImmediateFlowVisible == null)
				cb_isImmediateFlowVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsImmediateFlowVisible);
			return cb_isImmediateFlowVisible;
		}

		static bool n_IsImmediateFlowVisible (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed subclass instance for this Java object; the trailing ! asserts
			// it exists, because only a registered subclass peer can receive this callback.
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsImmediateFlowVisible;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsImmediateFlowVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='isImmediateFlowVisible' and count(parameter)=0]"
			[Register ("isImmediateFlowVisible", "()Z", "GetIsImmediateFlowVisibleHandler")]
			get {
				const string __id = "isImmediateFlowVisible.()Z";

				// Same boolean path as IsConfirmationDialogVisible; only the id differs, so
				// reusing the wrong id here would silently read the other flag.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the install splash screen flag.
		/// </summary>
		static Delegate? cb_isInstallSplashScreenVisible;
#pragma warning disable 0169
		static Delegate GetIsInstallSplashScreenVisibleHandler ()
		{
			if (cb_isInstallSplashScreenVisible == null)
				cb_isInstallSplashScreenVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInstallSplashScreenVisible);
			return cb_isInstallSplashScreenVisible;
		}

		static bool n_IsInstallSplashScreenVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual property, so an override decides what Java sees.
			return __this.IsInstallSplashScreenVisible;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsInstallSplashScreenVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='isInstallSplashScreenVisible' and count(parameter)=0]"
			[Register ("isInstallSplashScreenVisible", "()Z", "GetIsInstallSplashScreenVisibleHandler")]
			get {
				const string __id = "isInstallSplashScreenVisible.()Z";

				// Reads the flag from Java each time; nothing is stored on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getTypeForUpdateInProgress, which returns a reference type, not a
		/// primitive.
		/// </summary>
		static Delegate? cb_getTypeForUpdateInProgress;
#pragma warning disable 0169
		static Delegate GetGetTypeForUpdateInProgressHandler ()
		{
			if (cb_getTypeForUpdateInProgress == null)
				cb_getTypeForUpdateInProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeForUpdateInProgress);
			return cb_getTypeForUpdateInProgress;
		}

		static IntPtr n_GetTypeForUpdateInProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's Integer wrapper becomes a new local reference; returning null gives
			// Java a null Integer.
			return JNIEnv.ToLocalJniHandle (__this.TypeForUpdateInProgress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as boxed java.lang.Integer, not int, because the Java method returns Integer and
		/// can return null; callers must check for null before reading its value.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer? TypeForUpdateInProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='getTypeForUpdateInProgress' and count(parameter)=0]"
			[Register ("getTypeForUpdateInProgress", "()Ljava/lang/Integer;", "GetGetTypeForUpdateInProgressHandler")]
			get {
				const string __id = "getTypeForUpdateInProgress.()Ljava/lang/Integer;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Integer reference, taking ownership of the local ref; a null
				// handle comes back as null, not as zero.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for completeUpdate.
		/// </summary>
		static Delegate? cb_completeUpdate;
#pragma warning disable 0169
		static Delegate GetCompleteUpdateHandler ()
		{
			if (cb_completeUpdate == null)
				cb_completeUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CompleteUpdate);
			return cb_completeUpdate;
		}

		static IntPtr n_CompleteUpdate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call's Task result, or null, is turned into a local reference for Java in the
			// same step.
			return JNIEnv.ToLocalJniHandle (__this.CompleteUpdate ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='completeUpdate' and count(parameter)=0]"
		[Register ("completeUpdate", "()Lcom/google/android/play/core/tasks/Task;", "GetCompleteUpdateHandler")]
		public virtual unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? CompleteUpdate ()
		{
			const string __id = "completeUpdate.()Lcom/google/android/play/core/tasks/Task;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same wrapping as AppUpdateInfo: the Task wrapper owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the downloadCompletes callback.
		/// </summary>
		static Delegate? cb_downloadCompletes;
#pragma warning disable 0169
		static Delegate GetDownloadCompletesHandler ()
		{
			if (cb_downloadCompletes == null)
				cb_downloadCompletes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DownloadCompletes);
			return cb_downloadCompletes;
		}

		/// <summary>
		/// A void callback: after the managed call returns, nothing goes back to Java.
		/// </summary>
		static void n_DownloadCompletes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DownloadCompletes ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='downloadCompletes' and count(parameter)=0]"
		[Register ("downloadCompletes", "()V", "GetDownloadCompletesHandler")]
		public virtual unsafe void DownloadCompletes ()
		{
			const string __id = "downloadCompletes.()V";

			// Null argument pointer, since the Java method takes no parameters; any exception Java
			// throws surfaces as a managed exception here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for downloadFails.
		/// </summary>
		static Delegate? cb_downloadFails;
#pragma warning disable 0169
		static Delegate GetDownloadFailsHandler ()
		{
			if (cb_downloadFails == null)
				cb_downloadFails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DownloadFails);
			return cb_downloadFails;
		}

		static void n_DownloadFails (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual method, so a subclass can change what a simulated download
			// failure does.
			__this.DownloadFails ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='downloadFails' and count(parameter)=0]"
		[Register ("downloadFails", "()V", "GetDownloadFailsHandler")]
		public virtual unsafe void DownloadFails ()
		{
			const string __id = "downloadFails.()V";

			// No arguments and no result; the change happens only in the Java object's state.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for downloadStarts.
		/// </summary>
		static Delegate? cb_downloadStarts;
#pragma warning disable 0169
		static Delegate GetDownloadStartsHandler ()
		{
			if (cb_downloadStarts == null)
				cb_downloadStarts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DownloadStarts);
			return cb_downloadStarts;
		}

		static void n_DownloadStarts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DownloadStarts ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='downloadStarts' and count(parameter)=0]"
		[Register ("downloadStarts", "()V", "GetDownloadStartsHandler")]
		public virtual unsafe void DownloadStarts ()
		{
			const string __id = "downloadStarts.()V";

			// Zero-argument void call, same as DownloadCompletes apart from the id.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for installCompletes.
		/// </summary>
		static Delegate? cb_installCompletes;
#pragma warning disable 0169
		static Delegate GetInstallCompletesHandler ()
		{
			if (cb_installCompletes == null)
				cb_installCompletes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InstallCompletes);
			return cb_installCompletes;
		}

		static void n_InstallCompletes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InstallCompletes ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='installCompletes' and count(parameter)=0]"
		[Register ("installCompletes", "()V", "GetInstallCompletesHandler")]
		public virtual unsafe void InstallCompletes ()
		{
			const string __id = "installCompletes.()V";

			// The id selects installCompletes; copying this block for another event means changing
			// both the id and the handler name in the attribute.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for installFails.
		/// </summary>
		static Delegate? cb_installFails;
#pragma warning disable 0169
		static Delegate GetInstallFailsHandler ()
		{
			if (cb_installFails == null)
				cb_installFails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InstallFails);
			return cb_installFails;
		}

		static void n_InstallFails (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InstallFails ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='installFails' and count(parameter)=0]"
		[Register ("installFails", "()V", "GetInstallFailsHandler")]
		public virtual unsafe void InstallFails ()
		{
			const string __id = "installFails.()V";

			// Zero-argument void call on the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for registerListener; the field name carries the parameter's Java type
		/// so it stays distinct from other overloads.
		/// </summary>
		static Delegate? cb_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
#pragma warning disable 0169
		static Delegate GetRegisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_Handler ()
		{
			if (cb_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ == null)
				cb_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_);
			return cb_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
		}

		/// <summary>
		/// native_listener is the Java listener object passed by the caller; like native__this, it
		/// is borrowed for the length of the call.
		/// </summary>
		static void n_RegisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates a managed wrapper for the listener; the ! assumes Java never passes
			// null here.
			var listener = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='registerListener' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.install.InstallStateUpdatedListener']]"
		[Register ("registerListener", "(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V", "GetRegisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_Handler")]
		public virtual unsafe void RegisterListener (global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener? listener)
		{
			// Descriptor takes one InstallStateUpdatedListener reference and returns void.
			const string __id = "registerListener.(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface has no handle member of its own, so the listener is cast to
				// Java.Lang.Object; a listener not derived from it makes this cast throw
				// InvalidCastException before any JNI call.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has the argument; whether Java then
				// holds its own reference is decided by the Java method.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for setBytesDownloaded, whose long argument is shown by the J in its
		/// name and descriptor.
		/// </summary>
		static Delegate? cb_setBytesDownloaded_J;
#pragma warning disable 0169
		static Delegate GetSetBytesDownloaded_JHandler ()
		{
			if (cb_setBytesDownloaded_J == null)
				cb_setBytesDownloaded_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetBytesDownloaded_J);
			return cb_setBytesDownloaded_J;
		}

		/// <summary>
		/// JNI passes the jlong by value, so the n_ method needs no conversion for it.
		/// </summary>
		static void n_SetBytesDownloaded_J (IntPtr jnienv, IntPtr native__this, long bytesDownloaded)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBytesDownloaded (bytesDownloaded);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='setBytesDownloaded' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setBytesDownloaded", "(J)V", "GetSetBytesDownloaded_JHandler")]
		public virtual unsafe void SetBytesDownloaded (long bytesDownloaded)
		{
			const string __id = "setBytesDownloaded.(J)V";

			// No try/finally, because a primitive argument has no wrapper to keep alive.
			var __args = stackalloc JniArgumentValue [1];
			// long maps to a 64-bit jlong, so values over int.MaxValue, such as 5000000000, reach
			// Java unchanged.
			__args [0] = new JniArgumentValue (bytesDownloaded);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setClientVersionStalenessDays, which takes a boxed Integer
		/// reference.
		/// </summary>
		static Delegate? cb_setClientVersionStalenessDays_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetClientVersionStalenessDays_Ljava_lang_Integer_Handler ()
		{
			if (cb_setClientVersionStalenessDays_Ljava_lang_Integer_ == null)
				cb_setClientVersionStalenessDays_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClientVersionStalenessDays_Ljava_lang_Integer_);
			return cb_setClientVersionStalenessDays_Ljava_lang_Integer_;
		}

		static void n_SetClientVersionStalenessDays_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientVersionStaleness)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No ! here, unlike the listener callbacks, so a null Integer from Java reaches the
			// override as null.
			var clientVersionStaleness = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_clientVersionStaleness, JniHandleOwnership.DoNotTransfer);
			__this.SetClientVersionStalenessDays (clientVersionStaleness);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='setClientVersionStalenessDays' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("setClientVersionStalenessDays", "(Ljava/lang/Integer;)V", "GetSetClientVersionStalenessDays_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetClientVersionStalenessDays (global::Java.Lang.Integer? clientVersionStaleness)
		{
			// The argument is java.lang.Integer, not int, so null can be passed.
			const string __id = "setClientVersionStalenessDays.(Ljava/lang/Integer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Integer is sent as a null jobject; to pass a number, wrap it, for example
				// new Java.Lang.Integer(3).
				__args [0] = new JniArgumentValue ((clientVersionStaleness == null) ? IntPtr.Zero : clientVersionStaleness.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Integer wrapper alive while Java reads its handle.
				global::System.GC.KeepAlive (clientVersionStaleness);
			}
		}

		/// <summary>
		/// Cached delegate for setInstallErrorCode.
		/// </summary>
		static Delegate? cb_setInstallErrorCode_I;
#pragma warning disable 0169
		static Delegate GetSetInstallErrorCode_IHandler ()
		{
			if (cb_setInstallErrorCode_I == null)
				cb_setInstallErrorCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetInstallErrorCode_I);
			return cb_setInstallErrorCode_I;
		}

		static void n_SetInstallErrorCode_I (IntPtr jnienv, IntPtr native__this, int installErrorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int is passed to the override as a plain jint.
			__this.SetInstallErrorCode (installErrorCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='setInstallErrorCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setInstallErrorCode", "(I)V", "GetSetInstallErrorCode_IHandler")]
		public virtual unsafe void SetInstallErrorCode (int installErrorCode)
		{
			const string __id = "setInstallErrorCode.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			// The code goes to Java as a jint; this method does no range check, so any int value
			// is sent as given.
			__args [0] = new JniArgumentValue (installErrorCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setTotalBytesToDownload.
		/// </summary>
		static Delegate? cb_setTotalBytesToDownload_J;
#pragma warning disable 0169
		static Delegate GetSetTotalBytesToDownload_JHandler ()
		{
			if (cb_setTotalBytesToDownload_J == null)
				cb_setTotalBytesToDownload_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTotalBytesToDownload_J);
			return cb_setTotalBytesToDownload_J;
		}

		static void n_SetTotalBytesToDownload_J (IntPtr jnienv, IntPtr native__this, long totalBytesToDownload)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same direct long pass-through as setBytesDownloaded.
			__this.SetTotalBytesToDownload (totalBytesToDownload);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='setTotalBytesToDownload' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setTotalBytesToDownload", "(J)V", "GetSetTotalBytesToDownload_JHandler")]
		public virtual unsafe void SetTotalBytesToDownload (long totalBytesToDownload)
		{
			const string __id = "setTotalBytesToDownload.(J)V";

			var __args = stackalloc JniArgumentValue [1];
			// Full 64-bit value goes to Java; no check ties it to the value given to
			// SetBytesDownloaded.
			__args [0] = new JniArgumentValue (totalBytesToDownload);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the one-argument setUpdateAvailable; the overload below has its own
		/// field because Java registers each signature separately.
		/// </summary>
		static Delegate? cb_setUpdateAvailable_I;
#pragma warning disable 0169
		static Delegate GetSetUpdateAvailable_IHandler ()
		{
			if (cb_setUpdateAvailable_I == null)
				cb_setUpdateAvailable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUpdateAvailable_I);
			return cb_setUpdateAvailable_I;
		}

		static void n_SetUpdateAvailable_I (IntPtr jnienv, IntPtr native__this, int availableVersionCode)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the one-int overload; C# picks it by argument count, matching the (I)V
			// descriptor.
			__this.SetUpdateAvailable (availableVersionCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='setUpdateAvailable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setUpdateAvailable", "(I)V", "GetSetUpdateAvailable_IHandler")]
		public virtual unsafe void SetUpdateAvailable (int availableVersionCode)
		{
			// Id ends in (I)V; SetUpdateAvailable(42) uses this id, while SetUpdateAvailable(42,
			// 1) uses the (II)V id below, so both overloads share a name but reach different Java
			// methods.
			const string __id = "setUpdateAvailable.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (availableVersionCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the two-int setUpdateAvailable.
		/// </summary>
		static Delegate? cb_setUpdateAvailable_II;
#pragma warning disable 0169
		static Delegate GetSetUpdateAvailable_IIHandler ()
		{
			if (cb_setUpdateAvailable_II == null)
				cb_setUpdateAvailable_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetUpdateAvailable_II);
			return cb_setUpdateAvailable_II;
		}

		/// <summary>
		/// Both ints arrive in descriptor order: version code first, update type second.
		/// </summary>
		static void n_SetUpdateAvailable_II (IntPtr jnienv, IntPtr native__this, int availableVersionCode, int appUpdateType)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUpdateAvailable (availableVersionCode, appUpdateType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='setUpdateAvailable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setUpdateAvailable", "(II)V", "GetSetUpdateAvailable_IIHandler")]
		public virtual unsafe void SetUpdateAvailable (int availableVersionCode, int appUpdateType)
		{
			const string __id = "setUpdateAvailable.(II)V";

			// Two slots, filled in the same order as the (II)V descriptor.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (availableVersionCode);
			// Swapping these two assignments would still compile and would hand Java the update
			// type as the version code.
			__args [1] = new JniArgumentValue (appUpdateType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setUpdateNotAvailable.
		/// </summary>
		static Delegate? cb_setUpdateNotAvailable;
#pragma warning disable 0169
		static Delegate GetSetUpdateNotAvailableHandler ()
		{
			if (cb_setUpdateNotAvailable == null)
				cb_setUpdateNotAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetUpdateNotAvailable);
			return cb_setUpdateNotAvailable;
		}

		static void n_SetUpdateNotAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual method so a subclass can change how "no update" is set up.
			__this.SetUpdateNotAvailable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='setUpdateNotAvailable' and count(parameter)=0]"
		[Register ("setUpdateNotAvailable", "()V", "GetSetUpdateNotAvailableHandler")]
		public virtual unsafe void SetUpdateNotAvailable ()
		{
			const string __id = "setUpdateNotAvailable.()V";

			// Zero-argument void call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for setUpdatePriority.
		/// </summary>
		static Delegate? cb_setUpdatePriority_I;
#pragma warning disable 0169
		static Delegate GetSetUpdatePriority_IHandler ()
		{
			if (cb_setUpdatePriority_I == null)
				cb_setUpdatePriority_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUpdatePriority_I);
			return cb_setUpdatePriority_I;
		}

		static void n_SetUpdatePriority_I (IntPtr jnienv, IntPtr native__this, int updatePriority)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the int priority through unchanged.
			__this.SetUpdatePriority (updatePriority);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='setUpdatePriority' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setUpdatePriority", "(I)V", "GetSetUpdatePriority_IHandler")]
		public virtual unsafe void SetUpdatePriority (int updatePriority)
		{
			const string __id = "setUpdatePriority.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (updatePriority);
			// Sent as a jint with no range check here; any limits are decided on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='startUpdateFlow' and count(parameter)=3 and parameter[1][@type='com.google.android.play.core.appupdate.AppUpdateInfo'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.android.play.core.appupdate.AppUpdateOptions']]"
		[Register ("startUpdateFlow", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;)Lcom/google/android/play/core/tasks/Task;", "")]
		public unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? StartUpdateFlow (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo? appUpdateInfo, global::Android.App.Activity? activity, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions? options)
		{
			// The empty connector in the Register attribute and the non-virtual method mean Java
			// calls to startUpdateFlow never reach managed code.
			const string __id = "startUpdateFlow.(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;)Lcom/google/android/play/core/tasks/Task;";
			try {
				// Three reference arguments in descriptor order: update info, activity, options.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each null wrapper becomes a null jobject, so null handling rests with the Java
				// method.
				__args [0] = new JniArgumentValue ((appUpdateInfo == null) ? IntPtr.Zero : appUpdateInfo.Handle);
				__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				// Non-virtual invoke always runs this class's Java startUpdateFlow, even on a
				// subclass instance, since there is no managed override to honor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Task wrapper takes ownership of the local reference; a null return
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three reference arguments are kept alive until Java has read them, even when
				// the call throws.
				global::System.GC.KeepAlive (appUpdateInfo);
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (options);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='startUpdateFlowForResult' and count(parameter)=4 and parameter[1][@type='com.google.android.play.core.appupdate.AppUpdateInfo'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.google.android.play.core.appupdate.AppUpdateOptions'] and parameter[4][@type='int']]"
		[Register ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z", "")]
		public unsafe bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo? appUpdateInfo, global::Android.App.Activity? activity, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions? options, int requestCode)
		{
			// Overload taking an Activity; it returns a bool instead of a Task and adds a request
			// code.
			const string __id = "startUpdateFlowForResult.(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z";
			try {
				// Four slots: three references, then the int request code last, as in the
				// descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((appUpdateInfo == null) ? IntPtr.Zero : appUpdateInfo.Handle);
				__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				// The request code is a primitive, so it needs no null mapping or KeepAlive.
				__args [3] = new JniArgumentValue (requestCode);
				// Non-virtual boolean invoke: the Java result comes back as a bool with no wrapper
				// involved.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// Only the three reference arguments need KeepAlive.
				global::System.GC.KeepAlive (appUpdateInfo);
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (options);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='startUpdateFlowForResult' and count(parameter)=4 and parameter[1][@type='com.google.android.play.core.appupdate.AppUpdateInfo'] and parameter[2][@type='com.google.android.play.core.common.IntentSenderForResultStarter'] and parameter[3][@type='com.google.android.play.core.appupdate.AppUpdateOptions'] and parameter[4][@type='int']]"
		[Register ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Lcom/google/android/play/core/common/IntentSenderForResultStarter;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z", "")]
		public unsafe bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo? appUpdateInfo, global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter? starter, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions? options, int requestCode)
		{
			// Same shape as the Activity overload, but the second argument is an
			// IntentSenderForResultStarter.
			const string __id = "startUpdateFlowForResult.(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Lcom/google/android/play/core/common/IntentSenderForResultStarter;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((appUpdateInfo == null) ? IntPtr.Zero : appUpdateInfo.Handle);
				// As with the listener, the starter interface is cast to Java.Lang.Object to reach
				// its handle; an implementation that doesn't derive from it throws
				// InvalidCastException here.
				__args [1] = new JniArgumentValue ((starter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) starter).Handle);
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				__args [3] = new JniArgumentValue (requestCode);
				// Non-virtual, like the Activity overload; no handler exists, so subclasses cannot
				// intercept this call from Java.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the starter wrapper alive along with the other two references.
				global::System.GC.KeepAlive (appUpdateInfo);
				global::System.GC.KeepAlive (starter);
				global::System.GC.KeepAlive (options);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the update-type overload that takes an Activity. The JNI signature
		/// puts the update type second.
		/// </summary>
		static Delegate? cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the int-typed Activity overload below; the
		/// runtime calls it when setting up a managed subclass.
		/// </summary>
		static Delegate GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_IHandler ()
		{
			// The delegate type has to match the n_ method's parameter list exactly; a mismatch
			// would misread the JNI arguments.
			if (cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I == null)
				cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_Z) n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I);
			return cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I;
		}

		/// <summary>
		/// The parameter order follows the Java descriptor: info, update type, activity, request code.
		/// Swapping the integers would go unnoticed by the compiler.
		/// </summary>
		static bool n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_appUpdateInfo, int appUpdateType, IntPtr native_activity, int requestCode)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appUpdateInfo = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo> (native_appUpdateInfo, JniHandleOwnership.DoNotTransfer);
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			// C# picks the virtual overload taking (AppUpdateInfo, int, Activity, int) because the
			// second argument is an int, so the call lands on the method this handler was
			// registered for.
			return __this.StartUpdateFlowForResult (appUpdateInfo, appUpdateType, activity, requestCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='startUpdateFlowForResult' and count(parameter)=4 and parameter[1][@type='com.google.android.play.core.appupdate.AppUpdateInfo'] and parameter[2][@type='int'] and parameter[3][@type='android.app.Activity'] and parameter[4][@type='int']]"
		[Register ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILandroid/app/Activity;I)Z", "GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_IHandler")]
		public virtual unsafe bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo? appUpdateInfo, int appUpdateType, global::Android.App.Activity? activity, int requestCode)
		{
			// Descriptor places the int update type between the two references, unlike the options
			// overloads.
			const string __id = "startUpdateFlowForResult.(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILandroid/app/Activity;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((appUpdateInfo == null) ? IntPtr.Zero : appUpdateInfo.Handle);
				// The update type sits between the two references, as in the descriptor (L I L
				// I).
				__args [1] = new JniArgumentValue (appUpdateType);
				__args [2] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : activity.Handle);
				__args [3] = new JniArgumentValue (requestCode);
				// Virtual invoke, unlike the options overloads, so on an exact instance Java
				// dispatch applies and on a subclass the Java base method runs without re-entering
				// the override.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The ints need no KeepAlive; only the two wrappers must stay reachable until the
				// call returns.
				global::System.GC.KeepAlive (appUpdateInfo);
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Cached delegate for the update-type overload that takes an
		/// IntentSenderForResultStarter.
		/// </summary>
		static Delegate? cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the int-typed overload taking an IntentSenderForResultStarter; it uses the
		/// same delegate type as the Activity version because both descriptors have the same shape.
		/// </summary>
		static Delegate GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_IHandler ()
		{
			if (cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I == null)
				cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_Z) n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I);
			return cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I;
		}

		static bool n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_appUpdateInfo, int appUpdateType, IntPtr native_starter, int requestCode)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appUpdateInfo = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo> (native_appUpdateInfo, JniHandleOwnership.DoNotTransfer);
			// Without a !, a null starter from Java reaches the override as null.
			var starter = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter> (native_starter, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the starter version because of the static type of starter.
			return __this.StartUpdateFlowForResult (appUpdateInfo, appUpdateType, starter, requestCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='startUpdateFlowForResult' and count(parameter)=4 and parameter[1][@type='com.google.android.play.core.appupdate.AppUpdateInfo'] and parameter[2][@type='int'] and parameter[3][@type='com.google.android.play.core.common.IntentSenderForResultStarter'] and parameter[4][@type='int']]"
		[Register ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILcom/google/android/play/core/common/IntentSenderForResultStarter;I)Z", "GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_IHandler")]
		public virtual unsafe bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo? appUpdateInfo, int appUpdateType, global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter? starter, int requestCode)
		{
			// Same argument layout as the Activity version: reference, int, reference, int.
			const string __id = "startUpdateFlowForResult.(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILcom/google/android/play/core/common/IntentSenderForResultStarter;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((appUpdateInfo == null) ? IntPtr.Zero : appUpdateInfo.Handle);
				__args [1] = new JniArgumentValue (appUpdateType);
				// Interface cast to reach the Java handle, same as in the options overload.
				__args [2] = new JniArgumentValue ((starter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) starter).Handle);
				__args [3] = new JniArgumentValue (requestCode);
				// Boolean result of the Java method, returned as is.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (appUpdateInfo);
				// Only appUpdateInfo and starter hold handles that must outlive the JNI call.
				global::System.GC.KeepAlive (starter);
			}
		}

		/// <summary>
		/// Cached delegate for unregisterListener.
		/// </summary>
		static Delegate? cb_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_Handler ()
		{
			if (cb_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ == null)
				cb_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_);
			return cb_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
		}

		static void n_UnregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! assumes Java never passes a null listener.
			var listener = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='unregisterListener' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.install.InstallStateUpdatedListener']]"
		[Register ("unregisterListener", "(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V", "GetUnregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_Handler")]
		public virtual unsafe void UnregisterListener (global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener? listener)
		{
			// Descriptor mirrors registerListener: one listener reference, void return.
			const string __id = "unregisterListener.(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A listener wrapper refers to its own Java object, so passing the same instance
				// that was given to RegisterListener hands Java that same object again.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the call returns.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for userAcceptsUpdate.
		/// </summary>
		static Delegate? cb_userAcceptsUpdate;
#pragma warning disable 0169
		static Delegate GetUserAcceptsUpdateHandler ()
		{
			if (cb_userAcceptsUpdate == null)
				cb_userAcceptsUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserAcceptsUpdate);
			return cb_userAcceptsUpdate;
		}

		static void n_UserAcceptsUpdate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so a subclass can change how acceptance is simulated.
			__this.UserAcceptsUpdate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='userAcceptsUpdate' and count(parameter)=0]"
		[Register ("userAcceptsUpdate", "()V", "GetUserAcceptsUpdateHandler")]
		public virtual unsafe void UserAcceptsUpdate ()
		{
			const string __id = "userAcceptsUpdate.()V";

			// Zero-argument void call on the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for userCancelsDownload.
		/// </summary>
		static Delegate? cb_userCancelsDownload;
#pragma warning disable 0169
		static Delegate GetUserCancelsDownloadHandler ()
		{
			if (cb_userCancelsDownload == null)
				cb_userCancelsDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserCancelsDownload);
			return cb_userCancelsDownload;
		}

		static void n_UserCancelsDownload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed override, if any.
			__this.UserCancelsDownload ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='userCancelsDownload' and count(parameter)=0]"
		[Register ("userCancelsDownload", "()V", "GetUserCancelsDownloadHandler")]
		public virtual unsafe void UserCancelsDownload ()
		{
			const string __id = "userCancelsDownload.()V";

			// Zero-argument void call, like the other user-action methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for userRejectsUpdate.
		/// </summary>
		static Delegate? cb_userRejectsUpdate;
#pragma warning disable 0169
		static Delegate GetUserRejectsUpdateHandler ()
		{
			if (cb_userRejectsUpdate == null)
				cb_userRejectsUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserRejectsUpdate);
			return cb_userRejectsUpdate;
		}

		static void n_UserRejectsUpdate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Google.Android.Play.Core.AppUpdate.Testing.FakeAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, which a subclass can override.
			__this.UserRejectsUpdate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.appupdate.testing']/class[@name='FakeAppUpdateManager']/method[@name='userRejectsUpdate' and count(parameter)=0]"
		[Register ("userRejectsUpdate", "()V", "GetUserRejectsUpdateHandler")]
		public virtual unsafe void UserRejectsUpdate ()
		{
			const string __id = "userRejectsUpdate.()V";

			// Same zero-argument void path; only the id tells it apart from UserAcceptsUpdate.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
