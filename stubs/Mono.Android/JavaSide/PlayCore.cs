// Stands in for the host: the Java side of the Play Core library (tasks, app update info and
// options, install state, the manager factory) and a small Play Store stand-in that the manager
// asks. The store is a catalog of published version codes set from code; it is empty by default
// and never pretends that a real store answered.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Stubs.Android;
using Stubs.Jvm;

namespace Stubs.PlayCore
{
	public static class UpdateAvailability { public const int Unknown = 0, UpdateNotAvailable = 1, UpdateAvailable = 2, DeveloperTriggeredUpdateInProgress = 3; }
	public static class InstallStatus { public const int Unknown = 0, Pending = 1, Downloading = 2, Installing = 3, Installed = 4, Failed = 5, Canceled = 6, Downloaded = 11; }
	public static class AppUpdateType { public const int Flexible = 0, Immediate = 1; }

	/// <summary>The Play Store stand-in: published version codes per package.</summary>
	public static class PlayStore
	{
		static readonly ConcurrentDictionary<string, int> published = new ();

		public static void Publish (string packageName, int versionCode) => published [packageName] = versionCode;
		public static void Withdraw (string packageName) => published.TryRemove (packageName, out _);
		public static int? PublishedVersion (string packageName) => published.TryGetValue (packageName, out var v) ? v : null;
	}

	[JavaClass ("com/google/android/play/core/tasks/Task")]
	public class JTask : JObject
	{
		readonly List<Action> pending = [];
		JObject? result;

		public bool Complete { get; private set; }
		public JThrowable? Failure { get; private set; }

		public static JTask Succeeded (JObject? result) { var t = new JTask (); t.SetResult (result); return t; }
		public static JTask Failed (JThrowable exception) { var t = new JTask (); t.SetException (exception); return t; }

		public void SetResult (JObject? value) { result = value; Finish (); }
		public void SetException (JThrowable exception) { Failure = exception; Finish (); }

		void Finish ()
		{
			if (Complete)
				throw new JavaException (new JRuntimeException ("Task is already complete"));
			Complete = true;
			foreach (var run in pending)
				run ();
			pending.Clear ();
		}

		[JavaMethod ("isComplete", "()Z")]
		public bool IsComplete () => Complete;

		[JavaMethod ("isSuccessful", "()Z")]
		public bool IsSuccessful () => Complete && Failure == null;

		[JavaMethod ("getException", "()Ljava/lang/Exception;")]
		public JThrowable? GetException () => Failure;

		[JavaMethod ("getResult", "()Ljava/lang/Object;")]
		public JObject? GetResult ()
		{
			if (!Complete)
				throw new JavaException (new JRuntimeException ("Task is not yet complete"));
			// A failed task throws a plain RuntimeException that names the failure message. Play
			// Core instead throws a RuntimeExecutionException whose cause is the failure itself.
			if (Failure != null)
				throw new JavaException (new JRuntimeException ($"Task failed: {Failure.Message}"));
			return result;
		}

		[JavaMethod ("getResult", "(Ljava/lang/Class;)Ljava/lang/Object;")]
		public JObject? GetResult (JClass exceptionType)
		{
			if (Failure != null && Failure.Class.IsAssignableTo (exceptionType.Name))
				throw new JavaException (Failure);
			return GetResult ();
		}

		JTask Listen (JObject? executor, JObject listener, Func<bool> applies, string method, string signature, Func<JObject?> argument)
		{
			void Notify ()
			{
				if (!applies ())
					return;
				// With no executor, the listener runs on the calling thread. It runs at once when
				// the task is already complete, and otherwise inside SetResult or SetException.
				// Play Core instead posts such listeners to the main thread.
				if (executor == null)
					listener.Call (method, signature, argument ());
				else
					executor.Call ("execute", "(Ljava/lang/Runnable;)V", new JRunnable (() => listener.Call (method, signature, argument ())));
			}
			if (Complete)
				Notify ();
			else
				pending.Add (Notify);
			return this;
		}

		const string OnSuccess = "(Ljava/lang/Object;)V", OnFailure = "(Ljava/lang/Exception;)V", OnComplete = "(Lcom/google/android/play/core/tasks/Task;)V";

		[JavaMethod ("addOnSuccessListener", "(Lcom/google/android/play/core/tasks/OnSuccessListener;)Lcom/google/android/play/core/tasks/Task;")]
		public JTask AddOnSuccessListener (JObject listener) => AddOnSuccessListener (null, listener);

		[JavaMethod ("addOnSuccessListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnSuccessListener;)Lcom/google/android/play/core/tasks/Task;")]
		public JTask AddOnSuccessListener (JObject? executor, JObject listener) => Listen (executor, listener, IsSuccessful, "onSuccess", OnSuccess, () => result);

		[JavaMethod ("addOnFailureListener", "(Lcom/google/android/play/core/tasks/OnFailureListener;)Lcom/google/android/play/core/tasks/Task;")]
		public JTask AddOnFailureListener (JObject listener) => AddOnFailureListener (null, listener);

		[JavaMethod ("addOnFailureListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnFailureListener;)Lcom/google/android/play/core/tasks/Task;")]
		public JTask AddOnFailureListener (JObject? executor, JObject listener) => Listen (executor, listener, () => Failure != null, "onFailure", OnFailure, () => Failure);

		[JavaMethod ("addOnCompleteListener", "(Lcom/google/android/play/core/tasks/OnCompleteListener;)Lcom/google/android/play/core/tasks/Task;")]
		public JTask AddOnCompleteListener (JObject listener) => AddOnCompleteListener (null, listener);

		[JavaMethod ("addOnCompleteListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/play/core/tasks/OnCompleteListener;)Lcom/google/android/play/core/tasks/Task;")]
		public JTask AddOnCompleteListener (JObject? executor, JObject listener) => Listen (executor, listener, () => true, "onComplete", OnComplete, () => this);
	}

	[JavaClass ("com/google/android/play/core/appupdate/AppUpdateInfo")]
	public sealed class JAppUpdateInfo : JObject
	{
		public string? Package;
		public int AvailableVersion, Availability, Status, Priority;
		public JInteger? StalenessDays;
		public long Downloaded, TotalBytes, AdditionalSpaceRequired, AssetPackStorageSize;
		public JPendingIntent? ImmediateIntent, FlexibleIntent, ImmediateDestructiveIntent, FlexibleDestructiveIntent;

		[JavaMethod ("zzb", "(Ljava/lang/String;IIILjava/lang/Integer;IJJJJLandroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/app/PendingIntent;Landroid/app/PendingIntent;)Lcom/google/android/play/core/appupdate/AppUpdateInfo;")]
		public static JAppUpdateInfo Zzb (string? packageName, int availableVersionCode, int updateAvailability, int installStatus, JInteger? clientVersionStalenessDays, int updatePriority,
			long bytesDownloaded, long totalBytesToDownload, long additionalSpaceRequired, long assetPackStorageSize,
			JPendingIntent? immediate, JPendingIntent? flexible, JPendingIntent? immediateDestructive, JPendingIntent? flexibleDestructive) => new () {
			Package = packageName, AvailableVersion = availableVersionCode, Availability = updateAvailability, Status = installStatus,
			StalenessDays = clientVersionStalenessDays, Priority = updatePriority, Downloaded = bytesDownloaded, TotalBytes = totalBytesToDownload,
			AdditionalSpaceRequired = additionalSpaceRequired, AssetPackStorageSize = assetPackStorageSize,
			ImmediateIntent = immediate, FlexibleIntent = flexible, ImmediateDestructiveIntent = immediateDestructive, FlexibleDestructiveIntent = flexibleDestructive,
		};

		[JavaMethod ("packageName", "()Ljava/lang/String;")] public string? PackageName () => Package;
		[JavaMethod ("availableVersionCode", "()I")] public int AvailableVersionCode () => AvailableVersion;
		[JavaMethod ("updateAvailability", "()I")] public int UpdateAvailability () => Availability;
		[JavaMethod ("installStatus", "()I")] public int InstallStatus () => Status;
		[JavaMethod ("clientVersionStalenessDays", "()Ljava/lang/Integer;")] public JInteger? ClientVersionStalenessDays () => StalenessDays;
		[JavaMethod ("updatePriority", "()I")] public int UpdatePriority () => Priority;
		[JavaMethod ("bytesDownloaded", "()J")] public long BytesDownloaded () => Downloaded;
		[JavaMethod ("totalBytesToDownload", "()J")] public long TotalBytesToDownload () => TotalBytes;

		/// <summary>The intent that starts an update of this type, or null when that type is not allowed.</summary>
		public JPendingIntent? IntentFor (int type, bool allowAssetPackDeletion) => type switch {
			AppUpdateType.Immediate => allowAssetPackDeletion ? ImmediateDestructiveIntent ?? ImmediateIntent : ImmediateIntent,
			AppUpdateType.Flexible => allowAssetPackDeletion ? FlexibleDestructiveIntent ?? FlexibleIntent : FlexibleIntent,
			_ => null,
		};

		[JavaMethod ("isUpdateTypeAllowed", "(I)Z")]
		public bool IsUpdateTypeAllowed (int appUpdateType) => IntentFor (appUpdateType, false) != null;

		[JavaMethod ("isUpdateTypeAllowed", "(Lcom/google/android/play/core/appupdate/AppUpdateOptions;)Z")]
		public bool IsUpdateTypeAllowed (JObject options) => IntentFor ((int) options.Call ("appUpdateType", "()I")!, (bool) options.Call ("allowAssetPackDeletion", "()Z")!) != null;

		/// <summary>Info for an update that the store offers for both types, or for none.</summary>
		public static JAppUpdateInfo For (string package, int availableVersion, bool available, int installStatus, int? allowedType = null) => Zzb (
			package, available ? availableVersion : 0, available ? PlayCore.UpdateAvailability.UpdateAvailable : PlayCore.UpdateAvailability.UpdateNotAvailable, installStatus, null, 0, 0, 0, 0, 0,
			available && allowedType != AppUpdateType.Flexible ? new JPendingIntent ($"{package}/immediate") : null,
			available && allowedType != AppUpdateType.Immediate ? new JPendingIntent ($"{package}/flexible") : null, null, null);
	}

	[JavaClass ("com/google/android/play/core/appupdate/AppUpdateOptions")]
	public class JAppUpdateOptions : JObject
	{
		public int Type;
		public bool AllowDeletion;

		[JavaMethod ("appUpdateType", "()I")] public int AppUpdateType () => Type;
		[JavaMethod ("allowAssetPackDeletion", "()Z")] public bool AllowAssetPackDeletion () => AllowDeletion;

		[JavaMethod ("defaultOptions", "(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions;")]
		public static JAppUpdateOptions DefaultOptions (int appUpdateType) => new () { Type = appUpdateType };

		[JavaMethod ("newBuilder", "(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;")]
		public static JAppUpdateOptionsBuilder NewBuilder (int appUpdateType) => new () { Type = appUpdateType };
	}

	[JavaClass ("com/google/android/play/core/appupdate/AppUpdateOptions$Builder")]
	public class JAppUpdateOptionsBuilder : JObject
	{
		public int Type;
		public bool AllowDeletion;

		[JavaMethod ("setAppUpdateType", "(I)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;")]
		public JAppUpdateOptionsBuilder SetAppUpdateType (int appUpdateType) { Type = appUpdateType; return this; }

		[JavaMethod ("setAllowAssetPackDeletion", "(Z)Lcom/google/android/play/core/appupdate/AppUpdateOptions$Builder;")]
		public JAppUpdateOptionsBuilder SetAllowAssetPackDeletion (bool allow) { AllowDeletion = allow; return this; }

		[JavaMethod ("build", "()Lcom/google/android/play/core/appupdate/AppUpdateOptions;")]
		public JAppUpdateOptions Build () => new () { Type = Type, AllowDeletion = AllowDeletion };
	}

	[JavaClass ("com/google/android/play/core/install/InstallState")]
	public class JInstallState : JObject
	{
		public int Status, ErrorCode;
		public long Downloaded, TotalBytes;
		public string? Package;

		[JavaMethod ("zza", "(IJJILjava/lang/String;)Lcom/google/android/play/core/install/InstallState;")]
		public static JInstallState Zza (int installStatus, long bytesDownloaded, long totalBytesToDownload, int installErrorCode, string? packageName) =>
			new () { Status = installStatus, Downloaded = bytesDownloaded, TotalBytes = totalBytesToDownload, ErrorCode = installErrorCode, Package = packageName };

		[JavaMethod ("installStatus", "()I")] public int InstallStatus () => Status;
		[JavaMethod ("installErrorCode", "()I")] public int InstallErrorCode () => ErrorCode;
		[JavaMethod ("bytesDownloaded", "()J")] public long BytesDownloaded () => Downloaded;
		[JavaMethod ("totalBytesToDownload", "()J")] public long TotalBytesToDownload () => TotalBytes;
		[JavaMethod ("packageName", "()Ljava/lang/String;")] public string? PackageName () => Package;
	}

	[JavaClass ("com/google/android/play/core/appupdate/AppUpdateManager")]
	public interface IJAppUpdateManager;

	/// <summary>What the update managers share: listeners and starting the update screen.</summary>
	public abstract class JUpdateManagerBase : JObject, IJAppUpdateManager
	{
		protected const string StarterSignature = "(Landroid/content/IntentSender;ILandroid/content/Intent;IIILandroid/os/Bundle;)V";
		protected readonly List<JObject> Listeners = [];

		[JavaMethod ("registerListener", "(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V")]
		public void RegisterListener (JObject listener) { if (!Listeners.Contains (listener)) Listeners.Add (listener); }

		[JavaMethod ("unregisterListener", "(Lcom/google/android/play/core/install/InstallStateUpdatedListener;)V")]
		public void UnregisterListener (JObject listener) => Listeners.Remove (listener);

		/// <summary>Starts the flow for the info and options; false when that update type is not allowed.</summary>
		protected abstract bool Start (JAppUpdateInfo info, JObject options, JObject starter, int requestCode);

		[JavaMethod ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z")]
		public bool StartForActivity (JAppUpdateInfo info, JActivity activity, JObject options, int requestCode) => Start (info, options, activity, requestCode);

		[JavaMethod ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Lcom/google/android/play/core/common/IntentSenderForResultStarter;Lcom/google/android/play/core/appupdate/AppUpdateOptions;I)Z")]
		public bool StartForStarter (JAppUpdateInfo info, JObject starter, JObject options, int requestCode) => Start (info, options, starter, requestCode);

		[JavaMethod ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILandroid/app/Activity;I)Z")]
		public bool StartForActivity (JAppUpdateInfo info, int appUpdateType, JActivity activity, int requestCode) => Start (info, JAppUpdateOptions.DefaultOptions (appUpdateType), activity, requestCode);

		[JavaMethod ("startUpdateFlowForResult", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;ILcom/google/android/play/core/common/IntentSenderForResultStarter;I)Z")]
		public bool StartForStarter (JAppUpdateInfo info, int appUpdateType, JObject starter, int requestCode) => Start (info, JAppUpdateOptions.DefaultOptions (appUpdateType), starter, requestCode);

		/// <summary>
		/// This succeeds at once with a null result, before the user has answered. Play Core's task
		/// completes later with the flow's activity result code.
		/// </summary>
		[JavaMethod ("startUpdateFlow", "(Lcom/google/android/play/core/appupdate/AppUpdateInfo;Landroid/app/Activity;Lcom/google/android/play/core/appupdate/AppUpdateOptions;)Lcom/google/android/play/core/tasks/Task;")]
		public JTask StartUpdateFlow (JAppUpdateInfo info, JActivity activity, JObject options) =>
			Start (info, options, activity, 0) ? JTask.Succeeded (null) : JTask.Failed (new JException ("The update type is not allowed for this update"));

		protected void Notify (JInstallState state)
		{
			foreach (var listener in Listeners.ToArray ())
				listener.Call ("onStateUpdate", "(Lcom/google/android/play/core/install/InstallState;)V", state);
		}
	}

	/// <summary>The manager that AppUpdateManagerFactory.create returns, backed by the Play Store stand-in.</summary>
	[JavaClass ("com/google/android/play/core/appupdate/StoreAppUpdateManager")]
	public sealed class JStoreAppUpdateManager (JContext context) : JUpdateManagerBase
	{
		JAppUpdateInfo Info ()
		{
			var published = PlayStore.PublishedVersion (context.PackageName);
			// Install status is always Unknown, and priority, staleness and download sizes are
			// left at zero or null; Play Core reports them from the Play Store. For example,
			// published 2 against installed 1 gives UpdateAvailable with both update types
			// allowed.
			return JAppUpdateInfo.For (context.PackageName, published ?? 0, published > context.VersionCode, InstallStatus.Unknown);
		}

		[JavaMethod ("getAppUpdateInfo", "()Lcom/google/android/play/core/tasks/Task;")]
		public JTask GetAppUpdateInfo () => JTask.Succeeded (Info ());

		/// <summary>
		/// This always fails, because this manager never downloads anything. Play Core's manager
		/// starts installing a flexible update that has been downloaded.
		/// </summary>
		[JavaMethod ("completeUpdate", "()Lcom/google/android/play/core/tasks/Task;")]
		public JTask CompleteUpdate () => JTask.Failed (new JException ("No update has been downloaded"));

		/// <summary>
		/// Here the same info can start a flow any number of times, whereas Play Core lets each
		/// AppUpdateInfo be used for only one flow.
		/// </summary>
		protected override bool Start (JAppUpdateInfo info, JObject options, JObject starter, int requestCode)
		{
			var intent = info.IntentFor ((int) options.Call ("appUpdateType", "()I")!, (bool) options.Call ("allowAssetPackDeletion", "()Z")!);
			if (intent == null)
				return false;
			starter.Call ("startIntentSenderForResult", StarterSignature, intent.GetIntentSender (), requestCode, null, 0, 0, 0, null);
			return true;
		}
	}

	[JavaClass ("com/google/android/play/core/appupdate/AppUpdateManagerFactory")]
	public sealed class JAppUpdateManagerFactory : JObject
	{
		[JavaMethod ("create", "(Landroid/content/Context;)Lcom/google/android/play/core/appupdate/AppUpdateManager;")]
		public static JStoreAppUpdateManager Create (JContext context) => new (context);
	}
}
