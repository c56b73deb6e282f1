/*
 * Data access for accounting vouchers: loading, flow-number lookup and checks, document
 * operations, navigation, year and period lookup, and adding a header with its entries. Most
 * methods run one wrapper on a per-call helper and return what it stores under "returnValue". A
 * few run short SQL queries with the int voucher code written into the text. FDlyNdxAdd is the one
 * place where two wrappers share a helper inside a transaction. It passes the new header's voucher
 * code on to the entry procedure.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Report
{
    public class VoucherDal
    {
        public DataTable LoadVoucher(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                LoadVoucherProc proc = new LoadVoucherProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 读取指定凭证类型、指定日期、指定凭证字的下一流水号
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject GetVoucherFlowNo(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                GetVoucherFlowNoProc proc = new GetVoucherFlowNoProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        public int CheckVoucherFlowNo(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                CheckVoucherFlowNoProc proc = new CheckVoucherFlowNoProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// The returned hash holds the procedure's output parameters, plus its return value under
        /// "result".
        /// </summary>
        public IHashObject OperateDocument(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                OperateDocumentProc proc = new OperateDocumentProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        // 判断是否有现金流量附表
        public DataTable IsExistCashrunFNdx(int vchcode)
        {
            // COUNT always yields one row, so the table has a single CNT, which is 0 when no
            // cash-flow detail exists for the voucher.
            string strSql = "SELECT COUNT(1) AS CNT FROM cashrun_pre_detail WHERE Vchcode = " + vchcode;
            using (var db = GraspDbHelper.DbHelper)
            {
                return db.ExecuteSQL(strSql);
            }
        }

        // 所有分录科目是否存在现金科目
        public DataTable GridExistsCashFtypeid(int vchcode)
        {
            // Returns one row for each entry whose account is flagged isCashFLow, so an empty
            // table means there are none.
            string strSql = "SELECT 1 FROM FDlyVoucher fv, Ftype f WHERE " +
                            " fv.FtypeID = f.Ftypeid AND f.isCashFLow = 1 AND fv.Vchcode = " + vchcode;

            using (var db = GraspDbHelper.DbHelper)
            {
                return db.ExecuteSQL(strSql);
            }
        }

        /// <summary>
        /// 编号日期输入 判断是否有相应的单据
        /// </summary>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public DataTable IsHasBill(int vchcode)
        {
            // An empty table means no header row has this voucher code.
            string strSql = @"SELECT fn.Vchcode FROM FDlyNdx fn WHERE fn.Vchcode = " + vchcode;
            using (var db = GraspDbHelper.DbHelper)
            {
                return db.ExecuteSQL(strSql);
            }
        }

        /// <summary>
        /// 是否存在销售单据
        /// </summary>
        /// <returns></returns>
        public DataTable IsHasSourceBill(string uniqueId)
        {
            // A null id is bound as an empty string. Only the FVchcodeDlyNdx columns are returned,
            // for headers with this uniqueID.
            string strSql = "SELECT fv.* FROM dbo.FDlyNdx fn,dbo.FVchcodeDlyNdx fv WHERE fn.Vchcode = fv.Vchcode AND uniqueID = @uniqueId";
            using (var db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@uniqueId", uniqueId ?? string.Empty);
                return db.ExecuteSQL(strSql);
            }
        }

        /// <summary>
        /// 删除凭证
        /// </summary>
        /// <returns></returns>
        public int DeleteSaveBill(int newVchcode)
        {
            // The statement targets FDlyNdx alone, and the result is the row count reported by
            // ExecuteNonQuerySQL.
            string strSql = " DELETE FROM FDlyNdx WHERE Vchcode = " + newVchcode;
            using (var db = GraspDbHelper.DbHelper)
            {
                return db.ExecuteNonQuerySQL(strSql);
            }
        }

        /// <summary>
        /// 获取前一张或下一张凭证凭证号
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int GetLastNextVch(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Returns the procedure's return value, not a result set.
                GetLastNextVchProc proc = new GetLastNextVchProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public int IsYearPeriod(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // IsYearPeriod and GetYearPeriod call the same procedure. This method returns its
                // return value, and the other returns its output parameters.
                IsYearPeriodProc proc = new IsYearPeriodProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        public IHashObject GetYearPeriod(IHashObject queryParam)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                GetYearPeriodProc proc = new GetYearPeriodProc();
                proc.Run(db, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 总账凭证添加
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IHashObject FDlyNdxAdd(IHashObject param)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                IHashObject result = new HashObject();
                try
                {
                    // Both procedures run in one transaction on this helper, so the entries are
                    // committed only together with their header.
                    db.BeginTransaction();
                    FDlyNdxAddProc proc = new FDlyNdxAddProc();
                    proc.Run(db, param);
                    result = proc.ReturnValues.GetValue<IHashObject>("returnValue");
                    // The header procedure's return value is stored as ndxresult, and a negative
                    // value stops the add before any entry is written.
                    int ndxresult = result.GetValue<int>("ndxresult", 0);
                    if (ndxresult < 0)
                    {
                        throw new Exception(result.GetValue<string>("@retmsg"));
                    }

                    // Entry parameters arrive nested under "dlyparam". When that key is missing, a
                    // new empty hash is used, and it still receives the voucher code.
                    var dlyparam = param.GetValue<IHashObject>("dlyparam", new HashObject());

                    // The header's output @retvchcode links the entries to the new header, and 0
                    // is used when it is absent.
                    int vchcode = result.GetValue<int>("@retvchcode", 0);
                    dlyparam["vchcode"] = vchcode;

                    FDlyVoucherAddProc dproc = new FDlyVoucherAddProc();
                    dproc.Run(db, dlyparam);
                    // result now holds the entry procedure's output, so @retvchcode is copied back
                    // in to keep the header's code visible to the caller.
                    result = dproc.ReturnValues.GetValue<IHashObject>("returnValue");
                    result["@retvchcode"] = vchcode;
                    int dlyresult = result.GetValue<int>("dlyresult", 0);
                    if (dlyresult < 0)
                    {
                        throw new Exception(result.GetValue<string>("@retmsg"));
                    }
                    db.CommitTransaction();
                }
                catch
                {
                    // A failure reported by either procedure is not rethrown. The caller receives the
                    // last result object and must check ndxresult or dlyresult, and @retmsg. Other
                    // errors are rethrown after the rollback.
                    db.RollbackTransaction();
                    if (result != null && (result.GetValue<int>("ndxresult", 0) < 0 || result.GetValue<int>("dlyresult", 0) < 0))
                    {
                        return result;
                    }
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// 总账分录添加
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IHashObject FDlyVoucherAdd(IHashObject param)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                FDlyVoucherAddProc dproc = new FDlyVoucherAddProc();
                // Unlike FDlyNdxAdd, this method begins no transaction, and nothing here sets
                // vchcode in the hash.
                dproc.Run(db, param);
                return dproc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 已生成结转凭证将不允许修改
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CheckMonthVchToVou(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                CheckMonthVchToVouProc proc = new CheckMonthVchToVouProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
    }
}
