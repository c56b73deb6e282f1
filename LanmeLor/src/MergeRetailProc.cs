/*
 * Runs p_hh_MergeRetail through output parameters. It returns the output hash itself, with extra
 * plain keys and the procedure's return code added.
 */
using Galbenia.Web.Script;
namespace LanmeLor
{
    /// <summary>
    /// 框合打印（零售）
    /// </summary>
    public class MergeRetailProc : Proc
    {
        public MergeRetailProc()
            : base("p_hh_MergeRetail")
        {
            Add("@szBtypeid", "btypeid");
            Add("@szKtypeid", "ktypeid");
            Add("@szEtypeid", "etypeid");
            Add("@szInputid", "inputid");
            Add("@szBeginDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@nFlag", "flag");
            Add("@OPERATORID", "operator");
            Add("@szptypeid", "ptypeid");
            Add("@szSnoStr", "snostr");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The return value is kept as the error number. The out argument replaces param with
            // the output values, so the lines below edit the output hash.
            int Erronum = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out param);
            param["ptypeid"] = param["@szptypeid"];
            // The new key is "sznostr", not the request's "snostr".
            param["sznostr"] = param["@szsnostr"];
            param["erronum"] = Erronum;
            ReturnValues.Add(Str_ReturnValue, param); ;
        }
    }
}
