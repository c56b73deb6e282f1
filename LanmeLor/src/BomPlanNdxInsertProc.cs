/*
 * Wraps three stored procedures for production plan documents: inserting a plan header, inserting
 * one plan detail line, and generating work orders from a plan. In its constructor, each wrapper
 * maps procedure parameters to lowercase keys of the caller's hash. In Run, it first passes the
 * incoming param to base.Run, then executes the procedure under Name and stores the outcome in
 * ReturnValues under Str_ReturnValue.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    #region 生产计划单
    public class BomPlanNdxInsertProc : Proc
    {
        public BomPlanNdxInsertProc() : 
            base("P_HH_BomPlanNdxInsert") { 
            Add("@OperId","operid");
	        Add("@InputNoId","inputno");
	        Add("@Vchcode","vchcode");
	        Add("@number","number");
	        Add("@date","date");
	        Add("@etypeid","etypeid");
	        Add("@dtypeid","dtypeid");
	        Add("@Comment","comment");
	        // The three result parameters are registered with a third argument, 0 or an empty
	        // string, unlike the input parameters above.
	        Add("@retVchcode","retvchcode",0);
            Add("@retOut", "retout", 0);
	        Add("@retMsg","retmsg","");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject _out;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out _out);
            // Each output value is read under its "@"-prefixed lowercase key and copied to the
            // plain key used in the constructor, so the caller finds both forms in the same hash,
            // next to the return value.
            _out["retvchcode"] = _out["@retvchcode"];
            _out["retout"] = _out["@retout"];
            _out["retmsg"] = _out["@retmsg"];
            _out[Str_ReturnValue] = result;
            ReturnValues.Add(Str_ReturnValue, _out);
        }
    } 
    #endregion

    #region 生产计划单明细
    public class BomPlanDetailInsertProc: Proc
    {
         public BomPlanDetailInsertProc() : 
            base("P_HH_BomPlanDetailInsert") { 
            Add("@OperId","operid");
	        Add("@Vchcode","vchcode");
	        Add("@VchType","vchtype");
	        Add("@ptypeid","ptypeid");
	        Add("@unit","unit");
	        Add("@Qty","qty");
	        Add("@PlanStDate","planstdate");
	        Add("@PlanEnDate","planendate");
	        Add("@BomQty","bomqty");
	        Add("@ToQty","toqty");
	        Add("@comment","comment");
	        Add("@Dlyorder","dlyorder");
            // Only @CopySdlyorder and the two result parameters carry a third argument; the other
            // fields are mapped by key alone.
            Add("@CopySdlyorder", "copysdlyorder", 0);
            Add("@retOut", "retout", 0);
	        Add("@retMsg","retmsg","");
        }
        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject _out;
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out _out);
            _out["retout"] = _out["@retout"];
            _out["retmsg"] = _out["@retmsg"];
            _out[Str_ReturnValue] = result;
            ReturnValues.Add(Str_ReturnValue, _out);
        
        }
    }
    #endregion

    #region 根据计划单生成派工单
    public class BomPlanToProductTaskPorc : Proc
    {
        public BomPlanToProductTaskPorc()
            : base("P_HH_BomPlanToProductTask")
        {
            Add("@OperId","operid");
            Add("@Vchcode", "vchcode");

        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            try
            {
                base.Run(dbHelper, param);
                int result = 0;
                // This call gives no output-parameter hash, so a new hash is built: the result set
                // goes under "dt" and the return value under "net".
                DataTable dt = dbHelper.ExecuteProcedureAndReturnValue(Name, out result);
                IHashObject _out = new HashObject();
                _out["dt"] = dt;
                _out["net"] = result;
                ReturnValues.Add(Str_ReturnValue, _out);
            }
            catch (Exception ex)
            {
                // An overflow error from the procedure is rethrown as a message that too many work
                // orders would be generated. Any other exception is rethrown as it is.
                if (ex.Message.Contains("溢出错误"))
                {
                    throw new Exception("由于生成后的派工单数量超限，导致生成失败!");
                }
                throw;
            }
        } 
    }
    #endregion
}
