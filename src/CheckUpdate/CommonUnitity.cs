/*
 * Restarts the program through a helper executable, and turns a download address into a folder
 * path under SystemBinUrl/Update, creating that folder when it is missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Valnotix.NewClient.CheckUpdate
{
	internal class CommonUnitity
	{
		public static void RestartApplication()
		{
			Process.Start(Application.StartupPath + "\\LaunchpadHelper.exe");
			// Killing the process ends it at once, without normal shutdown.
			Process.GetCurrentProcess().Kill();
		}

		public static string GetFolderUrl(DownloadFileInfo file)
		{
			string folderPath = string.Empty;
			string relativeUrl = file.DownloadUrl.Substring(AutoUpdater.FloderPathIndex);
			// The first segment after FloderPathIndex is dropped; for example "v2/bin/x.dll" gives
			// filePath "bin/x.dll" and folderPath "/bin".
			int slashIndex = relativeUrl.IndexOf("/");
			string filePath = relativeUrl.Substring(slashIndex + 1, relativeUrl.Length - slashIndex - 1);
			// A file with no folder returns an empty string and creates nothing.
			if (filePath.IndexOf("/") != -1)
			{
				string[] segments = filePath.Split(new char[] { '/' });
				for (int i = 0; i < segments.Length - 1; i++)
				{
					folderPath = folderPath + "/" + segments[i];
				}
				string updateRoot = Path.GetFullPath(Path.Combine(SystemBinUrl, "Update")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				string targetFolder = Path.GetFullPath(SystemBinUrl + "/Update" + folderPath);
				// A path whose ".." segments climb out of Update fails this check and throws.
				if (!targetFolder.StartsWith(updateRoot + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
				{
					throw new InvalidOperationException("The download address refers to a folder outside the update folder: " + file.DownloadUrl);
				}
				if (!Directory.Exists(SystemBinUrl + "/Update" + folderPath))
				{
					Directory.CreateDirectory(SystemBinUrl + "/Update" + folderPath);
				}
			}
			return folderPath;
		}

		public static string SystemBinUrl = AppDomain.CurrentDomain.BaseDirectory;
	}
}
