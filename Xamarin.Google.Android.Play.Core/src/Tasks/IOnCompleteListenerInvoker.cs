/*
 * Lets .NET code call a Java object that implements the Task OnCompleteListener interface, and lets Java
 * calls on that interface reach a managed listener. Calls from Java arrive at the static n_
 * handler, which finds the managed peer and hands it the completed Task. The constructor checks the
 * handle's type and keeps a global reference to the object's class; the method lookup uses it and
 * Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.Tasks
{
	[global::Android.Runtime.Register ("com/google/android/play/core/tasks/OnCompleteListener", DoNotGenerateAcw=true)]
	internal class IOnCompleteListenerInvoker : global::Java.Lang.Object, global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface; it is
		/// held for this instance's lifetime and is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IOnCompleteListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnCompleteListener> (handle, transfer);
		}

		/// <summary>
		/// Resolves the interface's class through _members; it is used only by the instance check
		/// in Validate.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass => class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Runs inside the base constructor call, so an object of the wrong Java type throws
		/// InvalidCastException before any peer is set up around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.google.android.play.core.tasks.OnCompleteListener'.");
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose finds zero and does not
		/// delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnCompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current native
			// frame, so it is promoted to a global one and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate shared by all instances, created on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_onComplete_Lcom_google_android_play_core_tasks_Task_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Lcom_google_android_play_core_tasks_Task_Handler ()
		{
			if (cb_onComplete_Lcom_google_android_play_core_tasks_Task_ == null)
				cb_onComplete_Lcom_google_android_play_core_tasks_Task_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnComplete_Lcom_google_android_play_core_tasks_Task_);
			return cb_onComplete_Lcom_google_android_play_core_tasks_Task_;
		}

		/// <summary>
		/// Java owns the handles passed in, so both are wrapped with DoNotTransfer and this call
		/// takes no ownership of them.
		/// </summary>
		static void n_OnComplete_Lcom_google_android_play_core_tasks_Task_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnComplete (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, because it is resolved against this instance's class_ref
		/// rather than the shared interface class.
		/// </summary>
		IntPtr id_onComplete_Lcom_google_android_play_core_tasks_Task_;
		public unsafe void OnComplete (global::Xamarin.Google.Android.Play.Core.Tasks.Task? p0)
		{
			if (id_onComplete_Lcom_google_android_play_core_tasks_Task_ == IntPtr.Zero)
				id_onComplete_Lcom_google_android_play_core_tasks_Task_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/google/android/play/core/tasks/Task;)V");
			// A single argument slot, allocated on the stack for the length of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onComplete_Lcom_google_android_play_core_tasks_Task_, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/tasks/OnCompleteListener", typeof (IOnCompleteListenerInvoker));
	}

}
