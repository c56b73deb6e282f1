using System;
using System.Globalization;
using Carpa.Collections;

namespace ValtaRia
{
    /// <summary>
    /// Bill helpers of the client: a product's units and the quantity split over them, read from the client's
    /// base-info cache of products ("ptype": unit names unit1..unit3, rates urate/urate2/urate3 and
    /// uassrate1/uassrate2, base units per secondary unit).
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
    }
}
