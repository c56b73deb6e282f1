/*
 * Binds p_AC_DocumentPullIn with seven pairs of parameter name and key. Run executes the procedure
 * after the base step and stores the returned DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
    public class DocumentPullInProc : Proc
    {
        public DocumentPullInProc()
            : base("p_AC_DocumentPullIn")
        {
            Add("@PullInType", "PullInType");
            Add("@VchType", "VchType");
            Add("@BtypeID", "BtypeID");
            Add("@EtypeID", "EtypeID");
            Add("@BeginDate", "BeginDate");
            Add("@EndDate", "EndDate");
            Add("@OperatorID", "OperatorID");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // Only Name is passed here, so base.Run has to come first.
            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
