/*
 * Checks how the form reports failures when no ModuleStandIn is attached. The far pty end either
 * stays silent or is opened by the test itself as a raw serial port. Canned bytes are written to
 * it before the handler runs, so they wait in the buffer as the handler's first reply. Each test
 * then compares the log, the recorded message box texts and, after early stops, receiveflag.
 */
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace E150.Tests
{
    /// <summary>What the log says when the line is silent or a reply is damaged.</summary>
    public class ErrorPathTests
    {
        [Fact]
        public void NoDeviceIsNotFoundForReadAndWriteOnBothTabs()
        {
            using (var bench = new Bench(withModule: false))
            {
                foreach (string handler in new[] { "READ_CMD_BT_Click", "WRITE_CMD_BT_Click", "DEVICE_READ_CMD_BT_Click", "DEVICE_WRITE_CMD_BT_Click" })
                    bench.Call(handler);
                // With nothing on the far end, each of the four handlers is expected to add this
                // line, four in all across one uncleared log.
                Assert.Equal(4, Regex.Matches(bench.Log, "not found device\r\n").Count);
            }
        }

        [Fact]
        public void SilentBlocksStopBothReadsWithAMessage()
        {
            using (var bench = new Bench(withModule: false))
            using (var module = new SerialPort(bench.ModuleEnd))
            {
                module.Open();
                foreach (string handler in new[] { "READ_CMD_BT_Click", "DEVICE_READ_CMD_BT_Click" })
                {
                    // Only the address query is answered (address 1); every block stays silent.
                    module.Write(new byte[] { 0x01, 0x03, 0x02, 0x00, 0x01, 0x79, 0x84 }, 0, 7);
                    // The frame is written again before each handler so that both reads start with
                    // an answered address query and then meet only silence.
                    bench.Call(handler);
                    Assert.Equal("The parameter is incorrect or the baud rate is changed", bench.Boxes.Last());
                    Assert.Equal(0, bench.Get<int>("receiveflag"));
                }
                // The log must name the silent block right after not received, and neither read
                // may reach its completion line.
                Assert.Contains("not receivedpwm_freq_str", bench.Log);
                Assert.DoesNotContain("read complete", bench.Log);
            }
        }

        [Fact]
        public void BadAddressTextStopsTheInputAndOutputHandlersWithAMessage()
        {
            using (var bench = new Bench(withModule: false))
            {
                bench.Set("MODBUS_ADDR_TEXT", "");
                bench.Set("AI_MODBUS_ADDR_TEXT", "zz");
                // A valid AO text keeps the AO set handler from stopping on its value, so its stop
                // can only come from the address.
                bench.Set("AO_TEXT", "1,2");
                string[] handlers = { "DI4_READ_BT_Click", "DO_READ_BT_Click", "DO1_HIGH_BT_Click", "DO2_HIGH_BT_Click", "DO3_HIGH_BT_Click",
                    "DO4_HIGH_BT_Click", "DO1_LOW_BT_Click", "DO2_LOW_BT_Click", "DO3_LOW_BT_Click", "DO4_LOW_BT_Click", "button2_Click", "button17_Click" };
                foreach (string handler in handlers)
                {
                    bench.Call(handler);
                    Assert.Equal(0, bench.Get<int>("receiveflag"));
                }
                // One address message per handler and an empty log show that every handler stopped
                // before sending or logging anything.
                Assert.Equal(Enumerable.Repeat("Check the MODBUS address", handlers.Length), bench.Boxes);
                Assert.Equal("", bench.Log);
            }
        }

        [Fact]
        public void NoReplyIsNotReceived()
        {
            using (var bench = new Bench(withModule: false))
            {
                bench.Call("DI4_READ_BT_Click");
                // Even with no reply at all, the read still logs its completion line after not
                // received.
                Assert.Equal("not received\r\nread complete\r\n", bench.Log);
            }
        }

        [Fact]
        public void WrongCrcIsAnEccError()
        {
            using (var bench = new Bench(withModule: false))
            using (var module = new SerialPort(bench.ModuleEnd))
            {
                module.Open();
                module.Write(new byte[] { 0x01, 0x02, 0x01, 0x05, 0x00, 0x00 }, 0, 6);
                var lamp = bench.Get<System.Windows.Forms.Control>("DI1");
                var before = lamp.ForeColor;
                bench.Call("DI4_READ_BT_Click");
                Assert.Equal("ECC Error\r\nread complete\r\n", bench.Log);
                // DI1 keeping its colour shows that the damaged reply was not applied to the
                // lamps.
                Assert.Equal(before, lamp.ForeColor);
            }
        }
    }
}
