/*
 * Gives Java InstallationTokenResult.Builder objects a concrete managed wrapper, so builder
 * instances returned from Java can be used through the abstract Builder API. Each override packs
 * its arguments into a JNI argument array and calls the matching Java method through the shared
 * _members table, using its name-and-signature key. It then wraps the returned Java reference as a
 * managed Builder or InstallationTokenResult. The setters return a Builder, so calls can be
 * chained and finished with Build.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Firebase.Installations {
	public partial class InstallationTokenResult {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.installations']/class[@name='InstallationTokenResult.Builder']"
		[global::Android.Runtime.Register ("com/google/firebase/installations/InstallationTokenResult$Builder", DoNotGenerateAcw=true)]
		internal partial class BuilderInvoker : Builder {
			/// <summary>
			/// Wraps an existing Java object; transfer says whether this wrapper takes over the
			/// given reference or leaves it with the caller.
			/// </summary>
			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Shared by all instances; it caches the Java class and the method IDs that the
			/// overrides below look up by their __id strings.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/installations/InstallationTokenResult$Builder", typeof (BuilderInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			    get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[Register ("build", "()Lcom/google/firebase/installations/InstallationTokenResult;", "GetBuildHandler")]
			public override unsafe global::Firebase.Installations.InstallationTokenResult? Build ()
			{
				const string __id = "build.()Lcom/google/firebase/installations/InstallationTokenResult;";
				try {
					// Dispatches virtually on the Java object, so the Java class's own build runs;
					// the null argument pointer means no arguments are passed.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the managed wrapper,
					// which takes over releasing it.
					return global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setToken", "(Ljava/lang/String;)Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "GetSetToken_Ljava_lang_String_Handler")]
			public override unsafe global::Firebase.Installations.InstallationTokenResult.Builder? SetToken (string? p0)
			{
				const string __id = "setToken.(Ljava/lang/String;)Lcom/google/firebase/installations/InstallationTokenResult$Builder;";
				// Copies the managed string into a new Java string whose local reference must be
				// released once the call is done.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so the temporary Java string reference is
					// freed on every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("setTokenCreationTimestamp", "(J)Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "GetSetTokenCreationTimestamp_JHandler")]
			public override unsafe global::Firebase.Installations.InstallationTokenResult.Builder? SetTokenCreationTimestamp (long p0)
			{
				const string __id = "setTokenCreationTimestamp.(J)Lcom/google/firebase/installations/InstallationTokenResult$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed as a Java long (signature J), which matches the 64-bit C# long
					// without conversion.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setTokenExpirationTimestamp", "(J)Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "GetSetTokenExpirationTimestamp_JHandler")]
			public override unsafe global::Firebase.Installations.InstallationTokenResult.Builder? SetTokenExpirationTimestamp (long p0)
			{
				const string __id = "setTokenExpirationTimestamp.(J)Lcom/google/firebase/installations/InstallationTokenResult$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
