using Galbenia.Web.Ajax;
using Galbenia.Web.Script;

namespace Web.Tests
{
    /// <summary>
    /// A small service for the HTTP tests of argument binding and of a MessageException reply (the
    /// real services throw theirs only after sign-in), served from WebApp/bin (the build copies
    /// this assembly there).
    /// </summary>
    public class TestService : PageService
    {
        [WebMethod]
        public string Repeat(IHashObject data, int count)
        {
            string text = "";
            for (int i = 0; i < count; i++) text += data.GetValue<string>("text");
            return text + PageParams.GetValue<string>("suffix", "");
        }

        [WebMethod]
        public void Fail(string message)
        {
            throw new MessageException(message);
        }
    }
}
