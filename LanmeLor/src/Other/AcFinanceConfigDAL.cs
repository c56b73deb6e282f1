/*
 * Runs the GetVchConProc wrapper with the caller's parameters on a new helper. It returns the
 * DataTable stored under the wrapper's "returnValue" entry and disposes the helper afterward.
 */
using Carpa.Base;
using LanmeLor;
using Galbenia.Web;
using Galbenia.Web.SqlGeneration;
using System.Data;
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    public class AcFinanceConfigDAL
    {
        public DataTable GetAcFinanceConfigDataSource(IHashObject parms)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {              
                GetVchConProc proc = new GetVchConProc();
                proc.Run(helper, parms);
                DataTable vchTypeMapping = proc.ReturnValues.GetValue<DataTable>("returnValue");
                return vchTypeMapping;
            }
        }
    }
}
