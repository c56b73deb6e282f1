/*
 * Edits one kind of record through the database. CanBeClass, UpDateRowIndex, BasicInsertK and
 * BasicUpdateK pass the caller's hash object to a procedure object and return its "returnValue".
 * GetMenInfo picks one of four lookups by mode. HasSL checks sltype for a live row tied to a
 * ktypeid. Each call opens its own DbHelper, and caller strings are bound as parameters instead of
 * being joined into the SQL text.
 */
using System.Linq;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    public class KtypeEditDAL
    {
     public int CanBeClass(IHashObject obj)
       {
           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               CanBeClassedProc proc = new CanBeClassedProc();
               proc.Run(dh, obj);
               return proc.ReturnValues.GetValue<int>("returnValue");

           }
       }

     /// <summary>
     /// 更新行序
     /// </summary>
     /// <param name="obj"></param>
     /// <returns></returns>
       public int UpDateRowIndex(IHashObject obj)
       {
           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               UpDateRowIndexProc proc = new UpDateRowIndexProc();
               proc.Run(dh, obj);
               return proc.ReturnValues.GetValue<int>("returnValue");
           }
       }

     /// <summary>
     /// 插入
     /// </summary>
     /// <param name="obj"></param>
     /// <returns></returns>
       public IHashObject BasicInsertK(IHashObject obj)
       {
           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               BasicInsertKProc proc = new BasicInsertKProc();
               proc.Run(dh, obj);
               return proc.ReturnValues.GetValue<IHashObject>("returnValue");
           }
       }
     /// <summary>
     /// 更新
     /// </summary>
     /// <param name="obj"></param>
     /// <returns></returns>
       public int BasicUpdateK(IHashObject obj)
       {
           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               BasicUpdateKProc proc = new BasicUpdateKProc();
               proc.Run(dh, obj);
               return proc.ReturnValues.GetValue<int>("returnValue");
           }
       }
     /// <summary>
     /// 获取职员信息
     /// </summary>
     /// <param name="mode"></param>
     /// <returns></returns>
       public DataTable GetMenInfo(int mode,string str = "")
       {
           string sql = "";

           // mode 0 lists the name and ID of every MenType 3 row, ordered by ID. Mode 1 maps a
           // name to IDs, mode 2 maps an ID to names, and mode 3 returns one row for each
           // DlyNdxRetail record that has str as Ktypeid or Ktypeid2. Any other mode leaves sql
           // empty.
           switch (mode)
           {
               case 0:
                   sql = "SELECT MenName,MenID FROM MenInfo WHERE MenType = 3 ORDER  BY MenID ";
                   break;
               case 1:
                   sql = "SELECT MenID  FROM  MenInfo WHERE MenType = 3 and  MenName = @str";
                   break;
               case 2:
                   sql = "SELECT MenName  FROM  MenInfo WHERE MenType = 3 and  MenID = @str";
                   break;
               case 3:
                   sql = "Select 1 From DlyNdxRetail Where [Ktypeid]= @str Or [Ktypeid2]= @str";
                   break;
           }
           using (DbHelper dh = GraspDbHelper.DbHelper)
           {
               // @str is added for every mode, including mode 0, which does not reference it; a
               // null str is bound as an empty string.
               dh.AddParameter("@str", str ?? string.Empty);
               return dh.ExecuteSQL(sql);
           }
       }
        public bool HasSL(string ktypeid)
        {
            // Only rows with deleted = 0 count, so a ktypeid whose sltype rows are all deleted
            // gives false.
            string sql="select 1 from dbo.sltype where ktypeid = @ktypeid and deleted = 0";
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                dh.AddParameter("@ktypeid", ktypeid ?? string.Empty);
                // A value above zero is treated as a match; the query selects the constant 1 for
                // each matching row.
                int state = dh.ExecuteIntSQL(sql);
                if (state > 0)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
