/*
 * Lets .NET code call a Java object that starts an IntentSender for a result, as is done when
 * launching the confirm-install screen, and lets Java calls on that interface reach a managed
 * implementation. Managed calls go through StartIntentSenderForResult, which looks up the Java
 * method once per instance and passes all seven arguments in Java signature order. Calls from Java
 * arrive at the static n_ handler, which wraps the IntentSender, Intent and Bundle handles and
 * passes the int arguments through unchanged. The constructor checks the handle's type and keeps a
 * global reference to the object's class; the method lookup uses it and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.Common
{
	[global::Android.Runtime.Register ("com/google/android/play/core/common/IntentSenderForResultStarter", DoNotGenerateAcw=true)]
	internal class IIntentSenderForResultStarterInvoker : global::Java.Lang.Object, global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is needed for the GetMethodID
		/// lookup and is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IIntentSenderForResultStarter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IIntentSenderForResultStarter> (handle, transfer);
		}

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass => class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Rejects a handle whose object does not implement the interface, throwing
		/// InvalidCastException before the base constructor stores the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.google.android.play.core.common.IntentSenderForResultStarter'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once, because the field is zeroed before base
		/// cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one and then freed, since local
		/// references stop being valid after the current native call returns.
		/// </summary>
		public IIntentSenderForResultStarterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared delegate for Java calls into this method, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetStartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_Handler ()
		{
			if (cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_ == null)
				cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int, IntPtr>) n_StartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_);
			return cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_;
		}

		/// <summary>
		/// Parameters follow the Java descriptor: IntentSender, int, Intent, three ints, Bundle.
		/// The object handles belong to the Java caller, so they are wrapped with DoNotTransfer,
		/// and the ints need no conversion.
		/// </summary>
		static void n_StartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, int p4, int p5, IntPtr native_p6)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Common.IIntentSenderForResultStarter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.IntentSender> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p6 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p6, JniHandleOwnership.DoNotTransfer)!;
			__this.StartIntentSenderForResult (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_;
		public unsafe void StartIntentSenderForResult (global::Android.Content.IntentSender? p0, int p1, global::Android.Content.Intent? p2, int p3, int p4, int p5, global::Android.OS.Bundle? p6)
		{
			if (id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_ == IntPtr.Zero)
				id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "startIntentSenderForResult", "(Landroid/content/IntentSender;ILandroid/content/Intent;IIILandroid/os/Bundle;)V");
			// The seven slots must follow the descriptor's order exactly. Four of the arguments
			// are ints, so a swap would compile and pass the wrong values with no type error.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// Void call on the wrapped handle; it returns no value, so any result comes back to
			// the caller through Android's normal activity-result path.
			JNIEnv.CallVoidMethod (Handle, id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIILandroid_os_Bundle_, __args);
		}

		/// <summary>
		/// Binds the interface's Java class name to this managed type, for java_class_ref,
		/// JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/common/IntentSenderForResultStarter", typeof (IIntentSenderForResultStarterInvoker));
	}

}
