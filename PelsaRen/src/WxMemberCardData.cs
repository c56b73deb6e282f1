/*
 * Describes a member card definition: branding, descriptive text, links, stock count and behavior
 * flags. It does not derive from ResultData. Most properties use lower snake_case names, which
 * become the serialized member names as written. AppID, LogoUrl, BackGroundUrl and CardID keep
 * PascalCase, so a consumer that matches names must expect both styles.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class WxMemberCardData
    {

        /// <summary>
        /// AppID, LogoUrl, BackGroundUrl and CardID mirror the same-named members of
        /// MemberCardDataOthers, but the two types share no base, so values must be copied across
        /// by hand.
        /// </summary>
        private string appID;
        [DataMember]
        public string AppID
        {
            get { return this.appID; }
            set { this.appID = value; }
        }

        private string logoUrl;
        [DataMember]
        public string LogoUrl
        {
            get { return this.logoUrl; }
            set { this.logoUrl = value; }
        }

        private string backGroundUrl;
        [DataMember]
        public string BackGroundUrl
        {
            get { return this.backGroundUrl; }
            set { this.backGroundUrl = value; }
        }

        private string cardID;
        [DataMember]
        public string CardID
        {
            get { return this.cardID; }
            set { this.cardID = value; }
        }

        private string _prerogative;
        [DataMember]
        public string prerogative
        {
            get { return this._prerogative; }
            set { this._prerogative = value; }
        }

        private string _activate_url;
        [DataMember]
        public string activate_url
        {
            get { return this._activate_url; }
            set { this._activate_url = value; }
        }

        /// <summary>
        /// code_type is a free string; no allowed values are enforced here.
        /// </summary>
        private string _code_type;
        [DataMember]
        public string code_type
        {
            get { return this._code_type; }
            set { this._code_type = value; }
        }

        private string _brand_name;
        [DataMember]
        public string brand_name
        {
            get { return this._brand_name; }
            set { this._brand_name = value; }
        }

        private string _title;
        [DataMember]
        public string title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        /// <summary>
        /// color is stored as given, with no check on its format.
        /// </summary>
        private string _color;
        [DataMember]
        public string color
        {
            get { return this._color; }
            set { this._color = value; }
        }

        private string _description;
        [DataMember]
        public string description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        private string _notice;
        [DataMember]
        public string notice
        {
            get { return this._notice; }
            set { this._notice = value; }
        }

        /// <summary>
        /// custom_url_name, custom_url_sub_title and custom_url are independent strings; nothing
        /// here requires all three to be set together.
        /// </summary>
        private string _custom_url_name;
        [DataMember]
        public string custom_url_name
        {
            get { return this._custom_url_name; }
            set { this._custom_url_name = value; }
        }

        private string _custom_url_sub_title;
        [DataMember]
        public string custom_url_sub_title
        {
            get { return this._custom_url_sub_title; }
            set { this._custom_url_sub_title = value; }
        }

        private string _custom_url;
        [DataMember]
        public string custom_url
        {
            get { return this._custom_url; }
            set { this._custom_url = value; }
        }

        /// <summary>
        /// quantity is an int, so an unset instance reports 0, and the setter also accepts negative
        /// values.
        /// </summary>
        private int _quantity;
        [DataMember]
        public int quantity
        {
            get { return this._quantity; }
            set { this._quantity = value; }
        }

        /// <summary>
        /// service_phone is kept as a string, so leading zeros and separators survive.
        /// </summary>
        private string _service_phone;
        [DataMember]
        public string service_phone
        {
            get { return this._service_phone; }
            set { this._service_phone = value; }
        }

        /// <summary>
        /// The three flags default to false when an instance is created without setting them, so an
        /// unset flag cannot be told apart from an explicit false.
        /// </summary>
        private bool _use_all_locations;
        [DataMember]
        public bool use_all_locations
        {
            get { return this._use_all_locations; }
            set { this._use_all_locations = value; }
        }

        private bool _can_give_friend;
        [DataMember]
        public bool can_give_friend
        {
            get { return this._can_give_friend; }
            set { this._can_give_friend = value; }
        }

        private bool _need_push_on_view;
        [DataMember]
        public bool need_push_on_view
        {
            get { return this._need_push_on_view; }
            set { this._need_push_on_view = value; }
        }
    }
}
