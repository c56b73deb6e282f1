/*
 * Load fills the text boxes from the config, builds one NetClient from the relay address and hands
 * that same client to the WCF service it hosts. It then starts a one-shot timer that makes the
 * first connect attempt. Each Closed event rearms that timer, so attempts repeat every three
 * seconds until one succeeds. A successful connect sends the GUID, and each arriving message has
 * its "$...$" prefix stripped before HHDispather handles it. The closing flag stops further
 * reconnects and status updates once the form is shutting down.
 */
using System;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Grasp.NetSocket;
using ZenreRo.Bean;
using ZenreRo.Biz;
using ZenreRo.Service;
using ZenreRo.Util;

namespace ZenreRo
{
    /// <summary>
    /// Main form: edits the DingTalk settings of DingConfig.xml, hosts the SendCorpTextMessage WCF
    /// service at wcfAddress and keeps the connection to the relay at relayAddress ("host:port"),
    /// reconnecting after a drop. Each relay message is "$HEADER$" followed by the JSON that
    /// HHDispather handles.
    /// </summary>
    public partial class GartaVel : Form
    {
        private const int ReconnectDelay = 3000;
        private NetClient client;
        private ServiceHost host;
        private System.Threading.Timer reconnectTimer;
        private volatile bool closing;

        public GartaVel()
        {
            InitializeComponent();
        }

        private void GartaVel_Load(object sender, EventArgs e)
        {
            DDConfigData config = ConfigReader.CreateInstance().GetConfigData();
            txtCorpID.Text = config.CorpID;
            txtAgentID.Text = config.AgentID;
            txtCorpSecret.Text = config.CorpSecret;
            txtVDName.Text = config.VDName;
            txtWcfAddress.Text = config.WcfAddress;

            // For "relay:8000" this gives host "relay" and port 8000; an address without a colon
            // makes relay[1] throw IndexOutOfRangeException.
            string[] relay = config.RelayAddress.Split(':');
            client = new NetClient(relay[0], int.Parse(relay[1]));
            client.Connected += client_Connected;
            client.DataArrived += client_DataArrived;
            client.Closed += client_Closed;

            host = new ServiceHost(new DDMessageService(client), new Uri(config.WcfAddress));
            host.AddServiceEndpoint(typeof(IDDMessageService), new BasicHttpBinding(), "");
            host.Open();

            // Due time 0 and period Infinite fire Reconnect once, at once, on a thread-pool
            // thread, so the blocking Connect never holds up the UI thread.
            reconnectTimer = new System.Threading.Timer(Reconnect, null, 0, Timeout.Infinite);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ConfigReader.CreateInstance().SetDDConfig(txtCorpID.Text.Trim(), txtAgentID.Text.Trim(), txtCorpSecret.Text.Trim(), txtVDName.Text.Trim());
            ConfigReader.CreateInstance().SetWcfAddress(txtWcfAddress.Text.Trim());
            MessageBox.Show("保存成功，服务地址在重新启动后生效。");
        }

        private void GartaVel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set first: client.Close raises Closed, and client_Closed must then
            // neither rearm the disposed timer nor post to the closing form.
            closing = true;
            reconnectTimer.Dispose();
            client.Close("exit");
            host.Close();
        }

        private void Reconnect(object state)
        {
            if (!closing) client.Connect();
        }

        private void client_Connected(NetClient c)
        {
            ConnStatusChanged((int)SocketState.Connected);
            HHDispather.SendGuid(c);
        }

        private void client_Closed(NetClient c, string reason)
        {
            ConnStatusChanged((int)SocketState.Closed);
            // Change rearms the one-shot timer for one attempt; a failed Connect raises Closed
            // again, which rearms it, giving a retry every 3000 ms.
            if (!closing) reconnectTimer.Change(ReconnectDelay, Timeout.Infinite);
        }

        private void client_DataArrived(NetClient c, byte[] data)
        {
            string text = Encoding.UTF8.GetString(data);
            // "$HEADER${...}" becomes "{...}": the search for '$' starts at index 1 to find the
            // closing one; without it, IndexOf gives -1 and Substring(0) keeps the whole text.
            if (text.StartsWith("$"))
                text = text.Substring(text.IndexOf('$', 1) + 1);
            try
            {
                HHDispather.ProcessArrivedData(c, text, ConnStatusChanged);
            }
            catch (Exception ex)
            {
                ShowStatus(ex.Message);
            }
        }

        private void ConnStatusChanged(int tag)
        {
            ShowStatus(tag == (int)SocketState.Connected ? "已连接服务器" : "未连接服务器");
        }

        private void ShowStatus(string text)
        {
            // The socket and timer events arrive on worker threads, so the label is set through
            // BeginInvoke on the UI thread; it is skipped before the handle exists and after
            // closing starts.
            if (IsHandleCreated && !closing)
                BeginInvoke(new Action(() => lblStatus.Text = text));
        }
    }
}
