using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusTcpServer
{
    /// <summary>
    /// Listens on a port on all addresses and serves each client on a background thread through
    /// the provider.
    /// </summary>
    public class MBTcpServer
    {
        EchoServiceProvider provider;
        ushort port;
        TcpListener listener;
        ModbusData data;
        List<TcpClient> clients = new List<TcpClient>();

        public bool IsOpen { get; private set; }

        public MBTcpServer(EchoServiceProvider Provider, ushort Port)
        {
            provider = Provider;
            port = Port;
        }

        /// <summary>
        /// Throws when the port cannot be bound; later failures go to
        /// CommMessageCenter.TcpServerErrorMessage.
        /// </summary>
        public void Start(ModbusData Data)
        {
            data = Data;
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            IsOpen = true;
            Thread t = new Thread(acceptClients);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            IsOpen = false;
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients)
                {
                    c.Close();
                }
                clients.Clear();
            }
        }

        void acceptClients()
        {
            try
            {
                while (IsOpen)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(c);
                    }
                    Thread t = new Thread(serve);
                    t.IsBackground = true;
                    t.Start(c);
                }
            }
            catch (Exception ex)
            {
                // Stop() ends the wait with an exception too; only a failure while open counts.
                if (IsOpen)
                {
                    CommMessageCenter.TcpServerErrorMessage = ex.Message;
                }
            }
        }

        void serve(object client)
        {
            TcpClient c = (TcpClient)client;
            EndPoint remote = c.Client.RemoteEndPoint;
            provider.OnAcceptConnection(remote);
            try
            {
                NetworkStream stream = c.GetStream();
                byte[] buf = new byte[1024];
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    byte[] request = new byte[n];
                    Array.Copy(buf, request, n);
                    provider.OnReceiveData(stream, request, data);
                }
            }
            catch (Exception)
            {
                // A closed or broken connection, or a frame too short to serve, drops the client.
            }
            lock (clients)
            {
                clients.Remove(c);
            }
            c.Close();
            provider.OnDropConnection(remote);
        }
    }
}
