/*
 * Client proxy for the WarningModifyDetailService endpoint. Four query calls take a current date
 * as a string and an operator ID, and two of them also take an int mode. Each query delivers an
 * IList to the caller's handler and has no direct-return form. UpdateUnWarningList sends one
 * IHashObject under "obj" and comes both with a handler and without one.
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

namespace CarpaServer.Other.Proxy
{
    public partial class WarningModifyDetailServiceProxy : Carpa.Net.PageServiceProxy
    {
        /// <summary>
        /// Initializes a new instance of the WarningModifyDetailServiceProxy class.
        /// </summary>
        public WarningModifyDetailServiceProxy()
            : base("CarpaServer/CarpaServer.Other.WarningModifyDetailService.ajax")  
        {
        }

        /// <summary>
        /// Both arguments are plain strings; the date is not parsed or checked here before it is
        /// sent.
        /// </summary>
        public void GetWrnVchArtotal(string sCurDate, string operatorID, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetWrnVchArtotal",
                new Carpa.Collections.HashObject(new String[] { "sCurDate", "operatorID" }, sCurDate, operatorID),
                onSuccess);
        }
        /// <summary>
        /// Same argument shape and keys as GetWrnVchArtotal; only the remote method name differs.
        /// </summary>
        public void GetWrnVchAptotal(string sCurDate, string operatorID, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetWrnVchAptotal",
                new Carpa.Collections.HashObject(new String[] { "sCurDate", "operatorID" }, sCurDate, operatorID),
                onSuccess);
        }
        /// <summary>
        /// The keys "sMode", "sCurDate" and "operatorID" pair with the three values by position,
        /// and sMode is sent as an int.
        /// </summary>
        public void GetWrnArAp(int sMode, string sCurDate, string operatorID, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetWrnArAp",
                new Carpa.Collections.HashObject(new String[] { "sMode", "sCurDate", "operatorID" }, sMode, sCurDate, operatorID),
                onSuccess);
        }
        /// <summary>
        /// Same keys and types as GetWrnArAp, aimed at a different remote method.
        /// </summary>
        public void GetWrnOrderAlarm(int sMode, string sCurDate, string operatorID, Carpa.Net.WebServiceSucceedEventHandler<System.Collections.IList> onSuccess)
        {
            this.Invoke<System.Collections.IList>("GetWrnOrderAlarm",
                new Carpa.Collections.HashObject(new String[] { "sMode", "sCurDate", "operatorID" }, sMode, sCurDate, operatorID),
                onSuccess);
        }

        /// <summary>
        /// The object is wrapped under the key "obj" and completion is reported through the untyped
        /// handler.
        /// </summary>
        public void UpdateUnWarningList(Carpa.Collections.IHashObject obj, Carpa.Net.WebServiceSucceedEventHandler onSuccess)
        {
            this.Invoke("UpdateUnWarningList",
                new Carpa.Collections.HashObject(new String[] { "obj" }, obj),
                onSuccess);
        }
        /// <summary>
        /// No handler is passed, so this overload gives the caller no completion callback, and the
        /// void signature surfaces no result.
        /// </summary>
        public void UpdateUnWarningList(Carpa.Collections.IHashObject obj)
        {
            this.Invoke("UpdateUnWarningList",
                new Carpa.Collections.HashObject(new String[] { "obj" }, obj));
        }
    }
}
