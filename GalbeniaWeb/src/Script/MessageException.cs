namespace Galbenia.Web.Script
{
    /// <summary>
    /// A business error whose message is shown to the user.
    /// </summary>
    [System.Serializable]
    public class MessageException : System.Exception
    {
        public MessageException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Marks a service class whose calls require a logged-in session.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = true)]
    public class NeedLoginAttribute : System.Attribute
    {
    }
}
