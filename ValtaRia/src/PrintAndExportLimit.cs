/*
 * Applies print and export permissions to a form. The constructor captures the form's grids and
 * the buttons whose Action is a ReportAction. Callers set IsExport and IsPrint before calling
 * GridAllowExport or XWPrintAllow. Both flags default to false and can only be read inside the
 * class, so a flag left unset turns the feature off.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Primitives;

namespace ValtaRia
{
    public class PrintAndExportLimit
    {

        private List<XWGrid> gridList;
        private List<ButtonBase> printButtonList;
        
        public Form CurrForm
        {
            get;
            set;
        }

        public bool IsExport
        {
            private get;
            set;
        }
        public bool IsPrint
        {
            private get;
            set;
        }

       
        public PrintAndExportLimit(Form form)
        {
            CurrForm = form;
            GetControl();
        }

        /// <summary>
        /// 设置表格是否能进行导出操作
        /// </summary>
        public void GridAllowExport()
        {
            
            if (gridList == null)
            {
                return;
            }
            foreach (XWGrid grid in gridList)
            {
                // Only grids that already allow export are touched, so this can switch export off
                // but never turns it on for a grid that starts with it off.
                if (grid.AllowExport)
                {
                    grid.AllowExport = IsExport;
                }
            }
        }
       


        /// <summary>
        /// 设置打印是否可用
        /// </summary>
        public void XWPrintAllow()
        {
            if (printButtonList == null)
            {
                return;
            }
            foreach (ButtonBase btn in printButtonList)
            {
                (btn.Action as ReportAction).AllowPrint = IsPrint;
                (btn.Action as ReportAction).AllowExport = IsExport;
            }
        }

        public void VisiblePannel()
        {

        }

        /// <summary>
        /// 获取窗口控件
        /// </summary>
        public void GetControl()
        {
            gridList = new List<XWGrid>();
            printButtonList = new List<ButtonBase>();
            // Only the controls in CurrForm.Controls at the time of the call are scanned. Controls
            // added later are missed unless this runs again, which replaces both lists.
            foreach (IControl item in CurrForm.Controls)
            {
                //获取表格
                if (item is XWGrid)
                {
                    gridList.Add(item as XWGrid);
                }
                //获取打印按钮
                else if (item is ButtonBase && (item as ButtonBase).Action is ReportAction)
                {
                    printButtonList.Add(item as ButtonBase);
                }
            }
        }
    }
}
