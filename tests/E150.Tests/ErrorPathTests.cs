using System.IO.Ports;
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
                Assert.Equal(4, Regex.Matches(bench.Log, "not found device\r\n").Count);
            }
        }

        [Fact]
        public void NoReplyIsNotReceived()
        {
            using (var bench = new Bench(withModule: false))
            {
                bench.Call("DI4_READ_BT_Click");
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
                Assert.Equal(before, lamp.ForeColor);
            }
        }
    }
}
