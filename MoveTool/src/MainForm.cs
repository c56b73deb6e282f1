/*
 * A WinForms tool for moving nodes of a category tree (goods, business units or employees) to a
 * new parent in a database reached through MoveToolFactory. After a connect dialog and a backup, a
 * menu choice sets the static column-name fields and loads the root row; each node click then
 * queries that node's children, adds them under the node and binds them to the grid. The cut
 * handlers record tree nodes in cutNodes/cutRows, and the two paste handlers send one move request
 * per cut node before clearing and reloading the affected branch. Grid clicks, the mouse wheel and
 * tree selection changes all feed the same node-click handler, and the isClick flag decides
 * whether that pass rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MoveTool.DLL;

namespace MoveTool
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Database name chosen in the connect dialog; every factory call in this form passes it.
        /// </summary>
        private string _dbName; 

        #region 默认属性
        /// <summary>
        /// Category key ("pType", "bType" or "Employee"), set by the menu handlers before
        /// InitBaseInfo runs; it also builds the id column name used as query key and move key.
        /// </summary>
        private static string type;
        private static string fullname;
        private static string usercode;
        private static string sonnum;
        /// <summary>
        /// Shown before closing when the grid column configuration is empty or its header and field
        /// counts differ.
        /// </summary>
        private static string configErrorMsg = "配置文件出错，请检查";
        

        /// <summary>
        /// When false, the next pass of treeView_NodeMouseClick keeps the grid's current
        /// DataSource; that pass then sets it back to true.
        /// </summary>
        private bool isClick = true;
        private DataRow cutRow;
        private TreeNode cutNode;
        /// <summary>
        /// Nodes chosen by the last cut, in the order taken from the tree or the grid selection;
        /// both paste handlers read them, and an empty list disables pasting.
        /// </summary>
        private IList<TreeNode> cutNodes = new List<TreeNode>();
        private IList<DataRow> cutRows = new List<DataRow>();
        #endregion

        #region 通用事件
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handlers are attached here rather than in the designer; SetControlState(true) disables
        /// cut and paste until a category is loaded.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView_NodeMouseClick);          
            dataGridView.MouseWheel += new MouseEventHandler(dataGridView_MouseWheel);

            // Columns are built by initGrid from configuration, so automatic column generation is
            // turned off.
            dataGridView.AutoGenerateColumns = false;
            SetControlState(true);
        }

        /// <summary>
        /// Moves the current grid row one step per wheel event and selects the matching tree node,
        /// so the tree follows the grid.
        /// </summary>
        void dataGridView_MouseWheel(object sender, MouseEventArgs e)
        {
            if (dataGridView.CurrentRow == null)
                return;
            // Selecting the tree node below re-enters the node handler through AfterSelect; the
            // false flag stops it from replacing the grid the user is scrolling.
            isClick = false;
            int selectIndex = dataGridView.CurrentRow.Index;

            // Negative Delta is a downward turn; on row 3 of 10 it moves to row 4, and on the last
            // or first row it does nothing.
            if (e.Delta < 0)
            {
                if (selectIndex >= dataGridView.Rows.Count - 1)
                    return;
                dataGridView.CurrentCell = dataGridView.Rows[selectIndex + 1].Cells[0];
            }
            else
            {
                if (selectIndex <= 0) return;
                dataGridView.CurrentCell = dataGridView.Rows[selectIndex - 1].Cells[0];
            }

            // Node names are the fullname values set by AddTreeViewNode, so Find locates the node
            // by text; with duplicate names the first match wins.
            var row = (dataGridView.CurrentRow.DataBoundItem as DataRowView).Row;
            treeView.SelectedNode = treeView.Nodes.Find(row[fullname].ToString(), true)[0];
            treeView.SelectedNode.SelectedImageIndex = treeView.SelectedNode.ImageIndex; 
            SetControlState(false);
        }

        /// <summary>
        /// Central handler for a tree node: sets the button state, then, for a left click, loads
        /// the node's children from the database, adds them to the tree and shows them in the grid.
        /// </summary>
        internal void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // True when the currently selected node is one of the cut nodes, which disables both
            // paste commands.
            bool isSelectNode = false;

            if (cutNodes != null && cutNodes.Count > 0)
            {
                foreach (var item in cutNodes)
                {
                    if (item == treeView.SelectedNode)
                    {
                        isSelectNode = true;
                        break;
                    }
                }
            }

            // Only the root (level 0) passes allDisable true, so it can't be cut or used as a
            // same-level target; pasting as its child is allowed again when a cut is pending.
            if (e.Node != null)
            {
                if (e.Node.Level > 0)
                {
                    SetControlState(false, isSelectNode);

                    // Nodes at level 10 or deeper accept no child pastes.
                    if (e.Node.Level >= 10)
                    {
                        btnChildLevelAdd.Enabled = false;
                        tsmi_ChildAdd.Enabled = false;
                        tsmi_ChildAddShut.Enabled = false;
                    }
                }
                else
                {
                    SetControlState(true, isSelectNode, e.Node.Level == 0 && cutNodes != null && cutNodes.Count > 0);
                }
            }

            // A right click only selects the node, so the context menu acts on it, and loads
            // nothing.
            if (e.Button == MouseButtons.Right)
            {
                if (e.Node != null)
                {
                    e.Node.SelectedImageIndex = e.Node.ImageIndex;
                    treeView.SelectedNode = e.Node;
                }
                return;
            }

            TreeNode node = e.Node;
            if (node == null)
                return;

            e.Node.SelectedImageIndex = e.Node.ImageIndex;
            DataTable dt = null;
            try
            {
                // Children are looked up by the node row's id column, e.g. "pTypeid" for goods and
                // "etypeid" for employees; a failed query shows its message and leaves tree and
                // grid unchanged.
                dt = MoveToolFactory.GetInstance().SelectNodesByParentID(type, ((DataRow)node.Tag)[(type.Equals("Employee") ? "etype" : type) + "id"].ToString(), _dbName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "连接错误");
                return;
            }

            if (dt == null)
                return;


            // Already loaded children are kept unless their count differs from the query, in which
            // case they are rebuilt and collapsed; otherwise the click toggles expansion.
            if (node.Nodes.Count > 0)
            {
                if (node.Nodes.Count != dt.Rows.Count)
                {
                    node.Nodes.Clear();
                    AddTreeViewNode(dt, node);
                    node.Collapse();
                }
                else
                {
                    // 展开节点
                    if (node.IsExpanded)
                    {
                        node.Collapse();
                    }
                    else
                    {
                        node.Expand();
                    }
                }
            }
            else
            {
                // 是否存在子节点
                if (Convert.ToInt32(((DataRow)node.Tag)[sonnum].ToString()) > 0)
                {
                    // Children are added only when the row's child count is above zero; otherwise
                    // the node is a leaf and the grid shows just its own row.
                    AddTreeViewNode(dt, node);
                }
                else
                {
                    // With no column schema from the query, the grid's current table is cloned for
                    // its columns so the leaf row can be added.
                    if (dt == null || dt.Columns.Count == 0)
                    {
                        dt = new DataTable();
                        DataTable oldDt = dataGridView.DataSource as DataTable;
                        dt = oldDt.Clone();
                    }
                    dt.Rows.Add(((DataRow)node.Tag).ItemArray);
                }
            }

            // Collapses every expanded sibling with children, so one branch per level is open.
            if (node.Level > 0)
            {
                foreach (TreeNode item in node.Parent.Nodes)
                {
                    if (item != node && item.IsExpanded)
                    {
                        if (item.Nodes.Count > 0)
                        {
                            item.Collapse();
                        }
                    }
                }
            }

            // Binding happens after all tree changes; the flag is reset so the next click rebinds.
            if (isClick)
                dataGridView.DataSource = dt;
            isClick = true;
        }

        /// <summary>
        /// 把查询出的数据表dt，显示在树的节点Node上
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="parNode"></param>
        private void AddTreeViewNode(DataTable dt, TreeNode parNode)
        {
            // Each row becomes one child node whose Name equals its text, which Nodes.Find uses
            // elsewhere, and whose Tag holds the DataRow.
            if (dt == null || dt.Rows.Count == 0)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                TreeNode n = new TreeNode(dr[fullname].ToString());
                n.Name = dr[fullname].ToString();
                n.Tag = dr;
                // Image 1 ("file.ico" key) marks rows whose child count text is "0"; every other
                // value gets image 0.
                n.ImageIndex = dr[sonnum].ToString().Equals("0") ? 1 : 0;
                parNode.Nodes.Add(n);
            }
        }
        #endregion

        #region 数据加载及备份

        /// <summary>
        /// Runs once the form is visible: a connect dialog supplies the database and file path,
        /// then the backup runs; if the dialog signals OnFormNormalClose the main form closes.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {

            ConnectForm connectForm = new ConnectForm();
            connectForm.OnFormNormalClose += (s, a) =>
            {
                Close();
            };
            connectForm.ShowInTaskbar = false;
            if (DialogResult.OK == connectForm.ShowDialog())
            {
                MessageBox.Show("尊敬的客户：\n    感谢您使用我们的产品！\n\n    如果使用搬移工具不当会造成您的数据出现损害的情况，所以请您在使用前先阅读以下注意事项：\n      1、使用前，请确定所有的客户端已经退出管家婆；\n      2、使用前，搬移工具会自动备份数据，如果没有备份成功，则不能继续使用；\n      3、如果有门店，在使用工具前，请先处理完门店的业务单据；\n      4、使用后，请注意检查一下被搬移的基本信息是否正常显示；\n      5、如果有门店，使用后请重新把基本信息传给门店。\n\n    再次感谢您的使用，如果使用过程中有什么问题可以直接和任我行客户部联系，联系电话：000-00000000。"
                    , "重要提示", MessageBoxButtons.OK);
                // The chosen name is stored before the backup because BackUpDataBase passes the
                // field, not its first parameter, to the factory.
                _dbName = connectForm.DBName;
                // The name is passed to RegisterHelper under the key "selectdb".
                RegisterHelper.SetValue("selectdb", _dbName);
                // SetControlState(true) after the backup leaves cut and paste off until a category
                // menu item loads a tree.
                BackUpDataBase(_dbName, connectForm.FilePath);
                SetControlState(true);
            }
        }



        /// <summary>
        /// Shows the progress panel and disables the form while the factory copies the database; on
        /// failure the form closes.
        /// </summary>
        public void BackUpDataBase(string DBName, string databasefilepath)
        {
            panelMsg.Visible = true;
            this.Enabled = false;
            label1.ForeColor = System.Drawing.Color.Lime;
            try
            {
                // Blocks the UI thread until the backup returns, so the panel is shown but not
                // repainted during it.
                MoveToolFactory.GetInstance().BakupData(_dbName, databasefilepath);               
            }
            catch (Exception ex)
            {
                // Close is requested, but the lines below still run and re-enable the form.
                MessageBox.Show(ex.Message, "数据备份失败！");
                Close();
            }
            

            panelMsg.Visible = false;
            this.Enabled = true;
        }


        /// <summary>
        /// 初始化基本信息(单位、商品、职员)
        /// </summary>
        private void InitBaseInfo()
        {
            // Resets the cut state and tree, builds grid columns for the current type, then
            // creates the root node and loads its children.
            cutRow = null;
            cutNode = null;
            treeView.Nodes.Clear();

            //先初始化Grid

            string headers = MoveToolFactory.GetInstance().GridColumnHeaders(type, _dbName);
            string fields = MoveToolFactory.GetInstance().GridColumnFieldNames(type, _dbName);
            // initGrid can close the form on bad configuration; the root query below still runs
            // afterwards.
            initGrid(headers, fields);


            DataTable dt = null;
            try
            {
                dt = MoveToolFactory.GetInstance().SelectRootNode(type, _dbName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "连接错误");
                return;
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                TreeNode node = new TreeNode(dt.Rows[0][fullname].ToString());
                node.Name = dt.Rows[0][fullname].ToString();

                node.Tag = dt.Rows[0];
                node.ImageIndex = 0;
                // The root node is selected and clicked before it is added to the tree, so its
                // children load and the grid binds with isClick true.
                treeView.SelectedNode = node;
                treeView_NodeMouseClick(this, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 100, 100));
                treeView.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Builds one text column per comma-separated pair: headers "A,B" with fields "x,y" give
        /// two columns bound to x and y.
        /// </summary>
        private void initGrid(string GridColumnHeaders, string GridColumnFieldNames)
        {
            dataGridView.Columns.Clear();
            if (string.IsNullOrEmpty(GridColumnHeaders)
                || string.IsNullOrEmpty(GridColumnFieldNames))
            {
                MessageBox.Show(configErrorMsg);
                Close();
                return;
            }

            
            // Split keeps empty entries, so "A,,B" yields three items and must be matched by three
            // field names.
            string[] headArray = GridColumnHeaders.Split(',');
            string[] fieldArray = GridColumnFieldNames.Split(',');
            if (headArray.Length != fieldArray.Length)
            {
                MessageBox.Show(configErrorMsg);
                Close();
                return;
            }

            for (int i = 0; i < headArray.Length; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = headArray[i];
                // The column Name is the field name, which lets btnCut_Click read a cell by the
                // fullname column.
                col.DataPropertyName = fieldArray[i];
                col.Name = fieldArray[i];
                dataGridView.Columns.Add(col);
            }            
        }

        /// <summary>
        /// Each category handler sets the four column-name fields first; InitBaseInfo and every
        /// later handler read them.
        /// </summary>
        private void tsmi_pType_Click(object sender, EventArgs e)
        {
            dataGridView.DataSource = null;
            type = "pType";
            usercode = "pUserCode";
            fullname = "pfullname";
            sonnum = "psonnum";
            InitBaseInfo();
        }

        private void tsmi_bType_Click(object sender, EventArgs e)
        {
            dataGridView.DataSource = null;
            type = "bType";
            usercode = "bUserCode";
            fullname = "bfullname";
            sonnum = "bsonnum";
            InitBaseInfo();
        }

        private void tsmi_Employee_Click(object sender, EventArgs e)
        {
            dataGridView.DataSource = null;
            type = "Employee";
            usercode = "eUserCode";
            fullname = "efullname";
            sonnum = "esonnum";
            InitBaseInfo();
        }
        #endregion


        #region 节点操作

        /// <summary>
        /// Replaces any earlier cut: the tree's selected node when the tree has focus, otherwise
        /// one tree node per selected grid row.
        /// </summary>
        private void btnCut_Click(object sender, EventArgs e)
        {
            cutNodes.Clear();
            cutRows.Clear();
            if (treeView.Focused)
            {
                if (treeView.SelectedNode == null)
                    return;
                cutNode = treeView.SelectedNode;
                cutRow = treeView.SelectedNode.Tag as DataRow;
                cutNodes.Add(treeView.SelectedNode);
                cutRows.Add(treeView.SelectedNode.Tag as DataRow);
            }
            else
            {
                foreach (DataGridViewRow item in dataGridView.SelectedRows)
                {
                    // Each grid row is matched to its tree node by the fullname cell, so that
                    // column must be in the configured field list.
                    var node = treeView.Nodes.Find(item.Cells[fullname].Value.ToString(), true)[0];
                    cutNodes.Add(node);
                    cutRows.Add(node.Tag as DataRow);
                }
            }

            bool isSelectNode = false;

            if (cutNodes != null && cutNodes.Count > 0)
            {
                foreach (var item in cutNodes)
                {
                    if (item == treeView.SelectedNode)
                    {
                        isSelectNode = true;
                        break;
                    }
                }
            }

            // Cut stays enabled and paste is blocked while the target is itself cut.
            SetControlState(false, isSelectNode);
        }

        /// <summary>
        /// Moves every cut node beside the selected node, i.e. under the selected node's parent,
        /// after confirmation, then reloads the branch holding both.
        /// </summary>
        private void btnSameLevelAdd_Click(object sender, EventArgs e)
        {
            isClick = true;
            if (cutRows == null || cutRows.Count == 0)
            {
                MessageBox.Show("未剪切任何节点");
                return;
            }

            // The UI state keeps this from running with the root selected, whose Parent is null.
            var destRow = treeView.SelectedNode.Tag as DataRow;

            StringBuilder sb = new StringBuilder();
            sb.Append("您确定将数据从节点：\n\"");

            foreach (var item in cutNodes)
            {
                // If any cut node already has the target's parent, the whole paste stops before
                // any move.
                if (item.Parent == treeView.SelectedNode.Parent)
                {
                    MessageBox.Show("同级节点，无需按兄弟节点插入", "提示");
                    return;
                }

                sb.Append(item.FullPath + "  ");
            }
            sb.Append(string.Format("\"\n搬移到节点：\n\"{0}\"的同一级吗?", treeView.SelectedNode.FullPath));
            if (DialogResult.No == MessageBox.Show(sb.ToString(), "数据搬移提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information)) return;

            // Same id column rule as in the node handler: "etypeid" for employees, otherwise type
            // + "id".
            string destKey = type.Equals("Employee") ? "etypeid" : type + "id";
            foreach (var item in cutNodes)
            {
                var cutRow = item.Tag as DataRow;

                // For goods, ids starting with "99999" can't be moved and can't be a destination;
                // the check runs per node, so nodes before a rejected one are already moved.
                if (type == "pType")
                {
                    if (cutRow[destKey].ToString().StartsWith("99999")) 
                    {
                        MessageBox.Show("加盟店帐套的总店商品不允许进行搬移", "提示");
                        return;
                    }
                    else if (destRow[destKey].ToString().StartsWith("99999"))
                    {
                        MessageBox.Show("不能将商品搬移至加盟店帐套的总店商品", "提示");
                        return;
                    }                    
                }

                // Arguments: upper-case type, moved id, old parent id, new parent id (the target's
                // parid), the target's level, an empty string and the database; "0" means success.
                string retMsg = MoveToolFactory.GetInstance().MoveOneBasicNew(type.ToUpper()
                            , cutRow[destKey].ToString(), cutRow["parid"].ToString(), destRow["parid"].ToString(),
                            destRow["leveal"].ToString(), "", _dbName);

                // Any other return text is shown and the loop stops; moves already done stay in
                // the database.
                if (retMsg != "0")
                {
                    MessageBox.Show(retMsg, "搬移错误");
                    return;
                }
            }

            // Reload point: the target's parent, or the first cut node's parent when the cut node
            // sits at that level or above. Example: target at level 3 (parent level 2), cut node
            // at level 2, so its level-1 parent is reloaded.
            TreeNode parentNode = treeView.SelectedNode.Parent;
            if (cutNodes[0].Level <= parentNode.Level)
            {
                parentNode = cutNodes[0].Parent;
            }
            parentNode.Nodes.Clear();

            // With its children cleared, the handler re-queries the node and rebuilds them from
            // the database.
            treeView_NodeMouseClick(this, new TreeNodeMouseClickEventArgs(parentNode, MouseButtons.Left, 1, 100, 100));
            treeView.SelectedNode = parentNode;
            cutRow = null;
            cutNode = null;
            cutNodes.Clear();
            cutRows.Clear();
            
            SetControlState(false);
        }

        /// <summary>
        /// Moves every cut node under the selected node at the target's level plus one, then clears
        /// and reloads one branch.
        /// </summary>
        private void btnChildLevelAdd_Click(object sender, EventArgs e)
        {
            isClick = true;
            if (cutRows == null || cutRows.Count == 0)
            {
                MessageBox.Show("未剪切任何节点");
                return;
            }

            var destRow = treeView.SelectedNode.Tag as DataRow;

            StringBuilder sb = new StringBuilder();
            sb.Append("您确定将数据从节点：\n\"");
            foreach (var item in cutNodes)
            {
                // A cut node can't become its own parent; pasting onto descendants of a cut node
                // is not checked here.
                if (item == treeView.SelectedNode)
                {
                    MessageBox.Show("搬移的目的节点属于被搬移对象，不能执行搬移！", "提示");
                    return;
                }
                sb.Append(item.FullPath + "  ");
            }
            sb.Append(string.Format("\"\n搬移到节点：\n\"{0}\"的下一级吗?", treeView.SelectedNode.FullPath));
            if (DialogResult.No == MessageBox.Show(sb.ToString(), "数据搬移提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information)) return;

            // New level = target's "leveal" + 1, e.g. a target at level 2 places moved nodes at
            // level 3.
            var lv = (Convert.ToInt32(destRow["leveal"]) + 1); ;
            string destKey = type.Equals("Employee") ? "etypeid" : type + "id";

            foreach (var item in cutNodes)
            {
                var cutRow = item.Tag as DataRow;

                if (type == "pType")
                {
                    if (cutRow[destKey].ToString().StartsWith("99999"))
                    {
                        MessageBox.Show("加盟店帐套的总店商品不允许进行搬移", "提示");
                        return;
                    }
                    else if (destRow[destKey].ToString().StartsWith("99999"))
                    {
                        MessageBox.Show("不能将商品搬移至加盟店帐套的总店商品", "提示");
                        return;
                    }
                }

                // Unlike the same-level paste, the new parent id is the target's own id.
                string retMsg = MoveToolFactory.GetInstance().MoveOneBasicNew(type.ToUpper(),
                    cutRow[destKey].ToString(), cutRow["parid"].ToString(), destRow[destKey].ToString(), lv.ToString(), "", _dbName);

                if (retMsg != "0")
                {
                    MessageBox.Show(retMsg, "搬移错误");
                    return;
                }
            }
            // Chooses which branch to clear and reload. It is the root when the cut came from
            // level 1, the destination when the destination is the root, the cut source's parent
            // when that is shallower than the destination's parent, and otherwise the
            // destination's parent.
            TreeNode addNode = treeView.SelectedNode.Parent;            
            if (cutNodes[0].Level == 1)
            {
                addNode = treeView.Nodes[0];
                treeView.Nodes[0].Nodes.Clear();
            }
            else if (addNode == null)
            {
                addNode = treeView.SelectedNode;
                treeView.SelectedNode.Nodes.Clear();
            }
            else if (cutNodes[0].Level < addNode.Level)
            {
                addNode = cutNodes[0].Parent;
                cutNodes[0].Parent.Nodes.Clear();
            }
            else
            {
                treeView.SelectedNode.Parent.Nodes.Clear();
            }
            // Selecting the branch triggers AfterSelect, which also routes into the node handler.
            treeView.SelectedNode = addNode;

            treeView_NodeMouseClick(this, new TreeNodeMouseClickEventArgs(addNode, MouseButtons.Left, 1, 100, 100));

            cutRow = null;
            cutNode = null;
            cutNodes.Clear();
            cutRows.Clear();
            
            SetControlState(false);
        }
        #endregion

        /// <summary>
        /// A right click keeps an existing multi-row selection, else selects the clicked row; any
        /// click then selects the matching tree node without rebinding the grid.
        /// </summary>
        private void dataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                if (!dataGridView.Rows[e.RowIndex].Selected)
                {
                    dataGridView.ClearSelection();
                    dataGridView.Rows[e.RowIndex].Selected = true;
                }
                if (dataGridView.SelectedRows.Count == 1)
                {
                    // The current cell is moved only for single selections, since setting it
                    // resets a multi-row selection; column -1 (row header) is clamped to 0.
                    dataGridView.CurrentCell = dataGridView.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
                }
                this.contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }

            if (dataGridView.CurrentRow == null)
                return;
            // Cleared so the AfterSelect pass caused by the next assignment keeps the grid's rows.
            isClick = false;
            var row = (dataGridView.CurrentRow.DataBoundItem as DataRowView).Row;
            treeView.SelectedNode = treeView.Nodes.Find(row[fullname].ToString(), true)[0];
            treeView.SelectedNode.SelectedImageIndex = treeView.SelectedNode.ImageIndex;

            bool isSelectNode = false;

            if (cutNodes != null && cutNodes.Count > 0)
            {
                foreach (var item in cutNodes)
                {
                    if (item == treeView.SelectedNode)
                    {
                        isSelectNode = true;
                        break;
                    }
                }
            }

            SetControlState(false, isSelectNode);
        }

        /// <summary>
        /// Double-clicking a row with children drills into it: the tree node is selected and its
        /// children replace the grid.
        /// </summary>
        private void dataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            isClick = true;
            var row = (dataGridView.CurrentRow.DataBoundItem as DataRowView).Row;
            treeView.SelectedNode = treeView.Nodes.Find(row[fullname].ToString(), true)[0];
            // Rows with a child count of 0 only select the node.
            if (Convert.ToInt32(row[sonnum].ToString()) > 0)
            {
                treeView_NodeMouseClick(this, new TreeNodeMouseClickEventArgs(treeView.SelectedNode, MouseButtons.Left, 1, 100, 100));
            }
        }

        /// <summary>
        /// Row headers show 1-based numbers: index 0 shows "1".
        /// </summary>
        private void dataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
        //编辑行样式
        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows whose child count is above zero are drawn blue to mark branches.
            if (Convert.ToInt32((dataGridView.Rows[e.RowIndex].DataBoundItem as DataRowView).Row[sonnum].ToString()) > 0)
            {
                dataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
            }
        }
        #region 菜单操作

        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsmi_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsmi_ChildAdd_Click(object sender, EventArgs e)
        {
            btnChildLevelAdd_Click(sender, e);
        }

        private void tsmi_SameLevelAdd_Click(object sender, EventArgs e)
        {
            btnSameLevelAdd_Click(sender, e);
        }

        private void tsmi_Cut_Click(object sender, EventArgs e)
        {
            btnCut_Click(sender, e);
        }

        private void tsmi_About_Click(object sender, EventArgs e)
        {
            AboutFrm f = new AboutFrm();
            f.ShowDialog();
        }

        /// <summary>
        /// Keyboard shortcuts call the handlers only while the matching button is enabled: Ctrl+C
        /// cuts, Ctrl+S pastes same-level, Ctrl+B pastes as child.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C && btnCut.Enabled)
            {
                btnCut_Click(sender, e);
                return;
            }

            if (e.Control && e.KeyCode == Keys.S && btnSameLevelAdd.Enabled)
            {
                btnSameLevelAdd_Click(sender, e);
                return;
            }

            if (e.Control && e.KeyCode == Keys.B && btnChildLevelAdd.Enabled)
            {
                btnChildLevelAdd_Click(sender, e);
            }

        }


        #endregion

        private void ddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnCut_Click(sender, e);
        }

        private void 添加为同级节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSameLevelAdd_Click(sender, e);
        }

        private void 添加为子节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnChildLevelAdd_Click(sender, e);
        }


        /// <summary>
        /// allDisable true turns all cut and paste commands off; otherwise cut is on and paste
        /// needs a pending cut. sameNode then disables paste, and isPastRoot re-enables only child
        /// paste.
        /// </summary>
        private void SetControlState(bool allDisable, bool sameNode = false, bool isPastRoot = false)
        {
            bool hasCutNode = cutRows != null && cutRows.Count > 0;
            if (hasCutNode && !allDisable)
            {
                btnCut.Enabled = true;
                tsmi_Cut.Enabled = true;
                tsmi_CutShut.Enabled = true;
            }
            else
            {
                btnCut.Enabled = !allDisable;
                tsmi_Cut.Enabled = !allDisable;
                tsmi_CutShut.Enabled = !allDisable;
            }

            btnSameLevelAdd.Enabled = allDisable ? false : hasCutNode;
            btnChildLevelAdd.Enabled = allDisable ? false : hasCutNode;

            
            tsmi_SameLevelAdd.Enabled = allDisable ? false : hasCutNode;
            tsmi_ChildAdd.Enabled = allDisable ? false : hasCutNode;
            tsmi_SameLevelAddShut.Enabled = allDisable ? false : hasCutNode;
            tsmi_ChildAddShut.Enabled = allDisable ? false : hasCutNode;
            //如果剪切的树节点和粘贴的树节点相同时，将黏贴为同级节点和粘贴为子节点设为false 
            if (sameNode)
            {
                btnSameLevelAdd.Enabled = false;
                btnChildLevelAdd.Enabled = false;


                tsmi_SameLevelAdd.Enabled = false;
                tsmi_ChildAdd.Enabled = false;
                tsmi_SameLevelAddShut.Enabled = false;
                tsmi_ChildAddShut.Enabled = false;
            }

            // Applied last, so it overrides both allDisable and sameNode; the handler passes it
            // only at the root with a pending cut.
            if (isPastRoot)
            {
                btnChildLevelAdd.Enabled = true;
                tsmi_ChildAdd.Enabled = true;
                tsmi_ChildAddShut.Enabled = true;
            }
        }

        /// <summary>
        /// The corner header text is set on every paint.
        /// </summary>
        private void dataGridView_Paint(object sender, PaintEventArgs e)
        {
            dataGridView.TopLeftHeaderCell.Value = "序号";
        }

        private void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Every selection change, including ones set in code, is treated as a left click on the
        /// new node.
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            treeView_NodeMouseClick(this, new TreeNodeMouseClickEventArgs(e.Node, MouseButtons.Left, 1, 100, 100));
        }




    }
}
