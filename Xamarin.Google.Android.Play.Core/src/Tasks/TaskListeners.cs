/*
 * Declares the three Java callback interfaces used with Task: the completion callback receives the
 * Task itself, the failure callback a Java exception, and the success callback the result as a
 * plain Java.Lang.Object.
 */
using System;

namespace Xamarin.Google.Android.Play.Core.Tasks {

	/// <summary>
	/// JavaTypeParameters below records the Java generic parameter ResultT, which the managed
	/// interface does not carry, so OnComplete receives a non-generic Task.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/play/core/tasks/OnCompleteListener", "", "Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ResultT"})]
	public interface IOnCompleteListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onComplete", "(Lcom/google/android/play/core/tasks/Task;)V", "GetOnComplete_Lcom_google_android_play_core_tasks_Task_Handler:Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListenerInvoker, Xamarin.Google.Android.Play.Core")]
		void OnComplete (global::Xamarin.Google.Android.Play.Core.Tasks.Task p0);
	}

	/// <summary>
	/// Carries no JavaTypeParameters; by its signature the failure callback receives a
	/// Java.Lang.Exception.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/play/core/tasks/OnFailureListener", "", "Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListenerInvoker")]
	public interface IOnFailureListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListenerInvoker, Xamarin.Google.Android.Play.Core")]
		void OnFailure (global::Java.Lang.Exception p0);
	}

	[global::Android.Runtime.Register ("com/google/android/play/core/tasks/OnSuccessListener", "", "Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ResultT"})]
	public interface IOnSuccessListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// The signature (Ljava/lang/Object;)V erases ResultT to Object, so an implementer converts
		// p0 to the expected result type itself, for example with JavaCast.
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListenerInvoker, Xamarin.Google.Android.Play.Core")]
		void OnSuccess (global::Java.Lang.Object p0);
	}
}
