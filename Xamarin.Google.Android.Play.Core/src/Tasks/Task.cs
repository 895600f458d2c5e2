/*
 * Lets managed code read a Java task's state and result and attach callbacks to it, and lets Java
 * call into managed subclasses of Task. Task is abstract, and each abstract member is registered
 * with a Java method name, a JNI signature and the name of a static Get...Handler method. When
 * Java calls a member that a managed subclass overrides, that handler supplies a cached delegate
 * to an n_ method. The n_ method finds the managed peer for the Java object, wraps each argument,
 * calls the virtual member and returns a local JNI handle. TaskInvoker works the other way: it
 * wraps a Java object that has no managed subclass and forwards each member to Java through its
 * own JniPeerMembers, turning returned handles into managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.Tasks {
	// Metadata.xml XPath class reference: path="/api/package/class[@name='Task']"
	[global::Android.Runtime.Register ("com/google/android/play/core/tasks/Task", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ResultT"})]
	public abstract class Task : global::Java.Lang.Object {
		// One static lookup table per class, keyed by the Java class name and Task. class_ref,
		// JniPeerMembers, ThresholdClass, ThresholdType and the public constructor all read it, so
		// every Task subclass shares the same Java class binding.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/tasks/Task", typeof (Task));

		// Cached delegates, one per bound Java method, all null until first use. Each is filled on
		// the first call to its matching Get...Handler and reused after that, so a delegate is
		// built at most once per handler in the normal case.
		static Delegate? cb_getException;
		static Delegate? cb_isComplete;
		static Delegate? cb_isSuccessful;
		static Delegate? cb_getResult;
		static Delegate? cb_addOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_;
		static Delegate? cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_;
		static Delegate? cb_addOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_;
		static Delegate? cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_;
		static Delegate? cb_addOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_;
		static Delegate? cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_;
		// Caches the delegate for the getResult overload that takes a Class argument, kept apart
		// from cb_getResult because the two JNI signatures differ.
		static Delegate? cb_getResult_Ljava_lang_Class_;

		// Raw JNI handle of the bound Java class, read from the shared _members table rather than
		// looked up again.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Instances cannot be created from their managed peer type when trimming. This type should be kept.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table lets the Java.Lang.Object base resolve method IDs
			// against the Java Task class and not some other class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Instances cannot be created from their managed peer type when trimming. This type should be kept.")]
		protected override IntPtr ThresholdClass {
			// The Java class handle for this binding level; Java.Lang.Object reads it together
			// with ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Instances cannot be created from their managed peer type when trimming. This type should be kept.")]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is Task itself. A managed subclass
			// has a different runtime type, and that difference is what the base class compares
			// against.
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference. transfer decides ownership: TransferLocalRef makes
		// this peer take over and release the local reference, while DoNotTransfer leaves it with
		// the caller.
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/constructor[@name='Task' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Task ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so Handle is normally still zero here. If a handle
			// is already set, a Java object is already bound, and creating a second one would
			// leave one of them unused.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the concrete runtime type, so the Java object created matches the
			// managed subclass being built and not the base Task binding. "()V" selects the
			// no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new Java object to this peer and hands it ownership of the returned local
			// reference. This must happen before FinishCreateInstance, which works on the object
			// now bound to this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes constructing the Java object with the same "()V" signature and no
			// arguments. The handle set on the previous line must be in place first.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Handler named in the Register attribute on the Exception getter. Java calls into managed
		// overrides through the delegate it returns, which wraps n_GetException.
		static Delegate GetGetExceptionHandler ()
		{
			if (cb_getException == null)
				cb_getException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetException);
			return cb_getException;
		}

		// Called from Java. It looks up the managed peer with DoNotTransfer because the caller
		// still owns native__this, reads the overridden Exception property and returns a new local
		// handle for Java.
		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			// The null-forgiving ! only silences the compiler; no null check runs. The code relies
			// on Java calling this only on an object that has a managed peer.
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Exception);
		}

		// Handler for isComplete, named in the Register attribute on the IsComplete getter.
		static Delegate GetIsCompleteHandler ()
		{
			if (cb_isComplete == null)
				cb_isComplete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsComplete);
			return cb_isComplete;
		}

		// A boolean crosses JNI as-is, so the value from IsComplete is returned with no handle
		// conversion.
		static bool n_IsComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsComplete;
		}

		// Handler for isSuccessful, named in the Register attribute on the IsSuccessful getter.
		static Delegate GetIsSuccessfulHandler ()
		{
			if (cb_isSuccessful == null)
				cb_isSuccessful = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccessful);
			return cb_isSuccessful;
		}

		// Same path as n_IsComplete, but it reads IsSuccessful.
		static bool n_IsSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSuccessful;
		}

		// Handler for the no-argument getResult, named in the Register attribute on RawResult.
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResult);
			return cb_getResult;
		}

		// Java reaches the protected RawResult through this method. It returns the untyped Java
		// object as a new local handle.
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RawResult);
		}

		// Handler for the one-argument addOnCompleteListener, named in the Register attribute on
		// that overload.
		static Delegate GetAddOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_Handler ()
		{
			if (cb_addOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_ == null)
				cb_addOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_);
			return cb_addOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_;
		}

		// Wraps the listener argument and calls the managed override. The returned Task is handed
		// back to Java as a new local handle.
		static IntPtr n_AddOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This GetObject overload takes no jnienv. A Java null arrives as a null p0, as the
			// nullable type allows, and the override receives it unchanged.
			global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener? p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnCompleteListener (p0));
		}

		// Handler for the two-argument addOnCompleteListener that takes an executor.
		static Delegate GetAddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_Handler ()
		{
			if (cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_ == null)
				cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_);
			return cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_;
		}

		// The arguments follow the Java signature: native_p0 is the Executor and native_p1 is the
		// listener, so swapping them would pass the wrong types.
		static IntPtr n_AddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener? p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnCompleteListener (p0, p1));
		}

		// Handler for the one-argument addOnFailureListener.
		static Delegate GetAddOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_Handler ()
		{
			if (cb_addOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_ == null)
				cb_addOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_);
			return cb_addOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_;
		}

		// Same path as n_AddOnCompleteListener, except the argument is wrapped as an
		// IOnFailureListener.
		static IntPtr n_AddOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListener? p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnFailureListener (p0));
		}

		// Handler for the two-argument addOnFailureListener that takes an executor.
		static Delegate GetAddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_Handler ()
		{
			if (cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_ == null)
				cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_);
			return cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_;
		}

		// Executor first, then the failure listener, matching the JNI signature order.
		static IntPtr n_AddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListener? p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnFailureListener (p0, p1));
		}

		// Handler for the one-argument addOnSuccessListener.
		static Delegate GetAddOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_ == null)
				cb_addOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_);
			return cb_addOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_;
		}

		// Wraps the success listener and returns the Task chosen by the managed override as a
		// local handle.
		static IntPtr n_AddOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener? p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnSuccessListener (p0));
		}

		// Handler for the two-argument addOnSuccessListener that takes an executor.
		static Delegate GetAddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_ == null)
				cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_);
			return cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_;
		}

		// Executor first, then the success listener. Both are wrapped with DoNotTransfer because
		// Java keeps its own references.
		static IntPtr n_AddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddOnSuccessListener (p0, p1));
		}

		// Handler for getResult(Class), named in the Register attribute on GetResult.
		static Delegate GetGetResult_Ljava_lang_Class_Handler ()
		{
			if (cb_getResult_Ljava_lang_Class_ == null)
				cb_getResult_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResult_Ljava_lang_Class_);
			return cb_getResult_Ljava_lang_Class_;
		}

		// Wraps the Class argument and forwards it to the managed GetResult override. The result
		// goes back to Java as an untyped object handle.
		static IntPtr n_GetResult_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Google.Android.Play.Core.Tasks.Task __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as a Java.Lang.Class peer. A Java null becomes a null p0.
			global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetResult (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='getException' and count(parameter)=0]"
		public abstract global::Java.Lang.Exception? Exception {
			// Links the Java getException method to this getter and names GetGetExceptionHandler
			// as the route back into managed overrides.
			[Register ("getException", "()Ljava/lang/Exception;", "GetGetExceptionHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='isComplete' and count(parameter)=0]"
		public abstract bool IsComplete {
			// Binds the Java isComplete()Z method to this getter.
			[Register ("isComplete", "()Z", "GetIsCompleteHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='isSuccessful' and count(parameter)=0]"
		public abstract bool IsSuccessful {
			// Binds the Java isSuccessful()Z method to this getter.
			[Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='getResult' and count(parameter)=0]"
		protected abstract global::Java.Lang.Object? RawResult {
			// The Java getResult returns an untyped Object, so the property is protected and
			// returns Java.Lang.Object.
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnCompleteListener' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Lcom/google/android/play/core/tasks/OnCompleteListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_Handler")]
		public abstract global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnCompleteListener (global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnCompleteListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.play.core.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnCompleteListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_Handler")]
		public abstract global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnCompleteListener (global::Java.Util.Concurrent.IExecutor? p0, global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnFailureListener' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Lcom/google/android/play/core/tasks/OnFailureListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_Handler")]
		public abstract global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnFailureListener (global::Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnFailureListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.play.core.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnFailureListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_Handler")]
		public abstract global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnFailureListener (global::Java.Util.Concurrent.IExecutor? p0, global::Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnSuccessListener' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Lcom/google/android/play/core/tasks/OnSuccessListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_Handler")]
		public abstract global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnSuccessListener (global::Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnSuccessListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.play.core.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnSuccessListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_Handler")]
		public abstract global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnSuccessListener (global::Java.Util.Concurrent.IExecutor? p0, global::Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='getResult' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;X&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target parameter does not satisfy annotation requirements", Justification = "https://github.com/xamarin/java.interop/issues/1066")]
		[Register ("getResult", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetResult_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"X extends java.lang.Throwable"})]
		public abstract global::Java.Lang.Object? GetResult ([global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:Target generic parameter does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1066")] global::Java.Lang.Class? p0);
	}

	/// <summary>
	/// Registered under the same Java class name as Task. It stands in for Java Task objects that
	/// have no managed subclass, so every abstract member can still be called.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/play/core/tasks/Task", DoNotGenerateAcw=true)]
	internal class TaskInvoker : Task {

		/// <summary>
		/// Wraps a Java reference under the same ownership rules as the protected Task constructor
		/// it calls.
		/// </summary>
		public TaskInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A separate table keyed to TaskInvoker, so its ThresholdType is TaskInvoker and not Task.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/tasks/Task", typeof (TaskInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Instances cannot be created from their managed peer type when trimming. This type should be kept.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The calls below go through this table, which resolves Java method IDs on the same
			// Java class as Task.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Instances cannot be created from their managed peer type when trimming. This type should be kept.")]
		protected override global::System.Type ThresholdType {
			// Reports TaskInvoker as the managed type bound to this table.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='getException' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Exception? Exception {
			[Register ("getException", "()Ljava/lang/Exception;", "GetGetExceptionHandler")]
			get {
				// The key has the form "name.signature". The table uses it to find the Java method
				// ID; the name and signature must match the Java method exactly.
				const string __id = "getException.()Ljava/lang/Exception;";
			
				// Makes a virtual call on the Java object. null is passed for the argument array
				// because getException takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the peer lookup, which
				// then releases it, so it must not be released again here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='isComplete' and count(parameter)=0]"
		public override unsafe bool IsComplete {
			[Register ("isComplete", "()Z", "GetIsCompleteHandler")]
			get {
				const string __id = "isComplete.()Z";
			
				// isComplete returns a Java boolean, which comes back directly with no handle to
				// convert or release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='isSuccessful' and count(parameter)=0]"
		public override unsafe bool IsSuccessful {
			[Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler")]
			get {
				const string __id = "isSuccessful.()Z";
			
				// Same call as IsComplete, made with the isSuccessful method ID.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='getResult' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Object? RawResult {
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler")]
			get {
				const string __id = "getResult.()Ljava/lang/Object;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is wrapped as a plain Java.Lang.Object, because the Java signature
				// only says Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnCompleteListener' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Lcom/google/android/play/core/tasks/OnCompleteListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnCompleteListener_Lcom_google_android_play_core_tasks_OnCompleteListener_Handler")]
		public override unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnCompleteListener (global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener? p0)
		{
			// The key must match the Register signature above exactly. If not, method lookup would
			// fail at call time.
			const string __id = "addOnCompleteListener.(Lcom/google/android/play/core/tasks/OnCompleteListener;)Lcom/google/android/play/core/tasks/Task;";
			try {
				// One stack slot for the single JNI argument. The memory ends when the method
				// returns, which is after the Java call completes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed to Java as a null reference. A non-null listener must
				// derive from Java.Lang.Object, because the cast throws otherwise.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call on the Java object with the listener argument. The Java method
				// returns a Task reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java Task is wrapped in a managed Task peer, and this peer takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle stays valid
				// while Java uses it. It runs even if the call throws.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnCompleteListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.play.core.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnCompleteListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnCompleteListener_Handler")]
		public override unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnCompleteListener (global::Java.Util.Concurrent.IExecutor? p0, global::Xamarin.Google.Android.Play.Core.Tasks.IOnCompleteListener? p1)
		{
			// Key for the executor overload. Its signature lists the Executor before the listener.
			const string __id = "addOnCompleteListener.(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnCompleteListener;)Lcom/google/android/play/core/tasks/Task;";
			try {
				// Two argument slots, filled in the order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the executor. Null becomes a Java null, and a non-null value must be a
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Slot 1 is the completion listener, converted the same way as the executor.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned Java Task and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until the Java call is over, even if it throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnFailureListener' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Lcom/google/android/play/core/tasks/OnFailureListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnFailureListener_Lcom_google_android_play_core_tasks_OnFailureListener_Handler")]
		public override unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnFailureListener (global::Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListener? p0)
		{
			// Key for addOnFailureListener with a single listener argument.
			const string __id = "addOnFailureListener.(Lcom/google/android/play/core/tasks/OnFailureListener;)Lcom/google/android/play/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null failure listener is sent as a Java null. Otherwise the listener's handle
				// is read through a Java.Lang.Object cast.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java Task is wrapped as a managed peer that owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener reachable for the whole Java call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnFailureListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.play.core.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnFailureListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnFailureListener_Handler")]
		public override unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnFailureListener (global::Java.Util.Concurrent.IExecutor? p0, global::Xamarin.Google.Android.Play.Core.Tasks.IOnFailureListener? p1)
		{
			// Key for the executor overload of addOnFailureListener.
			const string __id = "addOnFailureListener.(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnFailureListener;)Lcom/google/android/play/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The executor goes in slot 0, ahead of the listener, as the signature requires.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The failure listener goes in slot 1.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference while wrapping it as a Task.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the call returns or throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnSuccessListener' and count(parameter)=1 and parameter[1][@type='com.google.android.play.core.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Lcom/google/android/play/core/tasks/OnSuccessListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnSuccessListener_Lcom_google_android_play_core_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnSuccessListener (global::Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener? p0)
		{
			// Key for addOnSuccessListener with a single listener argument.
			const string __id = "addOnSuccessListener.(Lcom/google/android/play/core/tasks/OnSuccessListener;)Lcom/google/android/play/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null success listener becomes a Java null. Otherwise its handle is passed
				// through a Java.Lang.Object cast.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the Java Task returned by the call.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener alive across the Java call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='addOnSuccessListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.play.core.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnSuccessListener;)Lcom/google/android/play/core/tasks/Task;", "GetAddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_play_core_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Xamarin.Google.Android.Play.Core.Tasks.Task? AddOnSuccessListener (global::Java.Util.Concurrent.IExecutor? p0, global::Xamarin.Google.Android.Play.Core.Tasks.IOnSuccessListener? p1)
		{
			// Key for the executor overload of addOnSuccessListener.
			const string __id = "addOnSuccessListener.(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnSuccessListener;)Lcom/google/android/play/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The executor goes in slot 0.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The success listener goes in slot 1.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference while wrapping it as a Task.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the call returns or throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.play.core.tasks']/class[@name='Task']/method[@name='getResult' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;X&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target parameter does not satisfy annotation requirements", Justification = "https://github.com/xamarin/java.interop/issues/1066")]
		[Register ("getResult", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetResult_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"X extends java.lang.Throwable"})]
		public override unsafe global::Java.Lang.Object? GetResult ([global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:Target generic parameter does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/xamarin/java.interop/issues/1066")] global::Java.Lang.Class? p0)
		{
			// Key for getResult with a Class argument, which is a different method ID from the
			// no-argument getResult used by RawResult.
			const string __id = "getResult.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Class is sent as a Java null. Otherwise its handle is passed on.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Makes a virtual call to the Java getResult(Class) with the class argument.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped as an untyped Java.Lang.Object that takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Class argument alive until the Java call has finished.
				GC.KeepAlive (p0);
			}
		}

	}
}
