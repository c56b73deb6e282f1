/*
 * Wraps calls to a remote user-limit page service. Each method packs its arguments into a
 * HashObject whose keys repeat the parameter names, then passes that object and a method name to
 * the inherited Invoke. Most operations come in pairs: one overload hands the result to a success
 * handler, and the other returns it directly. GetEmploySource, SaveLimit, SaveLimitGetEmployee and
 * AddUserGetEmployee exist only in the handler form. The class holds no fields, so its only
 * setting is the service path given to the base constructor.
 */
using System.Collections;

using Carpa.Net;
using Carpa.Collections;
using Carpa.Collections.Generic;

namespace CarpaServer.Base.Proxy {
    public class UserLimitServiceProxy : PageServiceProxy {
        /// <summary>
        /// The path names the server-side service that every Invoke in this class targets, so
        /// changing it redirects all the calls below.
        /// </summary>
        public UserLimitServiceProxy() : base("CarpaServer/CarpaServer.Base.UserLimitService.ajax") {}

        /// <summary>
        /// Keys and values are paired by position, so EtypeID must stay first in both arrays. The
        /// bool result goes to onSuccess instead of being returned.
        /// </summary>
        public void CheckIsHighLevel(string EtypeID, string UserLimit, WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("CheckIsHighLevel", new HashObject(new string[] { "EtypeID", "UserLimit" }, new object[] { EtypeID, UserLimit }), onSuccess);
        }

        /// <summary>
        /// Sends the same request as the overload above, but the result comes back as the return
        /// value, so the caller needs no handler.
        /// </summary>
        public bool CheckIsHighLevel(string EtypeID, string UserLimit) {
            return Invoke<bool>("CheckIsHighLevel", new HashObject(new string[] { "EtypeID", "UserLimit" }, new object[] { EtypeID, UserLimit }));
        }

        /// <summary>
        /// An empty HashObject sends the call with no arguments.
        /// </summary>
        public void GetEmploySource(WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("GetEmploySource", new HashObject(), onSuccess);
        }

        /// <summary>
        /// Uses the non-generic Invoke, so onSuccess receives no typed result.
        /// </summary>
        public void SaveLimit(IHashObject limitInfo, WebServiceSucceedEventHandler onSuccess) {
            Invoke("SaveLimit", new HashObject(new string[] { "limitInfo" }, new object[] { limitInfo }), onSuccess);
        }

        public void SaveLimitGetEmployee(IHashObject limitInfo, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("SaveLimitGetEmployee", new HashObject(new string[] { "limitInfo" }, new object[] { limitInfo }), onSuccess);
        }

        public void AddUserGetEmployee(IHashObject limitInfo, WebServiceSucceedEventHandler<IList> onSuccess) {
            Invoke<IList>("AddUserGetEmployee", new HashObject(new string[] { "limitInfo" }, new object[] { limitInfo }), onSuccess);
        }

        /// <summary>
        /// Sends szKeyNo and yields an int rather than a bool. This class does not interpret the
        /// value.
        /// </summary>
        public void IsExsit(string szKeyNo, WebServiceSucceedEventHandler<int> onSuccess) {
            Invoke<int>("IsExsit", new HashObject(new string[] { "szKeyNo" }, new object[] { szKeyNo }), onSuccess);
        }

        public int IsExsit(string szKeyNo) {
            return Invoke<int>("IsExsit", new HashObject(new string[] { "szKeyNo" }, new object[] { szKeyNo }));
        }

        /// <summary>
        /// Three keys go with three values. Adding a parameter means extending both arrays at the
        /// same index.
        /// </summary>
        public void UpdateYSState(string szKeyNo, string etypeid, string cMode, WebServiceSucceedEventHandler<int> onSuccess) {
            Invoke<int>("UpdateYSState", new HashObject(new string[] { "szKeyNo", "etypeid", "cMode" }, new object[] { szKeyNo, etypeid, cMode }), onSuccess);
        }

        public int UpdateYSState(string szKeyNo, string etypeid, string cMode) {
            return Invoke<int>("UpdateYSState", new HashObject(new string[] { "szKeyNo", "etypeid", "cMode" }, new object[] { szKeyNo, etypeid, cMode }));
        }

        public void HasPos(WebServiceSucceedEventHandler<bool> onSuccess) {
            Invoke<bool>("HasPos", new HashObject(), onSuccess);
        }

        public bool HasPos() {
            return Invoke<bool>("HasPos", new HashObject());
        }


    }
}
