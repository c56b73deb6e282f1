/*
 * Runs P_HH_GetDlyMemo_S with seventeen parameters. After the call, it appends an empty decimal
 * column, Balance1, to the returned table before storing the table under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class P_HH_GetDlyMemoSProc : Proc
    {
        public P_HH_GetDlyMemoSProc()
            : base("P_HH_GetDlyMemo_S")
        {
            this.Add("@Vchtype", "vchtype");
            this.Add("@szAtypeId", "atypeid");
            // Eight id parameters, ptypeid, btypeid, etypeid, ktypeid, dtypeid, ztypeid, ktypeid2
            // and pptypeid, share the third argument "00000".
            this.Add("@szPtypeId", "ptypeid", "00000");
            this.Add("@szBtypeId", "btypeid", "00000");
            this.Add("@szEtypeId", "etypeid", "00000");
            this.Add("@szKtypeId", "ktypeid", "00000");
            this.Add("@szDtypeId", "dtypeid", "00000");
            this.Add("@szZTypeID", "ztypeid", "00000");
            this.Add("@szPeriod", "period");
            this.Add("@szBeginDate", "begindate");
            this.Add("@szEndDate", "enddate");
            this.Add("@szKtypeId2", "ktypeid2", "00000");
            this.Add("@OPERATORID", "operator");
            this.Add("@szPPtypeId", "pptypeid", "00000");
            this.Add("@quickConfigFilter", "quickconfigfilter");
            this.Add("@isposting", "isposting", 0);
            this.Add("@szSLtypeId", "sltypeid", string.Empty);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            // The column is added after execution, so every existing row holds DBNull in Balance1
            // until something fills it. DataColumnCollection.Add throws if the procedure already
            // returned a column named Balance1.
            dt.Columns.Add("Balance1", typeof(decimal));
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
