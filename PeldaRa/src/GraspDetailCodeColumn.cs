/*
 * Renders a row's comma-separated value as a small table inside a grid cell, with GridColumnNum
 * entries per table row and a thin border around each cell. Initialize fills unset settings with
 * defaults before any cell is built. Both GenerateElement and RefreshCellContent treat the row as
 * an IHashObject and read DataField only when the row contains the MustContainsKey key; otherwise
 * they show one empty bordered row. A refresh replaces the cell's whole content with a newly built
 * grid.
 */
using System.Windows.Media;
namespace PeldaRa
{
    using Carpa.Collections;
    using Carpa.Windows.Controls;
    using DataGridRow = Carpa.Windows.Controls.DataGridRow;
    using DataGridCell = Carpa.Windows.Controls.DataGridCell;
    using FrameworkElement = System.Windows.FrameworkElement;
    using Carpa.Windows.Controls.Primitives;
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public class GraspDetailCodeColumn : Column
    {
        public string MustContainsKey { get; set; } 
        /// <summary>
        /// 供应商规则标示
        /// </summary>
        public string MxmType { get; set; }

        /// <summary>
        /// 明细码列宽
        /// </summary>
        public int GridColumnNum { get; set; }

        public string PgHolInQtyDataFiled { get; set; }
    
        public string QtyDataFiled { get; set; }
        /// <summary>
        /// 当前包含明细码总数
        /// </summary>
        public string PgHolQtyDataFiled { get; set; }

        public GraspDetailCodeColumn()
        {

        }


		
		
		public string GroupName { get; set; }
        
		
		/// <summary>
		/// Runs base initialization first, then replaces blank settings with defaults; a
		/// GridColumnNum of zero or less becomes 5, which also keeps the division and modulo in
		/// CreateGrid from dividing by zero.
		/// </summary>
		protected override void Initialize()
        {
            base.Initialize();
            MustContainsKey = String.IsNullOrEmpty(MustContainsKey) ? "ptypeid" : MustContainsKey;
            GridColumnNum = GridColumnNum <= 0 ? 5 : GridColumnNum;
            PgHolInQtyDataFiled = String.IsNullOrEmpty(PgHolInQtyDataFiled) ? "pgholinqty" : PgHolInQtyDataFiled;
            QtyDataFiled = String.IsNullOrEmpty(QtyDataFiled) ? "qty" : QtyDataFiled;
            PgHolQtyDataFiled = String.IsNullOrEmpty(PgHolQtyDataFiled) ? "pgholqty" : PgHolQtyDataFiled;
        }

      
        protected override void RefreshCellContent(FrameworkElement element,
            Object rowData, DataGridRow row, DataGridCell cell)
        {
            // A null row becomes an empty HashObject, so the key lookup below fails and the empty
            // grid is shown; a non-null row is expected to implement IHashObject.
            rowData = rowData ?? new HashObject();
            // Presence is checked on MustContainsKey, but the text comes from DataField: a row
            // {ptypeid: 7, code: "A,B"} with DataField "code" yields "A,B", while a row without
            // ptypeid yields an empty string.
            String tpid = rowData == null || !(rowData as IHashObject).ContainsKey(String.IsNullOrEmpty(MustContainsKey) ? "ptypeid" : MustContainsKey)
                                ? String.Empty : (rowData as IHashObject).GetValue<String>(DataField);

            if (String.IsNullOrEmpty(tpid))
            {
                cell.Content = CreateGrid();
                base.RefreshCellContent(element, rowData, row, cell);
                return;
            }
            else
            {
                cell.Content = CreateGrid(tpid);
                base.RefreshCellContent(element, rowData, row, cell);
                return;
            }
        }

        protected override FrameworkElement GenerateElement(DataGridRow row, DataGridCell cell, Object rowData)
        {
           
            // With no key configured the grid is always empty; a null row also gives an empty
            // string here without being turned into a HashObject.
            if (String.IsNullOrEmpty(MustContainsKey) ) {
                return CreateGrid();
            }else {
                string tpid = rowData != null && (rowData as IHashObject).ContainsKey(MustContainsKey) ? (rowData as IHashObject).GetValue<String>(DataField) : String.Empty;
                if (!String.IsNullOrEmpty(tpid))
                {
                    return CreateGrid(tpid);
                }
                else
                {
                    return CreateGrid();
                }
            }
        }

        /// <summary>
        /// Builds one row of GridColumnNum columns with no text: i % N is zero only at i = 0, which
        /// gives a single row, and i / N is zero for every i below N, which gives N columns. Every
        /// column gets the same star weight (Width/5, or 1 when Width is 0), so the columns share
        /// the width equally.
        /// </summary>
        private Grid CreateGrid()
        {
            Grid grd = new Grid();

            for (int i = 0; i < this.GridColumnNum; i++)
            {
                if (i % this.GridColumnNum == 0)
                {
                    //添加新行
                    grd.RowDefinitions.Add(new RowDefinition());
                }
                if (i / this.GridColumnNum == 0)
                {
                    //添加新列
                    grd.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(Width.Value == 0 ? 1 : Width.Value / 5, GridUnitType.Star) });
                }
            }

            int rows = grd.RowDefinitions.Count;
            int colunms = grd.ColumnDefinitions.Count;

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < colunms; j++)
                {
                    Border border = new Border() { BorderBrush = new SolidColorBrush(Color.FromArgb(255, 111, 122, 133)),BorderThickness = new Thickness(0.1)};
                    Grid.SetRow(border, i);
                    Grid.SetColumn(border, j);
                    grd.Children.Add(border);
                }
            }

            return grd;
        }

        /// <summary>
        /// Splits on commas and loops max(entries, GridColumnNum) times, adding a row at each
        /// multiple of N and adding columns only during the first N steps. With N = 5 and
        /// "A,B,C,D,E,F,G" there are 7 steps, 2 rows and 5 columns: A to E fill row 0, F and G fill
        /// columns 0 and 1 of row 1, and the other three cells hold only borders.
        /// </summary>
        private Grid CreateGrid( string pgStr)
        {
            Grid grd = new Grid();
            string[] strss = pgStr.Split(new char[] { ',' });

            for (int i = 0; i < (strss.Length < GridColumnNum ? GridColumnNum : strss.Length) ; i++)
            {
                if (i % this.GridColumnNum == 0)
                {
                    //添加新行
                    grd.RowDefinitions.Add(new RowDefinition());
                }
                if (i / this.GridColumnNum == 0)
                {
                    //添加新列
                    grd.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(Width.Value == 0 ? 1 : Width.Value / 5, GridUnitType.Star) });
                }

                if (i < strss.Length)
                {
                    TextBlock disTxt = new TextBlock();
                    disTxt.Text = strss[i];
                    disTxt.TextAlignment = TextAlignment.Left;
                    grd.Children.Add(disTxt);


                    // Entry i goes to row i / N and column i % N, matching the order in which rows
                    // were added.
                    disTxt.SetValue(Grid.RowProperty, i / GridColumnNum);
                    disTxt.SetValue(Grid.ColumnProperty, i % GridColumnNum);
                }
            }

            int rows = grd.RowDefinitions.Count;
            int colunms = grd.ColumnDefinitions.Count;

            // Borders are added after the text blocks, so they sit above them; they have no
            // background, so the text stays visible.
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < colunms; j++)
                {
                    Border border = new Border() { BorderBrush = new SolidColorBrush(Color.FromArgb(255, 111, 122, 133)), BorderThickness = new Thickness(0.1) };
                    Grid.SetRow(border, i);
                    Grid.SetColumn(border, j);
                    grd.Children.Add(border);
                }
            }

            return grd;
        }
    }
}
