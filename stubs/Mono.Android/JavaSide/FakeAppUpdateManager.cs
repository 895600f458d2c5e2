// Stands in for the host: the Java side of Play Core's FakeAppUpdateManager, the state machine an
// app drives in its tests (update offered, user answers, download, install), telling registered
// listeners of each install status change.
using Stubs.Android;
using Stubs.Jvm;

namespace Stubs.PlayCore
{
	[JavaClass ("com/google/android/play/core/appupdate/testing/FakeAppUpdateManager")]
	public sealed class JFakeAppUpdateManager : JUpdateManagerBase
	{
		string package = "";
		bool updateAvailable;
		int availableVersion, priority, errorCode, status = InstallStatus.Unknown;
		int? allowedType, typeInProgress;
		JInteger? stalenessDays;
		long totalBytes, bytesDownloaded;
		bool dialogVisible, immediateVisible, splashVisible;

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		void Init (JContext context) => package = context.PackageName;

		[JavaMethod ("setUpdateAvailable", "(I)V")]
		public void SetUpdateAvailable (int versionCode) => SetUpdateAvailable (versionCode, null);

		[JavaMethod ("setUpdateAvailable", "(II)V")]
		public void SetUpdateAvailable (int versionCode, int appUpdateType) => SetUpdateAvailable (versionCode, (int?) appUpdateType);

		void SetUpdateAvailable (int versionCode, int? type) => (updateAvailable, availableVersion, allowedType) = (true, versionCode, type);

		[JavaMethod ("setUpdateNotAvailable", "()V")] public void SetUpdateNotAvailable () => (updateAvailable, allowedType) = (false, null);
		[JavaMethod ("setUpdatePriority", "(I)V")] public void SetUpdatePriority (int value) => priority = value;
		[JavaMethod ("setClientVersionStalenessDays", "(Ljava/lang/Integer;)V")] public void SetClientVersionStalenessDays (JInteger? days) => stalenessDays = days;
		[JavaMethod ("setTotalBytesToDownload", "(J)V")] public void SetTotalBytesToDownload (long value) => totalBytes = value;
		[JavaMethod ("setBytesDownloaded", "(J)V")] public void SetBytesDownloaded (long value) => bytesDownloaded = value;
		[JavaMethod ("setInstallErrorCode", "(I)V")] public void SetInstallErrorCode (int value) => errorCode = value;

		[JavaMethod ("isConfirmationDialogVisible", "()Z")] public bool IsConfirmationDialogVisible () => dialogVisible;
		[JavaMethod ("isImmediateFlowVisible", "()Z")] public bool IsImmediateFlowVisible () => immediateVisible;
		[JavaMethod ("isInstallSplashScreenVisible", "()Z")] public bool IsInstallSplashScreenVisible () => splashVisible;
		[JavaMethod ("getTypeForUpdateInProgress", "()Ljava/lang/Integer;")] public JInteger? GetTypeForUpdateInProgress () => typeInProgress is int t ? new JInteger (t) : null;

		bool InProgress => status is InstallStatus.Pending or InstallStatus.Downloading or InstallStatus.Downloaded or InstallStatus.Installing;

		[JavaMethod ("getAppUpdateInfo", "()Lcom/google/android/play/core/tasks/Task;")]
		public JTask GetAppUpdateInfo ()
		{
			var info = JAppUpdateInfo.For (package, availableVersion, updateAvailable, status, allowedType);
			if (updateAvailable && typeInProgress == AppUpdateType.Immediate && InProgress)
				info.Availability = UpdateAvailability.DeveloperTriggeredUpdateInProgress;
			(info.StalenessDays, info.Priority, info.Downloaded, info.TotalBytes) = (stalenessDays, priority, bytesDownloaded, totalBytes);
			return JTask.Succeeded (info);
		}

		protected override bool Start (JAppUpdateInfo info, JObject options, JObject starter, int requestCode)
		{
			var type = (int) options.Call ("appUpdateType", "()I")!;
			if (!updateAvailable || !info.IsUpdateTypeAllowed (type))
				return false;
			typeInProgress = type;
			if (type == AppUpdateType.Immediate)
				immediateVisible = true;
			else
				dialogVisible = true;
			return true;
		}

		void Change (int newStatus)
		{
			status = newStatus;
			Notify (JInstallState.Zza (status, bytesDownloaded, totalBytes, status == InstallStatus.Failed ? errorCode : 0, package));
		}

		void EndFlow () => (dialogVisible, immediateVisible, splashVisible, typeInProgress) = (false, false, false, null);

		[JavaMethod ("userAcceptsUpdate", "()V")]
		public void UserAcceptsUpdate ()
		{
			if (!dialogVisible && !immediateVisible)
				return;
			dialogVisible = false;
			Change (InstallStatus.Pending);
		}

		[JavaMethod ("userRejectsUpdate", "()V")]
		public void UserRejectsUpdate ()
		{
			if (!dialogVisible && !immediateVisible)
				return;
			EndFlow ();
			Change (InstallStatus.Canceled);
		}

		[JavaMethod ("downloadStarts", "()V")]
		public void DownloadStarts ()
		{
			if (status == InstallStatus.Pending)
				Change (InstallStatus.Downloading);
		}

		[JavaMethod ("downloadCompletes", "()V")]
		public void DownloadCompletes ()
		{
			if (status is not (InstallStatus.Pending or InstallStatus.Downloading))
				return;
			bytesDownloaded = totalBytes;
			Change (InstallStatus.Downloaded);
		}

		[JavaMethod ("downloadFails", "()V")]
		public void DownloadFails ()
		{
			if (status is not (InstallStatus.Pending or InstallStatus.Downloading))
				return;
			EndFlow ();
			Change (InstallStatus.Failed);
		}

		[JavaMethod ("userCancelsDownload", "()V")]
		public void UserCancelsDownload ()
		{
			if (status is not (InstallStatus.Pending or InstallStatus.Downloading))
				return;
			EndFlow ();
			Change (InstallStatus.Canceled);
		}

		[JavaMethod ("completeUpdate", "()Lcom/google/android/play/core/tasks/Task;")]
		public JTask CompleteUpdate ()
		{
			if (status != InstallStatus.Downloaded)
				return JTask.Failed (new JException ("No update has been downloaded"));
			splashVisible = typeInProgress == AppUpdateType.Immediate;
			Change (InstallStatus.Installing);
			return JTask.Succeeded (null);
		}

		[JavaMethod ("installCompletes", "()V")]
		public void InstallCompletes ()
		{
			if (status != InstallStatus.Installing)
				return;
			EndFlow ();
			Change (InstallStatus.Installed);
		}

		[JavaMethod ("installFails", "()V")]
		public void InstallFails ()
		{
			if (status != InstallStatus.Installing)
				return;
			EndFlow ();
			Change (InstallStatus.Failed);
		}
	}
}
