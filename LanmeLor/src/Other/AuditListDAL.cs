/*
 * Data access for users, messages and the draft state of documents. Each method opens its own
 * DbHelper from GraspDbHelper.DbHelper in a using block, adds any parameters, runs one query or
 * procedure and returns its result before the helper is disposed, so no state is shared between
 * calls.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Other {
    [NeedLoginAttribute]
    public class AuditListDAL {
        /// <summary>
        /// Filters the procedure's rows after they are returned, through the DataView RowFilter,
        /// and ToTable copies only rows with sysflag = 1 into a new DataTable.
        /// </summary>
        public DataTable GetUserList() {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                var dt = dbHelper.ExecuteProcedure("p_hh_QueryUser");
                var dv = dt.DefaultView;
                dv.RowFilter = "sysflag = 1";
                return dv.ToTable();
            }
        }

        /// <summary>
        /// The caller's parms are passed unchanged to the procedure.
        /// </summary>
        public DataTable GetHistoryLisr(IHashObject parms) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                return dbHelper.ExecuteProcedure("Xw_GetHistoryMsg", parms);
            }
        }

        /// <summary>
        /// 初始化获取消息信息条数
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public int GetMessageCount(string userid) {
            string strsql = "SELECT count(1) AS CNUM FROM Xw_Message where  ReciveID=@userid AND New=1";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                // A null userid is sent as an empty string, so the count then covers rows whose
                // ReciveID is empty.
                dbHelper.AddParameter("@userid", userid ?? string.Empty);
                return dbHelper.ExecuteIntSQL(strsql);
            }
        }

        /// <summary>
        /// 单据未读消息
        /// </summary>
        /// <param name="userid">人员ID</param>
        /// <returns></returns>
        public DataTable GetNewMessage(string userid) {
            IHashObject parms = new HashObject();
            // The procedure receives the user id under the key "Etypeid".
            parms["Etypeid"] = userid;
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                return dbHelper.ExecuteProcedure(@"Xw_GetNewMsg", parms);
            }
        }


        /// <summary>
        /// 验证是否暂存单据
        /// </summary>
        /// <param name="vchCode"></param>
        /// <param name="vchType"></param>
        /// <param name="userId">当前操作员</param>
        /// <returns></returns>
        public int GetBillDraft(int vchCode, int vchType, string userId) {
            // vchType picks the index table and the permission joins. Each derived table adds an
            // empty-string row through union all, so a document whose btypeid or ktypeid is empty
            // still joins. A document is found only if its ids are in the user's fn_ results or
            // empty, and its DeptID or dtypeid is in fn_GetDtypeTypeid. The first four branches
            // return the constant 2 for any row found. For example, vchType 147 checks only
            // ktypeid and dtypeid in ApplyGoodsNdx.
            string sql = string.Empty;
            //领用申请单
            if (vchType == 147 || vchType == 184) {
                sql = @"select 2 draft from ApplyGoodsNdx ndx, 
                (select ktypeid from fn_ktype('L',@userid,-1)  union all select '') K1 , 
                 fn_GetDtypeTypeid(@userid) tdright Where ndx.ktypeid = k1.ktypeid AND tdright.dtypeid = ndx.dtypeid AND vchcode =@vchcode ";
            }
            else if (vchType == 7 || vchType == 8) {
                //基础药品采购入库单
                sql = @"select 2 draft from DlyNdxOrder ndx, 
(select btypeid from fn_btype('L',@userid,-1)  union all select '') b,
(select ktypeid from fn_ktype('L',@userid,-1)  union all select '') k1,
(select ktypeid from fn_ktype('L',@userid,-1)  union all select '') k2, 
 fn_GetDtypeTypeid(@userid) tdright Where ndx.btypeid = b.btypeid AND ndx.ktypeid = k1.ktypeid AND ndx.ktypeid2 = k2.ktypeid AND tdright.dtypeid = ndx.DeptID 
AND vchcode = @vchcode AND ndx.vchtype = '" + vchType + @"'";
            }
            else if (vchType == 160) {
                //药品退货出库单
                sql = @"select 2 draft from IsOrderNdx ndx,
(select btypeid from fn_btype('L',@userid,-1)  union all select '') b,
(select ktypeid from fn_ktype('L',@userid,-1)  union all select '') k1,
 fn_GetDtypeTypeid(@userid) tdright Where ndx.btypeid = b.btypeid AND ndx.ktypeid = k1.ktypeid AND tdright.dtypeid = ndx.DeptID AND vchcode = @vchcode";
            }
            else if (vchType == 163 || vchType == 164 || vchType == 165 || vchType == 166) {
                //报损/报溢
                sql = @"select 2 draft from StockDlyndx ndx, 
(select ktypeid from fn_ktype('L',@userid,-1)  union all select '') k1,
(select ktypeid from fn_ktype('L',@userid,-1)  union all select '') k2, 
 fn_GetDtypeTypeid(@userid) tdright Where ndx.ktypeid = k1.ktypeid AND ndx.ktypeid2 = k2.ktypeid AND tdright.dtypeid = ndx.DeptID AND vchcode = @vchcode AND ndx.vchtype = '" + vchType + @"'";
            }
            else {
                // Unlike the other branches, this one returns the draft value stored in dlyndx
                // instead of a constant.
                sql = @"select draft from dlyndx ndx, 
(select btypeid from fn_btype('L',@userid,-1)  union all select '') b,
(select ktypeid from fn_ktype('L',@userid,-1)  union all select '') k1,
(select ktypeid from fn_ktype('L',@userid,-1)  union all select '') k2, 
 fn_GetDtypeTypeid(@userid) tdright Where ndx.btypeid = b.btypeid AND ndx.ktypeid = k1.ktypeid AND ndx.ktypeid2 = k2.ktypeid AND tdright.dtypeid = ndx.DeptID 
AND vchcode = @vchcode";
            }

            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                dbHelper.AddParameter("@vchcode", vchCode);
                dbHelper.AddParameter("@userid", userId ?? string.Empty);
                var data = dbHelper.SelectFirstRow(sql);
                // No row, whether the document is missing or outside the user's permissions, gives
                // 0. A found row gives its draft value, with 0 as the fallback passed to GetValue.
                if (data == null) return 0;
                return data.GetValue<int>("draft", 0);
            }
        }
    }
}
