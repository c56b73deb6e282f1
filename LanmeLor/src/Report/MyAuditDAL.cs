/*
 * Picks and runs audit-related Procs. The OrderType value in the caller's hash object chooses
 * which Proc lists or audits bills, while the detail and flow-name lookups run fixed Procs. Each
 * method opens and disposes its own DbHelper. Keys written into param before a run stay on the
 * caller's object after the call returns.
 */
using System;
using Galbenia.Web.Script;
using System.Data;


namespace LanmeLor.Report
{
    [Serializable]
    public class MyAuditDAL
    {
        public DataTable GetBillBillDataSourse(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                Proc proc=null;
                // OrderType 1 selects the order Proc, 2 the ISO Proc and 3 the physical Proc. Any
                // other value, 0 included, selects the general bill Proc. OrderType 3 also clears
                // vchtype before the run.
                int OrderType = param.GetValue<int>("OrderType");
                // This is written into the caller's object for every order type, so it remains set
                // after the method returns.
                param["cmode"] = "MYAUDIT";
                if (OrderType == 1)
                {
                    proc = new GetOrderBillDataSourseProc();
                }
                else if (OrderType == 2)
                {
                    proc = new GetISOBillDataSourseProc();
                }
                else if (OrderType == 3)
                {
                    param["vchtype"] = string.Empty;
                    proc = new MyAuditPhysicalProc();
                }
                else
                {
                    proc = new GetBillBillDataSourseProc();
                }
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public int DoAudit(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Uses the same OrderType branching as the listing method but sets neither cmode
                // nor vchtype, so both reach the Proc as the caller left them. Type 3 reuses
                // MyAuditPhysicalProc here.
                Proc proc = null;
                int OrderType = param.GetValue<int>("OrderType");
                if (OrderType == 1)
                {
                    proc = new DoAuditOrderProc();
                }
                else if (OrderType == 2)
                {
                    proc = new DoAuditISOProc();
                }
                else if (OrderType == 3)
                {
                    proc = new MyAuditPhysicalProc();
                }
                else
                {
                    proc = new DoAuditProc();
                }
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public DataTable GetDetailGridDataSourse(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Copies the DbName value into the tablename key on the caller's object before the
                // details Proc runs with it.
                param["tablename"] = param["DbName"];
                LoadBillDetailsProc proc = new LoadBillDetailsProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
                
            }
        }

        public IHashObject GetFlowName(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetFlowNameProc proc = new GetFlowNameProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");

            }
        }



    }
}
