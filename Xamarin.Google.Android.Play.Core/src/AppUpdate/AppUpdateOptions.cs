/*
 * Exposes a Java options class and its nested builder to .NET as abstract peer types, with invoker
 * subclasses that forward each call to the Java object. Calls made from .NET on a Java-created
 * object reach an invoker override, which looks up the Java method by name and JNI signature
 * through the type's static _members and invokes it. Results are wrapped with GetObject, which
 * takes ownership of the returned local reference. Calls made from Java into a managed subclass go
 * the other way: each Register attribute names a Get...Handler that lazily builds a delegate to an
 * n_ method, which finds the managed peer for the native handle and calls the abstract member. The
 * static DefaultOptions and NewBuilder call Java static methods directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.AppUpdate
{
	/// <summary>
	/// Maps this type to the named Java class; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced for this binding type itself, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/play/core/appupdate/AppUpdateOptions", DoNotGenerateAcw=true)]
	public abstract class AppUpdateOptions : global::Java.Lang.Object
	{
		/// <summary>
		/// The third Register argument names the static handler the runtime asks for when Java
		/// calls this method on a managed subclass; "()Z" is the JNI signature for no arguments and
		/// a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("allowAssetPackDeletion", "()Z", "GetAllowAssetPackDeletionHandler")]
		public abstract bool AllowAssetPackDeletion ();

		/// <summary>
		/// "()I" means no arguments and an int result; the value is passed through with no range
		/// check in this binding.
		/// </summary>
		[global::Android.Runtime.Register ("appUpdateType", "()I", "GetAppUpdateTypeHandler")]
		public abstract int AppUpdateType ();

		/// <summary>
		/// JNI handle of the Java class, taken from _members; `new` hides the same-named member of
		/// the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports this binding's Java class and managed type to the
		/// Java.Lang.Object base, which uses them to tell this binding type apart from managed
		/// subclasses of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this peer
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected AppUpdateOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Handler delegates are static and start null, so one delegate per method is built on
		/// first request and shared by every instance.
		/// </summary>
		static Delegate cb_allowAssetPackDeletion;
		static Delegate cb_appUpdateType;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppUpdateOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this peer, so
			// returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed so that a managed subclass gets a Java object of its own
				// registered class rather than of this abstract class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance runs the Java "()V"
				// constructor, so that call acts on this peer's reference; TransferLocalRef makes
				// the peer own the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The cast to _JniMarshal_PP_Z fixes the native shape (environment and object pointers in,
		/// boolean out) that must match the "()Z" signature in the Register attribute.
		/// </summary>
		static Delegate GetAllowAssetPackDeletionHandler ()
		{
			if (cb_allowAssetPackDeletion == null)
				cb_allowAssetPackDeletion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AllowAssetPackDeletion);
			return cb_allowAssetPackDeletion;
		}

		/// <summary>
		/// Entry point for Java calls; DoNotTransfer is used because the object reference belongs
		/// to the Java caller, and the managed peer's override supplies the result.
		/// </summary>
		static bool n_AllowAssetPackDeletion (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AllowAssetPackDeletion ();
		}

		static Delegate GetAppUpdateTypeHandler ()
		{
			// Same lazy caching as the boolean handler, with a delegate shape returning int to
			// match "()I".
			if (cb_appUpdateType == null)
				cb_appUpdateType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AppUpdateType);
			return cb_appUpdateType;
		}

		static int n_AppUpdateType (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from the managed override goes back to Java unchanged.
			return __this.AppUpdateType ();
		}

		/// <summary>
		/// Holds the Java class name and managed type; every member call, class_ref and the
		/// threshold properties of this class resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/appupdate/AppUpdateOptions", typeof (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Calls the Java static factory with one int argument; the stack-allocated array holds
		/// exactly that argument, and the returned local reference is handed to the wrapper with
		/// TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("defaultOptions", "(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions;", "")]
		public static unsafe global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions DefaultOptions (int appUpdateType)
		{
			const string __id = "defaultOptions.(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (appUpdateType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Works like DefaultOptions but returns a builder; because Builder is abstract, a
		/// Java-made builder is wrapped by a concrete invoker type rather than by Builder itself.
		/// </summary>
		[global::Android.Runtime.Register ("newBuilder", "(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;", "")]
		public static unsafe global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder NewBuilder (int appUpdateType)
		{
			const string __id = "newBuilder.(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (appUpdateType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Abstract peer for the Java builder; the setters return a Builder so calls can be chained
		/// before Build produces the options object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/google/android/play/core/appupdate/AppUpdateOptions$Builder", DoNotGenerateAcw=true)]
		public abstract class Builder : global::Java.Lang.Object
		{
			[global::Android.Runtime.Register ("build", "()Lcom/google/android/play/core/appupdate/AppUpdateOptions;", "GetBuildHandler")]
			public abstract global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions Build ();

			/// <summary>
			/// "(Z)L...Builder;" means one boolean argument and a builder result, so the handler
			/// shape below takes a bool and returns a handle.
			/// </summary>
			[global::Android.Runtime.Register ("setAllowAssetPackDeletion", "(Z)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;", "GetSetAllowAssetPackDeletion_ZHandler")]
			public abstract global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder SetAllowAssetPackDeletion (bool allowAssetPackDeletion);

			[global::Android.Runtime.Register ("setAppUpdateType", "(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;", "GetSetAppUpdateType_IHandler")]
			public abstract global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder SetAppUpdateType (int appUpdateType);

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Lazily filled, shared handler delegates for the three builder methods, one per
			/// method.
			/// </summary>
			static Delegate cb_build;
			static Delegate cb_setAllowAssetPackDeletion_Z;
			static Delegate cb_setAppUpdateType_I;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Guards against creating a second Java builder when a Java instance is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// Passing GetType() lets a managed subclass of Builder get a Java object of
					// its own registered class.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// The managed result is turned into a JNI local reference with ToLocalJniHandle so
			/// Java receives an object handle it can use.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			static Delegate GetSetAllowAssetPackDeletion_ZHandler ()
			{
				if (cb_setAllowAssetPackDeletion_Z == null)
					cb_setAllowAssetPackDeletion_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAllowAssetPackDeletion_Z);
				return cb_setAllowAssetPackDeletion_Z;
			}

			/// <summary>
			/// The bool argument arrives already converted by the _JniMarshal_PPZ_L delegate shape;
			/// the returned builder is passed back as a local reference.
			/// </summary>
			static IntPtr n_SetAllowAssetPackDeletion_Z (IntPtr jnienv, IntPtr native__this, bool allowAssetPackDeletion)
			{
				global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAllowAssetPackDeletion (allowAssetPackDeletion));
			}

			static Delegate GetSetAppUpdateType_IHandler ()
			{
				if (cb_setAppUpdateType_I == null)
					cb_setAppUpdateType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetAppUpdateType_I);
				return cb_setAppUpdateType_I;
			}

			/// <summary>
			/// Same pattern with an int argument; the value is forwarded to the override unchanged.
			/// </summary>
			static IntPtr n_SetAppUpdateType_I (IntPtr jnienv, IntPtr native__this, int appUpdateType)
			{
				global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAppUpdateType (appUpdateType));
			}

			/// <summary>
			/// Builder keeps its own _members keyed to the nested Java class, separate from the
			/// outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/appupdate/AppUpdateOptions$Builder", typeof (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		}

		/// <summary>
		/// Concrete wrapper for builders created in Java; each override invokes the Java method on
		/// the wrapped object instead of running managed logic.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/play/core/appupdate/AppUpdateOptions$Builder", DoNotGenerateAcw=true)]
		internal class BuilderInvoker : global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder {

			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Keyed to BuilderInvoker as the managed type, so ThresholdType reports the invoker
			/// rather than Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/appupdate/AppUpdateOptions$Builder", typeof (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.BuilderInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::Android.Runtime.Register ("build", "()Lcom/google/android/play/core/appupdate/AppUpdateOptions;", "GetBuildHandler")]
			public override unsafe global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions Build ()
			{
				const string __id = "build.()Lcom/google/android/play/core/appupdate/AppUpdateOptions;";
				try {
					// InvokeAbstractObjectMethod performs a virtual call on the Java object; null
					// is passed because "()" takes no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The resulting options object is wrapped with TransferLocalRef, so the
					// wrapper owns and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setAllowAssetPackDeletion", "(Z)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;", "GetSetAllowAssetPackDeletion_ZHandler")]
			public override unsafe global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder SetAllowAssetPackDeletion (bool allowAssetPackDeletion)
			{
				const string __id = "setAllowAssetPackDeletion.(Z)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;";
				try {
					// One-element argument array on the stack, matching the single boolean in the
					// "(Z)" signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (allowAssetPackDeletion);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The builder returned by Java is wrapped the same way, which lets the caller
					// keep chaining setter calls on the result.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setAppUpdateType", "(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;", "GetSetAppUpdateType_IHandler")]
			public override unsafe global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder SetAppUpdateType (int appUpdateType)
			{
				const string __id = "setAppUpdateType.(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;";
				try {
					// One-element argument array carrying the int for the "(I)" signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (appUpdateType);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

		}
	}

	/// <summary>
	/// Concrete wrapper for options objects created in Java, such as those returned by
	/// DefaultOptions or Builder.Build.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/play/core/appupdate/AppUpdateOptions", DoNotGenerateAcw=true)]
	internal class AppUpdateOptionsInvoker : global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptions {

		public AppUpdateOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type so its ThresholdType reports AppUpdateOptionsInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/play/core/appupdate/AppUpdateOptions", typeof (global::Xamarin.Google.Android.Play.Core.AppUpdate.AppUpdateOptionsInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("allowAssetPackDeletion", "()Z", "GetAllowAssetPackDeletionHandler")]
		public override unsafe bool AllowAssetPackDeletion ()
		{
			const string __id = "allowAssetPackDeletion.()Z";
			try {
				// Primitive results need no wrapping; the Java boolean is returned directly.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("appUpdateType", "()I", "GetAppUpdateTypeHandler")]
		public override unsafe int AppUpdateType ()
		{
			const string __id = "appUpdateType.()I";
			try {
				// The Java int comes back as is, with no mapping or validation here.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

	}
}
