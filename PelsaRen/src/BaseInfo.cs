/*
 * Defines request payloads that all derive from BaseInfo, so each one carries OpenID and UserName
 * alongside its own fields. Each property is a plain getter and setter over a private field, with
 * no validation, trimming or conversion. Values are read back exactly as they were set, and unset
 * strings stay null. Every public property is marked DataMember so that
 * System.Runtime.Serialization exposes it under the property's own name.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    /// <summary>
    /// Base for every request type in this file; its two string fields are inherited unchanged by
    /// each subclass, which adds only its own fields.
    /// </summary>
    public class BaseInfo
    {

        private string openId;
        [DataMember]
        public string OpenID
        {
            get { return this.openId; }
            set { this.openId = value; }
        }

        private string userName;
        [DataMember]
        public string UserName
        {
            get { return this.userName; }
            set { this.userName = value; }
        }
    }

    /// <summary>
    /// Holds card and holder details as strings. BeginTime and EndTime are not parsed here, so
    /// checking their date format falls to whoever reads them.
    /// </summary>
    public class BindVipCardInfo : BaseInfo
    {
        private string name;
        [DataMember]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        private string mobile;
        [DataMember]
        public string Mobile
        {
            get { return this.mobile; }
            set { this.mobile = value; }
        }

        private string cardNO;
        [DataMember]
        public string CardNO
        {
            get { return this.cardNO; }
            set { this.cardNO = value; }
        }

        private string cardID;
        [DataMember]
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }

        private string beginTime;
        [DataMember]
        public string BeginTime
        {
            get { return this.beginTime; }
            set { this.beginTime = value; }
        }

        private string endTime;
        [DataMember]
        public string EndTime
        {
            get { return this.endTime; }
            set { this.endTime = value; }
        }

        private string cardType;
        [DataMember]
        public string CardType
        {
            get { return this.cardType; }
            set { this.cardType = value; }
        }

    }

    /// <summary>
    /// Carries CardID and VipCarID as separate strings, so one request can refer to a card by two
    /// identifiers; nothing here ties them together.
    /// </summary>
    public class UpdateVipCardInfo : BaseInfo
    {
        private string cardID;
        [DataMember]
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }

        private string decryptResultCode;
        [DataMember]
        public string DecryptResultCode
        {
            get { return this.decryptResultCode; }
            set { this.decryptResultCode = value; }
        }

        private string vipCarID;
        [DataMember]
        public string VipCarID
        {
            get { return this.vipCarID; }
            set { this.vipCarID = value; }
        }
    }


    public class CleanVipCardInfo : BaseInfo
    {
        private string vipCarID;
        [DataMember]
        public string VipCarID
        {
            get { return this.vipCarID; }
            set { this.vipCarID = value; }
        }
    }

    public class ShowDetailInfo : BaseInfo
    {
        private string cardID;
        [DataMember]
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }

    }

    /// <summary>
    /// Pairs an AppID with a CardID; the inherited OpenID and UserName are still present even if
    /// left null.
    /// </summary>
    public class QRCodeInfo : BaseInfo
    {
        private string appID;
        [DataMember]
        public string AppID
        {
            get { return this.appID; }
            set { this.appID = value; }
        }

        private string cardID;
        [DataMember]
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }

    }

    public class AutoBindInfo : BaseInfo
    {
        private string cardID;
        [DataMember]
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }

        private string encryptCode;
        [DataMember]
        public string EncryptCode
        {
            get { return this.encryptCode; }
            set { this.encryptCode = value; }
        }

    }

    public class ChangeWxCardPassInfo : BaseInfo
    {
        /// <summary>
        /// _isPass is a bool, so an unset instance reports false rather than a missing value.
        /// </summary>
        private bool _isPass;
        [DataMember]
        public bool isPass
        {
            get { return this._isPass; }
            set { this._isPass = value; }
        }

        private string cardID;
        /// <summary>
        /// The serialized name follows the property, so this member appears as CardId while the
        /// other request types in this file use CardID; callers that match by name must use this
        /// case.
        /// </summary>
        [DataMember]
        public string CardId
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }
    }
}
