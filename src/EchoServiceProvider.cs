using System.Drawing;
using System.Net;
using System.Net.Sockets;

namespace ModbusTcpServer
{
    /// <summary>
    /// Handles what one connection receives: each request goes to ModbusData, the answer is
    /// written back, and both are posted to CommMessageCenter in hex.
    /// </summary>
    public class EchoServiceProvider
    {
        public void OnAcceptConnection(EndPoint remote)
        {
            CommMessageCenter.addMessage("Connected " + remote, Color.Black);
        }

        public void OnDropConnection(EndPoint remote)
        {
            CommMessageCenter.addMessage("Disconnected " + remote, Color.Black);
        }

        public void OnReceiveData(NetworkStream stream, byte[] request, ModbusData data)
        {
            CommMessageCenter.addMessage("Rx: " + ModbusData.toHex(request), Color.Blue);
            byte[] answer = data.getResponse(request);
            if (answer != null)
            {
                stream.Write(answer, 0, answer.Length);
                CommMessageCenter.addMessage("Tx: " + ModbusData.toHex(answer), Color.Green);
            }
        }
    }
}
