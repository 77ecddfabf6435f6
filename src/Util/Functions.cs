/*
 * Gates user actions on a login flag and device readiness, shows dialogs through one custom
 * message box, and pins windows on top through the Win32 SetWindowPos call. Both permission checks
 * read GlobalVars.m_login_ok first; when it is false they warn and then open the login form
 * modally. The device overload also rejects a null or uninitialized device, with a message chosen
 * by device count or platform name.
 */
using Valnotix.Business.Entitys;
using Valnotix.NewClient.Properties;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Valnotix.Business.Global;
using Valnotix.Business.DeviceController;
using System.Drawing.Imaging;


namespace Valnotix.NewClient.Util
{
    public class Functions
    {
        #region 使得界面拥有到最前的附加属性
        /// <summary>
        /// Win32 insert-after value that places the window above all non-topmost windows.
        /// </summary>
        const int HWND_TOPMOST = -1;
        /// <summary>
        /// Win32 flag that also shows the window when it is repositioned.
        /// </summary>
        const int SWP_SHOWWINDOW = 0x0040;

        [DllImport("user32.dll ")]
        static extern int SetWindowPos(IntPtr hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);
        #endregion

        /// <summary>
        /// Returns true only when the login flag is set and di is non-null with IsDeviceInitOk
        /// true; every other path shows a warning and returns false.
        /// </summary>
        public static bool CheckUserPermission(DeviceInfo di)
        {
            bool permitted = false;
            try
            {
                // The flag is read before any login dialog opens, so logging in through that
                // dialog still returns false and the caller has to check again.
                permitted = GlobalVars.m_login_ok;
                if (!permitted)
                {
                    DialogResult result = MsgBox(Resources.MSGBOX_LOGINWARN_MSG, Resources.MSGBOX_LOGINWARN_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.OK)
                    {
                        try
                        {
                            using frmLogin login = new frmLogin();
                            login.ShowDialog();
                        }
                        catch
                        {
                        }
                    }
                }
                else if (di == null)
                {
                    permitted = false;
                    // A non-empty device list gets the "not connected" message; an empty list gets
                    // the "no device connected" message.
                    if (DevicesManager.Instance.GetDevicesList().Count > 0)
                        MsgBox(Resources.MSGBOX_DEVICE_NOT_CONNECTED_MS, Resources.MSGBOX_DEVICE_NOT_CONNECTED_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else
                        MsgBox(Resources.MSGBOX_NO_DEVICE_CONNECTED_MSG, Resources.MSGBOX_NO_DEVICE_CONNECTED_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (!di.IsDeviceInitOk)
                {
                    permitted = false;
                    String msg = Resources.MSGBOX_DEVICE_IS_INIT_MSG;
                    // The comparison is exact and case-sensitive, so only the platform name
                    // "android" gets the Android-specific message.
                    if ("android".Equals(di.SummaryDevice.SyspfName))
                        msg = Resources.MSGBOX_DEVICE_IS_INIT_ANDROID_MSG;
                    MsgBox(msg, Resources.MSGBOX_DEVICE_IS_INIT_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    permitted = true;
            }
            catch
            {
                //nothing to do
            }
            return permitted;
        }

        /// <summary>
        /// Checks the login flag only, without any device test, and prompts for login the same way
        /// as the overload above.
        /// </summary>
        public static bool CheckUserPermission()
        {
            bool permitted = false;
            try
            {
                permitted = GlobalVars.m_login_ok;
                if (!permitted)
                {
                    DialogResult result = MsgBox(Resources.MSGBOX_LOGINWARN_MSG, Resources.MSGBOX_LOGINWARN_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.OK)
                    {
                        try
                        {
                            using frmLogin login = new frmLogin();
                            login.ShowDialog();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
                //nothing to do
            }
            return permitted;
        }

        //一个自定制的对话框，该对话框的标题显得更友好
        public static DialogResult MsgBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool notifyMe = false, string myBtnText = null, DeviceInfo di = null)
        {
            using frmMessageBox f = new frmMessageBox(message, caption, buttons, icon, notifyMe, myBtnText, di);

            // ShowDialog blocks until the user closes the box; the using declaration then disposes
            // the form.
            return f.ShowDialog();
        }

        //使一个窗口总是在最前面
        public static void SetWindowPosEx(Form form)
        {
            // Passing the form's current bounds keeps its position and size and changes only its
            // z-order; the Win32 return value is ignored.
            SetWindowPos(form.Handle, HWND_TOPMOST, form.Left, form.Top, form.Width, form.Height, SWP_SHOWWINDOW);
        }
    }
}
