using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Valnotix.NewClient.CheckUpdate
{
	internal class CommonUnitity
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RestartApplication()
		{
			// The launcher is started before this process is killed, so it is the one that brings
			// the app back.
			Process.Start(Application.StartupPath + "\\LaunchpadHelper.exe");
			Process.GetCurrentProcess().Kill();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFolderUrl(DownloadFileInfo file)
		{
			string empty = string.Empty;
			int num = AutoUpdater.FloderPathIndex;
			string text = file.DownloadUrl.Substring(num);
			int num2 = text.IndexOf("/");
			// Skips the segment up to the first "/" after FloderPathIndex; the rest is the file's
			// path under the update root. If there is no "/", IndexOf gives -1 and the whole
			// remainder is kept.
			string text2 = text.Substring(num2 + 1, text.Length - num2 - 1);
			if (text2.IndexOf("/") != -1)
			{
				string[] array = text2.Split(new char[] { '/' });
				// The last segment is the file name, so only the folders before it are joined. For
				// "a/b/x.dll" this gives "/a/b".
				for (int i = 0; i < array.Length - 1; i++)
				{
					string text3 = array[i];
					empty = empty + "/" + text3;
				}
				string updateRoot = Path.GetFullPath(Path.Combine(CommonUnitity.SystemBinUrl, "Update")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				string targetFolder = Path.GetFullPath(CommonUnitity.SystemBinUrl + "/Update" + empty);
				// Rejects addresses whose ".." segments resolve above the Update folder. The
				// separator suffix stops a sibling such as "UpdateX" from matching.
				if (!targetFolder.StartsWith(updateRoot + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
				{
					throw new InvalidOperationException("The download address refers to a folder outside the update folder: " + file.DownloadUrl);
				}
				bool flag = !Directory.Exists(CommonUnitity.SystemBinUrl + "/Update" + empty);
				if (flag)
				{
					Directory.CreateDirectory(CommonUnitity.SystemBinUrl + "/Update" + empty);
				}
			}
			return empty;
		}

		public static string SystemBinUrl = AppDomain.CurrentDomain.BaseDirectory;
	}
}
