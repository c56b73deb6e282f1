/*
 * A text column that shows the cell values "1" and "0" as the configurable TrueDisplayText and
 * FalseDisplayText captions, through the GetDisplayText handler hooked in Initialize.
 */
using System;
using System.Windows;
using Carpa.Windows.Controls;

namespace PeldaRa
{
    public class GraspBoolColumn :TextColumn
    {
        
        public string TrueDisplayText { get; set; }

        public string FalseDisplayText { get; set; }

        protected override void Initialize()
        {
            base.Initialize();

            GetDisplayText += new EventHandler<ColumnGetDisplayTextEventArgs>(GraspBoolColumnGetDisplayText);
        }

        void GraspBoolColumnGetDisplayText(object sender, ColumnGetDisplayTextEventArgs e)
        {
            // Any other value, including null, passes through unchanged.
            if (e.Text == "1")
            {
                e.Text = TrueDisplayText;
            }
            else if (e.Text == "0")
            {
                e.Text = FalseDisplayText;
            }
        }

    }
}
