/*
 * Drives the server end to end: frames built by Helpers go either to a MainForm's listener on a
 * free loopback port or straight to ModbusData.getResponse, and answers are compared byte for
 * byte, usually after skipping the seven-byte MBAP header. Reflection reads the first tab's
 * RtuSlave controls to show that network writes and hand edits meet in the same data. Two tests
 * build a station without a form, and one of them serves CRC-framed requests through MBTcpServer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using NUnit.Framework;

namespace ModbusTcpServer.Tests
{
    [TestFixture]
    public class ServerTests
    {
        [Test]
        public void OpenButton_ServesTcpClientsUntilClosed()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                ushort port = Helpers.FreePort();
                Helpers.Get<ToolStripNumberControl>(form, "tsncPort").Value = port;
                Helpers.Click(form, "撥號toolStripButton");
                using (TcpClient c = Helpers.Connect(port))
                {
                    // Function 16 writes registers 3..5 of station 1; the answer echoes start and quantity.
                    byte[] a = Helpers.Send(c, Helpers.Tcp(1, 16, 0, 3, 0, 3, 6, 0, 1, 0x9C, 0x40, 0xFF, 0xFF));
                    // The reply keeps transaction id 0x1234, and its MBAP length of 6 counts the
                    // unit id, the function code and the four echoed bytes.
                    CollectionAssert.AreEqual(new byte[] { 0x12, 0x34, 0, 0, 0, 6, 1, 16, 0, 3, 0, 3 }, a);
                    a = Helpers.Send(c, Helpers.Tcp(1, 3, 0, 3, 0, 3));
                    // Reading the three registers back gives byte count 6 and the written values,
                    // so the length grows to 9.
                    CollectionAssert.AreEqual(new byte[] { 0x12, 0x34, 0, 0, 0, 9, 1, 3, 6, 0, 1, 0x9C, 0x40, 0xFF, 0xFF }, a);

                    // Coil 7 written ON, then coils 8 and 9 written ON together, read back at
                    // once, before the UI has redrawn them.
                    a = Helpers.Send(c, Helpers.Tcp(1, 5, 0, 7, 0xFF, 0));
                    CollectionAssert.AreEqual(new byte[] { 5, 0, 7, 0xFF, 0 }, a.Skip(7).ToArray());
                    a = Helpers.Send(c, Helpers.Tcp(1, 15, 0, 8, 0, 2, 1, 3));
                    CollectionAssert.AreEqual(new byte[] { 15, 0, 8, 0, 2 }, a.Skip(7).ToArray());
                    a = Helpers.Send(c, Helpers.Tcp(1, 1, 0, 0, 0, 16));
                    // Coils pack low bit first in each byte: coil 7 is the top bit of the first
                    // byte (0x80), and coils 8 and 9 are the two low bits of the second (0x03),
                    // which is why the write sent value byte 3.
                    CollectionAssert.AreEqual(new byte[] { 1, 2, 0x80, 3 }, a.Skip(7).ToArray());

                    // The tab shows the writes within a second, and is marked as changed.
                    RtuSlave slave = (RtuSlave)form.Controls.Find("tabSlaves", true)[0].Controls[0].Controls[0];
                    // Controls[4] is register 4, written as 0x9C40, which reads as -25536 when
                    // shown as a signed 16-bit number.
                    UcRegister reg = (UcRegister)Helpers.Get<FlowLayoutPanel>(slave, "flpRegister").Controls[4];
                    UcCoil coil = (UcCoil)Helpers.Get<FlowLayoutPanel>(slave, "flpCoil").Controls[7];
                    // The display lags the network write, so the value is polled through Pump.
                    Assert.IsTrue(Helpers.Pump(() => Helpers.Get<NumericUpDown>(reg, "numR0").Value == -25536));
                    Assert.AreEqual("ON", Helpers.Get<PictureBox>(coil, "picC0").Tag);
                    Assert.AreEqual("1 *", slave.Parent.Text);
                    // The station's own answer to a multiple-coil write names function 15 and the quantity.
                    CollectionAssert.AreEqual(new byte[] { 1, 15, 0, 8, 0, 2 }, slave.writeCoil(1, 8, new[] { true, true }));

                    Helpers.Click(form, "挂斷toolStripButton");
                    // A read returning 0 shows the server closed this connection, and the refused
                    // connect after it shows the listener stopped too.
                    Assert.AreEqual(0, c.GetStream().Read(new byte[8], 0, 8));
                }
                Assert.Throws<SocketException>(() => Helpers.Connect(port));
            }
        }

        [Test]
        public void HandEditedStation_IsWhatClientsRead()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                form.OpenModbusServer(Helpers.FreePort());
                RtuSlave slave = (RtuSlave)form.Controls.Find("tabSlaves", true)[0].Controls[0].Controls[0];
                PictureBox coil = Helpers.Get<PictureBox>(Helpers.Get<FlowLayoutPanel>(slave, "flpCoil").Controls[3], "picC0");
                // OnClick is protected, so reflection invokes it to toggle coil 3 as a mouse click
                // would.
                Helpers.Call(coil, "OnClick", System.EventArgs.Empty);
                Helpers.Get<NumericUpDown>(Helpers.Get<FlowLayoutPanel>(slave, "flpRegister").Controls[2], "numR0").Value = -2;

                // Eight coils from 0 fit in one data byte, which is 0x08 with only coil 3 on;
                // register 2 set to -2 is served as 0xFFFE, and a second click turns the coil off
                // again.
                CollectionAssert.AreEqual(new byte[] { 1, 1, 0x08 }, form.mbData.getResponse(Helpers.Tcp(1, 1, 0, 0, 0, 8)).Skip(7).ToArray());
                CollectionAssert.AreEqual(new byte[] { 3, 2, 0xFF, 0xFE }, form.mbData.getResponse(Helpers.Tcp(1, 3, 0, 2, 0, 1)).Skip(7).ToArray());
                Helpers.Call(coil, "OnClick", System.EventArgs.Empty);
                CollectionAssert.AreEqual(new byte[] { 1, 1, 0 }, form.mbData.getResponse(Helpers.Tcp(1, 1, 0, 0, 0, 8)).Skip(7).ToArray());
                form.Close();
            }
        }

        [Test]
        public void RtuFraming_CarriesCrcAndDropsFramesWithABadOne()
        {
            TabPage page = new TabPage("1");
            RtuSlave slave = new RtuSlave();
            page.Controls.Add(slave);
            // With the true flags given to setSlave and ModbusData, requests and answers carry a
            // trailing CRC instead of an MBAP header, as the exchanges below show.
            slave.setSlave(0, 0, 1, true, page);
            ushort port = Helpers.FreePort();
            MBTcpServer server = new MBTcpServer(new EchoServiceProvider(), port);
            server.Start(new ModbusData(new List<RtuSlave> { slave }, true));
            try
            {
                using (TcpClient c = Helpers.Connect(port))
                {
                    byte[] write = { 1, 6, 0, 2, 0x12, 0x34, 0x25, 0x7D };
                    // A single-register write is answered with an exact echo, CRC 0x25 0x7D
                    // included.
                    CollectionAssert.AreEqual(write, Helpers.Send(c, write));
                    CollectionAssert.AreEqual(new byte[] { 1, 3, 2, 0x12, 0x34, 0xB5, 0x33 },
                        Helpers.Send(c, new byte[] { 1, 3, 0, 2, 0, 1, 0x25, 0xCA }));
                    // Changing the last CRC byte from 0xCA to 0xCB invalidates the frame, so no
                    // answer comes and Send returns null after the one-second receive timeout.
                    Assert.IsNull(Helpers.Send(c, new byte[] { 1, 3, 0, 2, 0, 1, 0x25, 0xCB }));
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Test]
        public void Requests_GetExceptionsOrNoAnswer()
        {
            TabPage page = new TabPage("1");
            RtuSlave slave = new RtuSlave();
            slave.setSlave(0, 0, 1, false, page);
            ModbusData data = new ModbusData(new List<RtuSlave> { slave }, false);

            // An unknown function, then a read of more registers than a station serves.
            CollectionAssert.AreEqual(new byte[] { 0xAB, 1 }, data.getResponse(Helpers.Tcp(1, 0x2B, 0x0E, 1, 0)).Skip(7).ToArray());
            // Exception replies set the top bit of the function code: 0x2B becomes 0xAB with code
            // 1, and 3 becomes 0x83 with code 2 for the 200-register read.
            CollectionAssert.AreEqual(new byte[] { 0x83, 2 }, data.getResponse(Helpers.Tcp(1, 3, 0, 0, 0, 200)).Skip(7).ToArray());
            // A station that does not exist stays silent.
            Assert.IsNull(data.getResponse(Helpers.Tcp(9, 3, 0, 0, 0, 1)));
        }

        [Test]
        public void OpenOnAPortInUse_ShowsTheErrorAndStaysClosed()
        {
            ushort port = Helpers.FreePort();
            TcpListener taken = new TcpListener(System.Net.IPAddress.Any, port);
            taken.Start();
            try
            {
                using (MainForm form = Helpers.ShowMain())
                {
                    string shown = null;
                    // The error box is modal and would block the click, so a timer started
                    // beforehand records its title and closes it.
                    Helpers.OnDialog("MessageBoxForm", f => { shown = f.Text; f.Close(); });
                    Helpers.Get<ToolStripNumberControl>(form, "tsncPort").Value = port;
                    Helpers.Click(form, "撥號toolStripButton");

                    Assert.AreEqual("Error", shown);
                    // After the failed open, the open button and the mode selector stay enabled
                    // and the close button stays disabled, ready for another try.
                    Assert.IsTrue(Helpers.Get<ToolStripButton>(form, "撥號toolStripButton").Enabled);
                    Assert.IsFalse(Helpers.Get<ToolStripButton>(form, "挂斷toolStripButton").Enabled);
                    Assert.IsTrue(Helpers.Get<ToolStripComboBox>(form, "tscMode").Enabled);
                }
            }
            finally
            {
                taken.Stop();
            }
        }
    }
}
