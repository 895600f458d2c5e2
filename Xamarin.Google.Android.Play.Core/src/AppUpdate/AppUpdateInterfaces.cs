/*
 * Declares the managed side of three Java interfaces so .NET code can call the in-app update
 * manager and receive install-state callbacks. Each member carries a Register attribute that pairs
 * it with a Java method name and JNI signature, plus a connector naming a handler on an Invoker
 * type in the Xamarin.Google.Android.Play.Core assembly. The manager returns Task objects for the
 * info query, for starting an update and for completing it, while the four
 * startUpdateFlowForResult overloads return a bool directly. IInstallStateUpdatedListener is what
 * RegisterListener and UnregisterListener take, and IIntentSenderForResultStarter can stand in for
 * an Activity when launching the result-returning screen.
 */
using System;

namespace Xamarin.Google.Android.Play.Core.AppUpdate {

	/// <summary>
	/// The third attribute argument names the invoker type that the runtime uses to wrap a Java
	/// object implementing this interface, so Java instances can be used through it from managed
	/// code.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/play/core/appupdate/AppUpdateManager", "", "Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker")]
	public interface IAppUpdateManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		global::Xamarin.Google.Android.Play.Core.Tasks.Task AppUpdateInfo {
			// The signature ()Lcom/google/android/play/core/tasks/Task; means the Java getter
			// takes no arguments and returns a Task, so every read of this property is a JNI call,
			// not a stored field.
			[global::Android.Runtime.Register ("getAppUpdateInfo", "()Lcom/google/android/play/core/tasks/Task;", "GetGetAppUpdateInfoHandler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
			get;
		}

		/// <summary>
		/// Returns a Task rather than finishing synchronously; callers observe the outcome on the
		/// returned Task.
		/// </summary>
		[global::Android.Runtime.Register ("completeUpdate", "()Lcom/google/android/play/core/tasks/Task;", "GetCompleteUpdateHandler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
		global::Xamarin.Google.Android.Play.Core.Tasks.Task CompleteUpdate ();

		/// <summary>
		/// Signature (L...InstallStateUpdatedListener;)V: one listener reference in, nothing back;
		/// UnregisterListener below takes the same listener type.
		/// </summary>
		[global::Android.Runtime.Register ("registerListener", "(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V", "GetRegisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_Handler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
		void RegisterListener (global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener p0);

		/// <summary>
		/// Shape (LLL)L: three object references in, a Task out; unlike the ForResult overloads
		/// below it takes no trailing int and reports through the Task instead of a bool.
		/// </summary>
		[global::Android.Runtime.Register ("startUpdateFlow", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;)Lcom/google/android/play/core/tasks/Task;", "GetStartUpdateFlow_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_Handler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
		global::Xamarin.Google.Android.Play.Core.Tasks.Task StartUpdateFlow (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, global::Android.App.Activity p1, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2);

		/// <summary>
		/// All four ForResult overloads end with an int p3 and return Z, a Java boolean; they
		/// differ in whether an Activity or an IIntentSenderForResultStarter is passed, and whether
		/// the second argument is an AppUpdateOptions object or an int.
		/// </summary>
		[global::Android.Runtime.Register ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z", "GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Landroid_app_Activity_Lcom_google_android_play_core_appupdate_AppUpdateOptions_IHandler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
		bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, global::Android.App.Activity p1, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2, int p3);

		/// <summary>
		/// Has the same JNI shape as the Activity overload above, (LLLI)Z, so only the Java type
		/// names in the signature and connector tell the two apart.
		/// </summary>
		[global::Android.Runtime.Register ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Lcom/google/android/play/core/common/IntentSenderForResultStarter;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z", "GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_Lcom_google_android_play_core_common_IntentSenderForResultStarter_Lcom_google_android_play_core_appupdate_AppUpdateOptions_IHandler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
		bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter p1, global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions p2, int p3);

		/// <summary>
		/// Here the second parameter p1 is an int, giving the shape (LILI)Z: AppUpdateInfo, int,
		/// Activity, int.
		/// </summary>
		[global::Android.Runtime.Register ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILandroid/app/Activity;I)Z", "GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILandroid_app_Activity_IHandler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
		bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, int p1, global::Android.App.Activity p2, int p3);

		/// <summary>
		/// Same (LILI)Z shape as the overload above with the starter object in third place; the
		/// connector spells out the full parameter list so each overload maps to its own handler.
		/// </summary>
		[global::Android.Runtime.Register ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILcom/google/android/play/core/common/IntentSenderForResultStarter;I)Z", "GetStartUpdateFlowForResult_Lcom_google_android_play_core_appupdate_AppUpdateInfo_ILcom_google_android_play_core_common_IntentSenderForResultStarter_IHandler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
		bool StartUpdateFlowForResult (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateInfo p0, int p1, global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter p2, int p3);

		[global::Android.Runtime.Register ("unregisterListener", "(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V", "GetUnregisterListener_Lcom_google_android_play_core_install_InstallStateUpdatedListener_Handler:Xamarin.Google.Android.Play.Core.AppUpdate.IAppUpdateManagerInvoker, Xamarin.Google.Android.Play.Core")]
		void UnregisterListener (global::Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListener p0);
	}
}

namespace Xamarin.Google.Android.Play.Core.Common {

	/// <summary>
	/// Lets a caller supply the code that launches an IntentSender for a result, so the ForResult
	/// overloads that take it need no Activity.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/play/core/common/IntentSenderForResultStarter", "", "Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarterInvoker")]
	public interface IIntentSenderForResultStarter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("startIntentSenderForResult", "(Landroid/content/IntentSender;ILandroid/content/Intent;IIILandroid/os/Bundle;)V", "GetStartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_Handler:Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarterInvoker, Xamarin.Google.Android.Play.Core")]
		void StartIntentSenderForResult (global::Android.Content.IntentSender p0, int p1, global::Android.Content.Intent p2, int p3, int p4, int p5, global::Android.OS.Bundle p6);
	}
}

namespace Xamarin.Google.Android.Play.Core.Install {

	[global::Android.Runtime.Register ("com/google/android/play/core/install/InstallStateUpdatedListener", "", "Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListenerInvoker")]
	public interface IInstallStateUpdatedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Receives one InstallState per call and returns void, the same (L)V shape as the
		/// single-argument listener methods in TaskListeners.cs.
		/// </summary>
		[global::Android.Runtime.Register ("onStateUpdate", "(Lcom/google/android/play/core/install/InstallState;)V", "GetOnStateUpdate_Lcom_google_android_play_core_install_InstallState_Handler:Xamarin.Google.Android.Play.Core.Install.IInstallStateUpdatedListenerInvoker, Xamarin.Google.Android.Play.Core")]
		void OnStateUpdate (global::Xamarin.Google.Android.Play.Core.Install.InstallState p0);
	}
}
