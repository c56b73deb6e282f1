/*
 * Password editor that adds only the GroupName property that IGraspControl requires.
 */
namespace PeldaRa
{
    using Carpa.Windows.Controls;

    public class GraspPasswordEdit : PasswordEdit, IGraspControl
    {
        #region IGraspControl 成员

        public string GroupName { get; set; }

        #endregion
    }
}
