/*
 * Binds the Java InstallationTokenResult class, which holds a token string with creation and
 * expiration timestamps, together with its nested Builder. Managed code reaches Java through the
 * abstract members, the static InvokeBuilder and the invoker types. Java reaches managed
 * subclasses through the registered connector methods, which lazily build and cache a native
 * delegate pointing at an n_ handler. Each n_ handler finds the managed peer for the Java object,
 * calls the overridden member and converts the result back into a JNI value. Builder repeats this
 * pattern for build and its three setters.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Firebase.Installations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.installations']/class[@name='InstallationTokenResult']"
	[global::Android.Runtime.Register ("com/google/firebase/installations/InstallationTokenResult", DoNotGenerateAcw=true)]
	public abstract partial class InstallationTokenResult : global::Java.Lang.Object {
		/// <summary>
		/// The Register attribute on the getter ties getToken to GetGetTokenHandler, so a managed
		/// subclass can answer Java callers.
		/// </summary>
		public abstract unsafe string? Token { [Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler")] get; }

		public abstract unsafe long TokenCreationTimestamp { [Register ("getTokenCreationTimestamp", "()J", "GetGetTokenCreationTimestampHandler")] get; }

		public abstract unsafe long TokenExpirationTimestamp { [Register ("getTokenExpirationTimestamp", "()J", "GetGetTokenExpirationTimestampHandler")] get; }

		/// <summary>
		/// Java calls reach a managed override of this through GetToBuilderHandler and n_ToBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("toBuilder", "()Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "GetToBuilderHandler")]
		public abstract unsafe global::Firebase.Installations.InstallationTokenResult.Builder? ToBuilder ();

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cached peer type that _members
		/// resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The class name string must equal the Register name; every method lookup through _members
		/// resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/installations/InstallationTokenResult", typeof (InstallationTokenResult));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// is registered for, both taken from _members.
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
		/// Used when wrapping a Java object that already exists, as the invoker types do; no new
		/// Java instance is created.
		/// </summary>
		protected InstallationTokenResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe InstallationTokenResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the object already has a Java handle, it keeps it and no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Allocates the Java object for this.GetType(), so a managed subclass gets an
				// instance of its own Java class rather than of the abstract one.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is attached before FinishCreateInstance runs the ()V constructor, so
				// the Java object already has its managed peer during construction; the wrapper
				// takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getToken; it is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getToken;
		static Delegate GetGetTokenHandler ()
		{
			// JNINativeWrapper wraps n_GetToken so managed exceptions are handled at the JNI
			// boundary instead of escaping into Java.
			if (cb_getToken == null)
				cb_getToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToken);
			return cb_getToken;
		}

		static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller; the null-forgiving
			// operator assumes a managed peer exists for it.
			var token = global::Java.Lang.Object.GetObject<InstallationTokenResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Token;
			// Returns a new Java string as a local reference, which the Java caller receives as
			// the result of getToken.
			return JNIEnv.NewString (token);
		}

		static Delegate? cb_getTokenCreationTimestamp;
		static Delegate GetGetTokenCreationTimestampHandler ()
		{
			if (cb_getTokenCreationTimestamp == null)
				cb_getTokenCreationTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTokenCreationTimestamp);
			return cb_getTokenCreationTimestamp;
		}

		static long n_GetTokenCreationTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as n_GetToken; the long is returned as it is, with no reference to
			// create or free.
			var __this = global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TokenCreationTimestamp;
		}

		static Delegate? cb_getTokenExpirationTimestamp;
		static Delegate GetGetTokenExpirationTimestampHandler ()
		{
			if (cb_getTokenExpirationTimestamp == null)
				cb_getTokenExpirationTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTokenExpirationTimestamp);
			return cb_getTokenExpirationTimestamp;
		}

		static long n_GetTokenExpirationTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TokenExpirationTimestamp;
		}

		/// <summary>
		/// Maps the Java static builder(); the empty connector means Java has no managed override
		/// to call back into.
		/// </summary>
		[Register ("builder", "()Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "")]
		public static unsafe global::Firebase.Installations.InstallationTokenResult.Builder? InvokeBuilder ()
		{
			const string __id = "builder.()Lcom/google/firebase/installations/InstallationTokenResult$Builder;";
			try {
				// Static call on the Java class, so no instance and no arguments are passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The wrapper takes over the returned local reference; since Builder is abstract,
				// the wrapper is built through its invoker type.
				return global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_toBuilder;
		static Delegate GetToBuilderHandler ()
		{
			if (cb_toBuilder == null)
				cb_toBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToBuilder);
			return cb_toBuilder;
		}

		static IntPtr n_ToBuilder (IntPtr jnienv, IntPtr native__this)
		{
			// Runs the managed override and hands its Builder back to Java as a new local
			// reference through ToLocalJniHandle.
			var builder = global::Java.Lang.Object.GetObject<InstallationTokenResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToBuilder ();
			return JNIEnv.ToLocalJniHandle (builder);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.installations']/class[@name='InstallationTokenResult.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/installations/InstallationTokenResult$Builder", DoNotGenerateAcw=true)]
		public abstract partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// A managed subclass serves Java callers through GetBuildHandler, while builders
			/// created in Java go through BuilderInvoker.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/google/firebase/installations/InstallationTokenResult;", "GetBuildHandler")]
			public abstract unsafe global::Firebase.Installations.InstallationTokenResult? Build ();

			[global::Android.Runtime.Register ("setToken", "(Ljava/lang/String;)Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "GetSetToken_Ljava_lang_String_Handler")]
			public abstract unsafe global::Firebase.Installations.InstallationTokenResult.Builder? SetToken (string? p0);

			[global::Android.Runtime.Register ("setTokenCreationTimestamp", "(J)Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "GetSetTokenCreationTimestamp_JHandler")]
			public abstract unsafe global::Firebase.Installations.InstallationTokenResult.Builder? SetTokenCreationTimestamp (long p0);

			[global::Android.Runtime.Register ("setTokenExpirationTimestamp", "(J)Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "GetSetTokenExpirationTimestamp_JHandler")]
			public abstract unsafe global::Firebase.Installations.InstallationTokenResult.Builder? SetTokenExpirationTimestamp (long p0);

			/// <summary>
			/// Returns the Builder class handle, which is separate from the outer class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keyed to the nested class name with the $ separator; BuilderInvoker keeps its own
			/// table for the same Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/installations/InstallationTokenResult$Builder", typeof (Builder));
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

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same construction steps as the outer class: keep an existing handle, or else
				// allocate, attach and then run the Java constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {

					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			static Delegate? cb_build;
			static Delegate GetBuildHandler ()
			{
				// The first request builds and caches the delegate, and later requests reuse it.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed Builder for the Java object and runs its Build override.
				var result = global::Java.Lang.Object.GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Build ();
				return JNIEnv.ToLocalJniHandle (result);
			}

			static Delegate? cb_setToken_Ljava_lang_String_;
			static Delegate GetSetToken_Ljava_lang_String_Handler ()
			{
				if (cb_setToken_Ljava_lang_String_ == null)
					cb_setToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetToken_Ljava_lang_String_);
				return cb_setToken_Ljava_lang_String_;
			}

			static IntPtr n_SetToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer leaves the argument reference with the Java caller; only a managed
				// copy of the string is made.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Whatever Builder the override returns goes back to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.SetToken (p0));
			}

			static Delegate? cb_setTokenCreationTimestamp_J;
			static Delegate GetSetTokenCreationTimestamp_JHandler ()
			{
				if (cb_setTokenCreationTimestamp_J == null)
					cb_setTokenCreationTimestamp_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetTokenCreationTimestamp_J);
				return cb_setTokenCreationTimestamp_J;
			}

			static IntPtr n_SetTokenCreationTimestamp_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The long needs no conversion; only the returned Builder is turned into a JNI
				// handle.
				return JNIEnv.ToLocalJniHandle (__this.SetTokenCreationTimestamp (p0));
			}

			static Delegate? cb_setTokenExpirationTimestamp_J;
			static Delegate GetSetTokenExpirationTimestamp_JHandler ()
			{
				if (cb_setTokenExpirationTimestamp_J == null)
					cb_setTokenExpirationTimestamp_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetTokenExpirationTimestamp_J);
				return cb_setTokenExpirationTimestamp_J;
			}

			static IntPtr n_SetTokenExpirationTimestamp_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Same as the creation setter, but carries the expiration timestamp.
				return JNIEnv.ToLocalJniHandle (__this.SetTokenExpirationTimestamp (p0));
			}

		}
	}
}
