using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace MoveTool.MoveToolService
{
    /// <summary>
    /// SOAP client of the MoveToolService web service (WebApp/MoveToolService/MoveToolService.asmx),
    /// with the operations the tool calls. Url is set by MoveToolLogic.GetURL.
    /// </summary>
    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "MoveToolServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class MoveToolService : SoapHttpClientProtocol
    {

        [SoapDocumentMethod("http://tempuri.org/GetBackUpPath", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetBackUpPath()
        {
            object[] results = this.Invoke("GetBackUpPath", new object[0]);
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Login", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int Login(string etypeid, string pwd, string dogNo, string dbName)
        {
            object[] results = this.Invoke("Login", new object[] { etypeid, pwd, dogNo, dbName });
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/IsCloud", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool IsCloud(string dbName)
        {
            object[] results = this.Invoke("IsCloud", new object[] { dbName });
            return ((bool)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/QueryProfile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QueryProfile(string dogno)
        {
            object[] results = this.Invoke("QueryProfile", new object[] { dogno });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ProfileValidate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ProfileValidate(string dbName)
        {
            object[] results = this.Invoke("ProfileValidate", new object[] { dbName });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SelectNodesByParentID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SelectNodesByParentID(string type, string typeid, string dbName)
        {
            object[] results = this.Invoke("SelectNodesByParentID", new object[] { type, typeid, dbName });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SelectRootNode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string SelectRootNode(string type, string dbName)
        {
            object[] results = this.Invoke("SelectRootNode", new object[] { type, dbName });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GridColumnHeaders", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GridColumnHeaders(string type, string dbName)
        {
            object[] results = this.Invoke("GridColumnHeaders", new object[] { type, dbName });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GridColumnFieldNames", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GridColumnFieldNames(string type, string dbName)
        {
            object[] results = this.Invoke("GridColumnFieldNames", new object[] { type, dbName });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/BakupData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int BakupData(string dbName, string filePath)
        {
            object[] results = this.Invoke("BakupData", new object[] { dbName, filePath });
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/MoveOneBasicNew", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string MoveOneBasicNew(string moveType, string oldID, string oldParID, string newParID, string newLeveal, string newID, string dbName)
        {
            object[] results = this.Invoke("MoveOneBasicNew", new object[] { moveType, oldID, oldParID, newParID, newLeveal, newID, dbName });
            return ((string)(results[0]));
        }
    }

    /// <summary>
    /// The result of an asynchronous call of the service, as the completed-event delegates
    /// (CompletedEventHandlers.cs) hand it on.
    /// </summary>
    public abstract class ServiceCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        protected ServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public T Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
    }

    public partial class BakupDataCompletedEventArgs : ServiceCompletedEventArgs<int>
    {
        internal BakupDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class GetBackUpPathCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal GetBackUpPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class GridColumnFieldNamesCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal GridColumnFieldNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class GridColumnHeadersCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal GridColumnHeadersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class IsCloudCompletedEventArgs : ServiceCompletedEventArgs<bool>
    {
        internal IsCloudCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class IsMainStoreCompletedEventArgs : ServiceCompletedEventArgs<bool>
    {
        internal IsMainStoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class LoginCompletedEventArgs : ServiceCompletedEventArgs<int>
    {
        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class MoveOneBasicNewCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal MoveOneBasicNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class ProfileValidateCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal ProfileValidateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class QueryProfileCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal QueryProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class SelectNodesByParentIDCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal SelectNodesByParentIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public partial class SelectRootNodeCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal SelectRootNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }
}
