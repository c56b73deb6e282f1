/*
 * Routes JSON requests arriving on a NetClient connection to ClientDAL and sends back a
 * header-prefixed UTF-8 JSON reply. ProcessArrivedData deserializes the request. A GUID result is
 * stored through ConfigReader and the connection is closed. A message-send result is handed to
 * ProcessMessageResult, which writes delivery states through SetMsgState. Every other command runs
 * through GetQueryResult, and its text and returnValue are wrapped with errCode, errMsg and the
 * request identifier. One static ClientDAL serves every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Grasp.NetSocket;
using ZenreRo.DAL;
using Newtonsoft.Json;
using ZenreRo.Bean;
using Newtonsoft.Json.Linq;
using ZenreRo.Util;

namespace ZenreRo.Biz
{
    internal class HHDispather
    {
        public delegate void ConnStatusChange(int tag);

        /// <summary>
        /// Shared by all static methods here, so any concurrent use depends on ClientDAL itself.
        /// </summary>
        private static ClientDAL dal = new ClientDAL();


        /// <summary>
        /// Prefixes put before the reply JSON so the peer can tell login replies from other query
        /// replies.
        /// </summary>
        private static string query_result_header = "$QUERY_RESULT$";

        private static string login_result_header = "$LOGIN_RESULT$";

        /// <summary>
        /// Sends "$GUID$" followed by the DAL's GUID. Any exception from the DAL or the send is
        /// swallowed and reported only through the "failed" return string.
        /// </summary>
        public static string SendGuid(NetClient client)
        {
            try
            {
                string guid = dal.GetGUID();
                client.Send(Encoding.UTF8.GetBytes("$GUID$" + guid));
                return "successfully";
            }
            catch
            {
                return "failed";
            }
        }

        public static void ProcessArrivedData(NetClient client, string dataString, ConnStatusChange change)
        {
            REQUEST_JSON_DATA requestParam = JsonConvert.DeserializeObject<REQUEST_JSON_DATA>(dataString);
            // These two commands are compared case-sensitively, unlike the ToUpper checks below,
            // and neither produces a query reply.
            if (requestParam.command.Equals("GUID_RESULT"))
            {
                string reqMsg = requestParam.resMsg;
                ConfigReader.CreateInstance().SetGuid(reqMsg);
                // Storing the GUID finishes this exchange, so the connection is closed here.
                client.Close("Got guid result");
                return;
            }
            else if (requestParam.command.Equals("SEND_HH_DD_RESULT"))
            {
                // Delivery results are only written to the database; no reply is sent back.
                ProcessMessageResult(dataString);
                return;
            }
            
            // Declared outside the try so the finally block can send whichever object the try or
            // the catch built.
            JObject jsonResult = null;
            try
            {
                int returnValue = 0;
                // A returnValue of 0 becomes errCode 0 and -1 becomes errCode 3. Any other value
                // adds no errCode or errMsg.
                string clientResult = GetQueryResult(requestParam, out returnValue);
                if (requestParam.command.ToUpper().Equals("LOGIN_ERP"))
                {
                    jsonResult = new JObject();
                    // The login text is parsed as JSON with "state" and "userid". The userid is
                    // written into the request parameters as erp_userid, and the whole parameter
                    // object is echoed back as the loginInfo string.
                    JObject login_result = (JObject)JsonConvert.DeserializeObject(clientResult);
                    jsonResult.Add("loginResult", login_result["state"].ToString());
                    requestParam.parameters["erp_userid"] = login_result["userid"].ToString();
                    jsonResult.Add("loginInfo", requestParam.parameters.ToString());
                }
                else
                {
                    jsonResult = new JObject();
                    jsonResult.Add("resMsg", clientResult);
                    
                }
                

                if (jsonResult != null)
                {
                    if (returnValue == 0)
                    {
                        jsonResult.Add("errCode", 0);
                        jsonResult.Add("errMsg", "ok");
                    }
                    else if (returnValue == -1)
                    {
                        jsonResult.Add("errCode", 3);
                        jsonResult.Add("errMsg", "no limit");
                        // On -1 the query body is dropped. A login reply has no resMsg, so nothing
                        // is removed there.
                        jsonResult.Remove("resMsg");
                    }
                }
                else
                {
                    jsonResult.Add("errCode", 1);
                    jsonResult.Add("errMsg", "invalid_command");
                }
                // Echoing the identifier lets the peer match this reply to its request.
                jsonResult.Add("identifier", requestParam.identifier);
            }
            catch (Exception ex)
            {
                jsonResult = new JObject();
                jsonResult.Add("errCode", 2);
                jsonResult.Add("errMsg", "unexpected_error");
                jsonResult.Add("identifier", requestParam.identifier);
            }
            finally
            {
                // Runs on success and on error, so the peer always gets a reply using the same
                // LOGIN_ERP test that shaped the body.
                string resultHeader = requestParam.command.ToUpper().Equals("LOGIN_ERP") ? login_result_header : query_result_header;
                client.Send(Encoding.UTF8.GetBytes(resultHeader + jsonResult.ToString()));
                requestParam = null;
            }
        }

        /// <summary>
        /// Picks a DAL call by the upper-cased command and usually deserializes request.parameters
        /// into that call's typed parameter class. An unknown command leaves queryResult empty and
        /// returnValue 0, so the caller replies with an empty resMsg and errCode 0.
        /// </summary>
        private static string GetQueryResult(REQUEST_JSON_DATA request, out int returnValue)
        {
            returnValue = 0;
            string queryResult = string.Empty;
            switch (request.command.ToUpper())
            {
                case "LOGIN_ERP":
                    LOGIN_PARAMS loginParam = JsonConvert.DeserializeObject<LOGIN_PARAMS>(request.parameters.ToString());
                    queryResult = dal.Login(loginParam).ToString();
                    loginParam = null;
                    break;
                case "CHECK_LOGIN":
                    CHECK_LOGIN_PARAMS clp = JsonConvert.DeserializeObject<CHECK_LOGIN_PARAMS>(request.parameters.ToString());
                    // The stored erp_userid is echoed only when the check passes; otherwise it is
                    // an empty string. The dbname is echoed either way.
                    bool checkret = dal.Check_Login(clp);
                    JObject validResult = new JObject();
                    validResult.Add("erp_userid", checkret ? clp.Erp_userid : string.Empty);
                    validResult.Add("erp_dbname", clp.Erp_dbname);
                    queryResult = validResult.ToString();
                    validResult = null;
                    clp = null;
                    break;
                case "GET_ERPDB":
                    // These two receive the raw parameters and never set returnValue, so it stays
                    // 0.
                    queryResult = dal.Get_ERPDB(request.parameters);
                    break;
                case "GET_KTYPE":
                    queryResult = dal.Get_KTYPE(request.parameters);
                    break;
                case "WEB_QUERYSALERANKING":
                    WEB_QUERYSALERANKING_PARAMS p_qsr = JsonConvert.DeserializeObject<WEB_QUERYSALERANKING_PARAMS>(request.parameters.ToString());
                    // From here on, the DAL sets returnValue, and the caller turns it into
                    // errCode.
                    queryResult = dal.Web_QuerySaleRanking(p_qsr, out returnValue);
                    p_qsr = null;
                    break;
                case "WEB_CONTACTSQUERY":
                    WEB_CONTACTSQUERY_PARAMS p_wcq = JsonConvert.DeserializeObject<WEB_CONTACTSQUERY_PARAMS>(request.parameters.ToString());
                    queryResult = dal.Web_ContactsQuery(p_wcq, out returnValue);
                    p_wcq = null;
                    break;
                case "WEB_INCOMESTATEMENT":
                    WEB_INCOMESTATEMENT_PARAMS p_wis = JsonConvert.DeserializeObject<WEB_INCOMESTATEMENT_PARAMS>(request.parameters.ToString());
                    queryResult = dal.Web_IncomeStatement(p_wis, out returnValue);
                    p_wis = null;
                    break;
                case "WEB_INCOMESTATEMENTDETAIL":
                    WEB_INCOMESTATEMENTDETAIL_PARAMS p_wisd = JsonConvert.DeserializeObject<WEB_INCOMESTATEMENTDETAIL_PARAMS>(request.parameters.ToString());
                    queryResult = dal.Web_IncomeStatementDetail(p_wisd, out returnValue);
                    p_wisd = null;
                    break;
                case "WEB_QUERY_GOODS_STOCK_RANK":
                    WEB_QUERY_GOODS_STOCK_RANK_PARAMS
                        p_wqgsr = JsonConvert.DeserializeObject<WEB_QUERY_GOODS_STOCK_RANK_PARAMS>(request.parameters.ToString());
                    queryResult = dal.Web_Query_Goods_Stock_Rank(p_wqgsr, out returnValue);
                    p_wqgsr = null;
                    break;
            }

            return queryResult;
        }

        /// <summary>
        /// Maps a delivery result to a stored status. An invalid user always gives -1 with a fixed
        /// message, whatever the state. Otherwise state "0" gives 2 and any other state gives -1,
        /// both carrying stateinfo.
        /// </summary>
        private static void SetMsgState(int id, string dbname, string state, string stateinfo, bool isInvaliduser)
        {
            int msgstate = 0;
            string msginfo = string.Empty;
            if (isInvaliduser)
            {
                msgstate = -1;
                msginfo = "非法的手机号码";
            }
            else if (state.Equals("0"))
            {
                msgstate = 2;
                msginfo = stateinfo;
            }
            else
            {
                msgstate = -1;
                msginfo = stateinfo;
            }
            dal.SetMsgStatus(id, dbname, msgstate, msginfo);

        }

        /// <summary>
        /// Re-parses the whole arrived string as MessageResultParams. Msg_id and Send_mobiles are
        /// '|'-separated lists paired by position. Example: Msg_id "5|7", Send_mobiles "A|B",
        /// Invaliduser "B" gives id 5 checked against the state, while id 7 is marked invalid.
        /// </summary>
        private static void ProcessMessageResult(string result)
        {
            IList<string> invaliduser = new List<string>();
            DDConfigData ddconfig = ConfigReader.CreateInstance().GetConfigData();
            MessageResultParams resultparam = JsonConvert.DeserializeObject<MessageResultParams>(result);
            // With no message ids there is nothing to update.
            if (string.IsNullOrEmpty(resultparam.Msg_id)) return;

            if (!string.IsNullOrEmpty(resultparam.Invaliduser))
            {
                if (resultparam.Invaliduser.Contains('|'))
                {
                    string[] ss = resultparam.Invaliduser.Split('|');
                    foreach (string s in ss)
                        invaliduser.Add(s);
                }
                else
                    invaliduser.Add(resultparam.Invaliduser);
            }
            string[] phonenums = null;
            string[] msgids = resultparam.Msg_id.Split('|');
            // Phone numbers are only needed, and only split, when some invalid users were
            // reported.
            if (invaliduser.Count > 0 && resultparam.Send_mobiles != null)
            {
                phonenums = resultparam.Send_mobiles.Split('|');
            }
            for (int i = 0; i < msgids.Length; i++)
            {
                int msgid;
                // Non-numeric ids are skipped, but the index i still counts them, so pairing with
                // phonenums stays positional.
                if (!int.TryParse(msgids[i], out msgid))
                    continue;
                // A missing phone at index i counts as a valid user.
                bool isInvaliduser = phonenums != null && i < phonenums.Length && invaliduser.Contains(phonenums[i]);
                SetMsgState(msgid, resultparam.Dbname, resultparam.Status, resultparam.Statusinfo, isInvaliduser);
            }
        }
    }
}
