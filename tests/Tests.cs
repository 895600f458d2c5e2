/*
 * Drives the Play Core task and app update bindings, FakeAppUpdateManager and the Firebase
 * installation token binding against the Stubs.Jvm in-process VM. Java-side objects such as JTask,
 * JContext and JAppUpdateInfo are built in the stubs and turned into managed bindings with
 * Vm.Wrap. The small managed classes below implement the bound Java interfaces or subclass bound
 * classes, so Java-side code calls back into them through their registered connectors. Those
 * callbacks arrive synchronously, which is why every assertion reads a recorded field right after
 * the call that triggered it.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Firebase.Installations;
using Stubs.Android;
using Stubs.Jvm;
using Stubs.PlayCore;
using Xamarin.Google.Android.Play.Core.AppUpdate;
using Xamarin.Google.Android.Play.Core.AppUpdate.Testing;
using Xamarin.Google.Android.Play.Core.Common;
using Xamarin.Google.Android.Play.Core.Install;
using Xamarin.Google.Android.Play.Core.Tasks;
using Xunit;

/// <summary>
/// Keeps each state it receives as a status and error code pair in arrival order, so a test can
/// compare the whole sequence a flow produced.
/// </summary>
class StateListener : Java.Lang.Object, IInstallStateUpdatedListener
{
	public readonly List<(int Status, int Error)> Seen = [];
	public void OnStateUpdate (InstallState state) => Seen.Add ((state.InstallStatus (), state.InstallErrorCode ()));
}

/// <summary>
/// Records only the request code (p1) of each start, so a test can tell which
/// StartUpdateFlowForResult calls reached this starter.
/// </summary>
class Starter : Java.Lang.Object, IIntentSenderForResultStarter
{
	public readonly List<int> RequestCodes = [];
	public void StartIntentSenderForResult (IntentSender p0, int p1, Intent p2, int p3, int p4, int p5, Android.OS.Bundle p6) => RequestCodes.Add (p1);
}

/// <summary>
/// A single instance serves as success, failure and complete listener, so one object can be passed
/// along a chained registration; Completed counts calls instead of flagging them, so a duplicate
/// delivery would show.
/// </summary>
class Listener : Java.Lang.Object, IOnSuccessListener, IOnFailureListener, IOnCompleteListener
{
	public Java.Lang.Object? Result;
	public Java.Lang.Exception? Failure;
	public int Completed;
	public void OnSuccess (Java.Lang.Object p0) => Result = p0;
	public void OnFailure (Java.Lang.Exception p0) => Failure = p0;
	public void OnComplete (Task p0) => Completed++;
}

class Executor : Java.Lang.Object, Java.Util.Concurrent.IExecutor
{
	public int Runs;
	/// <summary>
	/// Runs the command inline on the calling thread, so both Runs and the listener's count are
	/// already final when AddOnCompleteListener returns.
	/// </summary>
	public void Execute (Java.Lang.IRunnable command) { Runs++; command.Run (); }
}

/// <summary>
/// A managed subclass whose overrides are reached from Java through connectors; Asked counts how
/// many times Java-side code asked for the update type.
/// </summary>
class ImmediateOptions : AppUpdateOptions
{
	public int Asked;
	public override bool AllowAssetPackDeletion () => false;
	public override int AppUpdateType () { Asked++; return Stubs.PlayCore.AppUpdateType.Immediate; }
}

class ManagedToken : InstallationTokenResult
{
	public override string? Token => "managed";
	public override long TokenCreationTimestamp => 5;
	public override long TokenExpirationTimestamp => 9;
	/// <summary>
	/// Builds from its own overridden values, so a builder obtained on the Java side carries
	/// "managed", 5 and 9.
	/// </summary>
	public override Builder? ToBuilder () => InvokeBuilder ()!.SetToken (Token)!.SetTokenCreationTimestamp (TokenCreationTimestamp)!.SetTokenExpirationTimestamp (TokenExpirationTimestamp);
}

public class TaskTests
{
	[Fact]
	public void SuccessReachesSuccessAndCompleteListeners ()
	{
		// The task has already succeeded, so each listener fires while it is being added; the
		// chain works because every Add call returns the task.
		var task = Vm.Wrap<Task> (JTask.Succeeded (new JInteger (7)));
		var listener = new Listener ();
		task.AddOnSuccessListener (listener)!.AddOnCompleteListener (listener)!.AddOnFailureListener (listener);
		Assert.Equal (7, ((Java.Lang.Integer) listener.Result!).IntValue ());
		Assert.Equal (1, listener.Completed);
		Assert.Null (listener.Failure);
	}

	[Fact]
	public void FailureReachesFailureListenerAndGetResultThrowsIt ()
	{
		var jtask = new JTask ();
		var task = Vm.Wrap<Task> (jtask);
		var listener = new Listener ();
		task.AddOnFailureListener (listener);
		task.AddOnSuccessListener (listener);
		// The listeners were added before the task failed, so this call, not registration, is what
		// delivers the failure.
		jtask.SetException (new JException ("boom"));
		Assert.Equal ("boom", listener.Failure!.Message);
		Assert.Null (listener.Result);
		Assert.False (task.IsSuccessful);
		// GetResult called with an exception class rethrows the task's failure as that managed
		// exception type.
		Assert.Equal ("boom", Assert.Throws<Java.Lang.Exception> (() => task.GetResult (Java.Lang.Class.FromType (typeof (Java.Lang.Exception)))).Message);
	}

	[Fact]
	public void ExecutorOverloadRunsThroughManagedExecutor ()
	{
		var task = Vm.Wrap<Task> (JTask.Succeeded (null));
		var executor = new Executor ();
		var listener = new Listener ();
		task.AddOnCompleteListener (executor, listener);
		Assert.Equal ((1, 1), (executor.Runs, listener.Completed));
	}
}

public class AppUpdateTests
{
	/// <summary>
	/// Works only because the info task completes before the listener is added, leaving Result set
	/// by the time the call returns.
	/// </summary>
	static AppUpdateInfo Info (IAppUpdateManager manager)
	{
		var listener = new Listener ();
		manager.AppUpdateInfo.AddOnSuccessListener (listener);
		return (AppUpdateInfo) listener.Result!;
	}

	[Fact]
	public void InfoComparesStoreWithInstalledVersion ()
	{
		// Each test uses its own package name, and Info compares the version published for that
		// name with the installed one: installed 3 with nothing published gives not available,
		// while publishing 4 gives available with version code 4.
		var manager = AppUpdateManagerFactory.Create (Vm.Wrap<Context> (new JContext ("test.info", 3)));
		Assert.Equal (UpdateAvailability.UpdateNotAvailable, Info (manager).UpdateAvailability ());
		PlayStore.Publish ("test.info", 4);
		var info = Info (manager);
		Assert.Equal ((UpdateAvailability.UpdateAvailable, 4, "test.info"), (info.UpdateAvailability (), info.AvailableVersionCode (), info.PackageName ()));
		Assert.True (info.IsUpdateTypeAllowed (AppUpdateType.Flexible));
		Assert.True (info.IsUpdateTypeAllowed (AppUpdateOptions.DefaultOptions (AppUpdateType.Immediate)));
	}

	[Fact]
	public void FlowStartsOnActivityAndStarterOnlyWhenAllowed ()
	{
		PlayStore.Publish ("test.flow", 2);
		var manager = AppUpdateManagerFactory.Create (Vm.Wrap<Context> (new JContext ("test.flow", 1)));
		var activity = new Activity ();
		var starter = new Starter ();
		Assert.True (manager.StartUpdateFlowForResult (Info (manager), AppUpdateType.Flexible, activity, 11));
		// The activity overload records its request on the Java-side JActivity, whereas the
		// starter overload calls the managed Starter.
		Assert.True (manager.StartUpdateFlowForResult (Info (manager), starter, AppUpdateOptions.NewBuilder (AppUpdateType.Immediate).Build (), 12));
		Assert.Equal (11, Vm.Deref<JActivity> (activity.Handle).Requests [0].RequestCode);
		Assert.Equal ([12], starter.RequestCodes);
		// An info for the same package that allows neither update type; 438 returns false and 439
		// shows that the starter was not called again.
		var none = Vm.Wrap<AppUpdateInfo> (JAppUpdateInfo.For ("test.flow", 0, false, InstallStatus.Unknown));
		Assert.False (manager.StartUpdateFlowForResult (none, AppUpdateType.Flexible, starter, 13));
		Assert.Equal ([12], starter.RequestCodes);
	}

	[Fact]
	public void CompleteUpdateFailsWhenNothingWasDownloaded ()
	{
		var manager = AppUpdateManagerFactory.Create (Vm.Wrap<Context> (new JContext ("test.complete", 1)));
		// Nothing was downloaded, so the returned task is already complete and holds an exception.
		var task = manager.CompleteUpdate ();
		Assert.True (task.IsComplete);
		Assert.NotNull (task.Exception);
	}

	[Fact]
	public void ManagedOptionsAreAskedFromJava ()
	{
		// From the assertions in 458: 9 is the available version code, the Integer 4 the staleness
		// in days, 3 the priority, and 1 and 2 the downloaded and total bytes.
		var info = AppUpdateInfo.Zzb ("z", 9, UpdateAvailability.UpdateAvailable, InstallStatus.Unknown, new Java.Lang.Integer (4), 3, 1, 2, 0, 0, null, Vm.Wrap<PendingIntent> (new JPendingIntent ("f")), null, null);
		var options = new ImmediateOptions ();
		// The check calls the managed AppUpdateType override exactly once and still answers false.
		Assert.False (info.IsUpdateTypeAllowed (options));
		Assert.Equal (1, options.Asked);
		Assert.Equal ((9, 4, 3, 1L, 2L), (info.AvailableVersionCode (), info.ClientVersionStalenessDays ()!.IntValue (), info.UpdatePriority (), info.BytesDownloaded (), info.TotalBytesToDownload ()));
	}

	[Fact]
	public void InstallStateFixtureReadsBack ()
	{
		// Arguments in the order checked below: status, downloaded bytes, total bytes, error code
		// and package name.
		var state = InstallState.Zza (InstallStatus.Failed, 1, 2, -6, "s")!;
		Assert.Equal ((InstallStatus.Failed, 1L, 2L, -6, "s"), (state.InstallStatus (), state.BytesDownloaded (), state.TotalBytesToDownload (), state.InstallErrorCode (), state.PackageName ()));
	}
}

public class FakeAppUpdateManagerTests
{
	static (FakeAppUpdateManager, StateListener) Fake ()
	{
		var fake = new FakeAppUpdateManager (Vm.Wrap<Context> (new JContext ("test.fake", 1)));
		var listener = new StateListener ();
		// The listener is registered before any step, so it sees every state the fake reports.
		fake.RegisterListener (listener);
		return (fake, listener);
	}

	static AppUpdateInfo Info (FakeAppUpdateManager fake)
	{
		var listener = new Listener ();
		fake.AppUpdateInfo!.AddOnSuccessListener (listener);
		return (AppUpdateInfo) listener.Result!;
	}

	[Fact]
	public void FlexibleFlowFromAvailableToInstalled ()
	{
		var (fake, listener) = Fake ();
		fake.SetUpdateAvailable (2);
		Assert.True (fake.StartUpdateFlowForResult (Info (fake), AppUpdateType.Flexible, new Activity (), 1));
		Assert.True (fake.IsConfirmationDialogVisible);
		Assert.Equal (AppUpdateType.Flexible, fake.TypeForUpdateInProgress!.IntValue ());
		fake.UserAcceptsUpdate ();
		fake.DownloadStarts ();
		fake.DownloadCompletes ();
		fake.CompleteUpdate ();
		// A flexible flow shows no install splash screen on CompleteUpdate, in contrast with the
		// immediate flow checked in 515.
		Assert.False (fake.IsInstallSplashScreenVisible);
		fake.InstallCompletes ();
		Assert.Equal ([InstallStatus.Pending, InstallStatus.Downloading, InstallStatus.Downloaded, InstallStatus.Installing, InstallStatus.Installed], listener.Seen.ConvertAll (s => s.Status));
	}

	[Fact]
	public void ImmediateFlowShowsSplashScreen ()
	{
		var (fake, _) = Fake ();
		fake.SetUpdateAvailable (2, AppUpdateType.Immediate);
		// The update was offered only as immediate, so a flexible request is refused before the
		// immediate one succeeds.
		Assert.False (fake.StartUpdateFlowForResult (Info (fake), AppUpdateType.Flexible, new Activity (), 1));
		Assert.True (fake.StartUpdateFlowForResult (Info (fake), appUpdateType: AppUpdateType.Immediate, activity: new Activity (), requestCode: 7));
		Assert.True (fake.IsImmediateFlowVisible);
		fake.UserAcceptsUpdate ();
		fake.DownloadCompletes ();
		// Once the immediate download completes, the info reports a developer-triggered update in
		// progress.
		Assert.Equal (UpdateAvailability.DeveloperTriggeredUpdateInProgress, Info (fake).UpdateAvailability ());
		fake.CompleteUpdate ();
		Assert.True (fake.IsInstallSplashScreenVisible);
	}

	[Fact]
	public void RejectionAndCancellingEndTheFlow ()
	{
		var (fake, listener) = Fake ();
		fake.SetUpdateAvailable (2);
		// Accepting before any flow has started reports no state, as the empty list in 524
		// confirms.
		fake.UserAcceptsUpdate ();
		Assert.Empty (listener.Seen);
		fake.StartUpdateFlowForResult (Info (fake), AppUpdateType.Flexible, new Activity (), 1);
		fake.UserRejectsUpdate ();
		Assert.False (fake.IsConfirmationDialogVisible);
		fake.StartUpdateFlowForResult (Info (fake), AppUpdateType.Flexible, new Activity (), 1);
		fake.UserAcceptsUpdate ();
		// The rejection reported Canceled and the second acceptance reported Pending;
		// unregistering here keeps UserCancelsDownload out of the recorded list.
		fake.UnregisterListener (listener);
		fake.UserCancelsDownload ();
		Assert.Equal ([InstallStatus.Canceled, InstallStatus.Pending], listener.Seen.ConvertAll (s => s.Status));
		Assert.Null (fake.TypeForUpdateInProgress);
	}

	[Fact]
	public void FailuresCarryTheErrorCode ()
	{
		var (fake, listener) = Fake ();
		fake.SetUpdateAvailable (2);
		// The error code is set before the flow starts, and DownloadFails reports Failed with it
		// as the last state.
		fake.SetInstallErrorCode (-100);
		fake.StartUpdateFlowForResult (Info (fake), AppUpdateType.Flexible, new Activity (), 1);
		fake.UserAcceptsUpdate ();
		fake.DownloadFails ();
		Assert.False (fake.CompleteUpdate ()!.IsSuccessful);
		Assert.Equal ((InstallStatus.Failed, -100), listener.Seen [^1]);
	}

	[Fact]
	public void NoUpdateMeansNoFlow ()
	{
		var (fake, _) = Fake ();
		fake.SetUpdateNotAvailable ();
		// With no update available, both the starter overload and the options overload of
		// StartUpdateFlow refuse.
		Assert.False (fake.StartUpdateFlowForResult (Info (fake), AppUpdateType.Immediate, new Starter (), 1));
		Assert.False (fake.StartUpdateFlow (Info (fake), new Activity (), AppUpdateOptions.DefaultOptions (AppUpdateType.Immediate))!.IsSuccessful);
	}
}

public class InstallationTokenResultTests
{
	[Fact]
	public void BuilderAndToBuilderKeepValues ()
	{
		var token = InstallationTokenResult.InvokeBuilder ()!.SetToken ("t")!.SetTokenCreationTimestamp (1)!.SetTokenExpirationTimestamp (2)!.Build ()!;
		Assert.Equal (("t", 1L, 2L), (token.Token, token.TokenCreationTimestamp, token.TokenExpirationTimestamp));
		// ToBuilder carries over both timestamps, so only the token changes.
		var changed = token.ToBuilder ()!.SetToken ("u")!.Build ()!;
		Assert.Equal (("u", 1L, 2L), (changed.Token, changed.TokenCreationTimestamp, changed.TokenExpirationTimestamp));
	}

	[Fact]
	public void ManagedSubclassIsReadFromJava ()
	{
		// The managed token's handle leads to its Java-side object, whose ToBuilder reaches the
		// ManagedToken override through its connector.
		var builder = Vm.Deref<Stubs.Firebase.JInstallationTokenResult> (new ManagedToken ().Handle).ToBuilder ();
		Assert.Equal (("managed", 5L, 9L), (builder.Build ().GetToken (), builder.Build ().GetTokenCreationTimestamp (), builder.Build ().GetTokenExpirationTimestamp ()));
	}
}
