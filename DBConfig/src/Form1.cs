/*
 * Windows Forms tool that sets up a SQL Server connection and runs a fixed setup sequence on the
 * server. At startup it decrypts DataBase.dat from the current directory and prefills the server
 * box from its "Data Source" entry. The confirm button checks the inputs and a test connection,
 * then a waiting box runs these steps on a master connection in order: enable ad hoc distributed
 * queries, run DBConfig.ini, copy each database's version number into GraspCwzt, run three script
 * files, drop allLoginUser, and call graspcw_iniAllLoginUser. Only after all of these succeed are
 * the server, user and password saved encrypted.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Data.OleDb;

namespace DBConfig
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Init must run after InitializeComponent, because it writes to text boxes that
        /// InitializeComponent creates.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Prefills the form and sets defaultPath, which the confirm handler later passes to the
        /// encrypt call.
        /// </summary>
        private void Init()
        {
            textBoxUserID.Text = "sa";
            defaultPath = "\\DataBase.dat";
            // The decrypted file is split into a dictionary keyed by connection-string names such
            // as "Data Source".
            var dic = Helpers.EncryptHelper.DecryptSplit(Helpers.EncryptHelper.Decrypt(System.IO.Directory.GetCurrentDirectory() + defaultPath));
            // If the file has no "Data Source" key, the server box falls back to 127.0.0.1.
            textBoxServer.Text = dic.ContainsKey("Data Source") ? dic["Data Source"] : "127.0.0.1";
        }

        private bool CheckSqlIsInstall()
        {
            return true;
        }

        /// <summary>
        /// Validates input, optionally tests the connection, then runs every setup step inside a
        /// modal waiting box.
        /// </summary>
        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // The designer already sets MaxLength 128 on this box; this check repeats the limit
            // with a message.
            if (textBoxServer.Text.Length > 128)
            {
                MessageBox.Show("数据库服务器字符长度不能超过128位");
                return;
            }
            // The literal compared here is treated as placeholder text and counts as no server
            // entered.
            if (textBoxServer.Text == string.Empty || textBoxUserID.Text == string.Empty || textBoxServer.Text == "请输入数据库服务器")
            {
                MessageBox.Show("请输入服务器地址或者登陆账号", "提示");
                return;
            }
            // IsInstall starts true and nothing here changes it, so the connection test runs
            // before every configuration.
            if (IsInstall)
            {
                //测试连接
                bool flag = Helpers.DBHelper.OpenConnection(textBoxServer.Text, textBoxUserID.Text, textBoxPaw.Text);
                if (!flag)
                {
                    MessageBox.Show("数据库连接未成功，不能进行配置，请先连接数据库！", "提示");
                    return;
                }
            }

            // The handler receives the waiting box as obj and reports the outcome through
            // MethodFinish: 1 when the encrypt call returns true, 2 when it returns false, 3 on
            // any exception, with the message in errroMessag. If RunMasterData returns false, the
            // lambda exits without setting MethodFinish.
            frmWaitingBox box = new frmWaitingBox(new EventHandler<EventArgs>((obj, args) =>
            {
                frmWaitingBox frm = obj as frmWaitingBox;
                try
                {
                    //开启“即席分布式查询”
                    String ConnectionString = Helpers.DBHelper.BuildConnectionString(textBoxServer.Text, "master", textBoxUserID.Text, textBoxPaw.Text, 30);
                    // The steps depend on one another's order. Any step that throws skips the
                    // remaining steps and the credential save.
                    OpenAdHocDistributed(ConnectionString);

                    //先读取 Dbconfig.ini
                    if (!RunMasterData(ConnectionString)) return;

                    //更新帐套版本号
                    UpdateVersionNo(ConnectionString);

                    // Its bool result is ignored. A missing script file throws from StreamReader
                    // and lands in the catch below.
                    RunForAllLoginUser(ConnectionString);

                    //删除所有登录用户
                    DelAllLoginUser(ConnectionString);

                    //初始化所有用户登录信息
                    IniAllUserLogin(ConnectionString);

                    // Only the relative defaultPath is passed here, not the current-directory path
                    // that Init decrypts.
                    bool bresult = !Helpers.EncryptHelper.encrypt(defaultPath, textBoxServer.Text, textBoxUserID.Text, textBoxPaw.Text);
                    if (!bresult)
                    {
                        frm.MethodFinish = 1;
                    }
                    else
                    {
                        frm.MethodFinish = 2;
                    }
                    var dic = Helpers.EncryptHelper.DecryptSplit(Helpers.EncryptHelper.Decrypt(System.IO.Directory.GetCurrentDirectory() + defaultPath));
                }
                catch (Exception ex)
                {
                    frm.errroMessag = ex.Message;
                    frm.MethodFinish = 3;
                }

            }), 1200, "正在努力中，请稍等...", false, false);

            // Passing this makes the form the owner, so it stays blocked until the box closes.
            box.ShowDialog(this);
        }

        /// <summary>
        /// Turns on 'show advanced options' first, because 'Ad Hoc Distributed Queries' is an
        /// advanced option that sp_configure only accepts once advanced options are visible.
        /// </summary>
        private void OpenAdHocDistributed(String connectionString)
        {
            try
            {
                String strSQL = "exec sp_configure 'show advanced options',1; " +
                                "RECONFIGURE WITH OVERRIDE ; " +
                                "  exec sp_configure 'Ad Hoc Distributed Queries',1;" +
                                "RECONFIGURE WITH OVERRIDE; ";
                SqlConnection cnn = new SqlConnection();
                cnn.ConnectionString = connectionString;
                cnn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                // CommandTimeout is in seconds, so 80000 is about 22 hours and these scripts
                // effectively never time out.
                cmd.CommandTimeout = 80000;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
                cmd.ExecuteScalar();
                cnn.Close();
            }
            catch (System.Exception ex)
            {
                // Only the message is carried on. The waiting-box lambda stores that message as
                // its error text.
                throw new Exception(ex.Message);
            }
        }

        //更新帐套版本号
        private void UpdateVersionNo(String connectionString)
        {
            // Reads every row of GraspCwzt, and for each row with a non-empty dbname and fullname
            // writes that database's sysdata versionno into the GraspHHVersion column.
            SqlConnection cnn = new SqlConnection();
            cnn.ConnectionString = connectionString;
            cnn.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cnn;
            cmd.CommandTimeout = 80000;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT * FROM dbo.GraspCwzt";

            SqlDataAdapter ad = new SqlDataAdapter();
            ad.SelectCommand = cmd;
            DataTable dt = new DataTable();
            ad.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                try
                {
                    String dbname = row["dbname"].ToString();
                    String fullname = row["fullname"].ToString();
                    if (string.IsNullOrEmpty(dbname) || string.IsNullOrEmpty(fullname)) continue;
                    // The same command object is reused for each query, so the parameters are
                    // cleared and @dbname is re-added on each row.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@dbname", dbname);
                    //1.验证数据库状态
                    cmd.CommandText = "SELECT ISNULL(CAST(DATABASEPROPERTYEX(@dbname, 'Status') AS VARCHAR(50)), '') AS flag";
                    ad.SelectCommand = cmd;
                    DataTable table = new DataTable();
                    ad.Fill(table);
                    if (table.Rows.Count == 0) continue;
                    // DATABASEPROPERTYEX returns NULL for an unknown name, which ISNULL turns into
                    // ''. That row and a status such as OFFLINE are both skipped.
                    if (table.Rows[0]["flag"].ToString().ToUpper() != "ONLINE") continue;

                    //2.验证数据库是否存在
                    cmd.CommandText = "IF EXISTS ( SELECT * FROM master..sysdatabases WHERE name = @dbname ) SELECT  1 AS EXIST ELSE SELECT  -1 AS EXIST";
                    ad.SelectCommand = cmd;
                    DataTable dt2 = new DataTable();
                    ad.Fill(dt2);
                    // Rows whose dbname is not listed in master..sysdatabases are skipped.
                    if (dt2.Rows[0]["EXIST"].ToString() == "-1") continue;

                    //3.查询版本号
                    cmd.CommandText = string.Format(@"USE [{0}] IF OBJECT_ID(N'sysdata', N'U') IS NULL BEGIN SELECT '' AS versionno END ELSE SELECT ISNULL(SubValue, '') AS versionno FROM dbo.sysdata WHERE SubName = 'versionno'", dbname.Replace("]", "]]"));
                    ad.SelectCommand = cmd;

                    DataTable dt3 = new DataTable();
                    ad.Fill(dt3);

                    String versionno = String.Empty;
                    // If sysdata has no versionno row, the version stays String.Empty and
                    // GraspHHVersion is set to an empty string.
                    if (dt3.Rows.Count > 0)
                    {
                        versionno = dt3.Rows[0]["versionno"].ToString();
                    }

                    //4.更新到帐套表中
                    String strSql = @"UPDATE GraspcwZt SET [GraspHHVersion] = @versionno WHERE dbname = @dbname AND fullname = @fullname";
                    // The update uses a fresh connection from connectionString, so the USE in step
                    // 3 does not change which database it runs in.
                    using (SqlConnection con = new SqlConnection(connectionString))
                    {
                        SqlCommand cmd_Update = new SqlCommand(strSql, con);
                        cmd_Update.Parameters.AddWithValue("@versionno", versionno);
                        cmd_Update.Parameters.AddWithValue("@dbname", dbname);
                        cmd_Update.Parameters.AddWithValue("@fullname", fullname);
                        cmd_Update.Connection.Open();
                        cmd_Update.ExecuteNonQuery();
                    }
                }
                catch (System.Exception ex)
                {
                    if (ex.Message.Length > 0)
                    {
                        //跳过 无法打开xxx
                        if (ex.Message.Substring(0, 4) == "无法打开")
                        {
                            continue;
                        }
                    }
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // The shared connection is closed after each row. SqlDataAdapter.Fill reopens
                    // a closed connection, so the next row's queries still run.
                    cnn.Close();
                }
            }

            cnn.Close();
        }

        /// <summary>
        /// Runs the whole text of DBConfig.ini from the current directory as one command batch on
        /// the master connection. It returns false only when the file is empty.
        /// </summary>
        private Boolean RunMasterData(String connectionString)
        {
            try
            {
                String strFileName = System.Environment.CurrentDirectory + "\\DBConfig.ini";
                if (String.IsNullOrEmpty(strFileName)) return false;

                // Encoding.Default reads the file in the system ANSI code page, so the script must
                // be saved in that encoding.
                StreamReader sr2 = new StreamReader(strFileName, Encoding.Default);
                String sValue = sr2.ReadToEnd();

                // An empty file shows a message and returns false, which makes the confirm lambda
                // stop before any later step.
                if (String.IsNullOrEmpty(sValue))
                {
                    System.Windows.Forms.MessageBox.Show("未读取到Dbconfig配置文件DBConfig.ini，请联系管理员!");
                    return false;
                }

                SqlConnection cnn = new SqlConnection();
                cnn.ConnectionString = connectionString;
                cnn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandTimeout = 80000;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sValue;
                cmd.ExecuteScalar();
                cnn.Close();
                return true;
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //include procedure
        private bool RunForAllLoginUser(String connectionString)
        {
            // Runs three script files from the current directory, each as one batch on its own
            // connection.
            try
            {
                // The files run in this array order.
                String[] arrFiles = {
                    "\\DROPINI.TXT",
                    "\\INILG.TXT",
                    "\\LOADLG.TXT"
                };
                foreach (String strPath in arrFiles)
                {
                    String strFileName = System.Environment.CurrentDirectory + strPath;
                    if (String.IsNullOrEmpty(strFileName)) return false;

                    StreamReader sr2 = new StreamReader(strFileName, Encoding.Default);
                    String sValue = sr2.ReadToEnd();

                    SqlConnection cnn = new SqlConnection();
                    cnn.ConnectionString = connectionString;
                    cnn.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cnn;
                    cmd.CommandTimeout = 80000;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sValue;
                    cmd.ExecuteScalar();
                    cnn.Close();

                }
                return true;
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //删除所有登录用户
        private void DelAllLoginUser(String connectionString)
        {
            // Drops allLoginUser only if it exists as a user table in the connection's database,
            // which is master here.
            try
            {
                String strSql = "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[allLoginUser]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) DROP TABLE allLoginUser";
                SqlConnection cnn = new SqlConnection();
                cnn.ConnectionString = connectionString;
                cnn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandTimeout = 80000;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSql;
                cmd.ExecuteScalar();
                cnn.Close();
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //初始化所有用户登录信息
        private void IniAllUserLogin(String connectionString)
        {
            try
            {
                // Calls graspcw_iniAllLoginUser with the trimmed server, user and password from
                // the form, and @IsBs fixed at 1.
                SqlConnection cnn = new SqlConnection();
                cnn.ConnectionString = connectionString;
                cnn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandTimeout = 80000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "graspcw_iniAllLoginUser";
                cmd.Parameters.Add(new SqlParameter("@AServer", textBoxServer.Text.Trim()));
                cmd.Parameters.Add(new SqlParameter("@AUser", textBoxUserID.Text.Trim()));
                cmd.Parameters.Add(new SqlParameter("@APassword", textBoxPaw.Text.Trim()));
                cmd.Parameters.Add(new SqlParameter("@IsBs", (object)1));
                SqlParameter parmRetVAL = new SqlParameter();
                // A ReturnValue parameter captures the procedure's RETURN code, which is separate
                // from the row count that ExecuteNonQuery gives.
                parmRetVAL.Direction = ParameterDirection.ReturnValue;
                cmd.Parameters.Add(parmRetVAL);
                int iResult = cmd.ExecuteNonQuery();  // 返回表记录条数
                int iRetVAL = Convert.ToInt32(parmRetVAL.Value);
                // A non-zero return code only shows a message. It does not throw, so the
                // credentials are still saved afterwards.
                if (iRetVAL != 0)
                {
                    MessageBox.Show("初始化所有帐套用户失败");
                }
                cnn.Close();
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same input check as confirm, but does not check the 128-character limit, and
        /// reports success or failure in a message box.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            if (textBoxServer.Text == string.Empty || textBoxUserID.Text == string.Empty || textBoxServer.Text == "请输入数据库服务器")
            {
                MessageBox.Show("请输入服务器地址或者登陆账号！", "提示");
                return;
            }

            bool flag = Helpers.DBHelper.OpenConnection(textBoxServer.Text, textBoxUserID.Text, textBoxPaw.Text);
            if (!flag)
            {
                MessageBox.Show("数据库连接失败！", "提示");
            }
            else
                MessageBox.Show("数据库连接成功！", "提示");
        }

        private void comboBoxDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting all on focus lets typing replace the prefilled server address.
        /// </summary>
        private void textBoxServer_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void textBoxUserID_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void textBoxPaw_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Application.Exit closes the whole application, not just this form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Init sets this to the data file name, which is relative to the current directory.
        /// </summary>
        string defaultPath = string.Empty;
        /// <summary>
        /// This flag is static, so every instance of the form shares one value.
        /// </summary>
        static bool IsInstall = true;
    }
}
