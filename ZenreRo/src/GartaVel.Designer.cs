namespace ZenreRo
{
    partial class GartaVel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCorpID = new System.Windows.Forms.Label();
            this.lblAgentID = new System.Windows.Forms.Label();
            this.lblCorpSecret = new System.Windows.Forms.Label();
            this.lblVDName = new System.Windows.Forms.Label();
            this.lblWcfAddress = new System.Windows.Forms.Label();
            this.txtCorpID = new System.Windows.Forms.TextBox();
            this.txtAgentID = new System.Windows.Forms.TextBox();
            this.txtCorpSecret = new System.Windows.Forms.TextBox();
            this.txtVDName = new System.Windows.Forms.TextBox();
            this.txtWcfAddress = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lblCorpID.Location = new System.Drawing.Point(12, 15);
            this.lblCorpID.Size = new System.Drawing.Size(90, 20);
            this.lblCorpID.Text = "CorpID";
            this.lblAgentID.Location = new System.Drawing.Point(12, 45);
            this.lblAgentID.Size = new System.Drawing.Size(90, 20);
            this.lblAgentID.Text = "AgentID";
            this.lblCorpSecret.Location = new System.Drawing.Point(12, 75);
            this.lblCorpSecret.Size = new System.Drawing.Size(90, 20);
            this.lblCorpSecret.Text = "CorpSecret";
            this.lblVDName.Location = new System.Drawing.Point(12, 105);
            this.lblVDName.Size = new System.Drawing.Size(90, 20);
            this.lblVDName.Text = "虚拟目录";
            this.lblWcfAddress.Location = new System.Drawing.Point(12, 135);
            this.lblWcfAddress.Size = new System.Drawing.Size(90, 20);
            this.lblWcfAddress.Text = "服务地址";
            this.txtCorpID.Location = new System.Drawing.Point(108, 12);
            this.txtCorpID.Size = new System.Drawing.Size(300, 21);
            this.txtAgentID.Location = new System.Drawing.Point(108, 42);
            this.txtAgentID.Size = new System.Drawing.Size(300, 21);
            this.txtCorpSecret.Location = new System.Drawing.Point(108, 72);
            this.txtCorpSecret.Size = new System.Drawing.Size(300, 21);
            this.txtCorpSecret.UseSystemPasswordChar = true;
            this.txtVDName.Location = new System.Drawing.Point(108, 102);
            this.txtVDName.Size = new System.Drawing.Size(300, 21);
            this.txtWcfAddress.Location = new System.Drawing.Point(108, 132);
            this.txtWcfAddress.Size = new System.Drawing.Size(300, 21);
            this.btnSave.Location = new System.Drawing.Point(333, 165);
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.lblStatus.Location = new System.Drawing.Point(12, 170);
            this.lblStatus.Size = new System.Drawing.Size(300, 20);
            this.lblStatus.Text = "未连接服务器";
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(424, 202);
            this.Controls.Add(this.lblCorpID);
            this.Controls.Add(this.lblAgentID);
            this.Controls.Add(this.lblCorpSecret);
            this.Controls.Add(this.lblVDName);
            this.Controls.Add(this.lblWcfAddress);
            this.Controls.Add(this.txtCorpID);
            this.Controls.Add(this.txtAgentID);
            this.Controls.Add(this.txtCorpSecret);
            this.Controls.Add(this.txtVDName);
            this.Controls.Add(this.txtWcfAddress);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GartaVel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "钉钉消息服务";
            this.Load += new System.EventHandler(this.GartaVel_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GartaVel_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblCorpID;
        private System.Windows.Forms.Label lblAgentID;
        private System.Windows.Forms.Label lblCorpSecret;
        private System.Windows.Forms.Label lblVDName;
        private System.Windows.Forms.Label lblWcfAddress;
        private System.Windows.Forms.TextBox txtCorpID;
        private System.Windows.Forms.TextBox txtAgentID;
        private System.Windows.Forms.TextBox txtCorpSecret;
        private System.Windows.Forms.TextBox txtVDName;
        private System.Windows.Forms.TextBox txtWcfAddress;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblStatus;
    }
}
