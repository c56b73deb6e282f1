using System;
using System.Collections;
using System.Globalization;
using AllaLia.Bill.Proxy;
using Carpa.Collections;
using Carpa.Windows.Controls;
using CarpaServer.Report.ReportPage.Proxy;
using DorneLix.Proxy;
using ValtaRia.Common;

namespace ValtaRia
{
    /// <summary>
    /// Bill helpers of the client: a product's units and the quantity split over them, read from the client's
    /// base-info cache of products ("ptype": unit names unit1..unit3, rates urate/urate2/urate3 and
    /// uassrate1/uassrate2, base units per secondary unit); bill lines, serial numbers and piece codes for print;
    /// the audit flow of a bill form.
    /// </summary>
    public static class ClientBillUtils
    {
        /// <summary>
        /// A field of one of the product's units: "name" gives the unit's name, "urate" its rate to the base unit
        /// (unit 0 is the base unit, 1 and 2 the secondary ones). "" when the product is not cached.
        /// </summary>
        public static string GetUnitBaseInfo(string field, string ptypeid, int unit)
        {
            string key = field == "name" ? "unit" + (unit + 1) : field + (unit == 0 ? string.Empty : (unit + 1).ToString());
            return AppUtilsClient.GetBaseInfoCacheKeyStringValue("ptype", ptypeid, key) ?? string.Empty;
        }

        /// <summary>
        /// A base-unit quantity as text. mode 0: in the base unit; 1 and 2: in that secondary unit; -1: split over
        /// the units, largest first ("2箱3个"). withDecimals keeps the fraction of the last part, else it is cut.
        /// </summary>
        public static string GetBillMixQty(string ptypeid, int mode, decimal qty, int withDecimals, int showZero)
        {
            decimal rate1 = Rate(ptypeid, "uassrate1");
            decimal rate2 = Rate(ptypeid, "uassrate2");
            if (mode == 0)
            {
                return Text(qty, withDecimals);
            }
            if (mode == 1 || mode == 2)
            {
                decimal rate = mode == 1 ? rate1 : rate2;
                return rate == 0 ? string.Empty : Text(qty / rate, withDecimals);
            }
            string result = string.Empty;
            decimal rest = Math.Abs(qty);
            decimal[] rates = { rate2, rate1 };
            for (int i = 0; i < rates.Length; i++)
            {
                if (rates[i] > 0 && rest >= rates[i])
                {
                    decimal count = decimal.Truncate(rest / rates[i]);
                    rest -= count * rates[i];
                    result += Text(count, 0) + GetUnitBaseInfo("name", ptypeid, 2 - i);
                }
            }
            if (rest != 0 || result.Length == 0)
            {
                result += Text(rest, withDecimals) + GetUnitBaseInfo("name", ptypeid, 0);
            }
            return qty < 0 ? "-" + result : result;
        }

        private static decimal Rate(string ptypeid, string key)
        {
            decimal rate;
            return decimal.TryParse(AppUtilsClient.GetBaseInfoCacheKeyStringValue("ptype", ptypeid, key), NumberStyles.Number, CultureInfo.InvariantCulture, out rate) ? rate : 0m;
        }

        private static string Text(decimal value, int withDecimals)
        {
            return (withDecimals != 0 ? value : decimal.Truncate(value)).ToString("0.########", CultureInfo.InvariantCulture);
        }

        /// <summary>Recalculates a bill line after the column given changed (the grid's calculation of that column).</summary>
        public static void RowComput(IHashObject row, string columnName)
        {
            GridRowCalculateHandler.ChangeCloumn(columnName, row);
        }

        /// <summary>True when the lines of this kind of bill each name their own warehouse.</summary>
        public static bool CheckMutiKtype(int billType, VchType vchtype, int oldVchcode)
        {
            return VchTypeHelper.MutilStocksVchtypes(vchtype);
        }

        /// <summary>Fills a line's product code and name from the product cache.</summary>
        public static void SetPtypeValue(IHashObject row)
        {
            string ptypeid = row.GetValue<string>("ptypeid", string.Empty);
            row["pusercode"] = AppUtilsClient.GetBaseInfoCacheKeyStringValue("ptype", ptypeid, "pusercode");
            row["pfullname"] = AppUtilsClient.GetBaseInfoCacheKeyStringValue("ptype", ptypeid, "pfullname");
        }

        /// <summary>Fills a line's warehouse code and name from the warehouse cache.</summary>
        public static void SetKtypeValue(IHashObject row, string ktypeid)
        {
            row["kusercode"] = AppUtilsClient.GetBaseInfoCacheKeyStringValue("ktype", ktypeid, "kusercode");
            row["kfullname"] = AppUtilsClient.GetBaseInfoCacheKeyStringValue("ktype", ktypeid, "kfullname");
        }

        /// <summary>True when the menu already has an item of the same text.</summary>
        public static bool CheckContainsMenuItem(PopupMenu menu, MenuItem item)
        {
            foreach (object existing in menu.Items)
            {
                MenuItem menuItem = existing as MenuItem;
                if (menuItem != null && menuItem.Text == item.Text)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The serial numbers of a line ("snno" of its serial-number rows), comma separated.</summary>
        public static string GetSnCodeStrForPrint(IList sndetails)
        {
            return JoinSn(sndetails, "snno");
        }

        public static string GetSnCodeStrForReportPrint(IList sndetails)
        {
            return GetSnCodeStrForPrint(sndetails);
        }

        /// <summary>The notes of a line's serial numbers ("sndemo"), comma separated.</summary>
        public static string GetSnDomeStrForPrint(IList sndetails)
        {
            return JoinSn(sndetails, "sndemo");
        }

        private static string JoinSn(IList sndetails, string key)
        {
            string text = string.Empty;
            if (sndetails != null)
            {
                foreach (object detail in sndetails)
                {
                    IHashObject sn = detail as IHashObject;
                    if (sn != null)
                    {
                        text += (text.Length == 0 ? string.Empty : ",") + sn.GetValue<string>(key, string.Empty);
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// Adds a line's piece codes ("pgdetail", comma separated) to the print list: columnNum codes a row, in
        /// the fields mxm1..mxmN. The first row is the line itself; further rows carry only the codes.
        /// </summary>
        public static void CreatePgDetailsRowData(IList list, IHashObject row, int columnNum)
        {
            string[] codes = row.GetValue<string>("pgdetail", string.Empty).Split(',');
            int perRow = columnNum <= 0 ? 5 : columnNum;
            for (int start = 0; start < codes.Length; start += perRow)
            {
                IHashObject printRow = start == 0 ? row : new HashObject();
                if (start > 0 && row.ContainsKey("__grid"))
                {
                    printRow["__grid"] = row["__grid"];
                }
                for (int i = 0; i < perRow; i++)
                {
                    printRow["mxm" + (i + 1)] = start + i < codes.Length ? codes[start + i] : string.Empty;
                }
                list.Add(printRow);
            }
        }

        /// <summary>The summary the server writes for a bill that has none.</summary>
        public static string GetComment(IHashObject billData)
        {
            return new GoodsPtypeQueryServiceProxy().GetComment(billData);
        }

        /// <summary>
        /// True when the bill's audit flow has passed from the level given on: every audit level of the form (the
        /// labels P1Name, P2Name, ... that show who audited) holds a name, upward for "asc", downward otherwise.
        /// </summary>
        public static bool CheckAuditFlow(Form form, int level, string order)
        {
            int count = 0;
            while (form.FindControl<Label>("P" + (count + 1) + "Name") != null)
            {
                count++;
            }
            for (int i = 1; i <= count; i++)
            {
                int index = order == "asc" ? i : count - i + 1;
                if (index > level && string.IsNullOrEmpty(form.FindControl<Label>("P" + index + "Name").Text))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Asks the bill's auditors to audit it (a message to each, as BusinessComm sends them).</summary>
        public static void SendAuditMessage(int vchType, int vchCode, string vchNumber, string formTitle, PassVchBillServiceProxy service, string auditstatus)
        {
            BusinessComm.SendFlowMessage(vchType, vchCode.ToString());
        }
    }
}
