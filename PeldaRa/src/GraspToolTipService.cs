namespace PeldaRa
{
    /// <summary>The tool tips of the controls (QRPopup's tip popup), as the pages close them.</summary>
    public static class GraspToolTipService
    {
        /// <summary>True while a tip is shown.</summary>
        public static bool PopupIsOpen()
        {
            return QRPopup.OpenTipPopup != null && QRPopup.OpenTipPopup.IsOpen;
        }

        /// <summary>Closes the tip shown.</summary>
        public static void DeInitTips()
        {
            if (PopupIsOpen())
            {
                QRPopup.OpenTipPopup.IsOpen = false;
            }
        }
    }
}
