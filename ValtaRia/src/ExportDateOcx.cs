/*
 * Hands JSON text and a target file name to an export ActiveX control's ToCdsFile method. Every
 * failure, whether in creating the control or in the call itself, is swallowed, so the caller gets
 * no indication that the export did not run.
 */
using System.Windows.Browser;

namespace ValtaRia
{
    /// <summary>
    /// 导出数据组件
    /// </summary>
    public class ExportDateOcx
    {
        public void ExportDate(string json, string filename)
        {
            try
            {
                ScriptObject objScript = null;
                objScript = HtmlPage.Window.CreateInstance("ActiveXObject", new object[] { "PDoJson.DoJson" });

                try
                {
                    objScript.Invoke("ToCdsFile", new object[] { json, filename });
                }
                catch
                {
                }
                finally
                {
                    objScript = null;
                }
            }
            catch
            {
 
            }
        }
    }
}
