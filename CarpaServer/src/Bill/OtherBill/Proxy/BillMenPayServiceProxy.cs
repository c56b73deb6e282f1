/*
 * Client proxy for the staff payment bill service: it gets bill numbers, loads a bill's header and
 * detail rows, saves them, deletes detail rows and runs existence and repeat checks. Each method
 * passes the remote method name and a HashObject, whose key array lines up with the following
 * values by position, to the inherited Invoke. Most operations come in pairs, one overload giving
 * the result to a WebServiceSucceedEventHandler and the other returning it directly; LoadBillNdx,
 * LoadBillDetail and GetNewBillData have only the handler form.
 */
using System.Collections;
using System.Collections.Generic;
using Carpa.Collections;
using Carpa.Utils;
using Carpa.Net;
using Galbenia.Web;
using Carpa.Core;
using Carpa.Data;
using Carpa.SqlAdapter;
using CarpaServer.Bill.OtherBill.ReuseAll;
using CarpaServer.Bill.OtherBill.Dao;
using CarpaServer.Bill.OtherBill.BizUtil;
namespace CarpaServer.Bill.OtherBill.Proxy
{
    public class BillMenPayServiceProxy : PageServiceProxy
    {
        public BillMenPayServiceProxy() : base("CarpaServer/CarpaServer.Bill.OtherBill.BillMenPayService.ajax") {}
        /// <summary>
        /// vchType is an int while the other two are strings; the three values are sent under the
        /// keys vchType, oldBillNumber and macAddress in that order.
        /// </summary>
        public void GetBillNumber(int vchType, string oldBillNumber, string macAddress, WebServiceSucceedEventHandler<string> onSuccess)
        {
            Invoke<string>("GetBillNumber", new HashObject(new string[]{"vchType", "oldBillNumber", "macAddress"}, vchType, oldBillNumber, macAddress), onSuccess);
        }
        public string GetBillNumber(int vchType, string oldBillNumber, string macAddress)
        {
            return Invoke<string>("GetBillNumber", new HashObject(new string[]{"vchType", "oldBillNumber", "macAddress"}, vchType, oldBillNumber, macAddress));
        }
        /// <summary>
        /// The caller's parms object is nested whole under the single key parms rather than spread
        /// into separate keys; LoadBillDetail, GetNewBillData and the two save calls do the same.
        /// </summary>
        public void LoadBillNdx(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("LoadBillNdx", new HashObject(new string[]{"parms"}, parms), onSuccess);
        }
        public void LoadBillDetail(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("LoadBillDetail", new HashObject(new string[]{"parms"}, parms), onSuccess);
        }
        /// <summary>
        /// Takes vchcode as a string, while DelMenPayDetail further down takes it as an int, so a
        /// caller holding one form must convert for the other.
        /// </summary>
        public void IsMenPayNdxDelete(string vchcode, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("IsMenPayNdxDelete", new HashObject(new string[]{"vchcode"}, vchcode), onSuccess);
        }
        public bool IsMenPayNdxDelete(string vchcode)
        {
            return Invoke<bool>("IsMenPayNdxDelete", new HashObject(new string[]{"vchcode"}, vchcode));
        }
        public void GetNewBillData(IHashObject parms, WebServiceSucceedEventHandler<IList> onSuccess)
        {
            Invoke<IList>("GetNewBillData", new HashObject(new string[]{"parms"}, parms), onSuccess);
        }
        /// <summary>
        /// Header save; the overload below without a handler returns the same IHashObject the
        /// handler would receive.
        /// </summary>
        public void SaveMenPayNdx(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("SaveMenPayNdx", new HashObject(new string[]{"parms"}, parms), onSuccess);
        }
        public IHashObject SaveMenPayNdx(IHashObject parms)
        {
            return Invoke<IHashObject>("SaveMenPayNdx", new HashObject(new string[]{"parms"}, parms));
        }
        /// <summary>
        /// Detail save with the same shape as SaveMenPayNdx: one nested parms object in, one
        /// IHashObject back.
        /// </summary>
        public void SaveMenPayDetail(IHashObject parms, WebServiceSucceedEventHandler<IHashObject> onSuccess)
        {
            Invoke<IHashObject>("SaveMenPayDetail", new HashObject(new string[]{"parms"}, parms), onSuccess);
        }
        public IHashObject SaveMenPayDetail(IHashObject parms)
        {
            return Invoke<IHashObject>("SaveMenPayDetail", new HashObject(new string[]{"parms"}, parms));
        }
        /// <summary>
        /// Ischeckdel, Ischeckclass and Ischeckisstop share the key pair cmode and typeid and
        /// differ only in the remote method name passed to Invoke.
        /// </summary>
        public void Ischeckdel(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("Ischeckdel", new HashObject(new string[]{"cmode", "typeid"}, cmode, typeid), onSuccess);
        }
        public bool Ischeckdel(string cmode, string typeid)
        {
            return Invoke<bool>("Ischeckdel", new HashObject(new string[]{"cmode", "typeid"}, cmode, typeid));
        }
        public void Ischeckclass(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("Ischeckclass", new HashObject(new string[]{"cmode", "typeid"}, cmode, typeid), onSuccess);
        }
        public bool Ischeckclass(string cmode, string typeid)
        {
            return Invoke<bool>("Ischeckclass", new HashObject(new string[]{"cmode", "typeid"}, cmode, typeid));
        }
        public void Ischeckisstop(string cmode, string typeid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("Ischeckisstop", new HashObject(new string[]{"cmode", "typeid"}, cmode, typeid), onSuccess);
        }
        public bool Ischeckisstop(string cmode, string typeid)
        {
            return Invoke<bool>("Ischeckisstop", new HashObject(new string[]{"cmode", "typeid"}, cmode, typeid));
        }
        /// <summary>
        /// Both values go as strings under the keys typeid and oderid, spelled as in the parameter
        /// list.
        /// </summary>
        public void IsExistPtypeUnit(string typeid, string oderid, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("IsExistPtypeUnit", new HashObject(new string[]{"typeid", "oderid"}, typeid, oderid), onSuccess);
        }
        public bool IsExistPtypeUnit(string typeid, string oderid)
        {
            return Invoke<bool>("IsExistPtypeUnit", new HashObject(new string[]{"typeid", "oderid"}, typeid, oderid));
        }
        /// <summary>
        /// All five arguments, sqlAnd included, are forwarded unchanged as strings under keys of
        /// the same names.
        /// </summary>
        public void IsRepeatRec(string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd, WebServiceSucceedEventHandler<bool> onSuccess)
        {
            Invoke<bool>("IsRepeatRec", new HashObject(new string[]{"tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd"}, tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd), onSuccess);
        }
        public bool IsRepeatRec(string tablename, string checkFieldName, string checkFieldValue, string checkFieldType, string sqlAnd)
        {
            return Invoke<bool>("IsRepeatRec", new HashObject(new string[]{"tablename", "checkFieldName", "checkFieldValue", "checkFieldType", "sqlAnd"}, tablename, checkFieldName, checkFieldValue, checkFieldType, sqlAnd));
        }
        /// <summary>
        /// Same three arguments and keys as GetBillNumber, routed to the CreateNewBillNumber remote
        /// method instead.
        /// </summary>
        public void CreateNewBillNumber(int vchType, string oldBillNumber, string macAddress, WebServiceSucceedEventHandler<string> onSuccess)
        {
            Invoke<string>("CreateNewBillNumber", new HashObject(new string[]{"vchType", "oldBillNumber", "macAddress"}, vchType, oldBillNumber, macAddress), onSuccess);
        }
        public string CreateNewBillNumber(int vchType, string oldBillNumber, string macAddress)
        {
            return Invoke<string>("CreateNewBillNumber", new HashObject(new string[]{"vchType", "oldBillNumber", "macAddress"}, vchType, oldBillNumber, macAddress));
        }
        /// <summary>
        /// Sends only vchtype and macAddress, with no old bill number; the handler form reports
        /// completion without a value.
        /// </summary>
        public void IncVchNumber(int vchtype, string macAddress, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("IncVchNumber", new HashObject(new string[]{"vchtype", "macAddress"}, vchtype, macAddress), onSuccess);
        }
        public void IncVchNumber(int vchtype, string macAddress)
        {
            Invoke("IncVchNumber", new HashObject(new string[]{"vchtype", "macAddress"}, vchtype, macAddress));
        }
        /// <summary>
        /// Both overloads send the int vchcode under one key and return nothing; the one without a
        /// handler gives the caller no result to inspect.
        /// </summary>
        public void DelMenPayDetail(int vchcode, WebServiceSucceedEventHandler onSuccess)
        {
            Invoke("DelMenPayDetail", new HashObject(new string[]{"vchcode"}, vchcode), onSuccess);
        }
        public void DelMenPayDetail(int vchcode)
        {
            Invoke("DelMenPayDetail", new HashObject(new string[]{"vchcode"}, vchcode));
        }
    }
}
