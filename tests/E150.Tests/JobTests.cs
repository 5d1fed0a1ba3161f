using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E150.Tests
{
    /// <summary>One test a job, through Form1's own handlers against the module stand-in.</summary>
    public class JobTests
    {
        [Fact]
        public void StartOpensTheWindow()
        {
            string title = null;
            // Idle is raised once Run's message loop has emptied its queue, so the form is already
            // shown; closing it there ends Run.
            EventHandler close = (s, e) => { title = Application.OpenForms[0].Text; Application.OpenForms[0].Close(); };
            Application.Idle += close;
            try
            {
                // The entry point of Form1's assembly is Program.Main, which blocks in
                // Application.Run until the Idle handler closes the window.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                // Unhooked in finally; left hooked, it would close later tests' windows at their
                // first idle moment.
                Application.Idle -= close;
            }
            Assert.Equal("E150 Setting V1.0", title);
        }

        [Fact]
        public void PortScanListsThePortAndOpenToggles()
        {
            // A /dev/ttyUSB name lets a scan for serial device names list the link, and the random
            // suffix avoids clashing with an existing device. Bench.Dispose deletes AppEnd itself,
            // since this path lies outside its temp folder.
            using (var bench = new Bench(appEnd: "/dev/ttyUSB" + new Random().Next(100, 999)))
            {
                bench.Call("UART_COM_Click");
                Assert.Contains(bench.AppEnd, bench.Get<ComboBox>("UART_COM").Items.Cast<string>());
                // Bench already opened the port, so after the scan the button still carries the
                // close label, the Chinese form of Close Uart.
                Assert.True(bench.Get<SerialPort>("serialPort1").IsOpen);
                Assert.Equal("关闭串口", bench.Text("UART_OPEN"));

                bench.Call("UART_OPEN_Click");
                Assert.False(bench.Get<SerialPort>("serialPort1").IsOpen);
                Assert.Equal("打开串口", bench.Text("UART_OPEN"));
            }
        }

        /// <summary>
        /// Each setup combo box with its holding register: a read must set SelectedIndex to the
        /// register value, and a write must store SelectedIndex there.
        /// </summary>
        static readonly (string combo, int register)[] Combos =
        {
            ("DEVICE_MODE_COM", 0x07EB), ("DEVICE_BAUD_COM", 0x0B72), ("DEVICE_UARTCMD_COM", 0x0B73),
            ("DEVICE_AIR_COM", 0x0B74), ("DEVICE_POWER_COM", 0x0B77), ("DEVICE_WOR_COM", 0x0B79), ("WORLENGTH_COM", 0x0B7A),
        };
        /// <summary>
        /// Each setup text box with its holding register, which is shown as two hex bytes.
        /// </summary>
        static readonly (string box, int register)[] Boxes =
        {
            ("MODE_THISADDR_TEXT", 0x07E8), ("DEVICE_ADDR_TEXT", 0x0B6F), ("DEVICE_NET_ADDR_TEXT", 0x0B71),
            ("DEVICE_CHAN_TEXT", 0x0B75), ("DEVICE_DATA_RSSI_TEXT", 0x0B76), ("DEVICE_KEY_TEXT", 0x0B7F),
        };

        [Fact]
        public void ReadParametersShowsTheModuleValues()
        {
            using (var bench = new Bench())
            {
                bench.Call("READ_CMD_BT_Click");
                foreach (var (combo, register) in Combos)
                    Assert.Equal(bench.Module.Holding[register], bench.Get<ComboBox>(combo).SelectedIndex);
                // Example for a register holding 1: x4 gives 0001, Insert splits it into 00 01,
                // and a trailing space is appended.
                foreach (var (box, register) in Boxes)
                    Assert.Equal(bench.Module.Holding[register].ToString("x4").Insert(2, " ") + " ", bench.Text(box));
                Assert.Contains("module type:E150-RTU  ", bench.Log);
                Assert.Contains("module coding:STANDIN-01  ", bench.Log);
                Assert.EndsWith("read complete\r\n", bench.Log);
            }
        }

        [Fact]
        public void WriteParametersStoresTheFormValues()
        {
            using (var bench = new Bench())
            {
                // Before any read nothing is selected: the write stops with a message.
                bench.Call("WRITE_CMD_BT_Click");
                Assert.Equal(new[] { "The parameter is incorrect or the baud rate is changed" }, bench.Boxes);
                // The early stop must leave receiveflag at 0 before the second write below runs on
                // the same form.
                Assert.Equal(0, bench.Get<int>("receiveflag"));

                // Distinct indices, each unlike the start value, so a swapped register shows.
                int[] indices = { 2, 5, 3, 6, 1, 7, 8 };
                for (int i = 0; i < Combos.Length; i++)
                    bench.Get<ComboBox>(Combos[i].combo).SelectedIndex = indices[i];
                for (int i = 0; i < Boxes.Length; i++)
                    bench.Set(Boxes[i].box, i == 0 ? "00 01" : "00 " + (0x40 + i).ToString("x2"));

                bench.Call("WRITE_CMD_BT_Click");
                for (int i = 0; i < Combos.Length; i++)
                    Assert.Equal(indices[i], bench.Module.Holding[Combos[i].register]);
                for (int i = 0; i < Boxes.Length; i++)
                    Assert.Equal(i == 0 ? 1 : 0x40 + i, bench.Module.Holding[Boxes[i].register]);
                Assert.EndsWith("write complete\r\n", bench.Log);
            }
        }

        [Fact]
        public void RestartAndRestoreOnBothTabs()
        {
            using (var bench = new Bench())
            {
                // Restore clears and refills these same dictionaries, so this reference stays
                // valid across the factory restores below.
                var holding = bench.Module.Holding;
                foreach (string restart in new[] { "DEVICE_RST_BT_Click", "DEVICE_DEVICE_RST_BT_Click" })
                {
                    // Each restart starts from a cleared 0x07EA, so the wait can only pass on a
                    // fresh 0x5BB5 written by that handler.
                    holding[0x07EA] = 0;
                    bench.Call(restart);
                    Bench.Assert(() => holding[0x07EA] == 0x5BB5);
                }
                foreach (string restore in new[] { "DEVICE_RESTORE_BT_Click", "DEVICE_DEVICE_RESTORE_BT_Click" })
                {
                    holding[0x0B72] = 7;
                    bench.Module.Coils[0] = 1;
                    bench.Call(restore);
                    Bench.Assert(() => holding[0x0B72] == 3 && bench.Module.Coils[0] == 0);
                }
                Assert.Contains("Restart will take time", bench.Log);
                Assert.Contains("It takes time to restore the factory", bench.Log);
            }
        }

        [Fact]
        public void OutputSetupReadShowsTheModuleValues()
        {
            using (var bench = new Bench())
            {
                bench.Call("DEVICE_READ_CMD_BT_Click");
                Assert.Equal("05 ", bench.Text("DO_STATUS_TEXT"));
                Assert.Equal("02 ", bench.Text("PWM_STATUS_TEXT"));
                Assert.Equal("0b ", bench.Text("DO_KEEP_STATUS_TEXT"));
                Assert.Equal("01 ", bench.Text("AO_KEEPOUT_TEXT"));
                Assert.Equal("10.5 , 20.25", bench.Text("AO_STATUS_TEXT"));
                Assert.Equal("03 ", bench.Text("PWM_KEEPOUT_TEXT"));
                Assert.Equal("50,25", bench.Text("PWM_DUTY_TEXT"));
                Assert.Equal("1000,100", bench.Text("PWM_FREQ_TEXT"));
                Assert.EndsWith("read complete\r\n", bench.Log);
            }
        }

        [Fact]
        public void OutputSetupWriteStoresTheFormValues()
        {
            using (var bench = new Bench())
            {
                bench.Set("DO_STATUS_TEXT", "0a");
                bench.Set("PWM_STATUS_TEXT", "01");
                bench.Set("DO_KEEP_STATUS_TEXT", "06");
                bench.Set("AO_KEEPOUT_TEXT", "02");
                bench.Set("AO_STATUS_TEXT", "3.5,7");
                bench.Set("PWM_KEEPOUT_TEXT", "01");
                bench.Set("PWM_DUTY_TEXT", "70,30");
                bench.Set("PWM_FREQ_TEXT", "2000,500");

                bench.Call("DEVICE_WRITE_CMD_BT_Click");
                var m = bench.Module;
                // 0a is 1010 in binary; read from bit 0 upward, it gives 0, 1, 0, 1 for coils 0x64
                // to 0x67.
                Assert.Equal(new[] { 0, 1, 0, 1 }, new[] { m.Coils[0x64], m.Coils[0x65], m.Coils[0x66], m.Coils[0x67] });
                int[] Words(int start, int count) => Enumerable.Range(start, count).Select(a => m.Holding[a]).ToArray();
                Assert.Equal(new[] { 0, 1 }, Words(0x17D4, 2));
                Assert.Equal(new[] { 0, 1, 1, 0 }, Words(0x06A4, 4));
                Assert.Equal(new[] { 1, 0 }, Words(0x0708, 2));
                // 3.5 and 7 are stored as IEEE 754 singles, high word first: 0x40600000 and
                // 0x40E00000, hence 0x4060, 0, 0x40E0, 0.
                Assert.Equal(new[] { 0x4060, 0, 0x40E0, 0 }, Words(0x00C8, 4));
                Assert.Equal(new[] { 0, 1 }, Words(0x076C, 2));
                Assert.Equal(new[] { 70, 30 }, Words(0x1770, 2));
                Assert.Equal(new[] { 2000, 500 }, Words(0x17A2, 2));
                Assert.EndsWith("write complete\r\n", bench.Log);

                // A duty with no comma stops the write with a message before anything is sent.
                bench.Set("PWM_DUTY_TEXT", "50");
                // 05 has bit 0 set, so coil 0x64 would become 1 if the DO status were sent. Its
                // staying 0, with the duty still 70, 30, shows that none of this write went out.
                bench.Set("DO_STATUS_TEXT", "05");
                bench.Call("DEVICE_WRITE_CMD_BT_Click");
                Assert.Equal(new[] { "The parameter is incorrect or the baud rate is changed" }, bench.Boxes);
                Assert.Equal(new[] { 70, 30 }, Words(0x1770, 2));
                Assert.Equal(0, m.Coils[0x64]);
                Assert.Equal(0, bench.Get<int>("receiveflag"));
            }
        }

        /// <summary>
        /// The ForeColor of the lamps name1 to name4, in that order.
        /// </summary>
        static Color[] Lamps(Bench bench, string name)
        {
            return Enumerable.Range(1, 4).Select(i => bench.Get<Control>(name + i).ForeColor).ToArray();
        }

        [Fact]
        public void DiReadLightsTheSetInputs()
        {
            using (var bench = new Bench())
            {
                bench.Call("DI4_READ_BT_Click");
                Assert.Equal(new[] { Color.Lime, Color.Black, Color.Lime, Color.Black }, Lamps(bench, "DI"));
                Assert.EndsWith("succeed\r\nread complete\r\n", bench.Log);
            }
        }

        [Fact]
        public void DoReadLightsTheSetOutputs()
        {
            using (var bench = new Bench())
            {
                bench.Call("DO_READ_BT_Click");
                Assert.Equal(new[] { Color.Black, Color.Lime, Color.Black, Color.Lime }, Lamps(bench, "DO"));
            }
        }

        [Fact]
        public void DoHighAndLowChangeOneOutputEach()
        {
            using (var bench = new Bench())
            {
                var coils = bench.Module.Coils;
                // Every output goes high once and low once, in an order that mixes outputs, so a
                // handler wired to the wrong coil or level shows up.
                foreach (var (handler, output, level) in new[] { ("DO1_HIGH_BT_Click", 0, 1), ("DO2_LOW_BT_Click", 1, 0), ("DO3_HIGH_BT_Click", 2, 1),
                    ("DO4_LOW_BT_Click", 3, 0), ("DO1_LOW_BT_Click", 0, 0), ("DO2_HIGH_BT_Click", 1, 1), ("DO3_LOW_BT_Click", 2, 0), ("DO4_HIGH_BT_Click", 3, 1) })
                {
                    // The expectation starts from the current coils, so the check also catches a
                    // handler that changes any of the other three outputs.
                    int[] expected = { coils[0], coils[1], coils[2], coils[3] };
                    expected[output] = level;
                    bench.Call(handler);
                    Assert.Equal(expected, new[] { coils[0], coils[1], coils[2], coils[3] });
                    Assert.Equal(level == 1 ? Color.Lime : Color.Black, Lamps(bench, "DO")[output]);
                }
            }
        }

        [Fact]
        public void AiAutoCollectionShowsValuesUntilStopped()
        {
            using (var bench = new Bench())
            {
                bench.Set("CON_TIME_TEXT", "200");
                bench.Call("AUTO_COLL_BT_Click");
                // Allows up to 5 seconds for collection rounds and takes a filled fifth float box
                // as a finished round.
                Bench.Assert(() => bench.Text("AI5_FLOAT_TEXT") != "", 5000);
                Assert.Equal(new[] { "01 00 ", "02 00 ", "03 00 ", "04 00 ", "05 00 " },
                    Enumerable.Range(1, 5).Select(i => bench.Text("AI" + i + "_PROJECT_TEXT")));
                Assert.Equal(new[] { "1.500", "2.250", "3.000", "4.750", "5.500" },
                    Enumerable.Range(1, 5).Select(i => bench.Text("AI" + i + "_FLOAT_TEXT")));

                bench.Call("AUTO_COLL_BT_Click");
                Assert.False(bench.Get<Timer>("timer1").Enabled);
                Assert.Equal("AI自动采集", bench.Text("AUTO_COLL_BT"));

                // A round that fails ends collection with a message, and received data is shown
                // again.
                bench.Set("AI_MODBUS_ADDR_TEXT", "zz");
                bench.Call("AUTO_COLL_BT_Click");
                // The failure surfaces during a timer tick, so the test waits for Bench's closer
                // to record the box instead of checking right after the call.
                Bench.Assert(() => bench.Boxes.Count == 1, 5000);
                Assert.Equal("Automatic collection fails. Check the MODBUS address or serial port", bench.Boxes[0]);
                Assert.False(bench.Get<Timer>("timer1").Enabled);
                Assert.Equal("AI自动采集", bench.Text("AUTO_COLL_BT"));
                Assert.Equal(0, bench.Get<int>("receiveflag"));
            }
        }

        [Fact]
        public void AoReadShowsTheTwoFloats()
        {
            using (var bench = new Bench())
            {
                bench.Call("button2_Click");
                // A read joins the two analogue values with a spaced comma, while the set test
                // below types them with a bare comma.
                Assert.Equal("1.25 , 2.5", bench.Text("AO_TEXT"));
            }
        }

        [Fact]
        public void AoSetWritesTheTwoFloats()
        {
            using (var bench = new Bench())
            {
                bench.Set("AO_TEXT", "3.5,7");
                bench.Call("button17_Click");
                // These are the same IEEE 754 words, high word first, that the output setup test
                // expects at 0x00C8.
                Assert.Equal(new[] { 0x4060, 0, 0x40E0, 0 }, Enumerable.Range(0, 4).Select(a => bench.Module.Holding[a]));

                // Text with no comma stops with a message before anything is sent.
                bench.Set("AO_TEXT", "1.5");
                bench.Call("button17_Click");
                Assert.Equal(new[] { "The parameter is incorrect or the baud rate is changed" }, bench.Boxes);
                // Holding 0 still holds the high word of 3.5, so the text without a comma wrote
                // nothing.
                Assert.Equal(0x4060, bench.Module.Holding[0]);
                Assert.Equal(0, bench.Get<int>("receiveflag"));
            }
        }

        [Fact]
        public void SendTypedFrameAndShowTheReplyInHexAndText()
        {
            using (var bench = new Bench())
            {
                bench.Set("DEVICE_ADD", "01");
                bench.Set("FUNCTION_CODE", "03");
                bench.Set("DEVICE_DATA", "07 EE 00 02");
                bench.Get<CheckBox>("HEX_CHECK").Checked = true;
                bench.Call("SEND_BT_Click");
                Assert.EndsWith("send: 01 03 07 ee 00 02 a5 4a \r\n", bench.Log);
                // SerialPort raises the event on a thread of its own, and Close waits for that
                // thread: the handler must return without waiting for the UI thread.
                var receiver = new System.Threading.Thread(() => bench.Call("serialPort1_DataReceived")) { IsBackground = true };
                receiver.Start();
                Assert.True(receiver.Join(2000));
                // Answer drops frames with a bad CRC, so this reply proves that the two bytes
                // appended after the typed frame are its Modbus CRC. Received bytes are logged in
                // uppercase, sent bytes in lowercase.
                Bench.Assert(() => bench.Log.EndsWith("received: 01 03 04 45 31 35 30 A9 B4 \r\n"));

                bench.Get<CheckBox>("HEX_CHECK").Checked = false;
                bench.Call("SEND_BT_Click");
                // Here the handler runs on the UI thread itself, and with HEX_CHECK cleared the
                // same reply is shown as characters.
                bench.Call("serialPort1_DataReceived");
                Bench.Assert(() => bench.Log.Contains("received: \u0001\u0003\u0004E150"));

                // On a closed port the send shows a message and logs nothing.
                bench.Call("UART_OPEN_Click");
                // The log is saved after the port is closed, so the comparison covers only the
                // send.
                string log = bench.Log;
                bench.Call("SEND_BT_Click");
                Assert.Equal(new[] { "A serial port abnormal" }, bench.Boxes);
                Assert.Equal(log, bench.Log);
            }
        }

        [Fact]
        public void ClearEmptiesTheLog()
        {
            using (var bench = new Bench())
            {
                bench.Get<TextBox>("MSG").AppendText("something\r\n");
                bench.Call("CLEAR_BT_Click");
                Assert.Equal("", bench.Log);
            }
        }

        [Fact]
        public void LanguageSwitchRelabelsAndKeepsThePortState()
        {
            using (var bench = new Bench())
            {
                bench.Call("English_lb_LinkClicked");
                Assert.Equal("Close Uart", bench.Text("UART_OPEN"));
                Assert.Equal("READ Param", bench.Text("READ_CMD_BT"));
                Assert.Equal("Collection", bench.Text("T3"));

                bench.Call("UART_OPEN_Click");
                Assert.Equal("Open Uart", bench.Text("UART_OPEN"));
                // After closing in English, switching back must show the Chinese open label, so
                // the label follows the port state across the switch.
                bench.Call("China_lb_LinkClicked");
                Assert.Equal("打开串口", bench.Text("UART_OPEN"));
                Assert.Equal("读取参数", bench.Text("READ_CMD_BT"));
            }
        }
    }
}
