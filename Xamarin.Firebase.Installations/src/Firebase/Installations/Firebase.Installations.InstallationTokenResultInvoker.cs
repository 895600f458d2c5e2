/*
 * Serves as the concrete managed wrapper for Java InstallationTokenResult objects that have no
 * managed subclass. Every override calls the Java getter or toBuilder virtually through _members,
 * using the same name-and-signature keys that the abstract base registers. It turns each result
 * into a managed string, long or Builder.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Firebase.Installations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.installations']/class[@name='InstallationTokenResult']"
	[global::Android.Runtime.Register ("com/google/firebase/installations/InstallationTokenResult", DoNotGenerateAcw=true)]
	internal partial class InstallationTokenResultInvoker : InstallationTokenResult {
		/// <summary>
		/// Only wraps an existing Java object and never creates one.
		/// </summary>
		public InstallationTokenResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/installations/InstallationTokenResult", typeof (InstallationTokenResultInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string? Token {
			[Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler")]
			get {
				const string __id = "getToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, because of
					// TransferLocalRef, frees the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe long TokenCreationTimestamp {
			[Register ("getTokenCreationTimestamp", "()J", "GetGetTokenCreationTimestampHandler")]
			get {
				const string __id = "getTokenCreationTimestamp.()J";
				try {
					// A primitive result returns no reference, so nothing needs to be freed.
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		public override unsafe long TokenExpirationTimestamp {
			[Register ("getTokenExpirationTimestamp", "()J", "GetGetTokenExpirationTimestampHandler")]
			get {
				const string __id = "getTokenExpirationTimestamp.()J";
				try {
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		[Register ("toBuilder", "()Lcom/google/firebase/installations/InstallationTokenResult$Builder;", "GetToBuilderHandler")]
		public override unsafe global::Firebase.Installations.InstallationTokenResult.Builder? ToBuilder ()
		{
			const string __id = "toBuilder.()Lcom/google/firebase/installations/InstallationTokenResult$Builder;";
			try {
				// Wraps the result in the same way as InvokeBuilder and takes over the returned
				// local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Firebase.Installations.InstallationTokenResult.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
