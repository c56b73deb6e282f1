/*
 * Client proxy for the CashRunFPService endpoint. GetCashRunFP fetches an IList from an
 * IHashObject of parameters. The other calls are Boolean checks, or deletes and inserts with no
 * result value. Every call except GetCashRunFP has two overloads: one passes onSuccess to Invoke
 * and one omits it. Most calls address rows with the key triple vchcode, atypeid and dlyorder. The
 * class enforces no order between checks and writes, so each call is sent on its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;
using Carpa.Data;
using Carpa.Net;
using Carpa.Security;
using Carpa.Collections;
using Carpa.XmlUI;

namespace CarpaServer.Report.finance.Proxy
{
    public partial class CashRunFPServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the CashRunFPServiceProxy class.
        /// </summary>
        public CashRunFPServiceProxy()
            : base("CarpaServer/CarpaServer.Report.finance.CashRunFPService.ajax")  
        {
        }

        /// <summary>
        /// Only a callback form exists; the parameter object travels under the key "parms".
        /// </summary>
        public void GetCashRunFP(Carpa.Collections.IHashObject parms, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetCashRunFP",
                new Carpa.Collections.HashObject(new String[] { "parms" }, parms),
                onSuccess);
        }
        /// <summary>
        /// cmode and typeid are sent as two strings under their own names, and the Boolean comes
        /// back through onSuccess.
        /// </summary>
        public void Ischeckdel(string cmode, string typeid, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("Ischeckdel",
                new Carpa.Collections.HashObject(new String[] { "cmode", "typeid" }, cmode, typeid),
                onSuccess);
        }
        /// <summary>
        /// Returns the Boolean from Invoke, with the same request as the callback overload above.
        /// </summary>
        public Boolean Ischeckdel(string cmode, string typeid)
        {
            return this.Invoke<System.Boolean>("Ischeckdel",
                new Carpa.Collections.HashObject(new String[] { "cmode", "typeid" }, cmode, typeid));
        }
        /// <summary>
        /// Same two string keys as Ischeckdel, sent to the remote method named Ischeckcalss.
        /// </summary>
        public void Ischeckcalss(string cmode, string typeid, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("Ischeckcalss",
                new Carpa.Collections.HashObject(new String[] { "cmode", "typeid" }, cmode, typeid),
                onSuccess);
        }
        /// <summary>
        /// Direct-return form of Ischeckcalss, with the Boolean coming from Invoke.
        /// </summary>
        public Boolean Ischeckcalss(string cmode, string typeid)
        {
            return this.Invoke<System.Boolean>("Ischeckcalss",
                new Carpa.Collections.HashObject(new String[] { "cmode", "typeid" }, cmode, typeid));
        }
        /// <summary>
        /// CheckIsLock uses the same key triple (vchcode, atypeid, dlyorder) as DelCashRunPre,
        /// DelCashRunDetail and the two inserts, so a lock check and a following write can be given
        /// identical values.
        /// </summary>
        public void CheckIsLock(int vchcode, string atypeid, int dlyorder, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("CheckIsLock",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "dlyorder" }, vchcode, atypeid, dlyorder),
                onSuccess);
        }
        /// <summary>
        /// Returns the lock check's Boolean directly from Invoke.
        /// </summary>
        public Boolean CheckIsLock(int vchcode, string atypeid, int dlyorder)
        {
            return this.Invoke<System.Boolean>("CheckIsLock",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "dlyorder" }, vchcode, atypeid, dlyorder));
        }
        /// <summary>
        /// Takes only vchcode, unlike the lock check, so it identifies a voucher without atypeid or
        /// dlyorder.
        /// </summary>
        public void IsExistFDlyNdx(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("IsExistFDlyNdx",
                new Carpa.Collections.HashObject(new String[] { "vchcode" }, vchcode),
                onSuccess);
        }
        /// <summary>
        /// Direct-return form of IsExistFDlyNdx.
        /// </summary>
        public Boolean IsExistFDlyNdx(int vchcode)
        {
            return this.Invoke<System.Boolean>("IsExistFDlyNdx",
                new Carpa.Collections.HashObject(new String[] { "vchcode" }, vchcode));
        }
        /// <summary>
        /// Same single key "vchcode" as IsExistFDlyNdx, sent to a different remote method.
        /// </summary>
        public void IsErrorFDlyNdx(int vchcode, Carpa.Net.WebServiceSucceedEventHandler<System.Boolean> onSuccess)
        {
            this.Invoke<System.Boolean>("IsErrorFDlyNdx",
                new Carpa.Collections.HashObject(new String[] { "vchcode" }, vchcode),
                onSuccess);
        }
        /// <summary>
        /// Direct-return form of IsErrorFDlyNdx.
        /// </summary>
        public Boolean IsErrorFDlyNdx(int vchcode)
        {
            return this.Invoke<System.Boolean>("IsErrorFDlyNdx",
                new Carpa.Collections.HashObject(new String[] { "vchcode" }, vchcode));
        }

        /// <summary>
        /// An empty HashObject is sent, so unlike DelCashRunPre and DelCashRunDetail the request
        /// carries no key identifying a voucher or row.
        /// </summary>
        public void DelCashRun(Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("DelCashRun",
                new Carpa.Collections.HashObject(),
                onSuccess);
        }
        /// <summary>
        /// Same empty request as the overload above, with no completion handler.
        /// </summary>
        public void DelCashRun()
        {
            this.Invoke("DelCashRun",
                new Carpa.Collections.HashObject());
        }
        /// <summary>
        /// Shares the key triple with DelCashRunDetail and targets the Pre remote method instead.
        /// </summary>
        public void DelCashRunPre(int vchcode, string atypeid, int dlyorder, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("DelCashRunPre",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "dlyorder" }, vchcode, atypeid, dlyorder),
                onSuccess);
        }
        /// <summary>
        /// Same request with no handler passed to Invoke.
        /// </summary>
        public void DelCashRunPre(int vchcode, string atypeid, int dlyorder)
        {
            this.Invoke("DelCashRunPre",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "dlyorder" }, vchcode, atypeid, dlyorder));
        }
        /// <summary>
        /// Same key triple as DelCashRunPre, sent to the Detail remote method.
        /// </summary>
        public void DelCashRunDetail(int vchcode, string atypeid, int dlyorder, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("DelCashRunDetail",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "dlyorder" }, vchcode, atypeid, dlyorder),
                onSuccess);
        }
        /// <summary>
        /// Same request with no handler passed to Invoke.
        /// </summary>
        public void DelCashRunDetail(int vchcode, string atypeid, int dlyorder)
        {
            this.Invoke("DelCashRunDetail",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "dlyorder" }, vchcode, atypeid, dlyorder));
        }
        /// <summary>
        /// Six keys pair with six values by position. islcked and cashover are ints, not bool, and
        /// a new argument must be added at the same place in both lists.
        /// </summary>
        public void InsertCashRunPre(int vchcode, string atypeid, string cashdesc, int islcked, int cashover, int dlyorder, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("InsertCashRunPre",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "cashdesc", "islcked", "cashover", "dlyorder" }, vchcode, atypeid, cashdesc, islcked, cashover, dlyorder),
                onSuccess);
        }
        /// <summary>
        /// Handler-free form with the same six keys and values.
        /// </summary>
        public void InsertCashRunPre(int vchcode, string atypeid, string cashdesc, int islcked, int cashover, int dlyorder)
        {
            this.Invoke("InsertCashRunPre",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "cashdesc", "islcked", "cashover", "dlyorder" }, vchcode, atypeid, cashdesc, islcked, cashover, dlyorder));
        }
        /// <summary>
        /// Eight keys pair with eight values by position. pzdate travels as a string and runcash as
        /// a decimal, so a caller passing 12.50m sends that decimal unchanged under "runcash".
        /// </summary>
        public void InsertCashRunDetail(int vchcode, string atypeid, string ctypeid, int cis, string pzdate, decimal runcash, int rowindex, int dlyorder, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("InsertCashRunDetail",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "ctypeid", "cis", "pzdate", "runcash", "rowindex", "dlyorder" }, vchcode, atypeid, ctypeid, cis, pzdate, runcash, rowindex, dlyorder),
                onSuccess);
        }
        /// <summary>
        /// Same eight keys as the overload above; this form is for callers that need no completion
        /// callback.
        /// </summary>
        public void InsertCashRunDetail(int vchcode, string atypeid, string ctypeid, int cis, string pzdate, decimal runcash, int rowindex, int dlyorder)
        {
            this.Invoke("InsertCashRunDetail",
                new Carpa.Collections.HashObject(new String[] { "vchcode", "atypeid", "ctypeid", "cis", "pzdate", "runcash", "rowindex", "dlyorder" }, vchcode, atypeid, ctypeid, cis, pzdate, runcash, rowindex, dlyorder));
        }
    }
}
