/*
 * A grid that, in tree mode, sends each row expand or collapse request to its Pager as a
 * "TreeExpand" command. The command carries the row's parent value and level.
 */
using System;
using Carpa.Collections;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    /// <summary>
    /// 树形数据表格
    /// </summary>
    public class GraspTreeGrid : GraspGrid
    {
        private bool isShowTreeExpand = false;
        /// <summary>
        /// 是否显示树形操作按钮
        /// </summary>
        public bool IsShowTreeExpand
        {
            get
            {
                return isShowTreeExpand;
            }
            // Turning the mode on also turns off collapsing, grouping and distributing, and binds
            // the level and expanded-state fields. Turning it off only clears the two flags.
            set
            {
                //如果设置树形模式
                if (value)
                {
                    //禁用折叠
                    this.AllowCollapse = false;
                    //禁用分类汇总
                    this.AllowGrouping = false;
                    //禁用分割单据
                    this.AllowDistributing = false;
                    //设置层级字段
                    this.RowLevelField = "rowlevel";
                    //设置是否展开字段
                    this.IsExpandField = "isexpand";
                }
                this.isShowTreeExpand = value;
                this.EnableTreeExpand = value;
            }
        }

        /// <summary>
        /// 处理行展开或折叠。
        /// </summary>
        protected override void DoRowToggleExpanded(DataGridRowToggleExpandedEventArgs e)
        {
            if (!IsShowTreeExpand) return;
            string treeColumn = e.Column.ColumnName;
            //获取类型
            if (treeColumn.IndexOf('$') == -1)
            {
                return;
            }
            // The column name splits on '$', so "a$T$f" gives the type "T" and the data field "f".
            string typeName = treeColumn.Split('$')[1];

            string dataField = treeColumn.Split('$')[2];
            //如果没有自己设置，那么取得数据显示的字段。
            XWBaseInfoColumn column = (XWBaseInfoColumn)FindColumn(treeColumn.Substring(0, treeColumn.LastIndexOf('$')));
            // A non-empty ExpandDataField on the column overrides the data field taken from the
            // name.
            string parentDataField = !string.IsNullOrEmpty(column.ExpandDataField) ? column.ExpandDataField : dataField;
            //获取本级编码,多层的时候,当展开下级,并没有重新刷新父级的时候展开出来的数据错误.
            int level = e.RowData.GetValue<int>(RowLevelField);
            object parentValue = e.RowData[parentDataField];
            IHashObject param = new HashObject();
            param["parid"] = parentValue;
            param["isExpand"] = e.NewValue;
            param["TypeName"] = typeName;
            param["ExpandDataField"] = parentDataField;
            param["DataField"] = dataField;
            param["level"] = level;

            IHashObject args = new HashObject();
            args["Command"] = "TreeExpand";
            args["Data"] = param;
            // The parameters are wrapped in a command object so that the Pager's refresh can tell
            // a tree expand apart from other refresh requests.
            this.Pager.RefreshState(args);
        }

    }
}
