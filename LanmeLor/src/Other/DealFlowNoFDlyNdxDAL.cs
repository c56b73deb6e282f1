/*
 * Runs DealFlowNoFDlyNdxProc with the given parameters on its own helper and returns the
 * procedure's "returnValue" hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    public class DealFlowNoFDlyNdxDAL
    {
        public IHashObject DealFlowNoFDlyNdx(IHashObject parms)
        {
            using (DbHelper myDbHelper = GraspDbHelper.DbHelper)
            {
                DealFlowNoFDlyNdxProc proc = new DealFlowNoFDlyNdxProc();
                proc.Run(myDbHelper, parms);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
    }
}
