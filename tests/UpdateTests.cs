/*
 * Runs the updater against a throwaway folder under the temp directory. The constructor points the
 * static CommonUnitity.SystemBinUrl at that folder, and Dispose restores the saved value and
 * deletes the tree. Tests write the local update file to name the list URL and the installed
 * files. They use file URIs, so no server is needed. Downloads are staged under the Update
 * subfolder, and several tests assert that this folder never appears.
 */
using System;
using System.IO;
using System.Net;
using Valnotix.NewClient.CheckUpdate;
using Xunit;

namespace Valnotix.NewClient.Tests
{
    public class UpdateTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the value from before
        /// the redirect so Dispose can restore it.
        /// </summary>
        private readonly string programFolder = CommonUnitity.SystemBinUrl;

        public UpdateTests()
        {
            Directory.CreateDirectory(root);
            // The trailing slash lets paths be appended to it directly.
            CommonUnitity.SystemBinUrl = root + "/";
        }

        public void Dispose()
        {
            CommonUnitity.SystemBinUrl = programFolder;
            Directory.Delete(root, true);
        }

        private string Staged
        {
            get { return Path.Combine(root, "Update"); }
        }

        private void WriteLocalFile(string listUrl, string installed)
        {
            // The local file holds the list address in its url attribute and the installed entries
            // as its content.
            File.WriteAllText(Path.Combine(root, ConstFile.FILENAME), "<update url=\"" + listUrl + "\">" + installed + "</update>");
        }

        [Fact]
        public void GetFolderUrl_places_a_file_under_Update_and_refuses_one_that_climbs_out()
        {
            // The index of the last slash in the list URL is 23, so everything after "client"
            // counts as the relative folder; a/b/x.dll gives "/a/b", and a file beside the list
            // gives "".
            AutoUpdater.FloderPathIndex = "http://localhost/client/update.xml".LastIndexOf("/");
            Assert.Equal("/a/b", CommonUnitity.GetFolderUrl(new DownloadFileInfo("http://localhost/client/a/b/x.dll", "2")));
            Assert.True(Directory.Exists(Path.Combine(Staged, "a", "b")));
            Assert.Equal("", CommonUnitity.GetFolderUrl(new DownloadFileInfo("http://localhost/client/x.dll", "2")));
            // A path whose ".." segments climb above the list folder must throw instead of
            // creating a folder outside Update.
            Assert.Throws<InvalidOperationException>(() => CommonUnitity.GetFolderUrl(new DownloadFileInfo("http://localhost/client/a/../../x.dll", "2")));
        }

        [Fact]
        public void Update_with_everything_up_to_date_downloads_nothing()
        {
            string server = Path.Combine(root, "server");
            Directory.CreateDirectory(server);
            // The list's entry carries version 2, matching the installed entry below, so nothing
            // needs downloading.
            File.WriteAllText(Path.Combine(server, "update.xml"), "<update><file url=\"" + new Uri(Path.Combine(server, "a", "x.dll")).AbsoluteUri + "\" version=\"2\" /></update>");
            WriteLocalFile(new Uri(Path.Combine(server, "update.xml")).AbsoluteUri, "<file path=\"a/x.dll\" version=\"2\" />");
            IAutoUpdater updater = new AutoUpdater();
            // Answer returning 0 means no window opened during the update.
            Assert.Equal(0, Dialogs.Answer(updater.Update));
            Assert.False(Directory.Exists(Staged));
        }

        [Fact]
        public void Update_with_an_unreachable_list_throws_and_stages_nothing()
        {
            WriteLocalFile(new Uri(Path.Combine(root, "missing", "update.xml")).AbsoluteUri, "");
            IAutoUpdater updater = new AutoUpdater();
            // The list file does not exist, so Update fails with WebException before it creates
            // anything.
            Assert.Throws<WebException>(() => updater.Update());
            Assert.False(Directory.Exists(Staged));
        }

        [Fact]
        public void RollBack_removes_what_an_update_staged()
        {
            // A staged file inside a subfolder checks that RollBack removes the whole tree, not
            // just an empty folder.
            Directory.CreateDirectory(Path.Combine(Staged, "a"));
            File.WriteAllText(Path.Combine(Staged, "a", "x.dll"), "staged");
            new AutoUpdater().RollBack();
            Assert.False(Directory.Exists(Staged));
        }
    }
}
