/*
 * Calls p_hh_IsPointChange and returns the helper's output-parameter map with the integer return
 * value under "result". With no Add calls, this class maps no keys from param to procedure
 * parameters.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 判断指定日期间是否存在盘点
    /// </summary>
    public class PointChange
        : Proc
    {
        public PointChange()
            : base("p_hh_IsPointChange")
        { }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject oRef;
            int iReturnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out oRef);
            oRef["result"] = iReturnValue;
            ReturnValues.Add(Str_ReturnValue, oRef);
   
        }
    }
}
