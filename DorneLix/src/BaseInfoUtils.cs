using Galbenia.DorneLix.Script;
using Galbenia.Web.Script;
using LanmeLor;

namespace DorneLix
{
    /// <summary>
    /// The user-defined fields (XW_BS_BsfField) of the base-information kinds.
    /// </summary>
    public static class BaseInfoUtils
    {
        /// <summary>
        /// The user-defined fields set up for a base-information mode (P, B, E, K, D, R).
        /// </summary>
        public static IHashObjectList GetBsfFields(string mode)
        {
            using (DbHelper db = AppUtils.CreateDbHelper())
            {
                db.AddParameter("@mode", mode);
                return db.Select("SELECT FieldName, Caption FROM XW_BS_BsfField WHERE Mode = @mode AND Visible = 1");
            }
        }

        /// <summary>
        /// Shows the config's user-defined fields as text columns.
        /// </summary>
        public static void AddBsfDisplayField(XWCommon.BaseInfoConfig config)
        {
            if (config.CustomFields == null)
            {
                return;
            }
            for (int i = 0; i < config.CustomFields.Count; i++)
            {
                IHashObject field = config.CustomFields[i];
                config.AddDisplayField(XWFieldType.ftText, field.GetValue<string>("FieldName"), field.GetValue<string>("Caption"), 80);
            }
        }
    }
}
