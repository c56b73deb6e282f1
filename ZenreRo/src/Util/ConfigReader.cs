/*
 * Reads and writes settings kept in DingConfig.xml in the startup folder, and loads a connection
 * string from a separate byte file. CreateInstance hands out one shared instance. Each setter
 * loads the whole XML file, replaces the text of child elements of the root, and saves the file
 * back. GetConfigData reparses the file on every call, so a setter's change is seen by the next
 * read.
 */
using ZenreRo.Bean;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ZenreRo.Util
{
    class ConfigReader
    {
        private System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();
        /// <summary>
        /// This path is anchored to the executable's folder, so the XML is found whatever the
        /// current working directory is.
        /// </summary>
        private string dingconfig_location = Path.Combine(Application.StartupPath, "DingConfig.xml");
        /// <summary>
        /// This relative path resolves against the process's current working directory, not the
        /// startup folder.
        /// </summary>
        private string database_location = "../DataBase.dat";

        private ConfigReader()
        {
        }

        /// <summary>
        /// The volatile modifier makes a newly assigned instance visible to threads that read it in
        /// the unlocked first check.
        /// </summary>
        private static volatile ConfigReader _instance = null;
        private static readonly object lockHelper = new object();

        /// <summary>
        /// Uses double-checked locking. The outer check skips the lock once the instance exists,
        /// and the inner check stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static ConfigReader CreateInstance()
        {
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    if (_instance == null)
                        _instance = new ConfigReader();
                }
            }
            return _instance;
        }

        /// <summary>
        /// Overwrites the root's direct 'guid' child. If that element is missing, SelectSingleNode
        /// returns null and setting InnerText throws before anything is saved.
        /// </summary>
        public void SetGuid(string guid)
        {
            DDConfigData config = new DDConfigData();
            XmlDocument doc = new XmlDocument();
            doc.Load(dingconfig_location);
            XmlElement xmlElement = doc.DocumentElement;
            XmlNode node = xmlElement.SelectSingleNode("guid");
            node.InnerText = guid;
            doc.Save(dingconfig_location);
        }

        public void SetWcfAddress(string address)
        {
            DDConfigData config = new DDConfigData();
            XmlDocument doc = new XmlDocument();
            doc.Load(dingconfig_location);
            XmlElement xmlElement = doc.DocumentElement;
            XmlNode node = xmlElement.SelectSingleNode("wcfAddress");
            node.InnerText = address;
            doc.Save(dingconfig_location);
        }

        /// <summary>
        /// All four nodes are looked up before any is changed. The agentid argument goes to the
        /// element named 'appid', which GetConfigData reads back into AgentID.
        /// </summary>
        public void SetDDConfig(string corpid,string agentid,string corpsecret,string vdname)
        {
            DDConfigData config = new DDConfigData();
            XmlDocument doc = new XmlDocument();
            doc.Load(dingconfig_location);
            XmlElement xmlElement = doc.DocumentElement;

            XmlNode corpidNode = xmlElement.SelectSingleNode("corpid");
            XmlNode agentidNode = xmlElement.SelectSingleNode("appid");
            XmlNode corpSecretNode = xmlElement.SelectSingleNode("corpsecret");
            XmlNode vdNameNode = xmlElement.SelectSingleNode("vdName");


            corpidNode.InnerText = corpid;
            agentidNode.InnerText = agentid;
            corpSecretNode.InnerText = corpsecret;
            vdNameNode.InnerText = vdname;

            // A single save writes all four edits. If any lookup returned null, the exception came
            // earlier and the file stays unchanged.
            doc.Save(dingconfig_location);
        }

        public DDConfigData GetConfigData()
        {
            DDConfigData config = new DDConfigData();
            XmlDocument doc = new XmlDocument();
            doc.Load(dingconfig_location);
            XmlElement xmlElement = doc.DocumentElement;
            XmlNodeList nodelist=xmlElement.ChildNodes;
            //遍历每个节点
            foreach (XmlNode node in nodelist)
            {
                // Only direct children of the root are matched, by exact case-sensitive name.
                // Unknown elements are ignored, a missing one leaves its property unset, and if a
                // name repeats, the last occurrence wins.
                switch (node.Name)
                {
                    case "apptype":
                        config.Apptype = node.InnerText.Trim();
                        break;
                    case "version":
                        config.Version = node.InnerText.Trim();
                        break;
                    case "corpid":
                        config.CorpID = node.InnerText.Trim();
                        break;
                    case "appid":
                        config.AgentID = node.InnerText.Trim();
                        break;
                    case "corpsecret":
                        config.CorpSecret = node.InnerText.Trim();
                        break;
                    case "guid":
                        config.Guid = node.InnerText.Trim();
                        break;
                    case "wcfAddress":
                        config.WcfAddress = node.InnerText.Trim();
                        break;
                    case "vdName":
                        config.VDName = node.InnerText.Trim();
                        break;
                    case "relayAddress":
                        config.RelayAddress = node.InnerText.Trim();
                        break;
                }
            }
            return config;
        }

        public string GetERPDataBaseConnectionString()
        {
            byte[] bs;
            using (Stream fs = new FileStream(database_location, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                bs = new byte[fs.Length];
                fs.Read(bs, 0, bs.Length);
            }
            int length = bs.Length;
            // Finds the first carriage return (byte 13) in the raw bytes, and only the bytes
            // before it are used. For example, bytes C1 C2 0D 0A give a length of 2. Without a
            // carriage return, the whole file is used.
            for (int i = 0; i < bs.Length; i++)
            {
                byte b = bs[i];
                if (b == 13)
                {
                    length = i;
                    break;
                }
            }
            // Flips the high bit of each byte in that prefix, so 0xC1 ^ 0x80 gives 0x41. Applying
            // the same step twice restores the original byte.
            for (int i = 0; i < length; i++)
            {
                byte b = bs[i];
                bs[i] = (byte)(b ^ 0x80);
            }
            // Encoding.Default depends on the runtime and machine, so bytes above 0x7F may decode
            // differently on different systems.
            string dbConnectionString = Encoding.Default.GetString(bs, 0, length);
            // Removes every exact, case-sensitive occurrence of this fragment and leaves the rest
            // of the string unchanged.
            return dbConnectionString.Replace("Provider=SQLOLEDB.1;", "");
        }

    }
}
