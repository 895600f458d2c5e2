/*
 * Wraps a Java object that implements the Play Core app update manager interface, so managed code
 * can call it through JNI. The constructor first checks the incoming handle against the interface
 * class. It then keeps a global reference to the object's runtime class, and each wrapper method
 * uses that reference to look up and cache its JNI method ID on the first call before invoking it
 * on the handle. Methods that return Java objects hand the returned local reference to a managed
 * Task wrapper, while the boolean and void methods return directly. The static n_ callbacks run
 * the other way: they resolve the Java caller and its arguments to managed objects, call the
 * interface member, and convert any result back to a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.play.core.appupdate']/interface[@name='AppUpdateManager']"
	[global::Android.Runtime.Register("com/google/android/play/core/appupdate/AppUpdateManager", DoNotGenerateAcw=true)]
	internal class IAppUpdateManagerInvoker : global::Java.Lang.Object, global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager {
		/// <summary>
		/// Handle of the Java interface class, read from the shared peer-members table at the end
		/// of the class. Validate tests incoming handles against it, so it names the interface
		/// itself, not the concrete runtime class of any one instance.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the single static members table, so every instance of this invoker shares
			// the same peer type information.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the per-instance reference made in the constructor, which is the wrapped
			// object's runtime class rather than the interface class behind java_class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in the members table, which is IAppUpdateManagerInvoker
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor and released and zeroed in Dispose. Every GetMethodID call below looks
		/// methods up against it, so method IDs resolve on the concrete class of this instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for the handle, typed as the interface; transfer says
		/// whether the caller's reference is taken over or left with the caller.
		/// </summary>
		public static IAppUpdateManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the argument to the base constructor. A handle that is not an
			// instance of the interface is therefore rejected with InvalidCastException before any
			// wrapper state exists, and the message names the handle's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.play.core.appupdate.AppUpdateManager"));
			// On success the handle passes through unchanged, and the base constructor receives it
			// together with the caller's ownership mode.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only while one is held, and the field is zeroed
			// right after. A second Dispose call therefore finds zero and deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference is gone; the class reference is
			// freed whether disposing is true or false.
			base.Dispose (disposing);
		}

		public IAppUpdateManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so method lookups in later calls can use
			// it, and the local one is deleted at once so it does not stay in the local reference
			// table.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref    = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the path from Java into managed code for getAppUpdateInfo. Because
		/// the field is static, it is built once and shared by all instances.
		/// </summary>
		static Delegate? cb_getAppUpdateInfo;
#pragma warning disable 0169
		static Delegate GetGetAppUpdateInfoHandler ()
		{
			// Built lazily on the first request. The cast to _JniMarshal_PP_L has to match
			// n_GetAppUpdateInfo exactly: the JNI environment and the object pointer in, one
			// object handle out.
			if (cb_getAppUpdateInfo == null)
				cb_getAppUpdateInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppUpdateInfo);
			return cb_getAppUpdateInfo;
		}

		static IntPtr n_GetAppUpdateInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Entered from Java with the JNI environment and the Java object being called.
			// DoNotTransfer leaves the caller's reference with the caller, because the callback
			// only borrows it.
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Task is turned into a new local JNI reference, which is what the Java
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AppUpdateInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getAppUpdateInfo method ID. IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_getAppUpdateInfo;
		/// <summary>
		/// Exposed as a property, but each read makes a new JNI call and returns a new Task
		/// wrapper. Only the method ID is cached, never the result.
		/// </summary>
		public global::Xamarin.Google.Android.Play.Core.Tasks.Task AppUpdateInfo {
			get {
				// The lookup runs only while the cache is zero. The signature string (no
				// parameters, returns a Task) must match the Java method exactly or GetMethodID
				// fails.
				if (id_getAppUpdateInfo == IntPtr.Zero)
					id_getAppUpdateInfo = JNIEnv.GetMethodID (class_ref, "getAppUpdateInfo", "()Lcom/google/android/play/core/tasks/Task;");
				// CallObjectMethod returns a local reference. TransferLocalRef gives it to the
				// managed Task wrapper, which then owns it and releases it.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (JNIEnv.CallObjectMethod (Handle, id_getAppUpdateInfo), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_completeUpdate;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, static caching as the getAppUpdateInfo handler, with the same delegate shape,
		/// because completeUpdate also takes no arguments and returns an object.
		/// </summary>
		static Delegate GetCompleteUpdateHandler ()
		{
			if (cb_completeUpdate == null)
				cb_completeUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CompleteUpdate);
			return cb_completeUpdate;
		}

		static IntPtr n_CompleteUpdate (IntPtr jnienv, IntPtr native__this)
		{
			// The Java object is resolved to its managed interface peer without taking its
			// reference. The resulting Task is then passed back to Java as a fresh local handle.
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CompleteUpdate ());
		}
#pragma warning restore 0169

		IntPtr id_completeUpdate;
		/// <summary>
		/// Follows the same path as AppUpdateInfo: look up and cache the ID once, call it with no
		/// arguments, and hand the local Task reference to a new wrapper.
		/// </summary>
		public unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task CompleteUpdate ()
		{
			if (id_completeUpdate == IntPtr.Zero)
				id_completeUpdate = JNIEnv.GetMethodID (class_ref, "completeUpdate", "()Lcom/google/android/play/core/tasks/Task;");
			return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (JNIEnv.CallObjectMethod (Handle, id_completeUpdate), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for registerListener. _JniMarshal_PPL_V describes one object argument
		/// after the environment and object pointers, and no return value.
		/// </summary>
		static Delegate? cb_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
#pragma warning disable 0169
		static Delegate GetRegisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_Handler ()
		{
			if (cb_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ == null)
				cb_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_);
			return cb_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
		}

		static void n_RegisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is resolved to its managed interface wrapper without taking
			// ownership. Because the Java method returns void, nothing is converted back.
			global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
		/// <summary>
		/// The listener is declared nullable and goes into the argument slot exactly as given.
		/// </summary>
		public unsafe void RegisterListener (global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener? p0)
		{
			if (id_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ == IntPtr.Zero)
				id_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V");
			// The argument buffer is allocated on the stack and lives only for this call; it has
			// one slot, for the listener.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod invokes registerListener on the wrapped object through the cached ID;
			// there is no result to convert.
			JNIEnv.CallVoidMethod (Handle, id_registerListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_, __args);
		}

		static Delegate? cb_startUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_;
#pragma warning disable 0169
		static Delegate GetStartUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_Handler ()
		{
			if (cb_startUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_ == null)
				cb_startUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_StartUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_);
			return cb_startUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_;
		}

		static IntPtr n_StartUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each of the three raw handles is resolved to its managed wrapper in parameter order:
			// update info, then activity, then options. None of the references is taken over.
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The Task from the managed call goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.StartUpdateFlow (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_startUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_;
		/// <summary>
		/// Unlike the four StartUpdateFlowForResult overloads, this one takes no int and returns a
		/// Task instead of a boolean.
		/// </summary>
		public unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task StartUpdateFlow (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, global::Android.App.Activity p1, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2)
		{
			if (id_startUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_ == IntPtr.Zero)
				id_startUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_ = JNIEnv.GetMethodID (class_ref, "startUpdateFlow", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;)Lcom/google/android/play/core/tasks/Task;");
			// Three stack slots, one for each object argument.
			JValue* __args = stackalloc JValue [3];
			// Slots must follow the parameter order in the signature string (info, activity,
			// options); if the order is swapped, the Java method receives objects of the wrong
			// type.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// As with the other Task-returning calls, the local reference returned by
			// CallObjectMethod is owned by the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (JNIEnv.CallObjectMethod (Handle, id_startUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Four overloads share the Java name startUpdateFlowForResult, and each has its own
		/// delegate, callback and method ID field, because JNI tells them apart by signature, not
		/// by name.
		/// </summary>
		static Delegate? cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I;
#pragma warning disable 0169
		static Delegate GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_IHandler ()
		{
			if (cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I == null)
				cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_Z) n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I);
			return cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I;
		}

		static bool n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// p3 arrives as a plain int and needs no conversion; the bool result goes back to Java
			// directly, without creating a handle.
			return __this.StartUpdateFlowForResult (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I;
		/// <summary>
		/// This overload passes an Activity second and options third, followed by the int.
		/// </summary>
		public unsafe bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, global::Android.App.Activity p1, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2, int p3)
		{
			// The signature lists info, Activity, options and int, and returns a boolean (Z).
			if (id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I == IntPtr.Zero)
				id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I = JNIEnv.GetMethodID (class_ref, "startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z");
			// Four slots; the int is wrapped in a JValue like the objects and goes last.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallBooleanMethod returns the Java boolean as a C# bool, so no wrapper or reference
			// ownership is involved.
			return JNIEnv.CallBooleanMethod  (Handle, id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I, __args);
		}

		static Delegate? cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I;
#pragma warning disable 0169
		static Delegate GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_IHandler ()
		{
			if (cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I == null)
				cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_Z) n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I);
			return cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I;
		}

		static bool n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The only difference from the Activity callback above: the second handle is resolved
			// as the starter interface instead of an Activity.
			global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartUpdateFlowForResult (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I;
		/// <summary>
		/// Same layout as the Activity overload, but a starter object fills the second slot.
		/// </summary>
		public unsafe bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter p1, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2, int p3)
		{
			// This signature differs from the Activity overload's only in the type of the second
			// parameter, which is why it gets its own cached ID.
			if (id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I == IntPtr.Zero)
				id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I = JNIEnv.GetMethodID (class_ref, "startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Lcom/google/android/play/core/common/IntentSenderForResultStarter;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return JNIEnv.CallBooleanMethod  (Handle, id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_I, __args);
		}

		static Delegate? cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I;
#pragma warning disable 0169
		static Delegate GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_IHandler ()
		{
			if (cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I == null)
				cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_Z) n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I);
			return cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I;
		}

		/// <summary>
		/// p1 and p3 are plain ints, so only p0 and p2 need resolving to managed objects.
		/// </summary>
		static bool n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity p2 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartUpdateFlowForResult (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I;
		/// <summary>
		/// The int comes second and the Activity third, and there is no options argument.
		/// </summary>
		public unsafe bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, int p1, global::Android.App.Activity p2, int p3)
		{
			if (id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I == IntPtr.Zero)
				id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILandroid/app/Activity;I)Z");
			// Four slots in signature order: info, int, Activity, int.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The boolean result is returned without conversion.
			return JNIEnv.CallBooleanMethod  (Handle, id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_I, __args);
		}

		static Delegate? cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I;
#pragma warning disable 0169
		static Delegate GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_IHandler ()
		{
			if (cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I == null)
				cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_Z) n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I);
			return cb_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I;
		}

		static bool n_StartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The third handle is resolved as the starter interface rather than an Activity.
			global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter p2 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartUpdateFlowForResult (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I;
		/// <summary>
		/// Same argument order as the previous overload, with a starter in third place.
		/// </summary>
		public unsafe bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, int p1, global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter p2, int p3)
		{
			if (id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I == IntPtr.Zero)
				id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I = JNIEnv.GetMethodID (class_ref, "startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILcom/google/android/play/core/common/IntentSenderForResultStarter;I)Z");
			// Slots follow the signature string: info, int, starter, int.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			return JNIEnv.CallBooleanMethod  (Handle, id_startUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_I, __args);
		}

		static Delegate? cb_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_Handler ()
		{
			if (cb_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ == null)
				cb_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_);
			return cb_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
		}

		static void n_UnregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is resolved without taking its reference, then passed to the managed
			// UnregisterListener.
			global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_;
		/// <summary>
		/// Mirrors RegisterListener: it takes a nullable listener and calls unregisterListener
		/// through its own cached method ID.
		/// </summary>
		public unsafe void UnregisterListener (global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener? p0)
		{
			if (id_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ == IntPtr.Zero)
				id_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_ = JNIEnv.GetMethodID (class_ref, "unregisterListener", "(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call with the single listener argument; nothing is returned or converted.
			JNIEnv.CallVoidMethod (Handle, id_unregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_, __args);
		}

		/// <summary>
		/// Static table that ties the Java interface name to this invoker type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/appupdate/AppUpdateManager", typeof (IAppUpdateManagerInvoker));
	}
}
