/*
 * Data access for VIP card types. Three methods run a procedure class on a fresh DbHelper and
 * return its "returnValue". CheckCard instead runs a parameterised count query directly.
 */
using System.Linq;
using Galbenia.Web.Script;
using System.Data;
namespace LanmeLor
{
    [NeedLogin()]
    public class VipCardTypeManageDAL
    {

        public DataTable GetCardTypeInfo(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                GetCardTypeInfoProc proc = new GetCardTypeInfoProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable GetCardTypeInfoForSelect(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // SelectFindDataProc is used here rather than GetCardTypeInfoProc, so this and
                // GetCardTypeInfo can return different tables for the same input.
                SelectFindDataProc proc = new SelectFindDataProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public int DeleteCardType(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DeleteCardTypeProc proc = new DeleteCardTypeProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int  CheckCard(int cardID)
        {
            // The card ID is passed as the @cardID parameter rather than joined into the SQL text.
            string sql = "select count(1) from VIPCardTypes where cardtypeid= @cardID";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@cardID", cardID);
              // Returns the number of VIPCardTypes rows with that cardtypeid: 0 when there is
              // none, 1 for a single match, more if the ID is duplicated.
              return dbHelper.ExecuteIntSQL(sql);
            }
        }
    }
}
