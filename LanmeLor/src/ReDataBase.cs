/*
 * Calls GP_ClearProcess for the database named under the database key and returns only the integer
 * return code, wrapped in a new map under "result".
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
      public class ReDataBase
      : Proc
    {
          public ReDataBase()
            : base("GP_ClearProcess")
        {
            Add("@database", "database");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int iRetVal;
            IHashObject oRef = new HashObject();
            dbHelper.ExecuteProcedureAndReturnValue(Name, out iRetVal);

            oRef["result"] = iRetVal;
            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
