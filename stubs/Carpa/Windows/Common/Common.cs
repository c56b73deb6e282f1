// Stand-in for the Silverlight UI framework Carpa.Windows.Common (not in the tree): UI helpers, message boxes and
// the client cache consumers' interface. There is no screen here: a message box records what it would show.
namespace Carpa.Windows.Common
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Carpa.Windows.Controls;

    /// <summary>
    /// A client cache: its const CacheName names the server's cache provider whose data SetData receives.
    /// </summary>
    public interface IClientCacheConsumer
    {
        void SetData(object data);
    }

    /// <summary>Raised by UIUtils.CheckError/CheckAlert: the message stops the running job and is shown to the user.</summary>
    public class UIErrorException : Exception
    {
        public UIErrorException(string message)
            : base(message)
        {
        }
    }

    public static class UIUtils
    {
        /// <summary>Stops the job when the condition holds; its message has already been shown.</summary>
        public static void CheckError(bool condition)
        {
            CheckError(condition, null);
        }

        /// <summary>Stops the job with the message when the condition holds, and puts the focus on the control.</summary>
        public static void CheckError(bool condition, string message, IControl control)
        {
            if (condition && control != null)
            {
                control.Focus();
            }
            CheckError(condition, message);
        }

        /// <summary>Stops the job with the message when the condition holds.</summary>
        public static void CheckError(bool condition, string message)
        {
            if (condition)
            {
                throw new UIErrorException(message);
            }
        }

        public static void CheckAlert(bool condition, string message)
        {
            if (condition)
            {
                throw new UIErrorException(message);
            }
        }

        public static Size ApplicationHostSize
        {
            get { return new Size(1024, 768); }
        }

        /// <summary>The text in the user's language; the client is in one language.</summary>
        public static string ConvertLanguage(string text)
        {
            return text;
        }

        /// <summary>An image of the client's resources beside the type given; no image ships here.</summary>
        public static System.Windows.Media.ImageSource GetImageSource(Type type, string path)
        {
            return null;
        }
    }

    /// <summary>The client's message box; there is no screen here to show it on.</summary>
    public static class MessageBox
    {
        public static void Show(string message)
        {
        }

        /// <summary>Shows the message; closed is called once the user closes the box.</summary>
        public static void Show(string message, Action closed)
        {
            if (closed != null)
            {
                closed();
            }
        }
    }

    /// <summary>The list class of the Silverlight client's base library, which has no System.Collections.ArrayList.</summary>
    public class ArrayList : System.Collections.ArrayList
    {
    }

    public static class CustomString
    {
        /// <summary>True for null or "".</summary>
        public static bool Empty(string s)
        {
            return string.IsNullOrEmpty(s);
        }
    }

    public static class KeyboardUtils
    {
        public static bool IsAltKeyDown { get; set; }
        public static bool IsControlKeyDown { get; set; }
    }

    public static class ClientSettings
    {
        private static NumberRoundMode defaultNumberRoundMode = NumberRoundMode.Round;

        public static NumberRoundMode DefaultNumberRoundMode
        {
            get { return defaultNumberRoundMode; }
            set { defaultNumberRoundMode = value; }
        }
    }
}
