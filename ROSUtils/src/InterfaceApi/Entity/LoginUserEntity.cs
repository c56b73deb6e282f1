/*
 * Login user entity whose default constructor gives every field a placeholder, such as "0", empty
 * text, 0, false, or a profile id of 1, while the hash constructor leaves all filling to
 * BaseEntity. id and sysid are declared again here with their own backing fields.
 */
using System;

namespace ROSUtils.InterfaceApi.Entity
{
    /// <summary>
    /// 登录用户结构 - 包括两部分，第一部门是登录用户,第二部分是登录用户下的"子"子账号
    /// </summary>
    [Serializable]
    public class LoginUserEntity : BaseEntity
    {

        public LoginUserEntity()
        {
            this.id = "0";
            this.username = "";
            this.etypeid = "0";
            this.pwd = "";
            this.md5pwd = "";
            this.deleted = 0;
            this.limit = "";
            this.isstop = 0;
            this.hassublimit = false;
            this.issubsys = false;
            this.agentid = "0";
            this.companyname = "";
            this.version = "0";
            this.sysid = 0;
            // profileid starts at 1, while the other ids start at 0 or "0".
            this.profileid = 1;
            this.subsystemid = "0";
        }

        /// <summary>
        /// Values come only from the hash through the BaseEntity constructor, so fields missing
        /// from the hash keep the type defaults (null strings, 0, false) rather than the
        /// placeholders set by the default constructor.
        /// </summary>
        public LoginUserEntity(Galbenia.Web.Script.IHashObject data) : base(data)
        {

        }

        private string _id;
        /// <summary>
        /// Declared again on this class with its own backing field; inside this class, this.id
        /// refers to this property.
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _username;
        public string username
        {
            set { _username = value; }
            get { return _username; }
        }

        private string _etypeid;
        public string etypeid
        {
            set { _etypeid = value; }
            get { return _etypeid; }
        }

        private string _pwd;
        public string pwd
        {
            set { _pwd = value; }
            get { return _pwd; }
        }

        private string _md5pwd;
        public string md5pwd
        {
            set { _md5pwd = value; }
            get { return _md5pwd; }
        }

        private int _deleted;
        public int deleted
        {
            set { _deleted = value; }
            get { return _deleted; }
        }

        private string _limit;
        public string limit
        {
            set { _limit = value; }
            get { return _limit; }
        }

        private int _sysid;
        /// <summary>
        /// Also declared again here, so the default constructor's this.sysid sets this property.
        /// </summary>
        public int sysid
        {
            set { _sysid = value; }
            get { return _sysid; }
        }

        private int _isstop;
        /// <summary>
        /// Stored as an int flag rather than a bool; the default constructor starts it at 0.
        /// </summary>
        public int isstop
        {
            set { _isstop = value; }
            get { return _isstop; }
        }

        private bool _hassublimit;
        public bool hassublimit
        {
            set { _hassublimit = value; }
            get { return _hassublimit; }
        }

        /// <summary>
        /// 是否为分配给下级平台的
        /// </summary>
        private bool _issubsys;
        public bool issubsys
        {
            set { _issubsys = value; }
            get { return _issubsys; }
        }
    }
}
