/*
 * Calls p_BS_AC_GetInitAccount with the isass and ftypeid values and returns its result set as a
 * DataTable.
 */
using System.Data;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class GetInitAccountProc
          : Proc
    {
        public GetInitAccountProc()
            : base("p_BS_AC_GetInitAccount")
        {
            Add("@IsAss", "isass");
            Add("@FtypeID", "ftypeid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable dtRes = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dtRes);
        }
    }
}
