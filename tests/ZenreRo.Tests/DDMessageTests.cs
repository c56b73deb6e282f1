using System;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using Xunit;
using ZenreRo.Service;

namespace ZenreRo.Tests
{
    [Collection("agent")]
    public class DDMessageTests
    {
        private readonly AgentFixture f;

        public DDMessageTests(AgentFixture f)
        {
            this.f = f;
        }

        private int NewMessage()
        {
            int id = Convert.ToInt32(f.Scalar("SELECT IFNULL(MAX(ID), 0) + 1 FROM DDMessageRecord"));
            f.Scalar("INSERT INTO DDMessageRecord (ID, SendMessage, SendTime, SendType, SendSuccess) VALUES (@p0, 'x', NOW(), '0', 0)", id);
            return id;
        }

        private void Send(string mobile, string body, int id)
        {
            ChannelFactory<IDDMessageService> factory = new ChannelFactory<IDDMessageService>(new BasicHttpBinding(), AgentFixture.WcfAddress);
            // The record ID travels as text together with the database name, so the agent can find
            // the row it must update.
            factory.CreateChannel().SendCorpTextMessage(mobile, body, id.ToString(), f.DbName);
            factory.Close();
        }

        private object WaitStatus(int id)
        {
            // Polls up to 100 times at 100 ms, about 10 seconds. If the status never leaves 0 it
            // returns 0, and the caller's assertion then fails on that value.
            for (int i = 0; i < 100; i++)
            {
                object s = f.Scalar("SELECT SendSuccess FROM DDMessageRecord WHERE ID = @p0", id);
                if (Convert.ToInt32(s) != 0) return s;
                Thread.Sleep(100);
            }
            return 0;
        }

        [Fact]
        public void SendCorpTextMessage_IsDeliveredThroughTheRelayAndRecorded()
        {
            int id = NewMessage();
            Send(AgentFixture.Mobile, "单据已审核 " + id, id);
            Assert.Equal(2, Convert.ToInt32(WaitStatus(id)));
            Assert.Contains(f.DingTalk.Sent, m => m.ToUser == "dduser1" && m.Content == "单据已审核 " + id && m.AgentId == "1001");
        }

        [Fact]
        public void RefusedByDingTalk_IsRecordedAsFailedWithItsReason()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(f.ConfigPath);
            doc.DocumentElement["corpsecret"].InnerText = "wrong";
            doc.Save(f.ConfigPath);
            try
            {
                int id = NewMessage();
                Send(AgentFixture.Mobile, "x", id);
                Assert.Equal(-1, Convert.ToInt32(WaitStatus(id)));
                Assert.Equal("invalid corpid or corpsecret", f.Scalar("SELECT Comment FROM DDMessageRecord WHERE ID = @p0", id));
            }
            finally
            {
                doc.Load(f.ConfigPath);
                doc.DocumentElement["corpsecret"].InnerText = "secret1";
                doc.Save(f.ConfigPath);
            }
        }

        [Fact]
        public void UnknownMobile_IsRecordedAsInvalidUser()
        {
            int id = NewMessage();
            Send("13900000009", "x", id);
            Assert.Equal(-1, Convert.ToInt32(WaitStatus(id)));
            Assert.Equal("非法的手机号码", f.Scalar("SELECT Comment FROM DDMessageRecord WHERE ID = @p0", id));
        }
    }
}
