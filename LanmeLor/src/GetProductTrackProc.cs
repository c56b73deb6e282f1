/*
 * Binds P_HH_GetProductTrack to six parameters. Run calls base.Run, executes the procedure and
 * stores the DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetProductTrackProc : Proc
    {
        public GetProductTrackProc()
            : base("P_HH_GetProductTrack")
        {
            Add("@szPTypeID", "ptypeid");
            // @szOutFacDate alone has a third argument, an empty string; @szStartDate below is
            // paired with key begindate.
            Add("@szOutFacDate", "outfacdate", "");
            Add("@szJobNumber", "jobnumber");
            Add("@szStartDate", "begindate");
            Add("@szEndDate", "enddate");
            Add("@OperatorID", "operator");
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable loadData = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}
