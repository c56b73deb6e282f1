/*
 * Reads and modifies customer management data: contacts, customer records, notices, schedule menu
 * items, schedule entries and reminders. Most methods open a helper from GraspDbHelper.DbHelper in
 * a using block and run one procedure object with the caller's hash object. They return its
 * returnValue as a DataTable for reads or as an int for changes. GetCrmSchedule instead builds its
 * own SELECT over Crm_CalManager and Crm_CalText, and the cmode value picks which query is built.
 */
using System;
using Galbenia.Web.Script;
using System.Data;
using System.Data.SqlClient;

namespace LanmeLor.Crm
{
    /// <summary>
    /// 客户管理
    /// </summary>
    public class CustomerManagerDAL
    {
        #region 联系人管理
        /// <summary>
        /// 联系人资料 
        /// </summary>
        public DataTable GetLinkManagerData(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetLinkManagerDataProc proc = new GetLinkManagerDataProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 联系人 修改 
        /// </summary>
        public int ModifyLinkManager(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                LinkManagerDataProc proc = new LinkManagerDataProc();
                proc.Run(dbHelper, param);
                // Change methods pass 0 as a second argument to GetValue, while the read methods
                // pass only the key.
                return proc.ReturnValues.GetValue<int>("returnValue", 0);
            }
        }
        #endregion



        #region 客户资料
        /// <summary>
        /// 客户资料
        /// </summary>
        public DataTable GetGuestData(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetGuestDataProc proc = new GetGuestDataProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 客户修改 
        /// </summary>
        public int ModifyGuset(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GuestDataProc proc = new GuestDataProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<int>("returnValue", 0);
            }
        }
        #endregion


        #region 业务通告
        /// <summary>
        /// 通告栏 
        /// </summary>
        public DataTable GetCallBoardData(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetCallBoardDataProc proc = new GetCallBoardDataProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 通告栏修改 
        /// </summary>
        public int ModifyCallBoard(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CallBoardDataProc proc = new CallBoardDataProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<int>("returnValue", 0);
            }
        }
        #endregion

        #region 日程管理
        /// <summary>
        /// 日程管理下拉菜单项
        /// </summary>
        public DataTable GetCrmSelectData(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetCrmSelectDataProc proc = new GetCrmSelectDataProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 取得日程情况 
        /// </summary>
        public DataTable GetCrmSchedule(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                string szsql = "";
                // Mode Q lists entries whose creator id starts with createid and adds the
                // employee's full name through a join on etypeid. Equals is case-sensitive, so q
                // matches neither branch.
                if (param.GetValue<string>("cmode", string.Empty).Equals("Q"))
                {
                    // Because of the LIKE prefix, createid 01 also matches 0101 and 0102, and an
                    // empty createid matches every non-null creator id. ser is appended unchanged
                    // after the last condition, so it must be empty or a fragment that continues
                    // the WHERE clause.
                    szsql = string.Format(@"SELECT cm.CALID, cm.createid, cm.[subject],cm.warndate,cm.warnflag,ct.caltext,c.efullname fullname, cm.createdate
		                FROM   dbo.Crm_CalManager cm LEFT JOIN dbo.Crm_CalText ct ON cm.calid = ct.calid, employee c
		                WHERE  cm.createid = c.etypeid  
                               and cm.createID like  '{0}%' {1}", param.GetValue<string>("createid", string.Empty).Replace("'", "''"),param.GetValue<string>("ser", string.Empty));

                }
                else if (param.GetValue<string>("cmode", string.Empty).Equals("S"))
                {
                    // Both dates are cast to date and formatted with style 120 as yyyy-mm-dd text.
                    // They are then compared as text with the first 10 characters of createdate.
                    // BETWEEN includes both ends, so entries on the begin day and the end day are
                    // returned.
                    szsql = string.Format(@"SELECT cm.calid,cm.createdate,cm.createid,cm.[subject],cm.warndate,cm.warnflag,ct.caltext
	                       FROM dbo.Crm_CalManager cm LEFT JOIN dbo.Crm_CalText ct ON cm.calid=ct.calid 
	                       WHERE cm.createid = '{0}' AND LEFT(cm.createdate,10) BETWEEN CONVERT(varchar(10),cast('{1}' AS date), 120) 
                                                                                        AND CONVERT(varchar(10),cast('{2}' AS date), 120)
	                       ORDER BY cm.createdate", param.GetValue<string>("createid", string.Empty).Replace("'", "''"), param.GetValue<string>("szbegindate", string.Empty).Replace("'", "''"), param.GetValue<string>("szenddate", string.Empty).Replace("'", "''"));
                }
                // Any other cmode, or none at all, leaves szsql as set above, and it is passed to
                // ExecuteSQL unchanged.
                return dbHelper.ExecuteSQL(szsql);

            }
        }


        //修改日程计划管理
        public int ModifyScheduleData(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Schedule changes go through ScheduleDataProc, and its int result is returned as
                // with the other change methods.
                ScheduleDataProc proc = new ScheduleDataProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<int>("returnValue", 0);
            }

        }




        public DataTable ScheduleReminderData(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Reminders come back as a DataTable through ScheduleReminderDataProc, on the same
                // helper-and-procedure path as the other reads.
                ScheduleReminderDataProc proc = new ScheduleReminderDataProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        #endregion
    }
}
