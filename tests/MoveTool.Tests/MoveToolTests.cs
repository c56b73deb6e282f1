/*
 * Drives MoveTool's MainForm against MoveToolService on the web server and the database named by
 * HH_DB, mostly by pasting cut tree nodes and checking where the service put them. Helpers build a
 * form already showing the product tree, find nodes by full name, simulate a cut-and-paste, and
 * list a parent's children through the service. Each test that moves a node moves it back in
 * finally and then checks the original parent, because every test shares the same database rows
 * and the single factory instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MoveTool.DLL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MoveTool.Tests
{
    /// <summary>
    /// MainForm against MoveToolService on the running web server (HH_WEB_URL) and the database
    /// stand-in (stubs/db/50-movetool.sql, database of HH_DB).
    /// </summary>
    public class MoveToolTests
    {
        static readonly string Url = Environment.GetEnvironmentVariable("HH_WEB_URL") ?? "http://127.0.0.1:8080/";
        /// <summary>
        /// The database name comes from the database key of HH_DB's connection string.
        /// </summary>
        static readonly string DbName = (string)Dialogs.Db["database"];

        /// <summary>
        /// A MainForm past the connect dialog, showing the product tree.
        /// </summary>
        static MainForm ProductTree()
        {
            // The URL is set on the factory instance first, and _dbName is set directly in place
            // of the connect dialog. Only then does the product menu handler load the tree.
            MoveToolFactory.GetInstance().GetURL(Url);
            var form = new MainForm();
            Dialogs.Set(form, "_dbName", DbName);
            Dialogs.Call(form, "tsmi_pType_Click", form, EventArgs.Empty);
            return form;
        }

        static TreeNode Node(MainForm form, string fullname)
        {
            // Find searches every level by node key and takes the first match. It throws if
            // nothing matches.
            return ((TreeView)Dialogs.Field(form, "treeView")).Nodes.Find(fullname, true)[0];
        }

        /// <summary>
        /// A cut is simulated by adding the node and its DataRow (the node's Tag) to the form's cut
        /// lists and selecting the destination. The handler is then run with every message box
        /// answered Yes, and the box texts are returned.
        /// </summary>
        static List<string> Paste(MainForm form, TreeNode cut, TreeNode dest, string handler)
        {
            ((IList<TreeNode>)Dialogs.Field(form, "cutNodes")).Add(cut);
            ((IList<DataRow>)Dialogs.Field(form, "cutRows")).Add((DataRow)cut.Tag);
            ((TreeView)Dialogs.Field(form, "treeView")).SelectedNode = dest;
            return Dialogs.Answer(() => Dialogs.Call(form, handler, form, EventArgs.Empty), DialogResult.Yes);
        }

        static DataTable Children(string parid)
        {
            MoveToolFactory.GetInstance().GetURL(Url);
            return MoveToolFactory.GetInstance().SelectNodesByParentID("pType", parid, DbName);
        }

        [Fact]
        public void LoginBackUpAndMoveANodeUnderAnotherThroughTheService()
        {
            var logic = MoveToolFactory.GetInstance();
            logic.GetURL(Url);
            // Login gives 0 for the right password and 1 for a wrong one.
            Assert.Equal(0, logic.Login("00001", "123", "", DbName));
            Assert.Equal(1, logic.Login("00001", "wrong", "", DbName));
            logic.BakupData(DbName, logic.GetBackUpPath());

            using (var form = ProductTree())
            {
                try
                {
                    // Shown without the connect dialog, short and scrolled so the top visible node is 食品, not the root.
                    form.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainForm_Shown");
                    form.Show();
                    var tree = (TreeView)Dialogs.Field(form, "treeView");
                    // At 40 pixels only a few rows fit, so the tree can be scrolled and its top
                    // visible node is no longer the root.
                    tree.Height = 40;
                    tree.TopNode = Node(form, "食品");
                    Assert.Equal("食品", tree.TopNode.Text);
                    var texts = Paste(form, Node(form, "饮料"), Node(form, "食品"), "btnChildLevelAdd_Click");
                    Assert.DoesNotContain(texts, t => t.Contains("失败") || t.Contains("错误"));
                    Assert.DoesNotContain(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "饮料");
                    // 00002 now appears among the children of 00001 and sits at level 2 in the
                    // leveal column.
                    DataRow moved = Children("00001").Rows.Cast<DataRow>().Single(r => r["pTypeid"].ToString() == "00002");
                    Assert.Equal(2, Convert.ToInt32(moved["leveal"]));
                }
                finally
                {
                    // 00002 is moved back under 00000, the parent the check below expects, so
                    // later tests start from the same tree.
                    logic.MoveOneBasicNew("PTYPE", "00002", "00001", "00000", "1", "", DbName);
                }
            }
            Assert.Contains(Children("00000").Rows.Cast<DataRow>(), r => r["pTypeid"].ToString() == "00002");
        }

        [Fact]
        public void ACutFromTheGridPastedUnderADeeperNodeIsMovedAndItsOldBranchReloaded()
        {
            using (var form = ProductTree())
            {
                try
                {
                    TreeNode food = Node(form, "食品");
                    // A left click on 食品 fills the grid with its children, and the first row (饼干)
                    // is selected and cut.
                    Dialogs.Call(form, "treeView_NodeMouseClick", form, new TreeNodeMouseClickEventArgs(food, MouseButtons.Left, 1, 0, 0));
                    ((DataGridView)Dialogs.Field(form, "dataGridView")).Rows[0].Selected = true;
                    Dialogs.Call(form, "btnCut_Click", form, EventArgs.Empty);
                    Assert.Equal("饼干", ((IList<TreeNode>)Dialogs.Field(form, "cutNodes")).Single().Text);

                    // The stand-in's tree is two levels deep: nodes standing for 饮料 make the destination deeper.
                    TreeNode dest = Node(form, "饮料");
                    // Each added node reuses 饮料's DataRow, so the destination is three levels
                    // deeper in the view (d2 is at level 4) while still standing for record 00002.
                    // The database row of 0000100001 still ends at level 2.
                    for (int i = 0; i < 3; i++)
                    {
                        var child = new TreeNode("d" + i) { Tag = dest.Tag };
                        dest.Nodes.Add(child);
                        dest = child;
                    }
                    var tree = (TreeView)Dialogs.Field(form, "treeView");
                    tree.SelectedNode = dest;
                    Dialogs.Answer(() => Dialogs.Call(form, "btnChildLevelAdd_Click", form, EventArgs.Empty), DialogResult.Yes);
                    // After the paste, selection returns to the node the item was cut from, whose
                    // branch has been reloaded.
                    Assert.Same(food, tree.SelectedNode);
                    DataRow moved = Children("00002").Rows.Cast<DataRow>().Single(r => r["pTypeid"].ToString() == "0000100001");
                    Assert.Equal(2, Convert.ToInt32(moved["leveal"]));
                }
                finally
                {
                    // 0000100001 is put back under 00001 so that later tests see the original
                    // tree.
                    MoveToolFactory.GetInstance().MoveOneBasicNew("PTYPE", "0000100001", "00002", "00001", "2", "", DbName);
                }
            }
            Assert.Contains(Children("00001").Rows.Cast<DataRow>(), r => r["pTypeid"].ToString() == "0000100001");
        }

        [Fact]
        public void ARightClickOnAGridRowHeaderSelectsThatRow()
        {
            using (var form = ProductTree())
            {
                var grid = (DataGridView)Dialogs.Field(form, "dataGridView");
                // Column -1 is the row header and row 1 is the second row. The right click must
                // make that row current and move the tree selection to 饮料.
                Dialogs.Call(form, "dataGridView_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(-1, 1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                Assert.Equal(1, grid.CurrentRow.Index);
                Assert.Equal("饮料", ((TreeView)Dialogs.Field(form, "treeView")).SelectedNode.Text);
            }
        }

        [Fact]
        public void HeadStoreProductsAreNotMoved()
        {
            using (var form = ProductTree())
            {
                // The head-store product node must be refused with its message and must stay under
                // 00000 as id 99999.
                var texts = Paste(form, Node(form, "总店商品"), Node(form, "食品"), "btnChildLevelAdd_Click");
                Assert.Contains("加盟店帐套的总店商品不允许进行搬移", texts);
            }
            Assert.Contains(Children("00000").Rows.Cast<DataRow>(), r => r["pTypeid"].ToString() == "99999");
        }

        [Fact]
        public void MovingANodeUnderItsOwnChildIsRefusedByTheService()
        {
            MoveToolFactory.GetInstance().GetURL(Url);
            // Any reply other than "0" means the move was refused. The check below confirms that
            // 00001 stayed where it was.
            Assert.NotEqual("0", MoveToolFactory.GetInstance().MoveOneBasicNew("PTYPE", "00001", "00000", "0000100001", "3", "", DbName));
            Assert.Contains(Children("00000").Rows.Cast<DataRow>(), r => r["pTypeid"].ToString() == "00001");
        }

        [Fact]
        public void AReplyWhoseLaterRowHasAnotherKeyThrows()
        {
            // The second row has a key the first row lacks, which must raise an ArgumentException
            // rather than produce a table.
            Assert.Throws<ArgumentException>(() => new MoveToolLogic().JsonToDataTable("[{\"a\":\"1\"},{\"b\":\"2\"}]"));
        }

        [Fact]
        public void NodesAtDepthTenTakeNoChildren()
        {
            using (var form = ProductTree())
            {
                TreeNode node = Node(form, "食品");
                // 食品 is at level 1, so nine nested nodes reach level 10.
                for (int i = 0; i < 9; i++)
                {
                    var child = new TreeNode("d" + i) { Tag = node.Tag };
                    node.Nodes.Add(child);
                    node = child;
                }
                Assert.Equal(10, node.Level);
                ((IList<DataRow>)Dialogs.Field(form, "cutRows")).Add((DataRow)Node(form, "饮料").Tag);
                Dialogs.Answer(() => Dialogs.Call(form, "treeView_NodeMouseClick", form, new TreeNodeMouseClickEventArgs(node, MouseButtons.Right, 1, 0, 0)), DialogResult.OK);
                // At depth 10 pasting as a child is disabled, but pasting at the same level is
                // still allowed.
                Assert.False(((Button)Dialogs.Field(form, "btnChildLevelAdd")).Enabled);
                Assert.True(((Button)Dialogs.Field(form, "btnSameLevelAdd")).Enabled);
            }
        }

        [Fact]
        public void TheSameLevelPasteKeyDoesNothingOnTheRoot()
        {
            using (var form = ProductTree())
            {
                ((IList<TreeNode>)Dialogs.Field(form, "cutNodes")).Add(Node(form, "饮料"));
                ((IList<DataRow>)Dialogs.Field(form, "cutRows")).Add((DataRow)Node(form, "饮料").Tag);
                var tree = (TreeView)Dialogs.Field(form, "treeView");
                // With the root selected the same-level button is disabled. Ctrl+S must then show
                // no box at all, and a box answered No would still show up in the list.
                tree.SelectedNode = tree.Nodes[0];
                Dialogs.Call(form, "treeView_NodeMouseClick", form, new TreeNodeMouseClickEventArgs(tree.Nodes[0], MouseButtons.Left, 1, 0, 0));
                Assert.False(((Button)Dialogs.Field(form, "btnSameLevelAdd")).Enabled);
                var texts = Dialogs.Answer(() => Dialogs.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.S)), DialogResult.No);
                Assert.Empty(texts);
            }
        }
    }
}
