/*
 * Sends a control's position, size, tab settings, visibility and must value to
 * Xw_BS_SetDsfMustField and stores the integer from ExecuteNonQueryProcedure under
 * Str_ReturnValue.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class SetDsfMustFieldsProc : Proc
    {
        public SetDsfMustFieldsProc()
            : base("Xw_BS_SetDsfMustField")
        {
            this.Add("@GroupID", "groupid", null);
            this.Add("@ControlName", "controlname", null);
            // The numeric entries default to 0 and parent to LayoutSELF; unlike
            // SaveBaseInfoCustomFieldsProc, no type, length or caption entries are sent.
            this.Add("@Width", "width", 0);
            this.Add("@Height", "height", 0);
            this.Add("@Left", "left", 0);
            this.Add("@Top", "top", 0);
            this.Add("@TabOrder", "taborder", 0);
            this.Add("@TabStop", "tabstop", 0);
            this.Add("@Visible", "visible", 0);
            this.Add("@Must", "must", 0);
            this.Add("@Parent", "parent", "LayoutSELF");
            this.Add("@ClassName", "classname", "");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int iRet = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, iRet);
        }
    }
}
