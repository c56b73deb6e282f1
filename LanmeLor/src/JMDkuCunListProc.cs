/*
 * Executes p_hh_JMDkuCunList and returns its DataTable. Its parameters overlap JMDkuCunProc's but
 * drop @Cmode and add @memo and @Custom01.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class JMDkuCunListProc : Proc
    {
        public JMDkuCunListProc()
            : base("p_hh_JMDkuCunList")
        {
            this.Add("@szPtypeid", "ptypeid");
            this.Add("@szRtypeid", "rtypeid");
            this.Add("@szMdtypeid", "mdtypeid");
            this.Add("@lPriceMode", "pricemode");
            this.Add("@Ucode", "ucode");
            this.Add("@Operator", "operator");
            this.Add("@memo", "memo");
            // bonlylevel carries the integer 0 as a third argument.
            this.Add("@Bonlylevel", "bonlylevel",0);
            // @Custom01 is fed from the key sztext, whose name does not match the SQL one.
            this.Add("@Custom01", "sztext");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable result = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
