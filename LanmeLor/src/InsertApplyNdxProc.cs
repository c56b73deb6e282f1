/*
 * Binds seventeen request keys to z_insertApplyGoodsNdx, runs it, and publishes only the
 * procedure's return code; the DataTable the call returns is not kept.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class InsertApplyNdxProc : Proc
    {
        public InsertApplyNdxProc()
            : base("z_insertApplyGoodsNdx")
        {
            Add("@guid", "guid");
            Add("@VchType", "vchtype");
            Add("@Date", "date");
            Add("@Number", "number");
            Add("@Dtypeid", "dtypeid");
            // MenID and MdTypeid default to 0, and arrivaldate and inputno1 to an empty string, so
            // callers may leave those four keys out.
            Add("@MenID", "menid",0);
            Add("@etypeid", "etypeid");
            Add("@ktypeid", "ktypeid");
            Add("@defdiscount", "defdiscount");
            // @Total is added with the true flag rather than a default value.
            base.Add("@Total", "total", true);
            Add("@arrivalDate", "arrivaldate", string.Empty);
            Add("@Summary", "summary");
            Add("@Comment", "comment");
            Add("@inputno", "inputno");
            Add("@inputno1", "inputno1", string.Empty);
            Add("@state", "state");
            Add("@MdTypeid", "mdtypeid",0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result;
            // result is filled by the out argument.
            dbHelper.ExecuteProcedureAndReturnValue(Name, out result);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
