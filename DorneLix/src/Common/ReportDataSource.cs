/*
 * Fills report DataTables with derived columns and returns the same table object it was given.
 * SetDataSource looks up each row's type id in a base-info cache taken from XWProfileCache and
 * copies one named field into a string column. Its array overloads call the single-column form
 * once per column. SetUnitQty adds missing quantity and amount columns computed from stockqty,
 * total and checkednumber, plus unit-converted copies of the given columns. CalVipMultPaySource
 * copies cursave into balance_before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using LanmeLor;
using LanmeLor.Report;

namespace DorneLix.Common
{
    public static class ReportDataSource
    {
        /// <summary>
        /// The cache key is type plus "type", so "kw" gives "kwtype". The id column comes from the
        /// mapping below, falling back to type plus "typeid", so "p" gives "ptypeid". The value
        /// written is the record field named columnName, so the target column must also be a field
        /// name of that base-info record.
        /// </summary>
        public static DataTable SetDataSource(DataTable dt, string type, string columnName)
        {
            var baseInfoType = type + "type";
            // The column is added before any early return, so it exists even when no cache is
            // found.
            if (!dt.Columns.Contains(columnName))
            {
                dt.Columns.Add(columnName, typeof(string));
            }
            var cache = Galbenia.DorneLix.Script.XWProfileCache.Current;
            Galbenia.DorneLix.Script.XWBaseInfoCache baseInfoCache = null;
            baseInfoCache = cache.GetBaseInfoCache(baseInfoType);
            // A null cache is invalidated and fetched once more; if it is still null the table is
            // returned with the new column left unfilled.
            if (baseInfoCache == null)
            {
                cache.InvalidateBaseInfoCache(baseInfoType);
                baseInfoCache = cache.GetBaseInfoCache(baseInfoType);
            }
            if (baseInfoCache == null) return dt;
            foreach (DataRow dw in dt.Rows)
            {
                string typeColumn;
                if (type == "v")
                {
                    typeColumn = "vchtype";
                }
                else if (type == "fd")
                {
                    typeColumn = "fixedtypeid";
                }
                else if (type == "fdc")
                {
                    typeColumn = "fixedchangetypeid";
                }
                else if (type == "fdu")
                {
                    typeColumn = "fixeduseofid";
                }
                else
                {
                    typeColumn = type + "typeid";
                }
                // For type "kw", a row whose kwmancode is 0 gets an empty value without a lookup;
                // Convert.ToInt32 throws if that cell is DBNull or not numeric.
                if (dt.Columns.Contains("kwmancode") && type == "kw" && Convert.ToInt32(dw["kwmancode"]) == 0)
                {
                    dw[columnName] = string.Empty;
                    continue;
                }
                var record = baseInfoCache.GetRecord(dw[typeColumn]);
                // A miss refreshes the whole base-info cache and retries once. Every row whose id
                // is still missing triggers its own refresh, and such rows end up with an empty
                // string.
                if (record == null)
                {
                    baseInfoCache.Refresh();
                    record = baseInfoCache.GetRecord(dw[typeColumn]);
                }
                dw[columnName] = record == null ? string.Empty : record.GetValue<string>(columnName);
            }
            return dt;
        }
        public static DataTable SetDataSource(DataTable dt, string[] type, string[] columnName)
        {
            // type and columnName pair up by index; unequal lengths leave the table untouched.
            if (type.Length != columnName.Length)
            {
                return dt;
            }
            else
            {
                for (int i = 0; i < type.Length; i++)
                {
                    dt = SetDataSource(dt, type[i], columnName[i]);
                }
                return dt;
            }
        }
        /// <summary>
        /// Writes several fields of the same base-info type, one SetDataSource call per column; an
        /// empty array returns the table as is.
        /// </summary>
        public static DataTable SetDataSource(DataTable dt, string type, string[] columnName)
        {
            if (columnName.Length == 0)
            {
                return dt;
            }
            else
            {
                for (int i = 0; i < columnName.Length; i++)
                {
                    dt = SetDataSource(dt, type, columnName[i]);
                }
                return dt;
            }
        }
        //需求返回的单位数量对应字段
        public static DataTable SetUnitQty(Int32 ptypeCheck, DataTable dt, string[] sourceColumn, string[] targetColumn, string pdmode)
        {
            // sourceColumn and targetColumn pair up by index; mismatched lengths return the table
            // unchanged.
            if (sourceColumn.Length != targetColumn.Length)
            {
                return dt;
            }

            List<string> keys = new List<string>();
            // In PY mode only checkednumber and plqty are derived; otherwise price and pltotal are
            // derived too. Only columns missing from the table are added and listed in keys, so
            // caller-supplied columns keep their values. Columns added without a type get the
            // DataTable default of string, so the computed decimals are stored as text.
            string keyString = (pdmode == "PY") ? "checkednumber,plqty" : "price,checkednumber,plqty,pltotal";
            string[] keyArray = keyString.Split(',');
            foreach (string key in keyArray)
            {
                if (!dt.Columns.Contains(key))
                {
                    dt.Columns.Add(key);
                    keys.Add(key);
                }
            }
            // pgqty is added only when ptypeCheck is 0 and TraDevVersion is 2.
            if (((Int32)ptypeCheck == 0) && (SysData.TraDevVersion == 2))
            {
                dt.Columns.Add("pgqty");
            }

            foreach (DataRow dr in dt.Rows)
            {
                #region other
                string ptypeId = dr["ptypeid"].ToString();
                decimal sqPriceQty = Convert.ToDecimal(dr["stockqty"]);
                decimal sqBookQty = 0;
                decimal _price = 0;

                // keys keep the order of keyString, which the cases rely on: checkednumber is
                // written before plqty reads it, and price before pltotal reads it.
                foreach (string key in keys)
                {
                    switch (key)
                    {
                        case "price":
                            decimal total = Convert.ToDecimal(dr["total"]);
                            // price is total divided by stockqty, or 0 when stockqty is 0; total
                            // 50 and stockqty 4 give 12.5.
                            dr[key] = sqPriceQty == 0 ? 0 : total / sqPriceQty;
                            break;
                        case "checkednumber":
                            dr[key] = sqPriceQty;
                            break;
                        case "plqty":
                            // plqty is checkednumber minus stockqty. When checkednumber was added
                            // in this same pass it equals stockqty, so plqty is 0. A supplied
                            // checkednumber of 10 with stockqty 4 gives 6.
                            sqBookQty = Convert.ToDecimal(dr["checkednumber"]);
                            dr[key] = sqBookQty - sqPriceQty;
                            break;
                        case "pltotal":
                            _price = Convert.ToDecimal(dr["price"]);
                            // pltotal is price times the row's plqty, whether plqty was created
                            // here or supplied by the caller.
                            dr[key] = _price * Convert.ToDecimal(dr["plqty"]);
                            break;
                    }
                    // pgqty is pgholinqty minus stockpgholinqty, or 0 when the table has no
                    // stockpgholinqty column; 8 and 3 give 5.
                    if ((Int32)ptypeCheck == 0 && SysData.TraDevVersion == 2)
                    {
                        decimal sumpgholinqty = Convert.ToDecimal(dr["pgholinqty"]);
                        decimal stockhodingqty = 0;

                        if (dt.Columns.Contains("stockpgholinqty"))
                        {
                            stockhodingqty = Convert.ToDecimal(dr["stockpgholinqty"]);
                        }
                        else
                        {
                            stockhodingqty = sumpgholinqty;
                        }
                        dr["pgqty"] = sumpgholinqty - stockhodingqty;
                    }
                }


                // With ptypeCheck 0, each source column's quantity goes through
                // BillUtils.GetBillMixQty with the row's ptypeid. The result is written to the
                // paired target column, which is added as a string column on first use.
                if ((Int32)ptypeCheck == 0)
                {
                    for (int i = 0; i < sourceColumn.Length; i++)
                    {
                        decimal qty = Convert.ToDecimal(dr[sourceColumn[i]]);
                        string returnColumn = targetColumn[i];
                        if (!dt.Columns.Contains(returnColumn))
                        {
                            dt.Columns.Add(returnColumn, typeof(string));
                        }
                        dr[returnColumn] = BillUtils.GetBillMixQty(ptypeId, -1, qty, 1, 0);
                    }
                }
                #endregion
            }

            return dt;
        }

        public static DataTable CalVipMultPaySource(DataTable dt)
        {
            // balance_before and balance_after are added when missing; each row's balance_before
            // then takes its cursave value.
            string keyString = "balance_before,balance_after";
            string[] keyArray = keyString.Split(',');
            foreach (string key in keyArray)
            {
                if (!dt.Columns.Contains(key))
                {
                    dt.Columns.Add(key);
                }
            }

            foreach (DataRow dr in dt.Rows)
            {
                #region other
                dr["balance_before"] = dr["cursave"];
                #endregion
            }

            return dt;
        }
    }
}
