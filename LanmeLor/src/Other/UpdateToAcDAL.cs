/*
 * Runs ExistsLendAndBrrowProc on its own DbHelper and returns its integer result.
 */
using System;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    public class UpdateToAcDAL
    {
        /// <summary>
        /// 判断数据库中是否物料之间存在borrow或lend的情况
        /// </summary>
        /// <returns></returns>
        public Int32 ExistsLendAndBrrow()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                var dal = new ExistsLendAndBrrowProc();
                // An empty HashObject is passed, so no caller values reach the procedure.
                dal.Run(dbHelper, new HashObject());
                return dal.ReturnValues.GetValue<int>("returnValue");
            }
        }

    }
}
