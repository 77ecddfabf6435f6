/*
 * Brings the program's files to the versions in a downloaded update list. Update keeps each listed
 * file whose version differs from the local config's entry for the same relative path and
 * downloads them all to the staging folder. Only when every download succeeds does it copy them
 * into place, record their versions in the config and remove the staging folder before restarting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Valnotix.NewClient.CheckUpdate
{
    /// <summary>
    /// Compares the local file iValnotix.dat with the update list that it names, downloads each
    /// file whose version differs into the Update folder, then puts them in place and restarts.
    /// </summary>
    public class AutoUpdater : IAutoUpdater
    {
        /// <summary>
        /// Index of the last "/" in the update list's address: what follows it in a file's address
        /// is that file's path under the program's folder.
        /// </summary>
        public static int FloderPathIndex;

        private static string UpdateFolder
        {
            get { return CommonUnitity.SystemBinUrl + "/Update"; }
        }

        public void Update()
        {
            string configPath = Path.Combine(CommonUnitity.SystemBinUrl, ConstFile.FILENAME);
            XDocument config = XDocument.Load(configPath);
            // A url attribute on the config's root overrides the built-in list address.
            string listUrl = (string)config.Root.Attribute("url") ?? ConstFile.SERVERCONFIGURL;
            XDocument list;
            using (WebClient client = new WebClient())
                list = XDocument.Parse(client.DownloadString(listUrl));
            // Must be set before RelativePath or InstalledFile runs, since both cut file addresses
            // at this index.
            FloderPathIndex = listUrl.LastIndexOf("/");

            List<DownloadFileInfo> files = new List<DownloadFileInfo>();
            foreach (XElement item in list.Root.Elements("file"))
            {
                DownloadFileInfo file = new DownloadFileInfo((string)item.Attribute("url"), (string)item.Attribute("version"));
                // A file with no config entry compares its version against null, so it is fetched
                // unless the list also gives it no version.
                if (file.Version != (string)InstalledFile(config, file)?.Attribute("version"))
                    files.Add(file);
            }
            // Nothing differs: no file, no config and no restart are touched.
            if (files.Count == 0)
                return;

            try
            {
                Directory.CreateDirectory(UpdateFolder);
                using (WebClient client = new WebClient())
                {
                    foreach (DownloadFileInfo file in files)
                        client.DownloadFile(file.DownloadUrl, UpdateFolder + CommonUnitity.GetFolderUrl(file) + "/" + Path.GetFileName(RelativePath(file)));
                }
            }
            catch (Exception)
            {
                // A failed download leaves the installed files and the config as they were: the
                // staging folder is removed and the program restarts.
                RollBack();
                MessageBox.Show(ConstFile.NOTNETWORK, ConstFile.MESSAGETITLE);
                CommonUnitity.RestartApplication();
                return;
            }

            // Copy errors are not caught here; the config is saved only after every copy, so files
            // already copied keep their old recorded versions and are fetched again on the next
            // run.
            foreach (DownloadFileInfo file in files)
            {
                string target = Path.Combine(CommonUnitity.SystemBinUrl, RelativePath(file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(UpdateFolder + "/" + RelativePath(file), target, true);
                XElement installed = InstalledFile(config, file);
                if (installed == null)
                    config.Root.Add(installed = new XElement("file", new XAttribute("path", RelativePath(file))));
                installed.SetAttributeValue("version", file.Version);
            }
            config.Save(configPath);
            Directory.Delete(UpdateFolder, true);
            MessageBox.Show(ConstFile.APPLYTHEUPDATE, ConstFile.MESSAGETITLE);
            CommonUnitity.RestartApplication();
        }

        public void RollBack()
        {
            if (Directory.Exists(UpdateFolder))
                Directory.Delete(UpdateFolder, true);
        }

        private static string RelativePath(DownloadFileInfo file)
        {
            // Example: with the list at "x/y/list.xml" the index is 3, so a file at
            // "x/y/sub/a.dll" gives "sub/a.dll".
            return file.DownloadUrl.Substring(FloderPathIndex + 1);
        }

        private static XElement InstalledFile(XDocument config, DownloadFileInfo file)
        {
            foreach (XElement item in config.Root.Elements("file"))
            {
                if ((string)item.Attribute("path") == RelativePath(file))
                    return item;
            }
            return null;
        }
    }
}
