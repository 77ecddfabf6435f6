/*
 * Exercises the client's permission checks, login form and message-box helper through the modal
 * windows they open. Each test first sets the static GlobalVars.m_login_ok flag, which the
 * permission checks read and which every test shares. The call under test runs inside
 * Dialogs.Answer, with one handler per window the test expects, listed in the order those windows
 * should appear. Login fills the named boxes and clicks the login button. Expect builds a handler
 * that checks a box's text and closes it with OK. The device test empties the shared
 * DevicesManager list before it starts and again when it ends.
 */
using System;
using System.Windows.Forms;
using Valnotix.Business.DeviceController;
using Valnotix.Business.Entitys;
using Valnotix.Business.Global;
using Valnotix.NewClient.Properties;
using Valnotix.NewClient.Util;
using Xunit;

namespace Valnotix.NewClient.Tests
{
    public class FunctionsTests
    {
        /// <summary>
        /// Controls.Find with true searches nested containers too, so the boxes may sit inside
        /// panels; if a control is renamed, the [0] index throws.
        /// </summary>
        private static void Login(Form login, string user, string password)
        {
            login.Controls.Find("txtUserName", true)[0].Text = user;
            login.Controls.Find("txtPassword", true)[0].Text = password;
            ((Button)login.Controls.Find("btnLogin", true)[0]).PerformClick();
        }

        /// <summary>
        /// A handler is returned rather than run at once so it can be queued with others and fire
        /// only once its box is showing; pressing OK lets the blocked call return.
        /// </summary>
        private static Action<Form> Expect(string message)
        {
            return box =>
            {
                Assert.Equal(message, Dialogs.Message(box));
                Dialogs.Button(box, DialogResult.OK).PerformClick();
            };
        }

        [Fact]
        public void Logged_out_user_is_warned_and_can_log_in()
        {
            GlobalVars.m_login_ok = false;
            bool allowed = true;
            // The handlers cover two windows: first the login warning, then the login form, where
            // logging in succeeds.
            int shown = Dialogs.Answer(() => allowed = Functions.CheckUserPermission(),
                Expect(Resources.MSGBOX_LOGINWARN_MSG),
                login => Login(login, "tester", "secret"));
            Assert.Equal(2, shown);
            // The check made while logged out still returns false even though the login happened
            // during that call; only the second call below sees the flag set.
            Assert.False(allowed);
            Assert.True(GlobalVars.m_login_ok);
            Assert.True(Functions.CheckUserPermission());
        }

        [Fact]
        public void Login_form_refuses_an_empty_field()
        {
            GlobalVars.m_login_ok = false;
            DialogResult result = DialogResult.None;
            // Typing an empty password brings up the message handled by Expect while the Login
            // call is still running; the form must then still be visible.
            Dialogs.Answer(() => result = new frmLogin().ShowDialog(),
                login =>
                {
                    Login(login, "tester", "");
                    Assert.True(login.Visible);
                    login.Close();
                },
                Expect("请输入用户名和密码。"));
            // Closing a modal form whose result was never set makes ShowDialog return Cancel, and
            // the flag stays false.
            Assert.Equal(DialogResult.Cancel, result);
            Assert.False(GlobalVars.m_login_ok);
        }

        [Fact]
        public void No_device_chosen_tells_whether_any_is_connected()
        {
            GlobalVars.m_login_ok = true;
            var devices = DevicesManager.Instance.GetDevicesList();
            devices.Clear();
            bool allowed = true;
            // With an empty device list and no device chosen, the check reports that nothing is
            // connected.
            Dialogs.Answer(() => allowed = Functions.CheckUserPermission(null), Expect(Resources.MSGBOX_NO_DEVICE_CONNECTED_MSG));
            Assert.False(allowed);
            devices.Add(new DeviceInfo());
            // With one entry in the list but still no device chosen, a different message is
            // expected.
            Dialogs.Answer(() => allowed = Functions.CheckUserPermission(null), Expect(Resources.MSGBOX_DEVICE_NOT_CONNECTED_MS));
            Assert.False(allowed);
            devices.Clear();
        }

        [Fact]
        public void Device_must_have_finished_initialising()
        {
            GlobalVars.m_login_ok = true;
            bool allowed = true;
            // The platform name picks the message: "android" gets the Android-specific one, while
            // "ios" below gets the general one.
            DeviceInfo android = new DeviceInfo { SummaryDevice = new SummaryDevice { SyspfName = "android" } };
            Dialogs.Answer(() => allowed = Functions.CheckUserPermission(android), Expect(Resources.MSGBOX_DEVICE_IS_INIT_ANDROID_MSG));
            Assert.False(allowed);
            DeviceInfo ios = new DeviceInfo { SummaryDevice = new SummaryDevice { SyspfName = "ios" } };
            Dialogs.Answer(() => allowed = Functions.CheckUserPermission(ios), Expect(Resources.MSGBOX_DEVICE_IS_INIT_MSG));
            Assert.False(allowed);
            // Only after IsDeviceInitOk is set does the same device pass.
            ios.IsDeviceInitOk = true;
            Assert.True(Functions.CheckUserPermission(ios));
        }

        [Fact]
        public void MsgBox_returns_the_pressed_button_and_names_the_first_one()
        {
            DialogResult result = DialogResult.None;
            // The last argument replaces the caption of the first button (Yes), and the result is
            // whichever button was clicked.
            Dialogs.Answer(() => result = Functions.MsgBox("继续测试?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true, "继续"),
                box =>
                {
                    Assert.Equal("提示", box.Text);
                    Assert.Equal("继续", Dialogs.Button(box, DialogResult.Yes).Text);
                    Dialogs.Button(box, DialogResult.No).PerformClick();
                });
            Assert.Equal(DialogResult.No, result);
        }

        [Fact]
        public void SetWindowPosEx_keeps_a_window_on_top()
        {
            // This only checks that the call completes on a fresh window; using disposes the form
            // afterwards.
            using (Form form = new Form())
                Functions.SetWindowPosEx(form);
        }
    }
}
