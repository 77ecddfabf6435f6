/*
 * Holds the update feature's fixed values: the temporary folder and file names, a config key
 * prefix, the message-box title and prompt texts, and the server's update manifest URL.
 */
namespace Valnotix.NewClient.CheckUpdate
{
    public class ConstFile
    {
        public const string TEMPFOLDERNAME = "update";
        public const string CONFIGFILEKEY = "config_";
        public const string FILENAME = "iValnotix.dat";
        public const string MESSAGETITLE = "自动更新";
        public const string CANCELORNOT = "正在进行程序更新，是否取消？";
        public const string APPLYTHEUPDATE = "应用此更新需要重新启动应用程序,请单击确定以重新启动程序！";
        public const string NOTNETWORK = "未能成功更新. 程序将重新启动. 请再次尝试更新.";
        public const string SERVERCONFIGURL = "http://update.example/client/1/update.xml";

    }
}
