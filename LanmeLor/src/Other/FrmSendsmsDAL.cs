/*
 * Loads SMS contacts by running the P_SmSContact procedure with the caller's parameter hash and
 * returning the DataTable it stores under returnValue.
 */
using Galbenia.Web.Script;
using Galbenia.Web;
using System.Data;

namespace LanmeLor.Other
{
    public class FrmSendsmsDAL
    {
        /// <summary>
        /// 下载联系人
        /// </summary>
        /// <param name="obj"></param>
        public DataTable GetP_SmSContact(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                P_SmSContact proc = new P_SmSContact();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }
    }
}
