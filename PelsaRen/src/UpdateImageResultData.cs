/*
 * Extends ResultData with a single ImageUrl string, stored and returned unchanged.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class UpdateImageResultData : ResultData
    {
        private string imageUrl;
        [DataMember]
        public string ImageUrl
        {
            get { return this.imageUrl; }
            set { this.imageUrl = value; }
        }

    }
}
