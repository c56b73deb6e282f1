/*
 * Routes lend-borrow queries and edits to procedure classes, each call opening its own DbHelper
 * and disposing it afterwards. The two Get methods return the DataTable stored as "returnValue".
 * The Delete, Save and Update methods return an int from the same key. Calls share no state, so
 * each may be made on its own.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Init
{
    public class IniLendBorrowDAL
    {
        public DataTable GetIniLendBorrow(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                QueryLendBorrowProc proc = new QueryLendBorrowProc();
                proc.Run(dbHelper, obj);
                // The table is taken from the procedure's ReturnValues before the helper is
                // disposed at the end of the using block.
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public int DeleteLendBorrow00(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DeleteLendBorrow00Proc proc = new DeleteLendBorrow00Proc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int SaveLendBorrow00(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Returns the procedure's int result unchanged. Any meaning of zero or negative
                // values is set by SaveLendBorrow00Proc.
                SaveLendBorrow00Proc proc = new SaveLendBorrow00Proc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int UpdateLendBorrow00(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                UpdateLendBorrow00Proc proc = new UpdateLendBorrow00Proc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        public DataTable GetLcb_QueryLendBorrow00(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // Runs a different query procedure from GetIniLendBorrow, with the same obj-in,
                // DataTable-out shape.
                Lcb_QueryLendBorrow00Proc proc = new Lcb_QueryLendBorrow00Proc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}
