/*
 * Runs z_InsertJMDPSDraf and keeps only its integer return value, not any rows, under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 配送单生成配货单
    /// </summary>
    public class InsertJMDPSDrafProc : Proc 
    {
        public InsertJMDPSDrafProc()
            : base("z_InsertJMDPSDraf")
        {
            // @nvchcode takes the key vchcode, and the next line's @date reads the key data, not
            // date.
            this.Add("@nvchcode", "vchcode");
            this.Add("@date", "data");
            this.Add("@number", "number");
            this.Add("@summary", "summary");
            this.Add("@inputNo", "inputno");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int num = dbHelper.ExecuteReturnValueProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, num);
        }
    }
}
