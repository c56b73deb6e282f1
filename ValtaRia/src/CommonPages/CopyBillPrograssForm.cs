/*
 * A small fixed-size window with no close button that shows copy progress in one centred label,
 * updated through SetMessage.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Carpa.Windows.Controls;
using Label = Carpa.Windows.Controls.Label;



namespace ValtaRia.CommonPages
{
    public class CopyBillPrograssForm : Form
    {
        StackPanel panel=new StackPanel();
        Label lblJindu =new Label();
        public CopyBillPrograssForm()
        {
            this.Title = "复制单据中，请稍等...";
            this.ShowCloseButton = false;
            this.Width = 300;
            this.Height = 40;

            panel.HorizontalAlignment = HorizontalAlignment.Center;
            panel.VerticalAlignment = VerticalAlignment.Center;
            lblJindu.FontSize = 14;
            lblJindu.Name = "LblJindu";
            panel.Children.Add(lblJindu);
            this.Content = panel;
        }

        public void SetMessage(int counts,int index)
        {
            // The ratio is rounded to two places, ties to even, before scaling: counts 8 and index
            // 1 give 0.125, then 0.12, shown as 12%. A counts of zero divides in double and yields
            // a non-finite value, not an exception.
            string s = (Math.Round((index / Convert.ToDouble(counts)), 2) * 100).ToString() + "%";
            lblJindu.Text = string.Format("已复制{0},一共需要复制{1}张。", s,counts);
        }

    }
}
