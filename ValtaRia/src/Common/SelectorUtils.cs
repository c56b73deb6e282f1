/*
 * Keeps a user's picks from a tree-shaped selector grid of goods ("p") or stock ("k") in step with
 * that grid, where a node's typeid value is its parent's id plus one five-character segment. Each
 * entry point reads grid.SelectedRowSelected to decide whether the current row is being taken in
 * or taken out, and builds the field name as baseType plus "typeid". Picks are held either as an
 * IList of row objects or as a comma-separated id string passed by ref together with a scratch
 * string that is emptied after use. The id string is later turned back into "selected" flags on
 * the grid rows, and goods rows can be enriched in place with cached goods fields before they are
 * stored.
 */
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Windows.Controls;
using System.Collections;

namespace ValtaRia.Common
{
    /// <summary>
    /// Holds no state of its own; every method works only on the grid, list, strings and rows
    /// passed in, and all but ConverData return nothing and act by changing those arguments in
    /// place.
    /// </summary>
    public class SelectorUtils
    {
        #region 数据转换

        /// <summary>
        /// 移动数据,
        /// 从传入的列表出移除当前节点及所有子节点数据
        /// </summary>
        /// <param name="grid">数据表格</param>
        /// <param name="list">移动的目标列表</param>
        /// <param name="baseType">当前基类型：k-仓库名称 p-商品</param>
        public static void AddMoveData(DataGrid grid,IList list, string baseType)
        {
            // For baseType "p" this is "ptypeid" and for "k" it is "ktypeid"; every row touched
            // below must carry that key.
            string typeIdName = baseType + "typeid";
            // When the grid row is flagged selected, the row object itself is appended with no
            // check for an existing entry; otherwise it is taken out by id.
            if (grid.SelectedRowSelected)
            {
                list.Add(grid.SelectedRowData);
                return;
            }

            // Deselection path: rows whose id equals the grid row's id go, together with the chain
            // of their ancestors that MoveData reaches by trimming segments.
            MoveData(list, typeIdName, grid.SelectedRowData[typeIdName].ToString());
        }

        /// <summary>
        /// 移动数据,
        /// 从传入的列表出移除当前节点及所有子节点数据
        /// </summary>
        /// <param name="list">移动的目标列表</param>
        /// <param name="typeIdName">数据类别</param>
        /// <param name="typeid">当前类别ID-根据此ID判断是否为子结点</param>
        public static void MoveData(IList list, string typeIdName, string typeid)
        {
            // The scan runs from the end towards the start so that a Remove does not shift rows
            // that are still to be visited.
            int nCount = list.Count;
            //循环列表移除相应节点
            for (int i = nCount - 1; i >= 0; i--)
            {
                IHashObject row = (IHashObject)list[i];
                // Matching is exact string equality, so with typeid "00001" a row "0000100003"
                // stays; only the given id and, through the recursion, its ancestors are removed.
                if (row[typeIdName].ToString() != typeid) //当前类别
                {
                    continue;
                }

                // Remove works by value and takes the first occurrence equal to row, which is the
                // row at i unless the same object also sits earlier in the list.
                list.Remove(row);//删除子结点

                //递归移除下级节点
                string parentTypeId=row.GetValue(typeIdName, string.Empty);
                // parentTypeId still holds the id just matched; one of five characters or fewer is
                // a top-level node with nothing above it, and reaching it ends the whole scan, so
                // rows before index i with the same top-level id stay in the list.
                if (parentTypeId.Length <= 5)
                {
                    break;
                }
                // Removal climbs upward by cutting the last five characters off the id: removing
                // "000010000300001" then removes "0000100003". The outer loop keeps going
                // afterwards with its index brought back inside the shortened list.
                MoveData(list, typeIdName, parentTypeId.Substring(0, parentTypeId.Length - 5));
                if (i > list.Count)
                {
                    i = list.Count;
                }
            }

            return;
        }

        /// <summary>
        /// 添加并移动数据,
        /// 如果传入列表中已有此商品则先移除
        /// </summary>
        /// <param name="grid">数据表格</param>
        /// <param name="list">移动的目标列表</param>
        /// <param name="baseType">当前基类型：k-仓库名称 p-商品</param>
        public static void AddAndMoveData(DataGrid grid, IList list, string baseType)
        {
            // Replaces rather than duplicates: at most one row with the grid row's id is removed
            // and the grid row is then appended, so a replaced entry moves to the end of the list.
            string typeId = baseType + "typeid";
            foreach (HashObject row in list) //判断是否存在父节点
            {
                if (row[typeId].ToString() != grid.SelectedRowData[typeId].ToString()) //节点
                {
                    continue;
                }
                else 
                {
                    list.Remove(row);//删除已存在的子结点
                    // Leaving the foreach right after Remove stops it from moving on over the
                    // changed list; a second row with the same id, if present, stays.
                    break;
                }
            } 
            // Appended whether or not a match was found; SelectedRowSelected is not consulted in
            // this method.
            list.Add(grid.SelectedRowData);  //修改为新添加的数据
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="list">添加的目标列表</param>
        /// <param name="rowdata">添加的结点</param>
        public static void AddData(IList list, IHashObject rowdata)
        {
            // Appends as given, with no ConverData step and no check for an existing entry.
            list.Add(rowdata);
        }

        /// <summary>
        /// 添加并移动多条数据,
        /// 如果传入列表中已有此商品则先移除
        /// </summary>
        /// <param name="grid">数据表格</param>
        /// <param name="list">移动的目标列表</param>
        /// <param name="baseType">当前基类型：k-仓库名称 p-商品</param>
        /// <param name="result">查询到的商品结果集</param> 
        public static void AddMoveDatas(DataGrid grid, IList list, string baseType, IList result)
        {
            string typeId = baseType + "typeid";

            // Selected: every row of result is passed through ConverData and appended, without
            // checking whether the list already holds it.
            if (grid.SelectedRowSelected)
            {
                foreach (HashObject rowdata in result)//添加查询到的结点
                {
                    list.Add(ConverData(rowdata, baseType));
                }
                return;
            }
            //允许多选，判断selector中的商品是否在list中存在
            for (int i = 0; i < list.Count;i++ )
            {
                // Deselected: each list row is compared with every result row by exact id and
                // removed on the first match; result rows are never added in this branch.
                HashObject listRow=(HashObject)list[i];
                for (int j = 0; j < result.Count; j++)//移除多结点
                {
                    HashObject resultRow = (HashObject)result[j];
                    if (listRow[typeId].ToString() == resultRow[typeId].ToString())
                    {
                        list.Remove(listRow);
                        // Stepping i back makes the next pass read the row that slid into index i.
                        // Example: list A,B,C with B in result: at i=1 B goes, i drops to 0, the
                        // loop raises it to 1 and C is checked.
                        i--;
                        break;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// 添加到临时结果列表
        /// </summary>
        /// <param name="grid">数据表格</param>
        /// <param name="strStockList">目标列表</param>
        /// <param name="strTmpStockList">临时数据列表</param>
        /// <param name="row">添加的结点</param>
        /// <param name="baseType">当前基类型：k-仓库名称 p-商品</param>
        public static void AddToTempResultList(DataGrid grid, ref string strStockList, ref string strTmpStockList, IHashObject row, string baseType)
        {
            // ConverData writes into the row it is given and hands the same object back, so the
            // caller's row is enriched as well.
            row = ConverData(row, baseType);
            string typeId = baseType + "typeid";
            // Selecting a node: every stored id that starts with the node's id, meaning the node
            // itself or any descendant, is dropped, and the node's id is then appended once at the
            // end.
            if (grid.SelectedRowSelected)
            {
                string[] arystrTmpList1 = strStockList.Split(',');//将列表按逗号进行分割
                for (int i = 0; i < arystrTmpList1.Length; i++)
                {
                    if (arystrTmpList1[i].ToString() != "")
                    {
                        // An id shorter than the node's id cannot be its descendant and is kept by
                        // the else branch below.
                        if (arystrTmpList1[i].ToString().Length >= row[typeId].ToString().Length)
                        {
                            if (arystrTmpList1[i].ToString().Substring(0, row[typeId].ToString().Length) == row[typeId].ToString())//判断选中结点是否为子结点
                            {
                                // A dropped entry still leaves its comma, so the string can gain
                                // empty slots; the selection loops in this class skip empty
                                // entries when they split it.
                                strTmpStockList = strTmpStockList + ",";//多选择情况无数据
                            }
                            else
                            {
                                strTmpStockList = strTmpStockList + "," + arystrTmpList1[i];//添加非子结点商品
                            }
                        }
                        else
                        {
                            strTmpStockList = strTmpStockList + "," + arystrTmpList1[i];//添加非子结点商品
                        }
                    }
                }
                // The rebuilt string begins with whatever strTmpStockList held on entry. Example
                // with an empty scratch string: ",0000100002,00002" and node "00001" give
                // ",,00002", then ",,00002,00001".
                strStockList = strTmpStockList;
                strTmpStockList = "";
                // Only when nothing was kept and the scratch string was empty does the id go in
                // without a leading comma.
                if (strStockList != "")
                    strStockList = strStockList + "," + row[typeId].ToString();//在列表数据添加结点
                else
                    strStockList = row[typeId].ToString();//在列表数据添加结点
                return;
            }
            
            // Deselecting a node: each stored id equal to the node's id or to one of its ancestors
            // is dropped and nothing is appended. Example: node "000010000300001" against
            // ",0000100003,00001,0000100004" leaves ",0000100004"; descendants of the node are
            // kept.
            string[] arystrTmpList = strStockList.Split(',');//将列表按逗号进行分割

            for (int i = 0; i < arystrTmpList.Length; i++)
            {
                bool bfind = false;
                // When the row lacks the key, GetValue gives string.Empty, whose length is under
                // five, so no entry matches and all are kept.
                string strTypeId = row.GetValue(typeId, string.Empty);
                if (arystrTmpList[i] == "")
                {
                    continue;
                }
                // Each pass cuts one five-character segment off the end, walking from the node up
                // to its top-level ancestor; if the length is not a multiple of five, the short
                // remainder left at the end is never compared.
                while (strTypeId.Length >= 5)
                {
                    if (arystrTmpList[i] == strTypeId)
                    {
                        bfind = true;
                        break;
                    }

                    strTypeId = strTypeId.Substring(0, strTypeId.Length - 5);
                }

                if (!bfind)
                {
                    strTmpStockList = strTmpStockList + "," + arystrTmpList[i];
                }
            }

            // strTmpStockList is cleared here too, so the next call starts from an empty
            // temporary list.
            strStockList = strTmpStockList;
            strTmpStockList = "";
            return;
        }

        /// <summary>
        /// 添加到临时结果列表
        /// </summary>
        /// <param name="grid">数据表格</param>
        /// <param name="strStockList">目标列表</param>
        /// <param name="strTmpStockList">临时数据列表</param>
        /// <param name="row">添加的结点</param>
        /// <param name="baseType">当前基类型：k-仓库名称 p-商品</param>
        /// <param name="result">查询到的商品结果集</param> 
        public static void AddToTempResultLists(DataGrid grid, ref string strStockList, ref string strTmpStockList, IHashObject row, string baseType, IList result)
        {
            // Applies the single-row selection or deselection step of AddToTempResultList to each
            // row of result in order, splitting strStockList afresh for each row so that every row
            // sees the previous rows' changes; rows here are not passed through ConverData.
            string typeId = baseType + "typeid";
            if (grid.SelectedRowSelected)
            {
                // Order matters when result holds a node and its descendant: "0000100002" then
                // "00001" ends with only "00001" stored, while "00001" then "0000100002" keeps
                // both, since a longer id is never a prefix of a shorter one.
                foreach (HashObject rowdata in result)//添加查询到的结点
                {
                    string[] arystrTmpList1 = strStockList.Split(',');//将列表按逗号进行分割
                    for (int i = 0; i < arystrTmpList1.Length; i++)
                    {
                        if (arystrTmpList1[i].ToString() != "")
                        {
                            if (arystrTmpList1[i].ToString().Length >= rowdata[typeId].ToString().Length)
                            {
                                if (arystrTmpList1[i].ToString().Substring(0, rowdata[typeId].ToString().Length) == rowdata[typeId].ToString())//判断选中结点是否为子结点
                                {
                                    strTmpStockList = strTmpStockList + ",";//多选择情况无数据
                                }
                                else
                                {
                                    strTmpStockList = strTmpStockList + "," + arystrTmpList1[i];//添加非子结点商品
                                }
                            }
                            else
                            {
                                strTmpStockList = strTmpStockList + "," + arystrTmpList1[i];//添加非子结点商品
                            }
                        }
                    }
                    strStockList = strTmpStockList;
                    strTmpStockList = "";
                    if (strStockList != "")
                        strStockList = strStockList + "," + rowdata[typeId].ToString();//在列表数据添加结点
                    else
                        strStockList = rowdata[typeId].ToString();//在列表数据添加结点
                }
            }
            else
            {
                foreach (HashObject rowdata in result)
                { 
                    string[] arystrTmpList = strStockList.Split(',');//将列表按逗号进行分割

                    for (int i = 0; i < arystrTmpList.Length; i++)
                    {
                        bool bfind = false;
                        string strTypeId = rowdata.GetValue(typeId, string.Empty);
                        if (arystrTmpList[i] == "")
                        {
                            continue;
                        }
                        while (strTypeId.Length >= 5)
                        {
                            if (arystrTmpList[i] == strTypeId)
                            {
                                bfind = true;
                                break;
                            }

                            strTypeId = strTypeId.Substring(0, strTypeId.Length - 5);
                        }

                        if (!bfind)
                        {
                            strTmpStockList = strTmpStockList + "," + arystrTmpList[i];
                        }
                    }

                    strStockList = strTmpStockList;
                    strTmpStockList = "";
                }
            }

            return;
        }

        #endregion

        #region 界面初始化

        /// <summary>
        /// 将选中的商品绑定到GRID上
        /// </summary>
        /// <param name="sender">表格对象</param>
        /// <param name="strStockList">选中的商品列表（逗号分割）(,0000500003,二,二)</param>
        /// <param name="baseType">当前基类型：k-仓库名称 p-商品</param>
        public static void bindHistoryData(object sender, ref string strStockList, string baseType)
        {
            // Marks grid rows from the stored id string by exact id match; it only sets "selected"
            // to true and never clears it, so rows already marked stay marked.
            string typeId = baseType + "typeid";
            //绑定已选中数据
            DataGrid grid = sender as DataGrid;
            // sender has to be a DataGrid: the as cast yields null for anything else and reading
            // DataSource then throws.
            IList gridSource = grid.DataSource;//商品列表数据
            // An empty id string leaves every row as it is.
            if (strStockList == "")
            {
                return;
            }
            else
            {
                string[] arystrTmpList = strStockList.Split(',');//已选择分析
                // Every grid row is compared with every stored id, so the work grows with rows
                // times ids; a descendant of a stored id is not marked, because matching is by
                // equality, not by prefix.
                for (int i = 0; i < gridSource.Count; i++)
                {
                    IHashObject allrow = (IHashObject)gridSource[i];//  所有数据进行循环
                    for (int j = 0; j < arystrTmpList.Length; j++)
                    {
                        if (allrow[typeId].ToString() == arystrTmpList[j].ToString())
                        {
                            allrow["selected"] = true;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="beforData">输入数据</param>
        /// <param name="type">数据类型：k-仓库数据 p-商品数据</param>
        /// <returns>数据</returns>
        public static IHashObject ConverData(IHashObject beforData, string type)
        {
            // converData is the same object as beforData, so every write below lands on the
            // caller's row and the return value is that row again. Only type "p" changes anything;
            // any other type gets the row back untouched. The row must hold "ptypeid".
            IHashObject converData = beforData;
            if (type == "p")//商品
            {
                converData["basebarcode"] = AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", beforData["ptypeid"].ToString(), "basebarcode");
                // The unit field name is "unit" plus ucode (0 when absent) plus one: ucode 0 reads
                // "unit1", ucode 1 reads "unit2".
                converData["unit"] = AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", beforData["ptypeid"].ToString(), "unit" + (converData.GetValue<int>("ucode", 0) + 1).ToString());
                // The rate field name breaks the pattern at zero: ucode 0 reads plain "urate",
                // ucode 1 reads "urate2".
                converData["urate"] = AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", beforData["ptypeid"].ToString(), "urate" + (converData.GetValue<int>("ucode", 0) == 0 ? string.Empty : (converData.GetValue<int>("ucode", 0) + 1).ToString()));
                // costmode and ptypeid_costmode each get the result of their own GetCostModel call
                // for the same ptypeid.
                converData["costmode"] = AppUtilsClient.GetCostModel(beforData["ptypeid"].ToString());//成本计价方式
                converData["ptypeid_costmode"] = AppUtilsClient.GetCostModel(beforData["ptypeid"].ToString());//成本计价方式
                // pusercode and pfullname are looked up only when the row lacks them, so values
                // already present are kept, while basebarcode, unit, urate and both cost-mode
                // fields are always overwritten.
                if (!converData.ContainsKey("pusercode"))//多商品选择器数据为IHashObject类型，可用ContainsKey，若该类型数据拥有键值则将其数值转至converData.
                    converData["pusercode"] = AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", beforData["ptypeid"].ToString(), "pusercode");
                if (!converData.ContainsKey("pfullname"))
                    converData["pfullname"] = AppUtilsClient.GetBaseInfoCacheKeyValue("ptype", beforData["ptypeid"].ToString(), "pfullname");
            }
            return converData;
        }
    }
}
