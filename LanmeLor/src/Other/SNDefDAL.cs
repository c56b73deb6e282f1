/*
 * Reads and writes settings with parameterised SQL against BS_RetailConfig, employee, sysdata,
 * syscon, SysCon and Vchtype. Other methods instead run a procedure object and read back what it
 * stored under "returnValue". Each method opens its own GraspDbHelper.DbHelper in a using block,
 * so no helper is shared between calls. GetCmpID, GetComputerID and SaveComputerID all find
 * BS_RetailConfig rows by MAC address.
 */
using System.Linq;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Other {
    [NeedLogin]
    public class SNDefDAL {

        public int GetCmpID(string macAddress) {
            string sql = "select top 1 CmpID from BS_RetailConfig where MacAddress = @MacAddress";

            using (DbHelper db = GraspDbHelper.DbHelper) {
                db.AddParameter("@MacAddress", macAddress);
                IHashObject row = db.SelectFirstRow(sql);
                // A null row, meaning no match for the address, is returned as -1 instead of a
                // CmpID value.
                int _value = row == null ? -1 : row.GetValue<int>("cmpid");
                return _value;
            }
        }


        public string GetUserCode(string etypeid) {
            string sql = "select eusercode FROM dbo.employee where etypeid = @etypeid";
            using (DbHelper db = GraspDbHelper.DbHelper) {
                db.AddParameter("@etypeid", etypeid);
                System.Data.DataTable dt = db.ExecuteSQL(sql);
                // Returns the first column of the first row as text; a DBNull eusercode becomes an
                // empty string through ToString.
                return dt.Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Hands obj unchanged to SetComputerIDProc and returns the IHashObject it stores under
        /// "returnValue". SaveComputerID, by contrast, writes the row with inline SQL.
        /// </summary>
        public IHashObject CheckOrSaveComputerID(IHashObject obj) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                SetComputerIDProc proc = new SetComputerIDProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public void SaveComputerID(IHashObject obj) {

            // One batch either inserts a row for the MAC address or updates CmpID and ComputerID
            // on the existing row. The @macAdress spelling in the SQL must match the AddParameter
            // name below.
            string sql = "if not exists(select cmpID from BS_RetailConfig where MacAddress=@macAdress) " +
                         "Insert into BS_RetailConfig (MacAddress,CmpID,ComputerID) values (@macAdress,@cmpID,@computerID) else " +
                         "update BS_RetailConfig set cmpID = @cmpID,ComputerID = @computerID where MacAddress = @macAdress";
            using (DbHelper db = GraspDbHelper.DbHelper) {
                db.AddParameter("@cmpID", obj.GetValue<int>("CmpID"));
                db.AddParameter("@computerID", obj.GetValue<string>("ComputerID"));
                // Values come from the obj keys CmpID, ComputerID and MacAdress.
                db.AddParameter("@macAdress", obj.GetValue<string>("MacAdress"));

                // ExecuteScalerSQL runs the insert-or-update batch, and its result is not used.
                db.ExecuteScalerSQL(sql);
            }
        }

        public DataTable GetSNLex() {
            // Returns every column of all sysdata rows whose subname begins with SNLex.
            string sql = "select * from sysdata where subname like 'SNLex%'";

            using (DbHelper db = GraspDbHelper.DbHelper) {
                return db.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// Returns the syscon rows whose order is 13. SetnCKVCHAuto updates the Stats column of
        /// rows chosen by order in the same way.
        /// </summary>
        public DataTable GetCKVCH() {
            string sql = "select * from syscon where [order]=13 ";

            using (DbHelper db = GraspDbHelper.DbHelper) {
                return db.ExecuteSQL(sql);
            }
        }

        public string GetComputerID(string macAddress) {

            // The exists clause makes the result depend on a global sysdata row. Unless SNLEX4 has
            // SubValue 1, no row comes back and an empty string is returned, even for a registered
            // MAC address.
            string sql = "select top 1 ComputerID from BS_RetailConfig where MacAddress = @macAddress " +
                " and exists(select 1 from sysdata where SubName = 'SNLEX4' and SubValue=1 )";

            using (DbHelper db = GraspDbHelper.DbHelper) {
                db.AddParameter("@macAddress", macAddress);
                IHashObject row = db.SelectFirstRow(sql);
                string _value = row == null ? string.Empty : row.GetValue<string>("computerid");
                return _value;
            }
        }

        /// <summary>
        /// Runs VchTypeBaseInfoProc with obj and returns the DataTable it stores under
        /// "returnValue".
        /// </summary>
        public DataTable GetVchType(IHashObject obj) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                VchTypeBaseInfoProc proc = new VchTypeBaseInfoProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public string GetBillHead(string vchtype) {
            string sql = "select numberhead from Vchtype where vchtype= @vchtype";

            using (DbHelper db = GraspDbHelper.DbHelper) {
                db.AddParameter("@vchtype", vchtype);
                IHashObject row = db.SelectFirstRow(sql);
                // The number head is wrapped in double quotes, so a numberhead of XS is returned
                // as "XS" with the quotes included.
                return "\"" + row.GetValue<string>("numberhead") + "\"";
            }
        }

        /// <summary>
        /// Runs P_HH_SNDefProc with obj and returns the IHashObject it stores under "returnValue".
        /// </summary>
        public IHashObject GetSNFormat(IHashObject obj) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                P_HH_SNDefProc proc = new P_HH_SNDefProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public void SetnCKVCHAuto(int orderid, int nAutoNumber) {
            // [order] is bracketed because ORDER is a reserved word in SQL; the row whose order
            // equals orderid gets nAutoNumber in Stats.
            string sql = "update SysCon set [Stats] = @nAutoNumber where [order] = @orderid";

            using (DbHelper db = GraspDbHelper.DbHelper) {
                db.AddParameter("@nAutoNumber", nAutoNumber);
                db.AddParameter("@orderid", orderid);
                db.ExecuteScalerSQL(sql);
            }
        }

        /// <summary>
        /// Runs SetvalueProc only for its effect on the database; nothing from ReturnValues is
        /// read.
        /// </summary>
        public void Savevalue(IHashObject obj) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                SetvalueProc proc = new SetvalueProc();
                proc.Run(dbHelper, obj);
            }
        }
        
        /// <summary>
        /// Same pattern as Savevalue, running SetSysValueProc, and its return values are likewise
        /// ignored.
        /// </summary>
        public void SaveSysData(IHashObject obj) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                SetSysValueProc proc = new SetSysValueProc();
                proc.Run(dbHelper, obj);
            }
        }

        public System.Data.DataTable GetSnGoodsStock(IHashObject obj) {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper) {
                GetSnGoodsStockProc proc = new GetSnGoodsStockProc();
                proc.Run(dbHelper, obj);
                // GetValue is given null as its fallback, unlike the one-argument form used in
                // GetVchType.
                return proc.ReturnValues.GetValue<DataTable>("returnValue", null);
            }
        }
        /// <summary>
        /// 盘点录入的条码库存
        /// </summary>
        public System.Data.DataTable GetPySnGoodsStock(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetPySnGoodsStockProc proc = new GetPySnGoodsStockProc();
                proc.Run(dbHelper, obj);
                // Same fallback form as GetSnGoodsStock, but runs GetPySnGoodsStockProc.
                return proc.ReturnValues.GetValue<DataTable>("returnValue", null);
            }
        }
    }
}
