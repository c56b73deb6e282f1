/*
 * Two query wrappers over stored procedures. Each maps procedure parameters to param keys in its
 * constructor. In Run, each calls base.Run before executing the procedure by Name and then stores
 * the DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class QryDataOverStockStatProc : Proc
    {
        public QryDataOverStockStatProc()
            : base(@"p_HH_QryDataOverStockStat")
        {
            Add("@lMode", "lmode");
            Add("@szKTypeID", "ktypeid");
            Add("@BaseLine", "baseline");
            // The @szData parameter is filled from the date key.
            Add("@szData", "date");
            Add("@OperatorID", "operator");
        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }

    }

    /// <summary>
    /// 采销开窗 采销负库存查询
    /// </summary>
    public class MinusStockQueryProc : Proc
    {
        /// <summary>
        /// Negative-stock lookup filtered by the ktypeid and ptypeid keys, with the operator key
        /// also passed.
        /// </summary>
        public MinusStockQueryProc()
           : base(@"BS_MinusStockQuery")
        {
            Add("@KTypeID", "ktypeid");      
            Add("@PTypeID", "ptypeid");
            Add("@OperatorID", "operator");

        }

        public override void Run(Galbenia.Web.Script.DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }

    }
}
