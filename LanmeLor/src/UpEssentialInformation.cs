/*
 * Calls p_hh_getUpBase for dbname and returns the helper's output-parameter map with the return
 * value under "result", matching LoadDataBaseInfo except for the procedure it calls.
 */
using Galbenia.Web.Script;


namespace LanmeLor
{
    public class UpEssentialInformation
        : Proc
    {
        public UpEssentialInformation()
            : base("p_hh_getUpBase")
        {
            Add("@dbname", "dbname");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper,param);

            IHashObject oRef = new HashObject();

            var result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(this.Name, out oRef);
            oRef["result"] = result;

            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
