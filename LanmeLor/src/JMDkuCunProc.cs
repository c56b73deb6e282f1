/*
 * Runs p_hh_JMDkuCun with cmode, ptypeid, rtypeid, mdtypeid, pricemode, ucode, operator and
 * bonlylevel, and stores the resulting DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
  public  class JMDkuCunProc:Proc
    {
      public JMDkuCunProc()
          : base("p_hh_JMDkuCun")
      {
          this.Add("@Cmode", "cmode");
          this.Add("@szPtypeid", "ptypeid");
          this.Add("@szRtypeid", "rtypeid");
          this.Add("@szMdtypeid", "mdtypeid");
          this.Add("@lPriceMode", "pricemode");
          this.Add("@Ucode", "ucode");
          this.Add("@Operator", "operator");
          // Only bonlylevel has a third argument, the integer 0.
          this.Add("@Bonlylevel", "bonlylevel",0);
      }
      

      public override void Run(DbHelper dbHelper, IHashObject param)
      {
          base.Run(dbHelper, param);
          DataTable result = dbHelper.ExecuteProcedure(this.Name);
          this.ReturnValues.Add(Str_ReturnValue, result);
      }
    }
}
