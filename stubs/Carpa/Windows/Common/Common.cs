// Stand-in for the Silverlight UI framework Carpa.Windows.Common (not in the tree): UI helpers, message boxes and
// the client cache consumers' interface. There is no screen here: a message box records what it would show.
namespace Carpa.Windows.Common
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Carpa.Windows.Controls;

    /// <summary>A client cache filled with the data of the server's cache provider of the same name.</summary>
    public interface IClientCacheConsumer
    {
        string CacheName { get; }
        void SetData(object data);
    }

    /// <summary>Raised by UIUtils.CheckError/CheckAlert: the message stops the running job and is shown to the user.</summary>
    public class UIErrorException : Exception
    {
        public UIErrorException(string message, bool isAlert)
            : base(message)
        {
            this.IsAlert = isAlert;
        }

        public bool IsAlert { get; private set; }
    }

    public static class UIUtils
    {
        /// <summary>Stops the job with the message when the condition holds.</summary>
        public static void CheckError(bool condition, string message)
        {
            if (condition)
            {
                throw new UIErrorException(message, false);
            }
        }

        public static void CheckAlert(bool condition, string message)
        {
            if (condition)
            {
                throw new UIErrorException(message, true);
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

        public static object GetImageSource(string path)
        {
            return path;
        }
    }

    public static class MessageBox
    {
        private static readonly List<string> shown = new List<string>();

        /// <summary>The messages shown so far, oldest first.</summary>
        public static IList<string> Shown
        {
            get { return shown; }
        }

        public static void Show(string message)
        {
            shown.Add(message);
        }

        public static void Show(string message, string caption)
        {
            shown.Add(message);
        }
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
        public static bool IsShiftKeyDown { get; set; }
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
