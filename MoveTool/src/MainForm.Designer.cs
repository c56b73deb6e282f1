namespace MoveTool
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.基本信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_pType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_bType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Employee = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SameLevelAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ChildAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_About = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.btnChildLevelAdd = new System.Windows.Forms.Button();
            this.btnSameLevelAdd = new System.Windows.Forms.Button();
            this.btnCut = new System.Windows.Forms.Button();
            this.treeView = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_CutShut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SameLevelAddShut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ChildAddShut = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelMsg = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.基本信息ToolStripMenuItem,
            this.操作ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(885, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 基本信息ToolStripMenuItem
            // 
            this.基本信息ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_pType,
            this.tsmi_bType,
            this.tsmi_Employee});
            this.基本信息ToolStripMenuItem.Name = "基本信息ToolStripMenuItem";
            this.基本信息ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.基本信息ToolStripMenuItem.Text = "基本信息";
            // 
            // tsmi_pType
            // 
            this.tsmi_pType.Name = "tsmi_pType";
            this.tsmi_pType.Size = new System.Drawing.Size(124, 22);
            this.tsmi_pType.Text = "商品货物";
            this.tsmi_pType.Click += new System.EventHandler(this.tsmi_pType_Click);
            // 
            // tsmi_bType
            // 
            this.tsmi_bType.Name = "tsmi_bType";
            this.tsmi_bType.Size = new System.Drawing.Size(124, 22);
            this.tsmi_bType.Text = "往来单位";
            this.tsmi_bType.Click += new System.EventHandler(this.tsmi_bType_Click);
            // 
            // tsmi_Employee
            // 
            this.tsmi_Employee.Name = "tsmi_Employee";
            this.tsmi_Employee.Size = new System.Drawing.Size(124, 22);
            this.tsmi_Employee.Text = "职员";
            this.tsmi_Employee.Click += new System.EventHandler(this.tsmi_Employee_Click);
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Cut,
            this.tsmi_SameLevelAdd,
            this.tsmi_ChildAdd,
            this.tsmi_Exit});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.操作ToolStripMenuItem.Text = "操作";
            // 
            // tsmi_Cut
            // 
            this.tsmi_Cut.Name = "tsmi_Cut";
            this.tsmi_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.tsmi_Cut.Size = new System.Drawing.Size(205, 22);
            this.tsmi_Cut.Text = "剪切";
            this.tsmi_Cut.Click += new System.EventHandler(this.tsmi_Cut_Click);
            // 
            // tsmi_SameLevelAdd
            // 
            this.tsmi_SameLevelAdd.Name = "tsmi_SameLevelAdd";
            this.tsmi_SameLevelAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.tsmi_SameLevelAdd.Size = new System.Drawing.Size(205, 22);
            this.tsmi_SameLevelAdd.Text = "添加为同级节点";
            this.tsmi_SameLevelAdd.Click += new System.EventHandler(this.tsmi_SameLevelAdd_Click);
            // 
            // tsmi_ChildAdd
            // 
            this.tsmi_ChildAdd.Name = "tsmi_ChildAdd";
            this.tsmi_ChildAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.tsmi_ChildAdd.Size = new System.Drawing.Size(205, 22);
            this.tsmi_ChildAdd.Text = "添加为子节点";
            this.tsmi_ChildAdd.Click += new System.EventHandler(this.tsmi_ChildAdd_Click);
            // 
            // tsmi_Exit
            // 
            this.tsmi_Exit.Name = "tsmi_Exit";
            this.tsmi_Exit.Size = new System.Drawing.Size(205, 22);
            this.tsmi_Exit.Text = "退出";
            this.tsmi_Exit.Click += new System.EventHandler(this.tsmi_Exit_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_About});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // tsmi_About
            // 
            this.tsmi_About.Name = "tsmi_About";
            this.tsmi_About.Size = new System.Drawing.Size(100, 22);
            this.tsmi_About.Text = "关于";
            this.tsmi_About.Click += new System.EventHandler(this.tsmi_About_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.btnChildLevelAdd);
            this.panel1.Controls.Add(this.btnSameLevelAdd);
            this.panel1.Controls.Add(this.btnCut);
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 43);
            this.panel1.TabIndex = 1;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(192, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(62, 37);
            this.button4.TabIndex = 0;
            this.button4.Text = "退出";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnChildLevelAdd
            // 
            this.btnChildLevelAdd.Location = new System.Drawing.Point(129, 3);
            this.btnChildLevelAdd.Name = "btnChildLevelAdd";
            this.btnChildLevelAdd.Size = new System.Drawing.Size(62, 37);
            this.btnChildLevelAdd.TabIndex = 0;
            this.btnChildLevelAdd.Text = "添加为子节点";
            this.btnChildLevelAdd.UseVisualStyleBackColor = true;
            this.btnChildLevelAdd.Click += new System.EventHandler(this.btnChildLevelAdd_Click);
            // 
            // btnSameLevelAdd
            // 
            this.btnSameLevelAdd.Location = new System.Drawing.Point(66, 3);
            this.btnSameLevelAdd.Name = "btnSameLevelAdd";
            this.btnSameLevelAdd.Size = new System.Drawing.Size(62, 37);
            this.btnSameLevelAdd.TabIndex = 0;
            this.btnSameLevelAdd.Text = "添加为同级节点";
            this.btnSameLevelAdd.UseVisualStyleBackColor = true;
            this.btnSameLevelAdd.Click += new System.EventHandler(this.btnSameLevelAdd_Click);
            // 
            // btnCut
            // 
            this.btnCut.Location = new System.Drawing.Point(3, 3);
            this.btnCut.Name = "btnCut";
            this.btnCut.Size = new System.Drawing.Size(62, 37);
            this.btnCut.TabIndex = 0;
            this.btnCut.Text = "剪切";
            this.btnCut.UseVisualStyleBackColor = true;
            this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
            // 
            // treeView
            // 
            this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList1;
            this.treeView.Location = new System.Drawing.Point(3, 0);
            this.treeView.Margin = new System.Windows.Forms.Padding(0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.ShowPlusMinus = false;
            this.treeView.Size = new System.Drawing.Size(170, 416);
            this.treeView.TabIndex = 2;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_CutShut,
            this.tsmi_SameLevelAddShut,
            this.tsmi_ChildAddShut});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(206, 70);
            // 
            // tsmi_CutShut
            // 
            this.tsmi_CutShut.Name = "tsmi_CutShut";
            this.tsmi_CutShut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.tsmi_CutShut.Size = new System.Drawing.Size(205, 22);
            this.tsmi_CutShut.Text = "剪切";
            this.tsmi_CutShut.Click += new System.EventHandler(this.ddToolStripMenuItem_Click);
            // 
            // tsmi_SameLevelAddShut
            // 
            this.tsmi_SameLevelAddShut.Name = "tsmi_SameLevelAddShut";
            this.tsmi_SameLevelAddShut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.tsmi_SameLevelAddShut.Size = new System.Drawing.Size(205, 22);
            this.tsmi_SameLevelAddShut.Text = "添加为同级节点";
            this.tsmi_SameLevelAddShut.Click += new System.EventHandler(this.添加为同级节点ToolStripMenuItem_Click);
            // 
            // tsmi_ChildAddShut
            // 
            this.tsmi_ChildAddShut.Name = "tsmi_ChildAddShut";
            this.tsmi_ChildAddShut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.tsmi_ChildAddShut.Size = new System.Drawing.Size(205, 22);
            this.tsmi_ChildAddShut.Text = "添加为子节点";
            this.tsmi_ChildAddShut.Click += new System.EventHandler(this.添加为子节点ToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "dic.ico");
            this.imageList1.Images.SetKeyName(1, "file.ico");
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView.ColumnHeadersHeight = 20;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Location = new System.Drawing.Point(3, 0);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 50;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(701, 416);
            this.dataGridView.TabIndex = 3;
            this.dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
            this.dataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseClick);
            this.dataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDoubleClick);
            this.dataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDown);
            this.dataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView_RowStateChanged);
            this.dataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridView_Paint);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 75);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelMsg);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView);
            this.splitContainer1.Size = new System.Drawing.Size(882, 416);
            this.splitContainer1.SplitterDistance = 176;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 4;
            // 
            // panelMsg
            // 
            this.panelMsg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelMsg.Controls.Add(this.label1);
            this.panelMsg.ForeColor = System.Drawing.Color.Lime;
            this.panelMsg.Location = new System.Drawing.Point(158, 107);
            this.panelMsg.Name = "panelMsg";
            this.panelMsg.Size = new System.Drawing.Size(204, 31);
            this.panelMsg.TabIndex = 4;
            this.panelMsg.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "正在备份数据，请勿操作......";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 494);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "任我行基本信息搬移工具";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelMsg.ResumeLayout(false);
            this.panelMsg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 基本信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_pType;
        private System.Windows.Forms.ToolStripMenuItem tsmi_bType;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Employee;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Cut;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SameLevelAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ChildAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Exit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnChildLevelAdd;
        private System.Windows.Forms.Button btnSameLevelAdd;
        private System.Windows.Forms.Button btnCut;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmi_About;
        private System.Windows.Forms.Panel panelMsg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_CutShut;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SameLevelAddShut;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ChildAddShut;
    }
}
