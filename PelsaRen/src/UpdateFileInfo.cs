/*
 * Carries a file's name, its type string and its raw bytes.
 */
using System.Runtime.Serialization;

namespace PelsaRen
{
    public class UpdateFileInfo
    {
        private string fileName;
        [DataMember]
        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        private string fileType;
        [DataMember]
        public string FileType
        {
            get { return this.fileType; }
            set { this.fileType = value; }
        }

        /// <summary>
        /// The getter and setter pass the same array reference, so later changes to that array show
        /// through this object.
        /// </summary>
        private byte[] fileData;
        [DataMember]
        public byte[] FileData
        {
            get { return this.fileData; }
            set { this.fileData = value; }
        }

    }
}
