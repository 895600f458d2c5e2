// An app's use of both parts, run against the host stand-in in stubs/Mono.Android.
using System;
using Android.App;
using Android.Content;
using Firebase.Installations;
using Stubs.Android;
using Stubs.Jvm;
using Stubs.PlayCore;
using Xamarin.Google.Android.Play.Core.AppUpdate;
using Xamarin.Google.Android.Play.Core.AppUpdate.Testing;
using Xamarin.Google.Android.Play.Core.Install;
using Xamarin.Google.Android.Play.Core.Tasks;

// The host context is package com.example.app at version code 1, so publishing version 2 makes the
// store manager report an update, because 2 is greater than 1.
var context = Vm.Wrap<Context> (new JContext ("com.example.app", 1));
PlayStore.Publish ("com.example.app", 2);

var manager = AppUpdateManagerFactory.Create (context);
var received = new InfoListener ();
manager.AppUpdateInfo.AddOnSuccessListener (received);
// Info is already set here because the task is complete and calls a listener added without an
// executor before AddOnSuccessListener returns.
var info = received.Info!;
Console.WriteLine ($"update availability {info.UpdateAvailability ()}, available version {info.AvailableVersionCode ()}, flexible allowed {info.IsUpdateTypeAllowed (AppUpdateType.Flexible)}");
Console.WriteLine ($"flexible flow started: {manager.StartUpdateFlowForResult (info, AppUpdateType.Flexible, new Activity (), 100)}");

var fake = new FakeAppUpdateManager (context);
fake.RegisterListener (new StatusPrinter ());
fake.SetUpdateAvailable (2);
fake.AppUpdateInfo!.AddOnSuccessListener (received);
// The flow must start first, because UserAcceptsUpdate acts only while the dialog it shows is
// visible. Each later step checks the previous status, so StatusPrinter prints 1, 2, 11, 3, 4 in
// turn. A step called out of turn changes nothing.
fake.StartUpdateFlowForResult (received.Info!, AppUpdateType.Flexible, new Activity (), 100);
fake.UserAcceptsUpdate ();
fake.DownloadStarts ();
fake.DownloadCompletes ();
fake.CompleteUpdate ();
fake.InstallCompletes ();

// The expiry is 3600 after the creation timestamp: 4600 minus 1000.
var token = InstallationTokenResult.InvokeBuilder ()!.SetToken ("example-token")!.SetTokenCreationTimestamp (1000)!.SetTokenExpirationTimestamp (4600)!.Build ()!;
Console.WriteLine ($"installation token {token.Token}, created {token.TokenCreationTimestamp}, expires {token.TokenExpirationTimestamp}");

class InfoListener : Java.Lang.Object, IOnSuccessListener
{
	public AppUpdateInfo? Info;
	/// <summary>
	/// The cast assumes the task's result is an AppUpdateInfo.
	/// </summary>
	public void OnSuccess (Java.Lang.Object p0) => Info = (AppUpdateInfo) p0;
}

class StatusPrinter : Java.Lang.Object, IInstallStateUpdatedListener
{
	public void OnStateUpdate (InstallState state) => Console.WriteLine ($"install status {state.InstallStatus ()}");
}
