/*
 * A login dialog that checks the user name and password with the account server. On success it
 * marks the session as logged in and closes with OK.
 */
using System;
using System.Windows.Forms;
using Valnotix.Business.Account;
using Valnotix.Business.Global;
using Valnotix.NewClient.Controls;
using Valnotix.NewClient.Util;

namespace Valnotix.NewClient
{
    public partial class frmLogin : BaseForm
    {
        public frmLogin()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 登录: 用户名和密码都要填写, 登录成功后关闭窗体
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUserName.Text) || string.IsNullOrEmpty(txtPassword.Text))
            {
                Functions.MsgBox("请输入用户名和密码。", "登录", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!AccountServer.SignIn(txtUserName.Text, txtPassword.Text))
            {
                Functions.MsgBox("用户名或密码错误, 登录失败。", "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Set before DialogResult, whose assignment closes the modal dialog, so callers
            // already see the flag when ShowDialog returns.
            GlobalVars.m_login_ok = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
