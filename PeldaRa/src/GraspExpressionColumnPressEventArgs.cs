/*
 * Cancelable event data carrying the expression editor whose Enter press raised the event; the
 * column copies Cancel back to the editor's own Enter event.
 */
namespace PeldaRa
{
    using System.ComponentModel;

    public class GraspExpressionColumnPressEventArgs : CancelEventArgs
    {
        private GraspExpressionTextEdit edit;

        public GraspExpressionColumnPressEventArgs(
            GraspExpressionTextEdit edit)
        {
            this.edit = edit;
        }

        public GraspExpressionTextEdit Edit
        {
            get { return this.edit; }
        }
    }
}
