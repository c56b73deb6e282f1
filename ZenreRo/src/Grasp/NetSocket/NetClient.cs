/*
 * Connect blocks until the TCP connect succeeds or fails, and then raises exactly one event. On
 * success it raises Connected and starts a background ReceiveLoop bound to that connection's
 * stream; on failure it raises Closed with the error text. State goes Closed, Connecting,
 * Connected, Closing, Closed. Send and Close both take sendLock, so a close never cuts a frame in
 * half, and a second Close returns quietly. The owner does any retry from its Closed handler.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Grasp.NetSocket {
    /// <summary>
    /// TCP client to the relay. Each message travels as a 4-byte little-endian length followed by
    /// that many bytes; the receive loop runs on its own thread and raises DataArrived per message.
    /// </summary>
    public class NetClient {
        private readonly string host;
        private readonly int port;
        private TcpClient tcp;
        private NetworkStream stream;
        private readonly object sendLock = new object();

        public SocketState State { get; private set; }

        public event Action<NetClient> Connected;
        public event Action<NetClient, byte[]> DataArrived;
        public event Action<NetClient, string> Closed;

        public NetClient(string host, int port) {
            this.host = host;
            this.port = port;
            State = SocketState.Closed;
        }

        public void Connect() {
            State = SocketState.Connecting;
            try {
                tcp = new TcpClient();
                tcp.Connect(host, port);
                stream = tcp.GetStream();
            } catch (Exception ex) {
                State = SocketState.Closed;
                if (Closed != null) Closed(this, ex.Message);
                return;
            }
            State = SocketState.Connected;
            if (Connected != null) Connected(this);
            Thread t = new Thread(ReceiveLoop);
            t.IsBackground = true;
            t.Start(stream);
        }

        public void Send(byte[] data) {
            lock (sendLock) {
                if (State != SocketState.Connected) throw new IOException("not connected");
                // The length is written in the machine's byte order through BitConverter,
                // little-endian on x86: a 300-byte body gets the header 2C 01 00 00. Header and
                // body are written under the lock, so concurrent senders never interleave.
                stream.Write(BitConverter.GetBytes(data.Length), 0, 4);
                stream.Write(data, 0, data.Length);
            }
        }

        public void Close(string reason) {
            lock (sendLock) {
                if (State == SocketState.Closed || State == SocketState.Closing) return;
                State = SocketState.Closing;
                tcp.Close();
                State = SocketState.Closed;
            }
            // Raised outside the lock, so handlers run without holding sendLock.
            if (Closed != null) Closed(this, reason);
        }

        /// <summary>
        /// Reads one connection's stream; when it ends, the client is closed unless it has
        /// connected anew meanwhile.
        /// </summary>
        private void ReceiveLoop(object connection) {
            NetworkStream s = (NetworkStream)connection;
            string reason = "closed by server";
            try {
                byte[] head = new byte[4];
                while (ReadFull(s, head)) {
                    // The header gives the body's size; a length of 0 gives an empty body, which
                    // ReadFull accepts at once.
                    byte[] body = new byte[BitConverter.ToInt32(head, 0)];
                    if (!ReadFull(s, body)) break;
                    if (DataArrived != null) DataArrived(this, body);
                }
            } catch (Exception ex) {
                reason = ex.Message;
            }
            // After a reconnect, stream points to the new connection, so a loop still draining an
            // old stream ends without closing the new one.
            if (s == stream) Close(reason);
        }

        private static bool ReadFull(NetworkStream s, byte[] buf) {
            int got = 0;
            while (got < buf.Length) {
                int n = s.Read(buf, got, buf.Length - got);
                // Read returns 0 when the peer ends the stream, which ends the loop with the
                // reason "closed by server".
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }
    }
}
