// Stands in for the host: the Java side of Firebase Installations' InstallationTokenResult and its
// Builder. The getters and toBuilder are called virtually, so a managed subclass's overrides are
// what the Java side reads.
using Stubs.Jvm;

namespace Stubs.Firebase
{
	[JavaClass ("com/google/firebase/installations/InstallationTokenResult")]
	public class JInstallationTokenResult : JObject
	{
		internal string? Token;
		internal long Created, Expires;

		[JavaMethod ("getToken", "()Ljava/lang/String;")] public string? GetToken () => Token;
		[JavaMethod ("getTokenCreationTimestamp", "()J")] public long GetTokenCreationTimestamp () => Created;
		[JavaMethod ("getTokenExpirationTimestamp", "()J")] public long GetTokenExpirationTimestamp () => Expires;

		[JavaMethod ("builder", "()Lcom/google/firebase/installations/InstallationTokenResult$Builder;")]
		public static JInstallationTokenResultBuilder Builder () => new ();

		[JavaMethod ("toBuilder", "()Lcom/google/firebase/installations/InstallationTokenResult$Builder;")]
		public JInstallationTokenResultBuilder ToBuilder () => new () {
			Token = ((JString?) Call ("getToken", "()Ljava/lang/String;"))?.Value,
			Created = (long) Call ("getTokenCreationTimestamp", "()J")!,
			Expires = (long) Call ("getTokenExpirationTimestamp", "()J")!,
		};
	}

	[JavaClass ("com/google/firebase/installations/InstallationTokenResult$Builder")]
	public class JInstallationTokenResultBuilder : JObject
	{
		internal string? Token;
		internal long Created, Expires;

		[JavaMethod ("setToken", "(Ljava/lang/String;)Lcom/google/firebase/installations/InstallationTokenResult$Builder;")]
		public JInstallationTokenResultBuilder SetToken (string? token) { Token = token; return this; }

		[JavaMethod ("setTokenCreationTimestamp", "(J)Lcom/google/firebase/installations/InstallationTokenResult$Builder;")]
		public JInstallationTokenResultBuilder SetTokenCreationTimestamp (long value) { Created = value; return this; }

		[JavaMethod ("setTokenExpirationTimestamp", "(J)Lcom/google/firebase/installations/InstallationTokenResult$Builder;")]
		public JInstallationTokenResultBuilder SetTokenExpirationTimestamp (long value) { Expires = value; return this; }

		/// <summary>
		/// This builds even when nothing was set, leaving a null token and zero timestamps.
		/// Firebase's AutoValue builder instead throws IllegalStateException for missing
		/// properties.
		/// </summary>
		[JavaMethod ("build", "()Lcom/google/firebase/installations/InstallationTokenResult;")]
		public JInstallationTokenResult Build () => new () { Token = Token, Created = Created, Expires = Expires };
	}
}
