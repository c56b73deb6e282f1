using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DBConfig
{
    partial class Form1
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.labelPaw = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelServer = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.btnTestConnection = new System.Windows.Forms.Button();
            this.textBoxPaw = new System.Windows.Forms.TextBox();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.textBoxUserID = new System.Windows.Forms.TextBox();
            this.listBoxServer = new System.Windows.Forms.ListBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPaw
            // 
            this.labelPaw.AutoSize = true;
            this.labelPaw.Location = new System.Drawing.Point(41, 121);
            this.labelPaw.Name = "labelPaw";
            this.labelPaw.Size = new System.Drawing.Size(53, 12);
            this.labelPaw.TabIndex = 2;
            this.labelPaw.Text = "登录口令";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(41, 86);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(53, 12);
            this.labelUserName.TabIndex = 1;
            this.labelUserName.Text = "登录账号";
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new System.Drawing.Point(41, 51);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(77, 12);
            this.labelServer.TabIndex = 0;
            this.labelServer.Text = "数据库服务器";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnEncrypt);
            this.groupBox1.Controls.Add(this.btnTestConnection);
            this.groupBox1.Controls.Add(this.textBoxPaw);
            this.groupBox1.Controls.Add(this.textBoxServer);
            this.groupBox1.Controls.Add(this.textBoxUserID);
            this.groupBox1.Controls.Add(this.listBoxServer);
            this.groupBox1.Controls.Add(this.labelServer);
            this.groupBox1.Controls.Add(this.labelUserName);
            this.groupBox1.Controls.Add(this.labelPaw);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 216);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据库连接配置";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(269, 173);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.Location = new System.Drawing.Point(159, 173);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(75, 23);
            this.btnEncrypt.TabIndex = 5;
            this.btnEncrypt.Text = "确定";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Location = new System.Drawing.Point(43, 173);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(75, 23);
            this.btnTestConnection.TabIndex = 4;
            this.btnTestConnection.Text = "测试连接";
            this.btnTestConnection.UseVisualStyleBackColor = true;
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // textBoxPaw
            // 
            this.textBoxPaw.Location = new System.Drawing.Point(149, 118);
            this.textBoxPaw.Name = "textBoxPaw";
            this.textBoxPaw.Size = new System.Drawing.Size(175, 21);
            this.textBoxPaw.TabIndex = 2;
            this.textBoxPaw.UseSystemPasswordChar = true;
            this.textBoxPaw.Leave += new System.EventHandler(this.textBoxPaw_Leave);
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new System.Drawing.Point(149, 48);
            this.textBoxServer.MaxLength = 128;
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(175, 21);
            this.textBoxServer.TabIndex = 0;
            this.textBoxServer.Enter += new System.EventHandler(this.textBoxServer_Enter);
            // 
            // textBoxUserID
            // 
            this.textBoxUserID.Location = new System.Drawing.Point(149, 83);
            this.textBoxUserID.Name = "textBoxUserID";
            this.textBoxUserID.Size = new System.Drawing.Size(175, 21);
            this.textBoxUserID.TabIndex = 1;
            this.textBoxUserID.Text = "sa";
            this.textBoxUserID.Enter += new System.EventHandler(this.textBoxUserID_Enter);
            // 
            // listBoxServer
            // 
            this.listBoxServer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBoxServer.FormattingEnabled = true;
            this.listBoxServer.IntegralHeight = false;
            this.listBoxServer.ItemHeight = 12;
            this.listBoxServer.Location = new System.Drawing.Point(149, 48);
            this.listBoxServer.Name = "listBoxServer";
            this.listBoxServer.Size = new System.Drawing.Size(175, 15);
            this.listBoxServer.TabIndex = 4;
            // 
            // Form1
            // 
            this.AcceptButton = this.btnEncrypt;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 240);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "管家婆辉煌Online 数据库连接工具";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        private Label labelPaw;
        private Label labelUserName;
        private Label labelServer;
        private GroupBox groupBox1;
        private TextBox textBoxPaw;
        private TextBox textBoxUserID;
        private ListBox listBoxServer;
        private Button btnEncrypt;
        private Button btnTestConnection;
        private TextBox textBoxServer;
        private Button btnCancel;
    }
}
