/*
 * Maps eight procedure parameters to input keys, runs p_br_loadbaseinfo after base.Run on the same
 * helper, and stores the DataTable under Str_ReturnValue. Only MenID and VipCardid are registered
 * with an extra argument.
 */
using Galbenia.Web.Script;
using System.Data;



namespace LanmeLor
{
    public class LoadBaseInfoProc : Proc
    {
        public LoadBaseInfoProc() : base("p_br_loadbaseinfo") {
            this.Add("@ltType", "lttype");
            this.Add("@AMode", "mode");
            this.Add("@AQry", "qry");
            this.Add("@Aktypeid", "ktypeid");
            this.Add("@Adate", "date");
            this.Add("@OPERATORID", "operatorid");
            this.Add("@MenID", "menid", "");
            this.Add("@VipCardid", "vipcardid", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);          
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
