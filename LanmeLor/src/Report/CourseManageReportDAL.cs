/*
 * Checks and changes stored documents keyed by vchcode. CreateRed, CanModiPostBill, ModifyDlyNdx,
 * InsertModidlyNdx, Copytodraft, CourseReportPreCheck and MOdiDly call named stored procedures.
 * The Is... methods count matching rows and answer yes or no. The two Del... methods delete
 * gathering rows. Integer codes are formatted directly into the SQL text, and every call opens and
 * disposes its own DbHelper.
 */
using System.Linq;
using Galbenia.Web.Script;
using System.Data;


namespace LanmeLor.Report
{
    public class CourseManageReportDAL
    {
        /// <summary>
        /// 红冲单据
        /// </summary>
        /// <returns></returns>
        public IHashObject CreateRed(int vchcode,string operatorid,string szRedReason="")
        {
            // The six type-id inputs are passed as empty strings, so only the document code,
            // reason and operator carry values into Z_CreateRed.
            IHashObject parameter = new HashObject();
            parameter["nvchcode"] = vchcode;
            parameter["szRedReason"] = szRedReason;
            parameter["OperatorID"] = operatorid;
            parameter["szptypeido"] = "";
            parameter["szbtypeido"] = "";
            parameter["szatypeido"] = "";
            parameter["szktypeido"] = "";
            parameter["szsltypeido"] = "";
            parameter["szkwtypeido"] = "";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject result=new HashObject();
                // result is filled with the procedure's output values, and its return code is
                // added to them under "result".
                int iret = dh.ExecuteOutputParameterProcedureAndReturnValue("Z_CreateRed",out result,parameter);
                result["result"] = iret;
                return result;
            }
        }

        /// <summary>
        /// 是否可修改
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int CanModiPostBill(IHashObject queryParam)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                return dh.ExecuteReturnValueProcedure("p_hh_CanModiPostBill", queryParam);
            }
        }

        
       public bool IsInvOutFromIntegerP(int vchtype,int vchcode)
       {
           // This is true when the document has VchType 139 and a non-zero VipCardID.
           string sql = string.Format("SELECT COUNT(1) AS CNT FROM Dlyndx WHERE VchType = 139 AND VipCardID <> 0 AND Vchcode = {0}", vchcode);

           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               int n=dh.ExecuteIntSQL(sql);
               return n > 0 ? true : false;
           }
       }

       public bool IsInvOutFormIntegerG(int vchcode)
       {
           // This is the same test as IsInvOutFromIntegerP, except the document must also have a
           // VipGiftUse row joined on Vchcode.
           string sql = string.Format("SELECT COUNT(1) AS CNT FROM Dlyndx n, VipGiftUse u WHERE n.Vchcode=u.Vchcode and n.VchType=139 AND n.VipCardID <> 0 AND n.Vchcode = {0}", vchcode);

           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               int n = dh.ExecuteIntSQL(sql);
               return n > 0 ? true : false;
           }
       }

       public bool IsInvOutFromIntegerS(int vchtype,int vchcode)
        {
            // This is true when the document has VchType 125 and a non-zero SaveCardID.
            string sql = string.Format("SELECT COUNT(1) AS CNT FROM Dlyndx WHERE VchType = 125 AND SaveCardID <> 0 AND Vchcode = {0}", vchcode);

            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                int n=dh.ExecuteIntSQL(sql);
                return n > 0 ? true : false;
            }
        }

       public bool IsWanGongAllot(int vchcode )
       {
           // This is true when a DlyProdCostAllot row names vchcode as its Ordervchcode and its
           // own VchCode belongs to a VchType 182 document with RedOld = 'F'.
           string sql = string.Format("SELECT COUNT(1)  FROM DlyProdCostAllot pca where Ordervchcode = {0} AND VchCode IN (SELECT VchCode FROM Dlyndx WHERE VchType = 182 AND RedOld = 'F')", vchcode);

           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               int n = dh.ExecuteIntSQL(sql);
               return n > 0 ? true : false;
           }
       }

       public bool IsDifferenceAccept(int vchcode)
       {
           // This is true when the document's IsAutoJMD flag is 1.
           string sql = string.Format("SELECT COUNT(1)  FROM dlyndx d where vchcode = {0} and IsAutoJMD = 1", vchcode);

           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               int n = dh.ExecuteIntSQL(sql);
               return n > 0 ? true : false;
           }
       }

       public int IsExistVipAtypeid(int vchcode)
       {
           // The int comes back unchanged: the query selects 1 for each matching VchType 125 dlya
           // row with the fixed atypeid.
           string sql = string.Format("select 1 from dlya where vchtype = 125 and vchcode = {0} and atypeid = '0000200006'",vchcode);
           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               return dh.ExecuteIntSQL(sql);
           }
       }
       public bool IsExistResultAllocation(int vchcode)
       {
           // vchcode is written quoted, so the comparison relies on SQL Server converting the text
           // to the column's type.
           string sql = string.Format("SELECT COUNT(*) FROM dbo.ResultAllocation WHERE vchcode =  '{0}'", vchcode);
           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               int n = dh.ExecuteIntSQL(sql);
               return n > 0;
           }
       }

        /// <summary>
       /// 修改单据草稿
        /// </summary>
        /// <returns></returns>
        public int ModifyDlyNdx(IHashObject queryParam)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                return dh.ExecuteReturnValueProcedure("W_modifydlyndx", queryParam);
            }
        }
        /// <summary>
        /// 草稿单据插入
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int InsertModidlyNdx(IHashObject queryParam)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                return dh.ExecuteReturnValueProcedure("p_hh_InsertModidlyNdx", queryParam);
            }
        }

        /// <summary>
        /// 删除银行往来
        /// </summary>
        /// <param name="vchcode"></param>
        public void DelBillGatheringDly(int vchcode, int billbalancemode)
        {
            // billbalancemode 2 selects GatheringPtypeDly; any other value uses GatheringDly.
            string tablename = "GatheringDly";
            if (billbalancemode == 2)
            {
                tablename = "GatheringPtypeDly";
            }
            // This deletes only rows where both VchCode and GatheringVchCode equal vchcode, while
            // DelPayGatheringDly matches on GatheringVchCode alone.
            string sql = string.Format("delete from  {0} where VchCode= {1} and GatheringVchCode= {1}", tablename, vchcode);
            using (DbHelper dh = GraspDbHelper.DbHelper )
            {
                dh.ExecuteIntSQL(sql);
            }

        }
        /// <summary>
        /// 删除往来帐
        /// </summary>
        /// <param name="vchcode"></param>
        /// <param name="billbalancemode"></param>
        public void DelPayGatheringDly(int vchcode, int billbalancemode)
        {
            string tablename = "GatheringDly";
            if (billbalancemode == 2)
            {
                tablename = "GatheringPtypeDly";
            }
            string sql = string.Format("delete from {0} where GatheringVchCode= {1}", tablename, vchcode);
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.ExecuteIntSQL(sql);
            }

        }

        /// <summary>
        /// 复制为入草稿
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int Copytodraft(IHashObject queryParam)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                return dh.ExecuteReturnValueProcedure("W_Copytodraft", queryParam);
            }
        }
        /// <summary>
        /// 库存核算单
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IHashObject CourseReportPreCheck(IHashObject param)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                IHashObject result = new HashObject();
                // The return code is added under the lower-case key "returnvalue", next to the
                // procedure's output values.
                int returnValue = dh.ExecuteOutputParameterProcedureAndReturnValue("p_hh_CourseReportPreCheck", out result, param);
                result["returnvalue"] = returnValue;
                return result;
            }
        }
        public IHashObject MOdiDly(IHashObject queryParam)
        {
            IHashObject result = new HashObject();
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                int returnValue = dh.ExecuteOutputParameterProcedureAndReturnValue("P_HH_ModifyDly", out result, queryParam);
                // The four output type ids are copied under shorter keys, and the return code is
                // stored under "value"; the original szXTypeIDo keys stay in result as well.
                result["ptypeid"] = result.GetValue<string>("szPTypeIDo");
                result["btypeid"] = result.GetValue<string>("szBTypeIDo");
                result["atypeid"] = result.GetValue<string>("szATypeIDo");
                result["ktypeid"] = result.GetValue<string>("szKTypeIDo");
                result["value"] = returnValue;
                return result;
            }
        }

       
    }
}
