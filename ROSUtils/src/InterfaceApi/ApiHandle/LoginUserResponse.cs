/*
 * API response that carries the logged-in user's data as a userdata XML element, alongside the
 * inherited code and msg elements.
 */
using ROSUtils.InterfaceApi.Entity;
using System.Xml.Serialization;
using ROSUtils.InterfaceApi.Response;

namespace ROSUtils.InterfaceApi.ApiHandle
{
    public class LoginUserResponse:ApiResponse
    {
        private LoginUserEntity loginUser;

        [XmlElement("userdata")]
        public LoginUserEntity LoginUser
        {
            get { return loginUser; }
            set { loginUser = value; }
        }

    }
}
