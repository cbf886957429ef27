/*
 * Lists the two roles the terminal can take: client or server.
 */
namespace TcpTerminal
{
    public enum ConnectionType
    {
        Client,
        Server
    }
}
