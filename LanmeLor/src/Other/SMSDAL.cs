/*
 * Writes SMS settings into the sysdata table: each method updates subvalue on the row whose
 * Subname is fixed in its SQL, passing the new value as a parameter.
 */
using System;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    /// <summary>
    /// 短信收发
    /// </summary>
    [Serializable]
    public class SmsDAL
    {
        /// <summary>
        /// 修改短信密码
        /// </summary>
        /// <param name="newPass"></param>
        public void UpdateSmSPass(string newPass)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                string sql = string.Empty;
                // Only updates an existing SmSPass row; if none exists, the UPDATE writes nothing,
                // and the result of ExecuteScalerSQL is ignored.
                sql = "update sysdata set  subvalue =@subvalue where Subname='SmSPass'";
                helper.AddParameter("@subvalue", newPass);
                helper.ExecuteScalerSQL(sql);
            }                    
        }

        /// <summary>
        ///修改短信网关获取短信机的名称
        /// </summary>
        /// <param name="smsName"></param>
        public void UpdateSmSName(string smsName)
        {
            using (DbHelper helper = GraspDbHelper.DbHelper)
            {
                string sql = string.Empty;
                // Same update, for the SmSName row.
                sql = "update sysdata set  subvalue =@subvalue where Subname='SmSName'";
                helper.AddParameter("@subvalue", smsName);
                helper.ExecuteScalerSQL(sql);
            }                    
        }
    }
}
