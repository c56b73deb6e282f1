/*
 * Bundles raw image bytes with an app ID and an image type string, all exposed as data members.
 */
using System.Runtime.Serialization; 


namespace PelsaRen
{
    public class UploadImageInfo
    {
        [DataMember]
        public string AppID { get; set; }

        [DataMember]
        public byte[] ImageData { get; set; }

        [DataMember]
        public string ImageType { get; set; }


    }
}
