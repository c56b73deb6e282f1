/*
 * Saves one custom field definition through Xw_BS_SaveDSFCustomFields, sending data type, number
 * type, length, digits, lookup settings, column name and showname, and stores the integer from
 * ExecuteNonQueryProcedure under Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SaveDSFCustomFieldsProc : Proc
    {
        public SaveDSFCustomFieldsProc()
            : base("Xw_BS_SaveDSFCustomFields")
        {
            // All eleven keys default to null, and unlike the layout procs no position, size or
            // visibility entries are sent.
            this.Add("@GroupID", "groupid", null);
            this.Add("@FieldDataType", "fielddatatype", null);
            this.Add("@NumberType", "numbertype", null);
            this.Add("@Length", "length", null);
            this.Add("@Digit", "digit", null);
            this.Add("@BasicType", "basictype", null);
            this.Add("@FieldsList", "fieldslist", null);
            this.Add("@BasicTypeOther", "basictypeother", null);
            this.Add("@ColumnName", "columnname", null);
            this.Add("@ClassName", "classname", null);
            this.Add("@ShowName", "showname", null);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
}
