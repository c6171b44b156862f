/*
 * Checks the features around the served data: the communication counter and log, the status bar,
 * tab titles and deletion, the register display format, the add-stations dialog, the CRC
 * calculator, and the help and about boxes. Each test shows a MainForm, opens the server through
 * the toolbar or through OpenModbusServer, and drives controls by PerformClick or by setting their
 * values. Modal dialogs are answered through Helpers.OnDialog, which is set up before the click
 * that opens them, and results that arrive later are polled with Helpers.Pump.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using NUnit.Framework;

namespace ModbusTcpServer.Tests
{
    [TestFixture]
    public class WindowTests
    {
        static TabControl Tabs(MainForm form)
        {
            return Helpers.Get<TabControl>(form, "tabSlaves");
        }

        [Test]
        public void CommunicationStatus_CountsAndLogsRequests_AndClearEmptiesThem()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                // The static request lists outlive any one form, so both are emptied first while
                // holding the lock on addrArray, which leaves only this test's request.
                lock (CommMessageCenter.addrArray)
                {
                    CommMessageCenter.addrArray.Clear();
                    CommMessageCenter.msgArray.Clear();
                }
                Helpers.Click(form, "tcbShowComm");
                ushort port = Helpers.FreePort();
                Helpers.Get<ToolStripNumberControl>(form, "tsncPort").Value = port;
                Helpers.Click(form, "撥號toolStripButton");
                using (TcpClient c = Helpers.Connect(port))
                {
                    Helpers.Send(c, Helpers.Tcp(1, 6, 0, 0, 0, 9));
                }

                // The first label in rtForm's cntArr counts requests for station 1.
                Label counter = (Label)Helpers.Get<ArrayList>(Helpers.Get<RxTxCnt>(form, "rtForm"), "cntArr")[0];
                RichTextBox log = Helpers.Get<RichTextBox>(Helpers.Get<commLog>(form, "cLog"), "rtbLog");
                // The counter and log do not update at once, so this polls until both the count
                // and a logged Tx line appear.
                Assert.IsTrue(Helpers.Pump(() => counter.Text == "1" && log.Text.Contains("Tx:")));
                StringAssert.StartsWith("Com Open", log.Text);
                // The logged request is the frame sent above: transaction 0x1234, length 6, unit
                // 1, and function 6 writing 9 to register 0.
                StringAssert.Contains("Rx: 12 34 00 00 00 06 01 06 00 00 00 09", log.Text);
                Assert.AreEqual("1 *", Tabs(form).TabPages[0].Text);

                // 新增NToolStripButton empties the log, sets the counter back to 0 and removes the
                // change mark from the tab title.
                Helpers.Click(form, "新增NToolStripButton");
                Assert.AreEqual("", log.Text);
                Assert.AreEqual("0", counter.Text);
                Assert.AreEqual("1", Tabs(form).TabPages[0].Text);
                form.Close();
            }
        }

        [Test]
        public void StatusBar_ShowsTheNewestMessage_WhileNoCounterWindowIsOpen()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                ushort port = Helpers.FreePort();
                Helpers.Get<ToolStripNumberControl>(form, "tsncPort").Value = port;
                Helpers.Click(form, "撥號toolStripButton");
                using (TcpClient c = Helpers.Connect(port))
                {
                    Helpers.Send(c, Helpers.Tcp(1, 6, 0, 1, 0x5A, 0xA5));
                    ToolStripStatusLabel tip = Helpers.Get<ToolStripStatusLabel>(form, "ttsTip");
                    // With no counter window open, the status bar shows the newest message; a
                    // single-register write is answered with an echo, so the Tx line repeats the
                    // request bytes.
                    Assert.IsTrue(Helpers.Pump(() => tip.Text == "Tx: 12 34 00 00 00 06 01 06 00 01 5A A5"));
                }
                form.Close();
            }
        }

        [Test]
        public void MarkedTabTitle_StillNamesItsStation()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                form.OpenModbusServer(Helpers.FreePort());
                // Writing coil 0 of station 1 marks its tab as changed.
                form.mbData.getResponse(Helpers.Tcp(1, 5, 0, 0, 0xFF, 0));
                Assert.AreEqual("1 *", Tabs(form).TabPages[0].Text);

                // getValidId and a fresh RxTxCnt must both still see station 1 behind the title "1
                // *": the id comes back as 2, and inc(1) reaches the first label.
                Assert.AreEqual(2, Helpers.Call(form, "getValidId", 1));
                RxTxCnt cnt = new RxTxCnt(0, 0, 200, Tabs(form).TabPages);
                cnt.inc(1);
                Assert.AreEqual("1", ((Label)Helpers.Get<ArrayList>(cnt, "cntArr")[0]).Text);
                cnt.Dispose();

                // The confirmation box is answered Yes, so tcbDel removes the only tab and station
                // 1 stops answering.
                Helpers.OnDialog("MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                Helpers.Click(form, "tcbDel");
                Assert.AreEqual(0, Tabs(form).TabPages.Count);
                Assert.IsNull(form.mbData.getResponse(Helpers.Tcp(1, 3, 0, 0, 0, 1)));

                // With every station deleted, the communication status still opens.
                Helpers.Click(form, "tcbShowComm");
                Assert.IsTrue(Helpers.Get<RxTxCnt>(form, "rtForm").Visible);
                form.Close();
            }
        }

        [Test]
        public void RegisterFormatSwitch_ChangesOnlyHowTheBitsShow()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                form.OpenModbusServer(Helpers.FreePort());
                // 0x9C40 in register 0 is 40000 unsigned and -25536 signed.
                form.mbData.getResponse(Helpers.Tcp(1, 6, 0, 0, 0x9C, 0x40));
                RtuSlave slave = (RtuSlave)Tabs(form).TabPages[0].Controls[0];
                // CheckChanged is called directly, so the editor already holds the written value
                // without polling.
                slave.CheckChanged();
                NumericUpDown shown = Helpers.Get<NumericUpDown>(Helpers.Get<FlowLayoutPanel>(slave, "flpRegister").Controls[0], "numR0");
                Assert.AreEqual(-25536, shown.Value);

                ToolStripComboBox format = Helpers.Get<ToolStripComboBox>(form, "tscUnsigned");
                // Index 1 of tscUnsigned shows the register unsigned and index 0 shows it signed
                // again, while the served bytes stay 9C 40 throughout.
                format.SelectedIndex = 1;
                Assert.AreEqual(40000, shown.Value);
                format.SelectedIndex = 0;
                Assert.AreEqual(-25536, shown.Value);
                CollectionAssert.AreEqual(new byte[] { 3, 2, 0x9C, 0x40 }, form.mbData.getResponse(Helpers.Tcp(1, 3, 0, 0, 0, 1)).Skip(7).ToArray());
                form.Close();
            }
        }

        [Test]
        public void AddStations_AddsTheTabsChosenInTheDialog()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                form.OpenModbusServer(Helpers.FreePort());
                Helpers.OnDialog("Form_Input", f =>
                {
                    // Starting id 5 with count 3 adds stations 5, 6 and 7 after the existing
                    // station 1.
                    Helpers.Get<NumericUpDown>(f, "nudValue").Value = 5;
                    Helpers.Get<NumericUpDown>(f, "nudNb").Value = 3;
                    f.DialogResult = DialogResult.OK;
                });
                Helpers.Click(form, "tcbAdd");
                CollectionAssert.AreEqual(new[] { "1", "5", "6", "7" }, Tabs(form).TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                RtuSlave added = (RtuSlave)Tabs(form).TabPages[3].Controls[0];
                // Each added station gets 64 coil and 64 register controls, and its registers read
                // 0.
                Assert.AreEqual(64, Helpers.Get<FlowLayoutPanel>(added, "flpCoil").Controls.Count);
                Assert.AreEqual(64, Helpers.Get<FlowLayoutPanel>(added, "flpRegister").Controls.Count);
                CollectionAssert.AreEqual(new byte[] { 3, 2, 0, 0 }, form.mbData.getResponse(Helpers.Tcp(7, 3, 0, 0, 0, 1)).Skip(7).ToArray());

                // Cancel adds nothing, leaving four tabs.
                Helpers.OnDialog("Form_Input", f => f.DialogResult = DialogResult.Cancel);
                Helpers.Click(form, "tcbAdd");
                Assert.AreEqual(4, Tabs(form).TabPages.Count);
                form.Close();
            }
        }

        [Test]
        public void AddDialog_CapsTheCountAtMax()
        {
            using (Form_Input input = new Form_Input("新增站號", "請輸入0~255數值"))
            {
                input.Max = 1;
                // Once Max is 1, UpButton cannot take Nb above it.
                Helpers.Get<NumericUpDown>(input, "nudNb").UpButton();
                Assert.AreEqual(1, input.Nb);
            }
        }

        [Test]
        public void Calculator_ShowsCrcAndFrame_OrAMessageForBadHex()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                // tsbTool shows the calculator kept in the form's fmCal field.
                Helpers.Click(form, "tsbTool");
                ModbusTools.fmCalculator calc = Helpers.Get<ModbusTools.fmCalculator>(form, "fmCal");
                TextBox input = Helpers.Get<TextBox>(calc, "txtInput");
                // Setting Text raises TextChanged at once, so the results are checked without
                // pumping.
                input.Text = "01 03 00 00 00 0A";
                Assert.AreEqual("C5 CD", Helpers.Get<TextBox>(calc, "txtCRC").Text);
                Assert.AreEqual("01 03 00 00 00 0A C5 CD", Helpers.Get<TextBox>(calc, "txtFrame").Text);
                Assert.AreEqual("", Helpers.Get<Label>(calc, "lblMsg").Text);

                // 0G is not hex, so the CRC stays empty and the message label is filled.
                input.Text = "01 0G";
                Assert.AreEqual("", Helpers.Get<TextBox>(calc, "txtCRC").Text);
                Assert.AreNotEqual("", Helpers.Get<Label>(calc, "lblMsg").Text);
                form.Close();
            }
        }

        [Test]
        public void HelpAndAbout_ShowTheirTexts()
        {
            using (MainForm form = Helpers.ShowMain())
            {
                string help = null;
                // The title and text are joined with | so one string carries both into the checks.
                Helpers.OnDialog("HelpForm", f => { help = f.Text + "|" + Helpers.Get<TextBox>(f, "txtHelp").Text; f.Close(); });
                Helpers.Click(form, "tsmiMenu");
                StringAssert.StartsWith("幫助|", help);
                StringAssert.Contains("計算工具", help);

                string about = null;
                // The about text is gathered from the box's top-level controls and must hold the
                // window title and the version 1.0.0.0.
                Helpers.OnDialog("AboutBox1", f => { about = string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)); f.Close(); });
                Helpers.Click(form, "helpToolStripMenuItem");
                StringAssert.Contains(form.Text, about);
                StringAssert.Contains("1.0.0.0", about);
                form.Close();
            }
        }
    }
}
