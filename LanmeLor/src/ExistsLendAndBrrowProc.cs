/*
 * Runs p_Ac_ExistsLendAndBrrow and stores its integer return value under Str_ReturnValue.
 */
using System.Data.SqlClient;
using Galbenia.Web.Extensions;
using Galbenia.Web.Script;
namespace LanmeLor 
{
    /// <summary>
    /// 检查是否有借出记录带回未归还
    /// </summary>
    public class ExistsLendAndBrrowProc : Proc
    {
        /// <summary>
        /// There are no Add calls here, so no parameter pairs are registered, unlike the other Proc
        /// subclasses alongside it.
        /// </summary>
        public ExistsLendAndBrrowProc() : base("p_Ac_ExistsLendAndBrrow") {}
        public override void Run(DbHelper dbHelper, IHashObject param) 
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
