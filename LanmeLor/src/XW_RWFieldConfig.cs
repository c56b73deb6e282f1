/*
 * Runs xw_rwfieldconfig either as a read that returns a table or as a write that returns an int,
 * chosen by the mode key. The same nine parameters are registered for both paths, and the mode
 * value is also passed to the procedure as @Mode.
 */
using Galbenia.Web.Script;
using Carpa.Common;
namespace LanmeLor
{
    public class xw_rwfieldconfig : Proc
    {
        public xw_rwfieldconfig()
            : base("xw_rwfieldconfig")
        {
            Add("@Mode", "mode");
            Add("@BasicOrd", "basicord");
            Add("@offset", "offset");
            Add("@DisplayCaption", "displaycaption");
            Add("@digital", "digital");
            Add("@colwidth", "colwidth");
            Add("@caption", "caption");
            Add("@alignment", "alignment");
            Add("@displayformat", "displayformat");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            // Mode defaults to "R" when absent. The comparison is case-sensitive, so "R" or no
            // mode reads, while "r", "W" or any other value takes the non-query path.
            bool isRead = param.GetValue<string>("mode", "R") == "R";

            if (isRead)
            {
                var dtResult = dbHelper.ExecuteProcedure(Name);

                ReturnValues.Add(Str_ReturnValue, dtResult);
            }
            else
            {
                // On the write path the int from ExecuteNonQueryProcedure replaces a table, so
                // callers must check the mode they sent to know which type Str_ReturnValue holds.
                int result = dbHelper.ExecuteNonQueryProcedure(Name);

                ReturnValues.Add(Str_ReturnValue, result);
            }
        }
    }
}
