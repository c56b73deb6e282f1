/*
 * Calls p_hh_getUpBasezt for the database named in dbname and returns the output-parameter map
 * with the return value added under "result". UpEssentialInformation does the same through
 * p_hh_getUpBase.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class LoadDataBaseInfo
      : Proc
    {
        public LoadDataBaseInfo()
            : base("p_hh_getUpBasezt")
        {
            Add("@dbname", "dbname");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            IHashObject oRef = new HashObject();

            int returnValue = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out oRef);

            oRef["result"] = returnValue;

            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
