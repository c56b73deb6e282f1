/*
 * Text column that edits through GraspTextEdit instances and lets subscribers veto the editor's
 * Enter press. Each created editor copies the column's length and character limits. Its EnterPress
 * is forwarded to GraspEnterPress with the editor inside a cancelable argument, and that
 * argument's Cancel is copied back onto the original event.
 */
using Carpa.Windows.Controls;
using System;
using System.ComponentModel;

namespace PeldaRa
{
    public class GraspTextColumn : TextColumn
    {
        protected override EditBase CreateEditingControl()
        {
            GraspTextEdit result = new GraspTextEdit()
            {
                MaxLength = this.MaxLength,
                MaxByteLength = this.MaxByteLength,
                FilterChars = this.FilterChars,
                CharsKind = base.CharsKind
            };
            result.EnterPress += new EventHandler<EnterPressEventArgs>(this.DoGraspEnterPress);
            return result;
        }
        public event EventHandler<GraspTextColumnEnterPressEventArgs> GraspEnterPress;
        private void DoGraspEnterPress(object sender, EnterPressEventArgs e)
        {
            // With no GraspEnterPress subscriber, the original event's Cancel is left as it was.
            if (this.GraspEnterPress != null)
            {
                GraspTextColumnEnterPressEventArgs graspTextColumnEnterPressEventArgs = new GraspTextColumnEnterPressEventArgs(sender as GraspTextEdit);
                this.GraspEnterPress(this, graspTextColumnEnterPressEventArgs);
                e.Cancel = graspTextColumnEnterPressEventArgs.Cancel;
            }
        }
    }
    public sealed class GraspTextColumnEnterPressEventArgs:CancelEventArgs
    {
        private GraspTextEdit edit;
        internal GraspTextColumnEnterPressEventArgs(GraspTextEdit edit)
        {
            this.edit = edit;
        }

        public GraspTextEdit Edit { get { return this.edit; } }
    }
}
