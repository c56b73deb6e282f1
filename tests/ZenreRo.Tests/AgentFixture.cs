using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Diagnostics;
using DDRelay;
using DingTalk;
using MySqlConnector;
using Xunit;

namespace ZenreRo.Tests
{
    /// <summary>
    /// Starts the program as it runs (mono ZenreRo.exe from this folder, whose DingConfig.xml it
    /// reads; its main form hosts the WCF service and connects to the relay), with the relay and
    /// DingTalk stand-ins on this machine and DataBase.dat pointing at HH_DB.
    /// </summary>
    public class AgentFixture : IDisposable
    {
        public const string WcfAddress = "http://127.0.0.1:18790/DDMessageService";
        public const string Mobile = "13800000001";
        public readonly DingTalkServer DingTalk;
        public readonly RelayServer Relay;
        public readonly string DbName;
        /// <summary>
        /// The config is written in the base folder the agent is launched from. DDMessageTests
        /// edits it and restores it while the agent runs.
        /// </summary>
        public readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DingConfig.xml");
        private readonly Process agent;

        public AgentFixture()
        {
            DbName = new MySqlConnectionStringBuilder(TestDb.ConnectionString).Database;
            // The agent runs in run/ and reads DataBase.dat from the parent folder, so the file is
            // written one level up.
            string dir = Path.Combine(Path.GetTempPath(), "zenrero-tests", "run");
            Directory.CreateDirectory(dir);
            byte[] conn = Encoding.UTF8.GetBytes("Provider=MySqlConnector;" + TestDb.ConnectionString);
            // Flips the top bit of every byte, which is the form the file is stored in.
            for (int i = 0; i < conn.Length; i++) conn[i] ^= 0x80;
            File.WriteAllBytes(Path.Combine(dir, "..", "DataBase.dat"), conn);
            // relayAddress points at the relay started below. guid is left empty for the agent to
            // fill in after registering.
            File.WriteAllText(ConfigPath, "<config><apptype>HH</apptype><version>1.0</version><corpid>corp1</corpid>"
                + "<appid>1001</appid><corpsecret>secret1</corpsecret><guid></guid><wcfAddress>" + WcfAddress
                + "</wcfAddress><vdName></vdName><relayAddress>127.0.0.1:19790</relayAddress></config>");

            DingTalk = new DingTalkServer("http://127.0.0.1:18791/", "corp1", "secret1",
                new Dictionary<string, string> { { Mobile, "dduser1" } });
            DingTalk.Start();
            // Both servers start before the agent, so its first connection has somewhere to go.
            Relay = new RelayServer(19790, "http://127.0.0.1:18791/");
            Relay.Start();

            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZenreRo.exe") + "\"");
            start.WorkingDirectory = dir;
            start.UseShellExecute = false;
            agent = Process.Start(start);
            // the first connection gets a guid from the relay, the next one registers with it
            for (int i = 0; i < 150 && Relay.LastGuid == null; i++) Thread.Sleep(100);
            // The wait above allows 150 tries of 100 ms, about 15 seconds. On timeout, Dispose is
            // called here because xUnit cannot dispose a fixture whose constructor threw.
            if (Relay.LastGuid == null)
            {
                Dispose();
                throw new InvalidOperationException("ZenreRo did not register with the relay");
            }
        }

        public object Scalar(string sql, params object[] args)
        {
            using (MySqlConnection c = new MySqlConnection(TestDb.ConnectionString))
            {
                c.Open();
                MySqlCommand cmd = new MySqlCommand(sql, c);
                // Arguments bind by position as @p0, @p1 and so on.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            // The agent is killed if it is still running, then awaited before the servers stop.
            if (!agent.HasExited) agent.Kill();
            agent.WaitForExit();
            Relay.Stop();
            DingTalk.Stop();
        }
    }

    /// <summary>
    /// Every class marked [Collection("agent")] shares this one AgentFixture, and those classes do
    /// not run in parallel with each other.
    /// </summary>
    [CollectionDefinition("agent")]
    public class AgentCollection : ICollectionFixture<AgentFixture> { }
}
