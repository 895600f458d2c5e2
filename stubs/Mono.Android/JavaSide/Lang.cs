// Stands in for the host: the Java-side java.lang and java.util.concurrent classes and the android
// data holders (Context, Activity, PendingIntent, Intent, IntentSender, Bundle) the bindings reach.
using System;
using System.Collections.Generic;

namespace Stubs.Jvm
{
	[JavaClass ("java/lang/Throwable")]
	public class JThrowable : JObject
	{
		public JThrowable () { }
		public JThrowable (string? message) => Message = message;

		public string? Message { get; private set; }

		[JavaMethod ("<init>", "(Ljava/lang/String;)V")]
		void Init (string? message) => Message = message;

		[JavaMethod ("getMessage", "()Ljava/lang/String;")]
		public string? GetMessage () => Message;
	}

	[JavaClass ("java/lang/Exception")]
	public class JException (string? message) : JThrowable (message)
	{
		public JException () : this (null) { }
	}

	[JavaClass ("java/lang/RuntimeException")]
	public class JRuntimeException (string? message) : JException (message)
	{
		public JRuntimeException () : this (null) { }
	}

	[JavaClass ("java/lang/Integer")]
	public sealed class JInteger : JObject
	{
		public JInteger () { }
		public JInteger (int value) => Value = value;

		public int Value { get; private set; }

		[JavaMethod ("<init>", "(I)V")]
		void Init (int value) => Value = value;

		[JavaMethod ("intValue", "()I")]
		public int IntValue () => Value;
	}

	[JavaClass ("java/lang/Runnable")]
	public interface IJRunnable;

	[JavaClass ("java/util/concurrent/Executor")]
	public interface IJExecutor;

	/// <summary>A Java-side Runnable running a piece of Java-side code.</summary>
	[JavaClass ("java/lang/Runnable$Lambda")]
	public sealed class JRunnable (Action action) : JObject, IJRunnable
	{
		[JavaMethod ("run", "()V")]
		public void Run () => action ();
	}
}

namespace Stubs.Android
{
	using Stubs.Jvm;

	[JavaClass ("android/content/Context")]
	public class JContext (string packageName, int versionCode) : JObject
	{
		public JContext () : this ("", 0) { }

		public string PackageName { get; } = packageName;
		public int VersionCode { get; } = versionCode;
	}

	[JavaClass ("android/app/Activity")]
	public sealed class JActivity : JContext
	{
		public sealed record Request (JIntentSender? Sender, int RequestCode, JIntent? FillInIntent, int FlagsMask, int FlagsValues, int ExtraFlags, JBundle? Options);

		/// <summary>What startIntentSenderForResult was asked, in order.</summary>
		public List<Request> Requests { get; } = [];

		/// <summary>
		/// This only records each call in Requests. Unlike Android's Activity, nothing is launched
		/// and no result is ever delivered back.
		/// </summary>
		[JavaMethod ("startIntentSenderForResult", "(Landroid/content/IntentSender;ILandroid/content/Intent;IIILandroid/os/Bundle;)V")]
		public void StartIntentSenderForResult (JIntentSender? sender, int requestCode, JIntent? fillInIntent, int flagsMask, int flagsValues, int extraFlags, JBundle? options) =>
			Requests.Add (new Request (sender, requestCode, fillInIntent, flagsMask, flagsValues, extraFlags, options));
	}

	[JavaClass ("android/content/Intent")]
	public sealed class JIntent : JObject;

	[JavaClass ("android/content/IntentSender")]
	public sealed class JIntentSender (string target) : JObject
	{
		public JIntentSender () : this ("") { }
		public string Target { get; } = target;
	}

	[JavaClass ("android/app/PendingIntent")]
	public sealed class JPendingIntent (string target) : JObject
	{
		public JPendingIntent () : this ("") { }

		[JavaMethod ("getIntentSender", "()Landroid/content/IntentSender;")]
		public JIntentSender GetIntentSender () => new (target);
	}

	[JavaClass ("android/os/Bundle")]
	public sealed class JBundle : JObject;
}
