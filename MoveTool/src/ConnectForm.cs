/*
 * Lets the user enter a server, list the account sets for a dongle number and log in to one of
 * them. Both buttons call GetURL with the trimmed server text before calling the service, so a
 * changed address takes effect on each click. Connect only fills the list. OK can log in with a
 * typed name even if Connect was never clicked. DBName and FilePath are set only on a successful
 * login.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MoveTool.DLL;

namespace MoveTool
{
    /// <summary>
    /// 连接搬移服务并登录账套。确定后 DBName 为所选账套，FilePath 为服务端的备份路径；
    /// 未确定就关闭时触发 OnFormNormalClose。
    /// </summary>
    public partial class ConnectForm : Form
    {
        public event EventHandler OnFormNormalClose;

        public string DBName { get; private set; }

        public string FilePath { get; private set; }

        public ConnectForm()
        {
            InitializeComponent();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (txtServer.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入服务器地址", "提示");
                return;
            }
            try
            {
                MoveToolFactory.GetInstance().GetURL(txtServer.Text.Trim());
                DataTable dt = MoveToolFactory.GetInstance().QueryProfile(txtDogNo.Text.Trim());
                // Without a name column the list is left unbound, so no entries from an earlier
                // connect remain.
                cmbDB.DataSource = dt.Columns.Contains("name") ? dt : null;
                cmbDB.DisplayMember = "database";
                cmbDB.ValueMember = "name";
                // 默认选中上次使用的账套
                string last = RegisterHelper.GetValue("selectdb");
                // The saved choice is applied only when the list is bound and a non-empty value
                // was stored.
                if (cmbDB.DataSource != null && last != string.Empty)
                    cmbDB.SelectedValue = last;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "连接错误");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The bound value is preferred; with no selection the text typed into the combo is
            // used as the account set name.
            string db = cmbDB.SelectedValue != null ? cmbDB.SelectedValue.ToString() : cmbDB.Text.Trim();
            if (txtServer.Text.Trim() == string.Empty || db == string.Empty || txtUser.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入服务器地址、账套和登录用户", "提示");
                return;
            }
            try
            {
                MoveToolFactory.GetInstance().GetURL(txtServer.Text.Trim());
                int ret = MoveToolFactory.GetInstance().Login(txtUser.Text.Trim(), txtPwd.Text, txtDogNo.Text.Trim(), db);
                if (ret != 0)
                {
                    // A return of 0 means success and 2 means the dongle number does not match the
                    // account set. Any other value is reported as a wrong user name or password.
                    // The password is sent untrimmed.
                    MessageBox.Show(ret == 2 ? "加密狗号与账套不符" : "用户名或密码错误", "登录失败");
                    return;
                }
                DBName = db;
                FilePath = MoveToolFactory.GetInstance().GetBackUpPath();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "连接错误");
                return;
            }
            // Reached only after a successful login. A failed login or an exception returns
            // earlier, so the form stays open for another try.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ConnectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fires for every close without an OK result, such as Cancel or the window's close
            // box.
            if (DialogResult != DialogResult.OK && OnFormNormalClose != null)
                OnFormNormalClose(this, EventArgs.Empty);
        }
    }
}
