/*
 * Declares callback delegate types for message boxes, an enum of message box kinds, and an
 * interface for reacting when a column changes, given a row's data.
 */
using System.Windows;
using Carpa.Collections;
using Carpa.Windows.Common;
using Carpa.Windows.Controls;
using Carpa.Windows.Controls.Extensions;
using ValtaRia;
using ValtaRia.Common;
namespace ValtaRia
{
    //定义档口的消息框回调方法
    public delegate void MessageBoxShowClosedHandler();
    public delegate void MessageBoxConfirmClosedHandler(bool result);
    public delegate void MessageBoxAskClosedHandler(int result);
    public delegate void MessageBoxPromptClosedHandler(string result);

    public delegate void MessageBoxAskForLeaveWorkEscHandler();

    /// <summary>
    /// This generic prompt callback is a separate type from the non-generic string one, even though
    /// the names match.
    /// </summary>
    public delegate void MessageBoxPromptClosedHandler<T>(T result);

    public enum MsgBoxTypeEnum
    {
        Show,
        Confirm,
        Ask,
        Prompt,
        /// <summary>
        /// CommonWarn has the same underlying value as Ask. The two compare equal, and one switch
        /// cannot have a case label for each.
        /// </summary>
        CommonWarn = Ask,
    }

    public interface ICloumnChange
    {
        /// <summary>
        /// 列变化
        /// </summary>
        /// <param name="data"></param>
        void CloumnChange(IHashObject data);
    }
}
