/*
 * Reads and changes setup state in the database. PointChange, CutDecimal, CheckBalance and
 * SetInitOver each run one procedure object and return its "returnValue". CheckBakData and
 * GetBakDataCount run the same count of draft rows in dlyndx whose date lies outside a span taken
 * from FPeriod and sysdata. GetInitOver reads the iniover entry from sysdata. Each method opens
 * and disposes its own DbHelper, so calls share no state and may come in any order.
 */
using System;
using System.Linq;
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor.Base
{
    public class InitOverDAL
    {
        public IHashObject PointChange()
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // The procedure is given an empty parameter set, so this call takes no input from
                // the caller; CheckBalance does the same.
                PointChange proc = new PointChange( );
                IHashObject parameter=new HashObject( );
                proc.Run(dh,parameter);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        public IHashObject CutDecimal(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                CutDecimal proc = new CutDecimal( );
                proc.Run(dh,obj);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        public int CheckBalance()
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                CheckBalance proc = new CheckBalance( );
                IHashObject parameter=new HashObject( );
                proc.Run(dh, parameter);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 是否有非初始化单据
        /// </summary>
        /// <returns></returns>
        public bool CheckBakData()
        {
            using (DbHelper dh = GraspDbHelper .DbHelper )
            {
                // The lower bound is FBegin of the FPeriod row whose year is sysdata's
                // AcYearPeriod and whose period is sysdata's IniAcPeriod. The upper bound is FEnd
                // of period 12 of that same year. If either subquery finds no row, its bound is
                // NULL, NOT BETWEEN yields unknown, and no draft is counted.
                string sql="select count(1) from dlyndx WHERE draft = 1 and [date] NOT BETWEEN (SELECT FBegin FROM FPeriod WHERE FYear = " 
                    +"   (select subvalue from sysdata where subname = 'AcYearPeriod') AND FPeriod = (select subvalue from sysdata where subname = 'IniAcPeriod'))   "  
	                +"and (SELECT FEnd FROM FPeriod WHERE FYear =  "
                    +" (select subvalue from sysdata where subname = 'AcYearPeriod') AND FPeriod = 12)";
                DataRow dr=dh .ExecuteFirstRowSQL (sql);
                // dr[0] holds the count, so 3 matching drafts give true and 0 gives false.
                return Convert.ToInt32(dr[0].ToString())>0?true:false;

            }
        }
        /// <summary>
        /// 获得非日常期间开始日期到日常期间开始日期前一天的草稿单据数目
        /// </summary>
        /// <returns></returns>
        public int GetBakDataCount()
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // This is the same query as CheckBakData, but it returns the count itself rather
                // than a flag.
                string sql = "select count(1) from dlyndx WHERE draft = 1 and [date] NOT BETWEEN (SELECT FBegin FROM FPeriod WHERE FYear = "
                    + "   (select subvalue from sysdata where subname = 'AcYearPeriod') AND FPeriod = (select subvalue from sysdata where subname = 'IniAcPeriod'))   "
                    + "and (SELECT FEnd FROM FPeriod WHERE FYear =  "
                    + " (select subvalue from sysdata where subname = 'AcYearPeriod') AND FPeriod = 12)";
                DataRow dr = dh.ExecuteFirstRowSQL(sql);
                return Convert.ToInt32(dr[0].ToString());

            }
        }

        public int SetInitOver(IHashObject obj)
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                SetInitOver proc = new SetInitOver();
                proc.Run(dh, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }

        }
        /// <summary>
        /// The procedure runs with the caller's parameters, as in the int overload, but this
        /// overload returns the procedure's hash result instead of an int.
        /// </summary>
        public IHashObject SetInitOver(IHashObject obj,ref DataTable retDataTable )
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                SetInitOver proc = new SetInitOver();
                proc.Run(dh, obj);
                IHashObject temp = new HashObject();
                temp = proc.ReturnValues.GetValue < IHashObject>("returnValue");
                temp["ss"] = "ss";
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
               
            }
        }

        /// <summary>
        /// 取记账完毕标识,
        ///  0--未完
        /// </summary>
        /// <returns></returns>
        public string GetInitOver()
        {
            using (DbHelper dh = GraspDbHelper.DbHelper)
            {
                // The first column of the first row is returned as raw text, and the caller
                // interprets it.
                string sql = "SELECT SubValue FROM dbo.sysdata WHERE SubName = 'iniover' ";
                DataRow dr = dh.ExecuteFirstRowSQL(sql);
                return dr[0].ToString();
            }
        }
    }  
}
