namespace Valnotix.NewClient.CheckUpdate
{
    /// <summary>
    /// A file of the update list that differs from the installed one.
    /// </summary>
    public class DownloadFileInfo
    {
        public DownloadFileInfo(string downloadUrl, string version)
        {
            DownloadUrl = downloadUrl;
            Version = version;
        }

        public string DownloadUrl { get; }

        public string Version { get; }
    }
}
