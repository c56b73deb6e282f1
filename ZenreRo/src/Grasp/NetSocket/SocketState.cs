/*
 * Enumerates five socket states as integers 0 to 4, from Closed to Listening.
 */
namespace Grasp.NetSocket {
    /// <summary>
    /// 枚举类型--Socket状态
    /// </summary>
    public enum SocketState {
        Closed = 0,
        Closing = 1,
        Connected = 2,
        Connecting = 3,
        Listening = 4
    }
}
