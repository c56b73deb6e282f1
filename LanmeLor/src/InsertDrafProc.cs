/*
 * Runs z_InsertDraf with vchcode, a date, number, summary and inputno and stores the procedure's
 * integer return value under Str_ReturnValue.
 */
using Galbenia.Web.Script;


/// <summary>
/// 插入草稿
/// </summary>
namespace LanmeLor
{
    public class InsertDrafProc : Proc
    {
        public InsertDrafProc()
            : base("z_InsertDraf")
        {
            this.Add("@nvchcode", "vchcode");
            // @date is paired with the key data, not date.
            this.Add("@date", "data");
            this.Add("@number", "number");
            this.Add("@summary", "summary");
            this.Add("@inputNo", "inputno");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int i = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, i);
        }
    }
}
