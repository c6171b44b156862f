using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ModbusTcpServer.Tests
{
    /// <summary>
    /// Reaches the program's private parts, answers its modal dialogs and talks MODBUS to it.
    /// </summary>
    static class Helpers
    {
        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        public static void Click(object form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Once a modal form whose type is named typeName opens, hands it to answer.
        /// </summary>
        public static void OnDialog(string typeName, Action<Form> answer)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (f != null)
                {
                    t.Dispose();
                    answer(f);
                }
            };
            t.Start();
        }

        /// <summary>
        /// Runs the UI's message loop until the condition holds or three seconds pass.
        /// </summary>
        public static bool Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(3);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return until();
        }

        public static MainForm ShowMain()
        {
            CommMessageCenter.TcpServerErrorMessage = "";
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        public static ushort FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            ushort port = (ushort)((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static TcpClient Connect(ushort port)
        {
            TcpClient c = new TcpClient("127.0.0.1", port);
            c.ReceiveTimeout = 1000;
            return c;
        }

        /// <summary>
        /// A MODBUS TCP request: MBAP header with transaction id 0x1234, then the PDU.
        /// </summary>
        public static byte[] Tcp(byte unit, params byte[] pdu)
        {
            byte[] f = new byte[pdu.Length + 7];
            f[0] = 0x12;
            f[1] = 0x34;
            f[5] = (byte)(pdu.Length + 1);
            f[6] = unit;
            pdu.CopyTo(f, 7);
            return f;
        }

        /// <summary>
        /// Sends a request and returns the answer, or null when none comes within the timeout.
        /// </summary>
        public static byte[] Send(TcpClient c, byte[] request)
        {
            NetworkStream s = c.GetStream();
            s.Write(request, 0, request.Length);
            byte[] buf = new byte[512];
            try
            {
                int n = s.Read(buf, 0, buf.Length);
                return buf.Take(n).ToArray();
            }
            catch (System.IO.IOException)
            {
                return null;
            }
        }
    }
}
