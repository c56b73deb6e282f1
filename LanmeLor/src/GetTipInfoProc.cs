/*
 * Reads output values from a procedure with no registered parameters and returns the
 * output-parameter object.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 获取审计追踪的有效期和阶段
    /// </summary>
    public class GetTipInfoProc : Proc
    {
        public GetTipInfoProc()
            : base("p_hh_GetTipInfo") 
        {
            
        }

        /// <summary>
        /// Unlike the other classes here, Run skips base.Run and passes param directly to the
        /// execute call, and its integer return value is discarded instead of stored under
        /// "result".
        /// </summary>
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            IHashObject returnParam;
            dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out returnParam, param);
            ReturnValues.Add(Str_ReturnValue, returnParam);
        }
    }
}
