/*
 * Wraps four stored procedures for checking logistics lists and bill records, each as a Proc
 * subclass. Each constructor names its procedure and maps the procedure's SQL parameters to keys
 * of the caller's parameter hash. A caller creates one, calls Run with a helper and the hash, then
 * reads the result from ReturnValues. The two save procedures store an integer return value, while
 * the two get procedures store a DataTable of rows.
 */
using Galbenia.Web;
using Galbenia.Web.Script;
using LanmeLor;
using System.Data;

namespace LanmeLor
{
	public class AssistProc
	{
	}
    /// <summary>
    /// 核对物流清单
    /// </summary>
    public class SaveCheckInfoProc : Proc
    {
        #region 自动生成代码
        /// <summary>
        /// Each Add pairs a procedure parameter with the lower-case hash key it is filled from;
        /// only checkedqty and vchtype carry a non-null third argument, the string "0".
        /// </summary>
        public SaveCheckInfoProc()
            : base("p_hh_SaveCheckInfo")
        {
            Add("@vchcode", "vchcode", null, null);
            Add("@ptypeid", "ptypeid", null, null);
            Add("@unit", "unit", null, null);
            Add("@dlyorder", "dlyorder", null, null);
            Add("@CheckedQty", "checkedqty", ("0"), null);
            Add("@vchtype", "vchtype", ("0"), null);
        }

        #endregion 自动生成代码
        /// <summary>
        /// Runs the base step with the hash first, then executes the procedure by Name and keeps
        /// its integer return value under Str_ReturnValue for the caller to read.
        /// </summary>
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);

            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }

    /// <summary>
    /// 核对广义信管理  save
    /// </summary>
    public class SaveGeneralCheckInfoProc : Proc
    {
        #region 自动生成代码
        public SaveGeneralCheckInfoProc()
            : base("p_hh_SaveGeneralCheckInfo")
        {
            Add("@vchcode", "vchcode", null, null);
            Add("@OperatorID", "operatorid", null, null);
            Add("@SaveDate", "savedate", null, null);
        }

        #endregion 自动生成代码
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);

            int returnValue = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }


    /// <summary>
    /// 核对广义信管理  get
    /// </summary>
    public class GetCheckInfoProc : Proc
    {
        #region 自动生成代码
        public GetCheckInfoProc()
            : base("p_hh_GetCheckInfo")
        {
            Add("@Btypeid", "btypeid", null, null);
            Add("@LoginID", "loginid", null, null);
            Add("@Number", "number", null, null);
            Add("@BeginDate", "begindate", null, null);
            Add("@EndDate", "enddate", null, null);
            Add("@vchType", "vchtype", null, null);
            Add("@IsDraft", "isdraft", null, null);
        }

        #endregion 自动生成代码
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);

            // Unlike the two save procedures, the result kept here is the DataTable the procedure
            // returns, not an integer status.
            DataTable returnValue = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }

    /// <summary>
    /// 核对广义信管理  get
    /// </summary>
    public class GetCheckInfoDetailProc : Proc
    {
        #region 自动生成代码
        public GetCheckInfoDetailProc()
            : base("p_hh_GetCheckInfoDetail")
        {
            Add("@IsDraft", "isdraft", null, null);
            // The procedure's parameters carry an sz prefix, but callers still supply the values
            // under the plain keys vchcode and vchtype.
            Add("@szVchcode", "vchcode", null, null);
            Add("@szVchtype", "vchtype", null, null);
        }

        #endregion 自动生成代码
        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable returnValue = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }
}
