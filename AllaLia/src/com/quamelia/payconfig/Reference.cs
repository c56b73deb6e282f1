/*
 * Wraps the results of the payconfig service's four string-returning asynchronous calls. Each
 * class keeps the raw results array next to the error, cancel flag and user state held by
 * AsyncCompletedEventArgs.
 */
namespace AllaLia.com.quamelia.payconfig
{
    using System;
    using System.ComponentModel;

    // The results of the payconfig web service's asynchronous calls, which payconfig.cs's delegates
    // hand on.
    public class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The reply values in call order; only element 0, the string return value, is read.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// Internal, so only code in this assembly creates these arguments.
        /// </summary>
        internal HelloWorldCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// RaiseExceptionIfNecessary throws when the call failed or was cancelled, so the cast
        /// below runs only for a completed call.
        /// </summary>
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class MakeSignCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal MakeSignCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class GetEncryptWeiXinKeyCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetEncryptWeiXinKeyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }

    public class GetDecryptWeiXinKeyCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetDecryptWeiXinKeyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }
}
