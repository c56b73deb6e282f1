// Stand-in for the Carpa client framework's logger (Carpa.Logging.Log), which is not shipped with the
// project and not served by any registry. It writes to System.Diagnostics.Trace.
using System.Diagnostics;

namespace Carpa.Logging
{
    public static class Log
    {
        public static void Debug(object message)
        {
            Trace.WriteLine(message, "DEBUG");
        }

        public static void Error(object message)
        {
            Trace.WriteLine(message, "ERROR");
        }

        public static void Error(object message, System.Exception exception)
        {
            Trace.WriteLine(message + ": " + exception, "ERROR");
        }
    }
}
