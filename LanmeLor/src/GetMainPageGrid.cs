/*
 * Has the same shape and the same two parameters, flag and operatorid, as GetMainPageData, but
 * executes p_hh_GetMainPageGrid and stores its DataTable under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
   public class GetMainPageGrid:Proc
    {
       public GetMainPageGrid()
           : base("p_hh_GetMainPageGrid")
       {
           this.Add("@Flag", "flag");
           this.Add("@OperatorID", "operatorid");
       }

        public override void Run(DbHelper dbHelper, IHashObject param)
       {
           base.Run(dbHelper, param);
           DataTable result = dbHelper.ExecuteProcedure(this.Name);
           this.ReturnValues.Add(Str_ReturnValue, result);
       } 
    }
}
