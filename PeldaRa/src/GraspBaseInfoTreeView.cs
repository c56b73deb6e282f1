/*
 * Builds a tree of base-info records from the flat list that
 * GraspDataServiceProxy.GetBaseInfoChildren returns, and links each record to its parent by
 * matching its parentId to another record's id. When the control loads while visible, and on
 * Refresh, the whole list is fetched and kept in the list field. Its parentless records become the
 * root nodes, and then TreeNodeDataSoureLoaded is raised. Expanding a node builds its children
 * from the kept list, or from a new server call through ExpandTreeNode, and replaces them only
 * when IsChildNodesChanged finds a difference against the id-keyed cache that CreateTreeNode
 * fills. Clicking a node moves the XWGrid found in Initialize to that node's id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Collections;
using Carpa.Net;
using Carpa.Windows.Controls;
using TreeView = Carpa.Windows.Controls.TreeView;
using PeldaRa.Proxy;
 
namespace PeldaRa
{
    /// <summary>
    /// 系统基础信息树控件
    /// </summary>
    public class GraspBaseInfoTreeView : TreeView
    {
        /// <summary>
        /// These are the record keys. name gives the node text, and id and parentId link a child to
        /// its parent. Every record turned into a node must have a non-null id and name, since
        /// ToString is called on both.
        /// </summary>
        private const string STRING_NAME = "name";
        private const string STRING_ID = "id";
        private const string STRING_PARENTID = "parentId";
        private const string STRING_SONNUM = "sonNum";

        // 用来缓存节点信息的字段，目的是为了当节点创建和加载时比较列表是否有变化
        private Dictionary<string, IHashObject> cache = new Dictionary<string, IHashObject>();
        //当一个树节点被展开/收缩后触发的事件
        public event EventHandler<AfterTreeNodeToggleExpandedEventArgs> AfterTreeNodeToggleExpanded;

        /// <summary>
        /// Raised after the Loaded handler or Refresh assigns the root nodes; RefreshOnlyData and
        /// expansion do not raise it.
        /// </summary>
        public event EventHandler TreeNodeDataSoureLoaded;

        /// <summary>
        /// 创建一个新的<see cref="GraspBaseInfoTreeView"/>对象。
        /// </summary>
        public GraspBaseInfoTreeView()
        {
            // The list starts empty, so an expansion before the first fetch finishes finds no
            // children instead of failing on null.
            this.list = new HashObjectList();

            // Runs on every Loaded event while the control is visible, and each such load sends a
            // new request; a hidden control loads no data here.
            this.Loaded += (sender, e) =>
            {
                if (this.IsVisible)
                {
                    GraspDataServiceProxy proxy = new GraspDataServiceProxy();
                    proxy.GetBaseInfoChildren(this.TypeName, this.showFranchise, null, this.SerachID, (WebServiceSucceedEventHandler<IList>)((list) =>
                    {
                        // A null result leaves the current list and nodes as they were.
                        if (list == null)
                        {
                            return;
                        }
                        this.list = list;
                        // Only records with a null or empty parentId go into rootItems, so the
                        // node building below works on that separate list and leaves this.list
                        // unchanged.
                        IList rootItems = new HashObjectList();
                        for (int i = 0; i < list.Count; i++)
                        {
                            IHashObject item = (IHashObject)list[i];
                            string parentId = item.GetValue<string>(STRING_PARENTID);
                            if (string.IsNullOrEmpty(item.GetValue<string>(STRING_PARENTID)))
                            {
                                rootItems.Add(item);
                            }
                        }
                        // AddSubNode searches only rootItems, so roots get child nodes only from
                        // other entries of that list; the other children are built by NodeExpand
                        // when a node expands.
                        this.DataSource = this.GetCollectionFromList(rootItems);

                        this.NodeDataSoureLoaded();
                    }));
                }
            };

            // Click and double-click run the same steps, and both move the grid to the chosen
            // node.
            this.TreeNodeClick += this.NodeClick;
            this.TreeNodeDoubleClick += this.NodeDoubleClick;
            this.TreeNodeToggleExpanded += this.NodeToggleExpanded;
        }

        /// <summary>
        /// 刷新基础信息子树内容
        /// </summary>
        public void Refresh()
        {
            // A fresh cache makes every child met at the next expansion count as changed, so
            // expanded nodes are rebuilt from the new data.
            this.cache = new Dictionary<string, IHashObject>();
            GraspDataServiceProxy proxy = new GraspDataServiceProxy();
            proxy.GetBaseInfoChildren(
                this.TypeName, 
                this.showFranchise, 
                null, 
                this.SerachID,
                (list) =>
                {
                    if (list == null)
                    {
                        return;
                    }
                    this.list = list;
                    IList rootItems = new HashObjectList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        IHashObject item = (IHashObject)list[i];
                        string parentId = item.GetValue<string>(STRING_PARENTID);
                        if (string.IsNullOrEmpty(item.GetValue<string>(STRING_PARENTID)))
                        {
                            rootItems.Add(item);
                        }
                    }
                    this.DataSource = this.GetCollectionFromList(rootItems);

                    this.NodeDataSoureLoaded();
                });
        }

        /// <summary>
        /// 仅刷新数据，不更新树型节点
        /// </summary>
        public void RefreshOnlyData()
        {
            // The visible nodes are left as they are, but because the cache is cleared, the next
            // expansion rebuilds that node's children from the new list.
            this.cache = new Dictionary<string, IHashObject>();
            GraspDataServiceProxy proxy = new GraspDataServiceProxy();
            proxy.GetBaseInfoChildren(this.TypeName, this.showFranchise, null, this.SerachID, (list) =>
            {
                // A null result keeps the previous list.
                if (list != null)
                {
                    this.list = list;
                }
            });
        }

        /// <summary>
        /// 初始化。
        /// </summary>
        protected override void Initialize()
        {
            // 必须调用基类的初始化。
            base.Initialize();

            // Takes the first form control whose Name equals Grid (default "grid") and casts it to
            // XWGrid, which throws if that control is another type; with no match xwGrid stays
            // null.
            foreach (IControl control in this.Form.Controls)
            {
                if (control.Name == this.grid)
                {
                    this.xwGrid = (XWGrid)control;
                    break;
                }
            }
        }

        #region 私有方法

        private void NodeClick(object sender, EventArgs e)
        {
            // Assumes a node is selected. With SerachID set and a root node chosen, selection
            // moves to and checks its first child if it has one; otherwise the grid goes straight
            // to the SerachID layer.
            TreeNode node = this.SelectedNode;
            if (!string.IsNullOrEmpty(this.SerachID) && node.ParentNode == null)
            {
                if (node.HasChildren)
                {
                    node = this.SelectedNode.ChildNodes[0];
                    base.SelectedNode = node;
                    base.SelectedNode.IsChecked = true;
                }
                else
                {
                    xwGrid.GotoLayer(this.SerachID);
                    return;
                }
            }
            // A missing id passes null to GotoLayer; any other id is sent as its string form.
            object idValue = ((IHashObject)node.Data)[STRING_ID];
            string id = idValue == null ? null : idValue.ToString();
            xwGrid.GotoLayer(id);
        }

        private void NodeDoubleClick(object sender, EventArgs e)
        {
            // Same steps as NodeClick.
            TreeNode node = this.SelectedNode;
            if (!string.IsNullOrEmpty(this.SerachID) && node.ParentNode == null)
            {
                if (node.HasChildren)
                {
                    node = this.SelectedNode.ChildNodes[0];
                    base.SelectedNode = node;
                    base.SelectedNode.IsChecked = true;
                }
                else
                {
                    xwGrid.GotoLayer(this.SerachID);
                    return;
                }
            }
            object idValue = ((IHashObject)node.Data)[STRING_ID];
            string id = idValue == null ? null : idValue.ToString();
            xwGrid.GotoLayer(id);
        }

        private void NodeToggleExpanded(object sender, TreeNodeToggleExpandedEventArgs e)
        {
            TreeNode node = e.Node;
            // Collapsing does nothing; only expanding rebuilds children.
            if (!node.IsExpanded)
            {
                return;
            }
            this.NodeExpand(node);
        }

        /// <summary>
        /// With isNeedRefresh true, the server is asked for this node's children; with false, the
        /// kept list is filtered in memory. In both paths the children are replaced only when they
        /// differ from the current ones, and AfterTreeNodeToggleExpanded is raised either way. In
        /// the server path it is raised after the reply arrives.
        /// </summary>
        private void NodeExpand(TreeNode node, bool isNeedRefresh = false)
        {
            // Throws if the node's record has no id.
            string parentId = ((IHashObject)node.Data)[STRING_ID].ToString();
            if (isNeedRefresh)
            {
                // 如果需要子树重绘，则重新获取数据
                GraspDataServiceProxy proxy = new GraspDataServiceProxy();

                proxy.GetBaseInfoChildren(this.TypeName, this.showFranchise, parentId, this.SerachID, (list) =>
                {
                    // A null reply changes no nodes, but the event below is still raised.
                    if (list != null && this.IsChildNodesChanged(node, list))
                    {
                        // 当子节点根列表相比之前发生了变化时才更新节点
                        node.UpdateChildNodes(this.GetSameLevelNodes(parentId, list, null));
                        node.IsExpanded = true;
                    }

                    this.RaiseTreeNodeToggleExpanded(node);
                });
            }
            else
            {
                // 反之，则从内存里刷新节点
                IList list = new HashObjectList();
                for (int i = 0; i < this.list.Count; i++)
                {
                    IHashObject item = (IHashObject)this.list[i];
                    // Selects direct children only; deeper records stay in this.list for their own
                    // expansion.
                    if (item.GetValue<string>(STRING_PARENTID) == parentId)
                    {
                        list.Add(item);
                    }
                }
                // Example: a node showing 3 children, with 3 cached and unchanged records, keeps
                // its nodes. A 4th record, or any changed value, rebuilds all of them.
                if (this.IsChildNodesChanged(node, list))
                {
                    // 当子节点根列表相比之前发生了变化时才更新节点
                    node.UpdateChildNodes(this.GetSameLevelNodes(parentId, list, null));
                    node.IsExpanded = true;
                }
                this.RaiseTreeNodeToggleExpanded(node);
            }
        }

        private void NodeDataSoureLoaded()
        {
            // The delegate is copied so that a handler removed in between cannot make it null
            // between the check and the call.
            EventHandler eventHandler = this.TreeNodeDataSoureLoaded;
            if (eventHandler != null)
            {
                eventHandler(this, new EventArgs());
            }
        }

        private void RaiseTreeNodeToggleExpanded(TreeNode node)
        {
            // Same copy-then-check pattern as NodeDataSoureLoaded.
            EventHandler<AfterTreeNodeToggleExpandedEventArgs> eventHandler = this.AfterTreeNodeToggleExpanded;
            if (eventHandler != null)
            {
                eventHandler(this, new AfterTreeNodeToggleExpandedEventArgs(node));
            }
        }

        #endregion

        #region 公开属性

        /// <summary>
        /// Read only in Initialize, so changing Grid afterwards does not rebind the grid.
        /// </summary>
        private string grid = "grid";

        /// <summary>
        /// Target of GotoLayer on node clicks, set by Initialize.
        /// </summary>
        private XWGrid xwGrid;

        /// <summary>
        /// 与该选择控件绑定的表格控件名称。
        /// </summary>
        public string Grid
        {
            get { return grid; }
            set { grid = value; }
        }

        /// <summary>
        /// 获得或设置视图的模型类型名。
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 获取或设置需要查询的节点编码
        /// </summary>
        public string SerachID { get; set; }

        /// <summary>
        /// Full flat record list from the last successful fetch; NodeExpand reads children from it
        /// when no refresh is asked.
        /// </summary>
        private IList list;

        /// <summary>
        /// Sent with every GetBaseInfoChildren call; a change affects only later fetches.
        /// </summary>
        private bool showFranchise = true;

        /// <summary>
        /// 控制是否显示专卖店组织结构。
        /// </summary>
        public bool ShowFranchise
        {
            get { return showFranchise; }
            set { showFranchise = value; }
        }

        #endregion

        /// <summary>
        /// 根据数据列表得到树节点集合。
        /// </summary>
        /// <param name="list">数据列表</param>
        /// <returns>树节点集合</returns>
        private TreeNodeCollection GetCollectionFromList(IList list)
        {
            // Null input gives null rather than an empty collection.
            TreeNodeCollection collection = null;
            if (list == null)
            {
                return collection;
            }

            // CollectRootNode removes the roots from the list, so AddSubNode searches only the
            // records left.
            collection = this.CollectRootNode(list);

            foreach (TreeNode rootNode in collection)
            {
                this.AddSubNode(rootNode, list);
            }

            return collection;
        }

        /// <summary>
        /// 搜集根节点。
        /// </summary>
        /// <param name="list">要搜集的列表</param>
        /// <returns>根节点合集</returns>
        private TreeNodeCollection CollectRootNode(IList list)
        {
            TreeNodeCollection collection = new TreeNodeCollection();
            // Roots are records whose parentId value is null itself; object.Equals does not treat
            // an empty string as null.
            return this.GetSameLevelNodes(null, list, collection);
        }

        /// <summary>
        /// 在列表数据中增加相应关联的子节点。
        /// </summary>
        /// <param name="treeNode">树节点，用来获取要搜索的父节点名称</param>
        /// <param name="list">包含数据的列表</param>
        private void AddSubNode(TreeNode treeNode, IList list)
        {
            // Depth-first: each child gets its own children before this node's collection is set.
            // Records already taken are gone from the list, so each record becomes at most one
            // node.
            TreeNodeCollection collection = this.GetSameLevelNodes(((IHashObject)treeNode.Data)[STRING_ID].ToString(), list, null);
            foreach (TreeNode childTreeNode in collection)
            {
                this.AddSubNode(childTreeNode, list);
            }
            treeNode.UpdateChildNodes(collection);
        }

        /// <summary>
        /// 根据父节点编码在数据列表中获取同级数据节点，转换后得到树节点集合。
        /// </summary>
        /// <param name="parentId">父节点编码</param>
        /// <param name="list">数据列表</param>
        /// <param name="collection">数据节点集合</param>
        /// <returns><para>树节点集合</para>
        /// <para>如果入参没有数据或数据不合法返回空</para></returns>
        private TreeNodeCollection GetSameLevelNodes(string parentId, IList list, TreeNodeCollection collection)
        {
            // Matched records are removed from the caller's list, so callers pass a list they can
            // afford to lose items from.
            TreeNodeCollection nodes = new TreeNodeCollection();
            for (int i = 0; i < list.Count; i++)
            {
                IHashObject item = (IHashObject)list[i];
                // object.Equals compares strings by value; a null parentId matches only null.
                if (object.Equals(item[STRING_PARENTID], parentId))
                {
                    TreeNode node = this.CreateTreeNode(item);
                    if (collection != null)
                    {
                        collection.Add(node);
                    }
                    nodes.Add(node);
                    // Removing at i shifts the next record into slot i, so i is stepped back.
                    // Example: with [A, B] both matching, A is taken at 0 and B moves to 0; i goes
                    // to -1, the loop raises it back to 0, and B is taken.
                    list.RemoveAt(i);
                    i--;
                }
            }

            return nodes;
        }

        /// <summary>
        /// 根据元组创建树结点。
        /// </summary>
        /// <param name="data">数据元组</param>
        /// <returns>树结点</returns>
        private TreeNode CreateTreeNode(IHashObject data)
        {
            // The node text is the record's name, and the record stays on the node as Data for the
            // click and expand handlers.
            TreeNode node = new TreeNode
            {
                Text = data[STRING_NAME].ToString(),
                Data = data
            };
            string childKeyStr = data[STRING_ID].ToString();
            // The newest record for an id replaces any older one, so the cache holds the record
            // from the latest node built for that id.
            if (cache.ContainsKey(childKeyStr))
            {
                cache[childKeyStr] = data;
            }
            else
            {
                cache.Add(data[STRING_ID].ToString(), data);
            }
            return node;
        }

        /// <summary>
        /// 判断树节点的子节点和列表是否发生变化。
        /// </summary>
        /// <param name="treeNode">树节点</param>
        /// <param name="list">列表</param>
        /// <returns><para>true:发生了变化 false:没有变化</para></returns>
        private bool IsChildNodesChanged(TreeNode treeNode, IList list)
        {
            // 从集合长度是否一致比较起
            if (list == null || treeNode.ChildNodes == null || treeNode.ChildNodes.Count != list.Count)
            {
                // A different count, or a missing child collection, counts as changed without
                // looking at records; two empty lists count as unchanged.
                return true;
            }

            // 想比较子节点信息的变化，只要进行数据信息对比
            foreach (IHashObject data in list)
            {
                // IsHashObjectsEqual returns true for unchanged, so its negation means changed.
                if (!IsHashObjectsEqual(data))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 比较指定节点数据与缓存数据中相应ID节点信息是否一致（包括值变化或者结构的增加和减少）。
        /// </summary>
        /// <param name="data">指定节点数据</param>
        /// <returns>bool,true:没有变化 false:有变化</returns>
        private bool IsHashObjectsEqual(IHashObject data)
        {
            IHashObject cacheData = null;
            // An id absent from the cache counts as a change, so after a cache reset every record
            // lands here.
            if (!cache.TryGetValue(data[STRING_ID].ToString(), out cacheData))
            {
                // 节点缓存中没有视为发生变化，增加了一个子节点
                return false;
            }

            // 比较节点信息是否相等来判断是否发生了变化
            foreach (string key in data.Keys)
            {
                // Only keys present in the new record are compared; a key found only in the cached
                // record is not checked.
                if (!object.Equals(data[key], cacheData[key]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Resets the cache and fetches the whole list again, then runs NodeExpand with a server
        /// call for this node's children, so two requests are made. Because the cache was just
        /// reset, a non-empty child list counts as changed unless nodes were built in between.
        /// </summary>
        public void ExpandTreeNode(TreeNode treeNode)
        {
            this.cache = new Dictionary<string, IHashObject>();
            GraspDataServiceProxy proxy = new GraspDataServiceProxy();
            proxy.GetBaseInfoChildren(
                this.TypeName,
                this.showFranchise,
                null,
                this.SerachID,
                (list) =>
                {
                    if (list != null)
                    {
                        this.list = list;
                    }
                    // Runs even when the reply is null, using the previous list.
                    NodeExpand(treeNode, true);
                });
        }
    }
}
