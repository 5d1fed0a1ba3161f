/*
 * Runs a Modbus RTU session with one device over a serial port from a Windows Forms window. It
 * opens the port, reads and writes configuration and output registers, switches and reads digital
 * lines, and polls analog inputs on a timer. Requests are built by cmd_func or cmd_modbus_func,
 * which append the CRC; the calling handler then sleeps for baudtime or airtime, reads whatever
 * bytes arrived, checks their CRC and keeps the data as hex text in slot 2 of the rg arrays. While
 * it polls, the handler holds receiveflag at 1, so serialPort1_DataReceived, which otherwise logs
 * incoming bytes, leaves the reply alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace E150
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Hex text and byte conversions used by every handler. The rg value slots hold the text
        /// these produce and are parsed back by them, so formatting and parsing have to stay
        /// compatible with each other.
        /// </summary>
        datapro dataprotext = new datapro();
        Modbus modbus = new Modbus();
        /// <summary>
        /// One shared set of register descriptions. Handlers write slot 2 of these arrays and later
        /// steps read it back, so call order matters: read_text fills mode_str[2] before cmd_up
        /// turns it into a combo index. modbus_addr[2] is overwritten by many handlers (the found
        /// address, the typed DI/DO address, the AI address, the configuration field), so it holds
        /// whatever the last one stored.
        /// </summary>
        registerclass rg = new registerclass();
        /// <summary>
        /// Wait in milliseconds between sending a request and reading its reply, used by the
        /// configuration, AO and AI paths. It stays 150 until a port is opened; UART_OPEN_Click
        /// then sets it from the baud text, so 1200 gives 500 and 9600 or faster gives 100.
        /// </summary>
        int baudtime = 150;
        /// <summary>
        /// Fixed wait used only by the DI and DO handlers, both before reading the status and
        /// before reading the write reply. Each DO button therefore blocks the window for about two
        /// seconds whatever the baud rate.
        /// </summary>
        int airtime = 1000;
        int sleeptime = 600;
        /// <summary>
        /// At 0, serialPort1_DataReceived reads and logs incoming bytes. At 1, a handler is polling
        /// the port itself, so the event does not take its reply, and timer1_Tick skips collection.
        /// Handlers that set it to 1 put it back to 0 on their normal and handled-error exits.
        /// </summary>
        int receiveflag = 0;
        int timeflag = 0;
        /// <summary>
        /// 0 selects the Chinese captions and 1 the English ones. UART_OPEN_Click and
        /// AUTO_COLL_BT_Click decide which way to toggle by comparing the button caption with this
        /// language's strings, so this value must agree with what ui_ref last wrote.
        /// </summary>
        int language = 0;

        /// <summary>
        /// Creates the controls and wires their events; the port stays closed until UART_OPEN_Click
        /// opens it.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
        // 静态 - CRC16校验 
        private static byte[] CRC16(byte[] pDataBytes, int Length)//原码、原码长度 
        {
            // Modbus RTU CRC: the register starts at 0xFFFF and each byte is XORed into its low
            // end. Each of the 8 bit steps then shifts right and XORs 0xA001 when the bit shifted
            // out was 1. Only the first Length bytes count, so callers pass the frame length minus
            // 2 and put the result into, or compare it with, the last two bytes. A Length of 0
            // leaves FF FF.
            UInt16 wReturn = 0xFFFF;

            UInt16 polynomial = 0xA001;
            for (int i = 0; i < Length; i++)
            {
                wReturn ^= pDataBytes[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((wReturn & 0x0001) == 1)
                    {
                        wReturn >>= 1;
                        wReturn ^= polynomial;
                    }
                    else
                        wReturn >>= 1;
                }
            }
            // Low byte first, the order the frame carries on the wire: the request 01 03 00 00 00
            // 01 gets 84 0A appended.
            byte[] arraybytes = new byte[2];
            arraybytes[0] = (byte)(wReturn & 0xFF);
            arraybytes[1] = (byte)((wReturn >> 8) & 0xFF);
            return arraybytes;

        }






        //串口搜索
        private void UART_COM_Click(object sender, EventArgs e)
        {
            // Lists the port names present at the moment of each click; clearing first stops
            // repeated clicks from adding duplicates.
            string[] ports = SerialPort.GetPortNames();
            UART_COM.Items.Clear();
            for (int j = 0; j < ports.Length; j++)
            {
                UART_COM.Items.Add(ports[j]);
            }

        }
        //串口打开
        private void UART_OPEN_Click(object sender, EventArgs e)
        {

            // Both language branches do the same work and differ only in the captions they compare
            // and set and in the message string they append. The caption is the only record of
            // open or closed: when it reads close, the next click closes the port.
            if (this.language == 0)
            {
                string[] stringBoxs = new String[2] { "Serial Open Failed！！！", "串口打开失败！！！" };
                try
                {
                    if (this.UART_OPEN.Text == "关闭串口")
                    {
                        this.serialPort1.Close();
                        this.UART_OPEN.Text = "打开串口";
                    }
                    else
                    {
                        // Settings are read from the boxes on each open. PortName rejects empty
                        // text, Convert throws on non-numeric baud text, and a SelectedIndex of -1
                        // is not a Parity value the port accepts; each of these lands in the catch
                        // below. Otherwise the index maps straight onto the enum, so 8N1, 8O1 and
                        // 8E1 become None, Odd and Even.
                        this.serialPort1.PortName = UART_COM.Text;
                        this.serialPort1.BaudRate = Convert.ToInt32(BAUD_COM.Text);
                        this.serialPort1.Parity = (Parity)this.PARENT_COM.SelectedIndex;
                        // Slower rates get longer waits: 2400 gives 300 ms and 4800 gives 150 ms.
                        // Baud text not in this list keeps the previous baudtime. The value is set
                        // before Open, so a failed open still leaves it changed.
                        switch (BAUD_COM.Text)
                        {
                            case "1200":
                                this.baudtime = 500;
                                break;
                            case "2400":
                                this.baudtime = 300;
                                break;
                            case "4800":
                                this.baudtime = 150;
                                break;
                            case "9600":
                                this.baudtime = 100;
                                break;
                            case "19200":
                                this.baudtime = 100;
                                break;
                            case "38400":
                                this.baudtime = 100;
                                break;
                            case "57600":
                                this.baudtime = 100;
                                break;
                            case "115200":
                                this.baudtime = 100;
                                break;
                            default:
                                break;
                        }
                        this.serialPort1.Open();
                        this.UART_OPEN.Text = "关闭串口";

                    }
                }
                catch (Exception es)
                {
                    // On any failure the caption returns to the open text and Close is called,
                    // which does not throw on a port that never opened, so the next click tries to
                    // open again.
                    this.UART_OPEN.Text = "打开串口";
                    this.serialPort1.Close();
                    MessageBox.Show(es.Message + stringBoxs[1]);
                }

            }
            else if (this.language == 1)
            {
                string[] stringBoxs = new String[2] { "Serial Open Failed！！！", "串口打开失败！！！" };
                try
                {
                    //PARITY
                    if (this.UART_OPEN.Text == "Close Uart")
                    {
                        this.serialPort1.Close();
                        this.UART_OPEN.Text = "Open Uart";
                    }
                    else
                    {
                        this.serialPort1.PortName = UART_COM.Text;
                        this.serialPort1.BaudRate = Convert.ToInt32(BAUD_COM.Text);
                        this.serialPort1.Parity = (Parity)this.PARENT_COM.SelectedIndex;
                        switch (BAUD_COM.Text)
                        {
                            case "1200":
                                this.baudtime = 500;
                                break;
                            case "2400":
                                this.baudtime = 300;
                                break;
                            case "4800":
                                this.baudtime = 150;
                                break;
                            case "9600":
                                this.baudtime = 100;
                                break;
                            case "19200":
                                this.baudtime = 100;
                                break;
                            case "38400":
                                this.baudtime = 100;
                                break;
                            case "57600":
                                this.baudtime = 100;
                                break;
                            case "115200":
                                this.baudtime = 100;
                                break;
                            default:
                                break;
                        }
                        this.serialPort1.Open();
                        this.UART_OPEN.Text = "Close Uart";

                    }
                }
                catch (Exception es)
                {
                    this.UART_OPEN.Text = "Open Uart";
                    this.serialPort1.Close();
                    MessageBox.Show(es.Message + stringBoxs[0]);
                }

            }

        }
        //串口接收事件
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this on a worker thread. It reads only while receiveflag is 0;
            // otherwise the bytes stay in the buffer for the polling handler. The sleep gives the
            // rest of a frame time to arrive. Bytes that arrive after the read are taken by a
            // later event and logged as a separate line.
            if (receiveflag == 0)
            {
                System.Threading.Thread.Sleep(baudtime);
                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    // Controls may only be touched on the UI thread. BeginInvoke queues Readbuffer
                    // there without waiting, so Close, which waits for this thread, cannot hang.
                    this.BeginInvoke((EventHandler)(delegate { Readbuffer(buf); }));
                }
            }
        }

        delegate void COLL();
        /// <summary>
        /// One collection pass for the AI tab. It reads the project block and the float block with
        /// function 04 from the address in AI_MODBUS_ADDR_TEXT, keeps both as hex text in rg, then
        /// shows them through ai_cmd. It runs on the UI thread from timer1_Tick and blocks the
        /// window for two or three baudtimes.
        /// </summary>
        private void coll()
        {
            try
            {
                receiveflag = 1;

                // The typed AI address replaces whatever another handler stored in modbus_addr[2].
                // Text that does not parse as hex throws here, and the catch below ends
                // collection.
                rg.modbus_addr[2] = AI_MODBUS_ADDR_TEXT.Text;
                List<String[]> writ_it2 = new List<String[]>();
                writ_it2.Add(rg.ai_project_str);
                writ_it2.Add(rg.ai_float_str);

                byte[] get_addr = dataprotext.HexStringToBinary(rg.modbus_addr[2]);

                // With address 00, an address query goes out first and its reply is read and
                // dropped, so those bytes are not taken for the AI reply that follows.
                if (get_addr[0] == 0)
                {
                    cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
                    System.Threading.Thread.Sleep(baudtime);

                    int n = serialPort1.BytesToRead;//缓冲区长度
                    if (n > 0)
                    {
                        byte[] buf = new byte[n];
                        serialPort1.Read(buf, 0, n);
                    }
                }
                // Reads the project block (5 registers) and then the float block (10 registers). A
                // reply is addr, 04, byte count, data, CRC, so the data starts at index 3 and
                // buf[2] gives its length. A CRC mismatch leaves the slot as it was, so ai_cmd
                // shows the previous values. No bytes at all logs the block's label, which is
                // di_str for both, and ends this pass before ai_cmd, with the timer still running.
                for (int i = 0; i < writ_it2.Count; i++)
                {
                    cmd_func(get_addr[0], "04", writ_it2[i][0], writ_it2[i][1]);
                    System.Threading.Thread.Sleep(baudtime);

                    int n = serialPort1.BytesToRead;//缓冲区长度
                    if (n > 0)
                    {
                        byte[] buf = new byte[n];
                        serialPort1.Read(buf, 0, n);

                        //CRC校验
                        byte[] CRC = CRC16(buf, buf.Length - 2);
                        if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                        {
                            int datalength = buf[2];
                            byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                            writ_it2[i][2] = dataprotext.ArrToHexStr(databyte);
                        }
                    }
                    else
                    {
                        MSG.AppendText("not received" + writ_it2[i][3] + "\r\n");
                        receiveflag = 0;
                        return;
                    }
                }
                ai_cmd();
                receiveflag = 0;
            }
            catch (Exception)
            {
                // Any exception ends automatic collection: the caption returns to its start text
                // in the current language and the timer stops, so later ticks do not repeat the
                // failure, and receiveflag goes back to 0 so received data is shown again.
                MessageBox.Show("Automatic collection fails. Check the MODBUS address or serial port");
                if (this.language == 0)
                {
                    this.AUTO_COLL_BT.Text = "AI自动采集";
                }
                else if (this.language == 1)
                {
                    this.AUTO_COLL_BT.Text = "AI AUTO Collection";
                }
                timeflag = 0;
                this.timer1.Stop();
                receiveflag = 0;
            }
            
        }

        //ai状态
        void ai_cmd()
        {
            // Splits the stored hex text into channels. The project block gives 2 bytes per
            // channel, shown as hex, such as 01 F4 for AI1. Take returns fewer or no bytes when
            // the block is short, which gives shorter text rather than an error.
            byte[] ai_data = dataprotext.HexPairsToBinary(rg.ai_project_str[2]);

            byte[] ai_bytes = ai_data.Skip(0).Take(2).ToArray();
            AI1_PROJECT_TEXT.Text = dataprotext.ArrToHexStr(ai_bytes);
            ai_bytes = ai_data.Skip(2).Take(2).ToArray();
            AI2_PROJECT_TEXT.Text = dataprotext.ArrToHexStr(ai_bytes);
            ai_bytes = ai_data.Skip(4).Take(2).ToArray();
            AI3_PROJECT_TEXT.Text = dataprotext.ArrToHexStr(ai_bytes);
            ai_bytes = ai_data.Skip(6).Take(2).ToArray();
            AI4_PROJECT_TEXT.Text = dataprotext.ArrToHexStr(ai_bytes);
            ai_bytes = ai_data.Skip(8).Take(2).ToArray();
            AI5_PROJECT_TEXT.Text = dataprotext.ArrToHexStr(ai_bytes);

            // The float block gives 4 bytes per channel, most significant first: 42 C8 00 00
            // becomes 100 and shows as 100.000 in the current culture's format. Fewer than 4 bytes
            // for a channel makes byte2float throw, which reaches coll's catch and stops
            // collection.
            ai_data = dataprotext.HexPairsToBinary(rg.ai_float_str[2]);
            float ai_out = 0;
            ai_bytes = ai_data.Skip(0).Take(4).ToArray();
            ai_out = byte2float(ai_bytes);
            AI1_FLOAT_TEXT.Text = ai_out.ToString("0.000");
            ai_bytes = ai_data.Skip(4).Take(4).ToArray();
            ai_out = byte2float(ai_bytes);
            AI2_FLOAT_TEXT.Text = ai_out.ToString("0.000");
            ai_bytes = ai_data.Skip(8).Take(4).ToArray();
            ai_out = byte2float(ai_bytes);
            AI3_FLOAT_TEXT.Text = ai_out.ToString("0.000");
            ai_bytes = ai_data.Skip(12).Take(4).ToArray();
            ai_out = byte2float(ai_bytes);
            AI4_FLOAT_TEXT.Text = ai_out.ToString("0.000");
            ai_bytes = ai_data.Skip(16).Take(4).ToArray();
            ai_out = byte2float(ai_bytes);
            AI5_FLOAT_TEXT.Text = ai_out.ToString("0.000");
            
        }

        //读串口
        delegate void READDATA(byte[] readdata);
        /// <summary>
        /// Runs on the UI thread through the BeginInvoke in serialPort1_DataReceived. A buffer
        /// shorter than 2 bytes gives a negative index and throws; the empty catch drops it, so
        /// nothing is shown.
        /// </summary>
        private void Readbuffer(byte[] readdata)
        {
            try
            {
                //CRC校验
                byte[] CRC = CRC16(readdata, readdata.Length - 2);
                if (CRC[0] == readdata[readdata.Length - 2] && CRC[1] == readdata[readdata.Length - 1])
                {
                }
                // The code is already on the UI thread here, so Invoke runs Readdata at once,
                // before returning.
                this.Invoke((EventHandler)(delegate { Readdata(readdata); }));
            }
            catch (Exception)
            {

            }
        }

        private void Readdata(byte[] readdata)
        {
            // Hex mode shows ArrToHexStr text, e.g. {0x01, 0x03} as "01 03 ". The other mode goes
            // through HexStringToASCII, which turns zero bytes into spaces.
            if (HEX_CHECK.Checked)
            {

                MSG.AppendText("received: " + dataprotext.ArrToHexStr(readdata).ToUpper() + "\r\n");

            }
            else
            {
                MSG.AppendText("received: " + dataprotext.HexStringToASCII(dataprotext.ArrToHexStr(readdata)) + "\r\n");


            }
        }
        //清除数据
        private void CLEAR_BT_Click(object sender, EventArgs e)
        {
            // Clears only the log; values held in rg and in the fields stay.
            MSG.Clear();
        }

        //恢复默认
        private void DEVICE_RESTORE_BT_Click(object sender, EventArgs e)
        {
            // Sends an address query to 00, waits one baudtime, then sends the write with
            // restore_str: 00 06 07 E9 5B B5 CRClo CRChi. receiveflag stays 0, so any replies go
            // to serialPort1_DataReceived.
            cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
            System.Threading.Thread.Sleep(baudtime);

            cmd_func(0x00, "06", rg.restore_str[0], rg.restore_str[2]);
            MSG.AppendText("It takes time to restore the factory. Observe the AUX lamp\r\n");

        }

        //搜索地址
        byte get_id()
        {
            // Returns the device address read from register 07 E8 at address 00, or 0 when no
            // valid reply came; every caller treats 0 as no device found. Each caller sets
            // receiveflag to 1 before calling, so the event handler leaves this reply in the
            // buffer.
            byte get_addr = 0;


            // The query reads the address register: 00 03 07 E8 00 01 CRClo CRChi.
            cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
            System.Threading.Thread.Sleep(baudtime);
            int n = serialPort1.BytesToRead;//缓冲区长度
            // A second query is sent only when the first produced no bytes at all. A reply that
            // fails its CRC is not retried and gives 0.
            if (n > 0)
            {
                byte[] buf = new byte[n];
                serialPort1.Read(buf, 0, n);

                //CRC校验
                byte[] CRC = CRC16(buf, buf.Length - 2);
                if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                {
                    // The reply is 00 03 02 hi lo CRC, so buf[4] is the low byte of the address
                    // register: 00 03 02 00 05 gives 5. DiscardInBuffer then drops any bytes that
                    // came in after the read.
                    get_addr = buf[4];
                    serialPort1.DiscardInBuffer();
                }
            }
            else
            {
                cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
                System.Threading.Thread.Sleep(baudtime);
                n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        get_addr = buf[4];
                    }
                    // In this retry path the buffer is cleared whether or not the CRC matched.
                    serialPort1.DiscardInBuffer();
                }
            }
            return get_addr;
        }

        /// <summary>
        /// Parses the address typed for the DI, DO and AO handlers. Text that is not hex shows a
        /// message and gives null, so the caller ends before anything is sent.
        /// </summary>
        byte[] addr_parse(string text)
        {
            try
            {
                return dataprotext.HexStringToBinary(text);
            }
            catch (Exception)
            {
                MessageBox.Show("Check the MODBUS address");
                return null;
            }
        }

        //发送命令
        private void cmd_func(byte thisaddr, String addr_fun, String addr_data, String data_ex)
        {
            // Frame = address, function code, the parsed data, then the CRC. addr_data ends in a
            // space, so "07 E8 " + "00 01" gives 07 E8 00 01. The +4 leaves room for address,
            // function and 2 CRC bytes, so addr_fun must parse to exactly one byte.
            byte[] thisaddrs = { thisaddr };
            byte[] addr_funs = dataprotext.HexStringToBinary(addr_fun);
            byte[] addr_data1 = dataprotext.HexStringToBinary(addr_data + data_ex);

            byte[] addr_cmd = new byte[addr_data1.Length + 4];

            thisaddrs.CopyTo(addr_cmd, 0);
            addr_funs.CopyTo(addr_cmd, 1);
            addr_data1.CopyTo(addr_cmd, 2);

            // The CRC covers address through data and goes into the last two slots, low byte
            // first. An address query comes out as 8 bytes: 00 03 07 E8 00 01 and its CRC.
            byte[] CRC = CRC16(addr_cmd, addr_cmd.Length - 2);
            CRC.CopyTo(addr_cmd, addr_cmd.Length - 2);

            // A failed write, such as on a closed port, only shows a message. The caller still
            // sleeps and then finds nothing to read, so it logs not received or, through get_id,
            // gets 0.
            try
            {
                serialPort1.Write(addr_cmd, 0, addr_cmd.Length);

            }
            catch (Exception)
            {
                MessageBox.Show("A serial port abnormal");
            }

        }

        //发送命令
        private void cmd_modbus_func(byte thisaddr, String addr_fun, String addr_number, String addr_data, String data_ex)
        {
            // Like cmd_func, but the data is addr_data + addr_number + data_ex: "00 64 " +
            // "00 04 01 " + "05 " gives 00 64 00 04 01 05.
            byte[] thisaddrs = { thisaddr };
            byte[] addr_funs = dataprotext.HexStringToBinary(addr_fun);
            byte[] addr_data1 = dataprotext.HexStringToBinary(addr_data + addr_number + data_ex);

            // The frame grows with the data. ao_str gives 2 register bytes, the 00 04 08 header
            // and 8 data bytes, 13 in all, so the frame is 17 bytes with address, function and
            // CRC.
            byte[] addr_cmd = new byte[addr_data1.Length + 4];

            thisaddrs.CopyTo(addr_cmd, 0);
            addr_funs.CopyTo(addr_cmd, 1);
            addr_data1.CopyTo(addr_cmd, 2);

            byte[] CRC = CRC16(addr_cmd, addr_cmd.Length - 2);
            CRC.CopyTo(addr_cmd, addr_cmd.Length - 2);

            try
            {
                serialPort1.Write(addr_cmd, 0, addr_cmd.Length);

            }
            catch (Exception)
            {
                MessageBox.Show("A serial port abnormal");
            }

        }

        //读取参数
        private void READ_CMD_BT_Click(object sender, EventArgs e)
        {
            // Reads every configuration block and shows it. get_id runs outside the try, and a 0
            // result ends the handler before any block is read.
            receiveflag = 1;
            byte get_addr = get_id();
            if (get_addr == 0)
            {
                MSG.AppendText("not found device\r\n");
                receiveflag = 0;
            }
            else
            {
                try
                {
                    // The found address is stored as 00 followed by it, such as 00 05. read_text
                    // parses this to the bytes 00 05 and sends its frames to the first one, 00.
                    // read_text's first block is modbus_addr itself, so this slot is then replaced
                    // by the register value read back.
                    rg.modbus_addr[2] = "00 " + dataprotext.ByteToHexStr(get_addr);
                    read_text();
                    cmd_up();
                    // devitype_str and code_str each cover 16 registers, 32 bytes, shown here as
                    // ASCII text.
                    byte[] typetext = dataprotext.HexPairsToBinary(rg.devitype_str[2]);
                    byte[] codetext = dataprotext.HexPairsToBinary(rg.code_str[2]);
                    MSG.AppendText("module type:" + dataprotext.HexStringToASCII(dataprotext.ArrToHexStr(typetext)) + "\r\n");
                    MSG.AppendText("module coding:" + dataprotext.HexStringToASCII(dataprotext.ArrToHexStr(codetext)) + "\r\n");
                    MSG.AppendText("read complete\r\n");
                }
                catch (Exception)
                {
                    MessageBox.Show("The parameter is incorrect or the baud rate is changed");
                }
                receiveflag = 0;
            }
        }

        /// <summary>
        /// Copies the stored values into the configuration tab. Each single-register slot holds two
        /// bytes such as 00 03, and the second byte is used as the combo index, so 00 03 selects
        /// the fourth item. An index beyond a combo's items throws; the message shows and the
        /// controls after it keep their old values.
        /// </summary>
        private void cmd_up()
        {
            try
            {
                byte[] buf = dataprotext.HexPairsToBinary(rg.mode_str[2]);
                this.DEVICE_MODE_COM.SelectedIndex = buf[1];

                buf = dataprotext.HexPairsToBinary(rg.baud_str[2]);
                this.DEVICE_BAUD_COM.SelectedIndex = buf[1];

                buf = dataprotext.HexPairsToBinary(rg.power_str[2]);
                this.DEVICE_POWER_COM.SelectedIndex = buf[1];

                buf = dataprotext.HexPairsToBinary(rg.uartcmd_str[2]);
                this.DEVICE_UARTCMD_COM.SelectedIndex = buf[1];

                buf = dataprotext.HexPairsToBinary(rg.wor_str[2]);
                this.DEVICE_WOR_COM.SelectedIndex = buf[1];

                buf = dataprotext.HexPairsToBinary(rg.worlength_str[2]);
                this.WORLENGTH_COM.SelectedIndex = buf[1];

                buf = dataprotext.HexPairsToBinary(rg.air_str[2]);
                this.DEVICE_AIR_COM.SelectedIndex = buf[1];
                // DoEvents processes pending window messages, so the new selections are painted
                // and any queued clicks may run at this point.
                Application.DoEvents();


                // The text fields get the raw hex text of their slots; cmd_get later reads these
                // same fields back as the values to write.
                this.MODE_THISADDR_TEXT.Text = rg.modbus_addr[2];
                this.DEVICE_ADDR_TEXT.Text = rg.deviceaddr_str[2];
                this.DEVICE_NET_ADDR_TEXT.Text = rg.netaddr_str[2];
                this.DEVICE_DATA_RSSI_TEXT.Text = rg.datarssi_str[2];
                this.DEVICE_CHAN_TEXT.Text = rg.chan_str[2];
                this.DEVICE_KEY_TEXT.Text = rg.key_str[2];
            }
            catch (Exception)
            {
                MessageBox.Show("The parameter is incorrect or the baud rate is changed");
            }
        }

        //读参数
        void read_text()
        {
            // Reads 15 blocks with function 03, one request at a time, in this order. A good reply
            // replaces slot 2 with its data as hex text. A CRC mismatch logs ECC Error and a
            // missing reply logs the block's label; in both cases the slot keeps its earlier text
            // and the loop goes on.
            List<String[]> writ_it2 = new List<String[]>();
            writ_it2.Add(rg.modbus_addr);
            writ_it2.Add(rg.mode_str);
            writ_it2.Add(rg.devitype_str);
            writ_it2.Add(rg.code_str);
            writ_it2.Add(rg.deviceaddr_str);
            writ_it2.Add(rg.netaddr_str);
            writ_it2.Add(rg.baud_str);
            writ_it2.Add(rg.uartcmd_str);
            writ_it2.Add(rg.air_str);
            writ_it2.Add(rg.chan_str);
            writ_it2.Add(rg.datarssi_str);
            writ_it2.Add(rg.power_str);
            writ_it2.Add(rg.wor_str);
            writ_it2.Add(rg.key_str);
            writ_it2.Add(rg.worlength_str);

            // Only the first parsed byte is the request address; with 00 05 stored by
            // READ_CMD_BT_Click, that byte is 00.
            byte[] get_addr = dataprotext.HexStringToBinary(rg.modbus_addr[2]);
            for (int i = 0; i < writ_it2.Count; i++)
            {
                // For mode_str the data is 07 EB 00 01.
                cmd_func(get_addr[0], "03", writ_it2[i][0], writ_it2[i][1]);
                System.Threading.Thread.Sleep(baudtime);
                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        writ_it2[i][2] = dataprotext.ArrToHexStr(databyte);
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    // DoEvents keeps the window painting between blocks; it also lets other clicks
                    // run while receiveflag is still 1.
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received" + writ_it2[i][3] + "\r\n");

                }
            }
        }
        //复位
        private void DEVICE_RST_BT_Click(object sender, EventArgs e)
        {
            // Same two-step shape as the restore; reset_str writes 5B B5 to 07 EA.
            cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
            System.Threading.Thread.Sleep(baudtime);

            cmd_func(0x00, "06", rg.reset_str[0], rg.reset_str[2]);
            MSG.AppendText("Restart will take time, can observe the AUX lights\r\n");
        }

        //写参数
        private void WRITE_CMD_BT_Click(object sender, EventArgs e)
        {
            // The steps run in order: find the device, copy the fields into rg, write each block,
            // then show the echoed values with cmd_up. The found address only decides whether to
            // go on; write_text sends every block to address 00.
            receiveflag = 1;
            byte get_addr = get_id();

            if (get_addr == 0)
            {
                MSG.AppendText("not found device\r\n");
                receiveflag = 0;
            }
            else
            {
                try
                {
                    cmd_get();
                    write_text();
                    cmd_up();
                    MSG.AppendText("write complete\r\n");
                }
                catch (Exception)
                {
                    MessageBox.Show("The parameter is incorrect or the baud rate is changed");
                }
                receiveflag = 0;
            }
        }

        void cmd_get()
        {
            // The index is written in decimal but parsed later as hex, so the two agree only for
            // 0–9; every combo here has at most 9 items. With nothing selected, (byte)(-1) is 255,
            // and "255" does not parse as one byte, so the write throws and the handler shows a
            // message.
            rg.mode_str[2] = "00 " + ((byte)DEVICE_MODE_COM.SelectedIndex).ToString();
            rg.baud_str[2] = "00 " + ((byte)DEVICE_BAUD_COM.SelectedIndex).ToString();
            rg.power_str[2] = "00 " + ((byte)DEVICE_POWER_COM.SelectedIndex).ToString();
            rg.uartcmd_str[2] = "00 " + ((byte)DEVICE_UARTCMD_COM.SelectedIndex).ToString();
            rg.wor_str[2] = "00 " + ((byte)DEVICE_WOR_COM.SelectedIndex).ToString();
            rg.worlength_str[2] = "00 " + ((byte)WORLENGTH_COM.SelectedIndex).ToString();
            rg.air_str[2] = "00 " + ((byte)DEVICE_AIR_COM.SelectedIndex).ToString();

            // The text fields go in as typed and are parsed only when write_text builds each
            // frame. If a field fails to parse there, the blocks before it in write_text's order
            // have already been sent when the handler's catch shows its message.
            rg.modbus_addr[2] = MODE_THISADDR_TEXT.Text;
            rg.deviceaddr_str[2] = DEVICE_ADDR_TEXT.Text;
            rg.netaddr_str[2] = DEVICE_NET_ADDR_TEXT.Text;
            rg.datarssi_str[2] = DEVICE_DATA_RSSI_TEXT.Text;
            rg.chan_str[2] = DEVICE_CHAN_TEXT.Text;
            rg.key_str[2] = DEVICE_KEY_TEXT.Text;
        }

        //设备操作读命令
        private void device_cmd_get()
        {
            // Turns the device-tab fields into the register text that device_write_text sends. The
            // DO status field is taken as typed, as one coil byte in hex.
            rg.do_starus_str[2] = DO_STATUS_TEXT.Text;

            // Each flag bit becomes a whole 16-bit register holding 0 or 1, higher bit first: 02
            // gives 00 01 00 00 and 03 gives 00 01 00 01.
            byte[] pwm_status_gets = new byte[4];
            byte[] pwm_status_value = dataprotext.HexPairsToBinary(PWM_STATUS_TEXT.Text);
            pwm_status_gets[0] = 0x00;
            pwm_status_gets[1] = (byte)((pwm_status_value[0] >> 1) & 0x01);
            pwm_status_gets[2] = 0x00;
            pwm_status_gets[3] = (byte)((pwm_status_value[0] >> 0) & 0x01);
            rg.pwm_status_str[2] = dataprotext.ArrToHexStr(pwm_status_gets);


            // Four DO bits become four registers, bit 3 first: 0A gives 00 01 00 00 00 01 00 00.
            byte[] do_keep_gets = new byte[8];
            byte[] do_keep_value = dataprotext.HexPairsToBinary(DO_KEEP_STATUS_TEXT.Text);
            do_keep_gets[0] = 0x00;
            do_keep_gets[1] = (byte)((do_keep_value[0] >> 3) & 0x01);
            do_keep_gets[2] = 0x00;
            do_keep_gets[3] = (byte)((do_keep_value[0] >> 2) & 0x01);
            do_keep_gets[4] = 0x00;
            do_keep_gets[5] = (byte)((do_keep_value[0] >> 1) & 0x01);
            do_keep_gets[6] = 0x00;
            do_keep_gets[7] = (byte)((do_keep_value[0] >> 0) & 0x01);
            rg.do_keep_str[2] = dataprotext.ArrToHexStr(do_keep_gets);

            byte[] ao_keep_gets = new byte[4];
            byte[] ao_keep_value = dataprotext.HexPairsToBinary(AO_KEEPOUT_TEXT.Text);
            ao_keep_gets[0] = 0x00;
            ao_keep_gets[1] = (byte)((ao_keep_value[0] >> 1) & 0x01);
            ao_keep_gets[2] = 0x00;
            ao_keep_gets[3] = (byte)((ao_keep_value[0] >> 0) & 0x01);
            rg.ao_keep_str[2] = dataprotext.ArrToHexStr(ao_keep_gets);

            byte[] pwm_keep_gets = new byte[4];
            byte[] pwm_keep_value = dataprotext.HexPairsToBinary(PWM_KEEPOUT_TEXT.Text);
            pwm_keep_gets[0] = 0x00;
            pwm_keep_gets[1] = (byte)((pwm_keep_value[0] >> 1) & 0x01);
            pwm_keep_gets[2] = 0x00;
            pwm_keep_gets[3] = (byte)((pwm_keep_value[0] >> 0) & 0x01);
            rg.pwm_keep_str[2] = dataprotext.ArrToHexStr(pwm_keep_gets);

            // Duty takes two decimal numbers split at a comma and packs each as a 16-bit register,
            // high byte first: 50,75 gives 00 32 00 4B. Only the low 16 bits are kept, so 70000
            // becomes 11 70. A missing comma or a non-numeric part throws, and the write handler's
            // catch shows its message.
            byte[] pwm_duty_gets = new byte[4];
            String[] pwm_duty_parts = PWM_DUTY_TEXT.Text.Split(',');
            int[] pwm_duty_value = new int[2] { Convert.ToInt32(pwm_duty_parts[0]), Convert.ToInt32(pwm_duty_parts[1]) };


            pwm_duty_gets[0] = (byte)((pwm_duty_value[0] >> 8) & 0xFF);
            pwm_duty_gets[1] = (byte)((pwm_duty_value[0] >> 0) & 0xFF);
            pwm_duty_gets[2] = (byte)((pwm_duty_value[1] >> 8) & 0xFF);
            pwm_duty_gets[3] = (byte)((pwm_duty_value[1] >> 0) & 0xFF);
            rg.pwm_duty_str[2] = dataprotext.ArrToHexStr(pwm_duty_gets);

            // Frequency uses the same packing: 1000,2000 gives 03 E8 07 D0.
            byte[] pwm_freq_gets = new byte[4];
            String[] pwm_freq_parts = PWM_FREQ_TEXT.Text.Split(',');
            int[] pwm_freq_value = new int[2] { Convert.ToInt32(pwm_freq_parts[0]), Convert.ToInt32(pwm_freq_parts[1]) };


            pwm_freq_gets[0] = (byte)((pwm_freq_value[0] >> 8) & 0xFF);
            pwm_freq_gets[1] = (byte)((pwm_freq_value[0] >> 0) & 0xFF);
            pwm_freq_gets[2] = (byte)((pwm_freq_value[1] >> 8) & 0xFF);
            pwm_freq_gets[3] = (byte)((pwm_freq_value[1] >> 0) & 0xFF);
            rg.pwm_freq_str[2] = dataprotext.ArrToHexStr(pwm_freq_gets);

            // Two floats become their IEEE bits, high byte first: 1,2 gives 3F 80 00 00 40 00 00
            // 00. float.Parse follows the current culture and accepts the spaces around the comma
            // in the text that device_cmd_up writes.
            byte[] ao_status_gets = new byte[8];
            int[] Value1 = new int[2];
            String[] strarr = AO_STATUS_TEXT.Text.Split(',');
            float[] floatarr = new float[2] { float.Parse(strarr[0]), float.Parse(strarr[1]) };
            Value1[0] = float2byte(floatarr[0]);
            Value1[1] = float2byte(floatarr[1]);
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    //高位在前  
                    ao_status_gets[j + i * 4] = (byte)((Value1[i] >> (24 - 8 * (j))) & 0xFF);
                }
            }

           
            rg.ao_status_str[2] = dataprotext.ArrToHexStr(ao_status_gets);
        }
        //写参数
        private void write_text()
        {
            // Writes each block with function 06 to address 0x00, in list order. Each frame
            // carries [0] + [2], so "07 EB " + "00 1" becomes 07 EB 00 01.
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.modbus_addr);
            writ_it.Add(rg.deviceaddr_str);
            writ_it.Add(rg.netaddr_str);
            writ_it.Add(rg.uartcmd_str);
            writ_it.Add(rg.air_str);
            writ_it.Add(rg.chan_str);
            writ_it.Add(rg.datarssi_str);
            writ_it.Add(rg.power_str);
            writ_it.Add(rg.wor_str);
            writ_it.Add(rg.key_str);
            writ_it.Add(rg.worlength_str);
            writ_it.Add(rg.mode_str);
            writ_it.Add(rg.baud_str);
            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(0x00, "06", writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        // A function 06 reply echoes addr, 06, register and value, so bytes 4 and
                        // 5 are the written value. The slot is replaced by that echo, which cmd_up
                        // then shows. Without a good reply, the slot keeps the text that cmd_get
                        // put there.
                        byte[] databyte = buf.Skip(4).Take(2).ToArray();
                        writ_it[i][2] = dataprotext.ArrToHexStr(databyte);
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received" + writ_it[i][3] + "\r\n");
                }
            }

        }

        //写入字符
        private void do_status_write_text()
        {
            // Writes the DO status coil byte with function 0F to address 00. The data is 00 64,
            // the header 00 04 01 (4 coils in one byte), then the typed byte: 05 gives 00 0F 00 64
            // 00 04 01 05 and the CRC. The reply is checked only for its CRC.
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_starus_str);
            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(0x00, "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received" + writ_it[i][3] + "\r\n");

                }
            }
        }
        /// <summary>
        /// Writes the seven blocks with function 10 to address 00 in this order, each with the
        /// count and byte count from slot 4; do_keep_str, for instance, sends 06 A4 00 04 08
        /// followed by its 8 bytes. Each reply is checked only for its CRC, and a missing one is
        /// logged by label.
        /// </summary>
        private void device_write_text()
        {
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.pwm_status_str);
            writ_it.Add(rg.do_keep_str);
            writ_it.Add(rg.ao_keep_str);
            writ_it.Add(rg.ao_status_str);
            writ_it.Add(rg.pwm_keep_str);
            writ_it.Add(rg.pwm_duty_str);
            writ_it.Add(rg.pwm_freq_str);
            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(0x00, "10", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received" + writ_it[i][3] + "\r\n");

                }
            }
        }
        /// <summary>
        /// Reinterprets the float's 4 bytes as an int without converting the value: 1.0f gives
        /// 0x3F800000, which callers then split high byte first.
        /// </summary>
        private int float2byte(float data)
        {
            byte[] rData = BitConverter.GetBytes(data);
            return BitConverter.ToInt32(rData, 0);
        }

        /// <summary>
        /// BitConverter reads bytes in the machine's order, little-endian on common hosts.
        /// Reversing the device's high-first bytes turns 3F 80 00 00 into 00 00 80 3F, which reads
        /// as 1.0. Fewer than 4 bytes make ToSingle throw.
        /// </summary>
        private float byte2float(byte[] data)
        {
            //操作系统中存储的单片机数据与直接从串口获得的数据低位高位相反
            byte[] buf2 = new byte[data.Length];
            for (int i = 0; i < buf2.Length; i++)
            {
                buf2[i] = data[data.Length - 1 - i];
            }
            return BitConverter.ToSingle(buf2, 0);
        }


        //字符发送
        private void SEND_BT_Click(object sender, EventArgs e)
        {
            // Builds a frame from the three hex fields: one address byte, one function byte, the
            // data, then the CRC. Address 01, function 03 and data 00 00 00 01 send 01 03 00 00 00
            // 01 84 0A. The reply is not read here; with receiveflag at 0 it reaches
            // serialPort1_DataReceived and is logged.
            byte[] bytefunc;
            byte[] byteaddr;
            byte[] bytedata;

            byteaddr = dataprotext.HexPairsToBinary(this.DEVICE_ADD.Text);
            bytefunc = dataprotext.HexPairsToBinary(this.FUNCTION_CODE.Text);
            bytedata = dataprotext.HexPairsToBinary(this.DEVICE_DATA.Text);

            // There is room for exactly one address byte and one function byte ahead of the data,
            // so each of those fields has to hold one byte.
            byte[] addr_cmd = new byte[bytedata.Length + 4];

            byteaddr.CopyTo(addr_cmd, 0);
            bytefunc.CopyTo(addr_cmd, 1);
            bytedata.CopyTo(addr_cmd, 2);

            byte[] CRC = CRC16(addr_cmd, addr_cmd.Length - 2);
            CRC.CopyTo(addr_cmd, addr_cmd.Length - 2);

            // As in cmd_func, a failed write, such as on a closed port, only shows a message.
            try
            {
                serialPort1.Write(addr_cmd, 0, addr_cmd.Length);

                MSG.AppendText("send: " + dataprotext.ArrToHexStr(addr_cmd) + "\r\n");
            }
            catch (Exception)
            {
                MessageBox.Show("A serial port abnormal");
            }

        }

        //读开关量
        private void DEVICE_READ_CMD_BT_Click(object sender, EventArgs e)
        {
            // Reads the device tab: the DO status coils with function 01, then the seven register
            // blocks with function 03, then shows them. The slots are cleared first, so a block
            // that fails to read is not shown with values left over from an earlier read.
            receiveflag = 1;
            byte get_addr = get_id();

            if (get_addr == 0)
            {
                MSG.AppendText("not found device\r\n");
                receiveflag = 0;
            }
            else
            {
                try
                {
                    device_read_clear();
                    // As in READ_CMD_BT_Click, the stored 00 in front of the found address makes
                    // the requests go to address 00.
                    rg.modbus_addr[2] = "00 " + dataprotext.ByteToHexStr(get_addr);
                    do_status_read_text();
                    device_read_text();
                    device_cmd_up();
                    MSG.AppendText("read complete\r\n");
                }
                catch (Exception)
                {
                    MessageBox.Show("The parameter is incorrect or the baud rate is changed");
                }
                receiveflag = 0;
            }
        }

        void device_read_clear()
        {
            rg.do_starus_str[2] = "";
            rg.pwm_status_str[2] = "";
            rg.do_keep_str[2] = "";
            rg.ao_keep_str[2] = "";
            rg.ao_status_str[2] = "";
            rg.pwm_keep_str[2] = "";
            rg.pwm_duty_str[2] = "";
            rg.pwm_freq_str[2] = "";
        }
        /// <summary>
        /// Reads the DO status block with function 01; the data is 00 64 00 04.
        /// </summary>
        void do_status_read_text()
        {
            List<String[]> writ_it2 = new List<String[]>();
            writ_it2.Add(rg.do_starus_str);

            byte[] get_addr = dataprotext.HexStringToBinary(rg.modbus_addr[2]);

            for (int i = 0; i < writ_it2.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it2[i][0], writ_it2[i][1]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        // A coil reply carries one data byte here, and its hex text is later shown
                        // in DO_STATUS_TEXT unchanged.
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        writ_it2[i][2] = dataprotext.ArrToHexStr(databyte);
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received" + writ_it2[i][3] + "\r\n");

                }
            }
        }
        /// <summary>
        /// Uses the same request and reply parsing as read_text, for the device-tab blocks. Their
        /// counts are 2 or 4 registers, so a good reply holds 4 or 8 data bytes.
        /// </summary>
        void device_read_text()
        {
            List<String[]> writ_it2 = new List<String[]>();
            writ_it2.Add(rg.pwm_status_str);
            writ_it2.Add(rg.do_keep_str);
            writ_it2.Add(rg.ao_keep_str);
            writ_it2.Add(rg.ao_status_str);
            writ_it2.Add(rg.pwm_keep_str);
            writ_it2.Add(rg.pwm_duty_str);
            writ_it2.Add(rg.pwm_freq_str);

            byte[] get_addr = dataprotext.HexStringToBinary(rg.modbus_addr[2]);
            for (int i = 0; i < writ_it2.Count; i++)
            {
                cmd_func(get_addr[0], "03", writ_it2[i][0], writ_it2[i][1]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        writ_it2[i][2] = dataprotext.ArrToHexStr(databyte);
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received" + writ_it2[i][3] + "\r\n");
                }
            }
        }

        void device_cmd_up()
        {
            // Reverses device_cmd_get: the low byte of each 0-or-1 register becomes one bit, first
            // register highest, so 00 01 00 00 00 01 00 00 shows as 0A. Fewer bytes than expected
            // make an index throw; the read handler's catch then shows its message and the fields
            // after this point keep their old values.
            byte[] buf = dataprotext.HexPairsToBinary(rg.do_keep_str[2]);
            byte do_keep_byte = (byte)((buf[1] << 3) | (buf[3] << 2) | (buf[5] << 1) | (buf[7] << 0));
            DO_KEEP_STATUS_TEXT.Text = dataprotext.ByteToHexStr(do_keep_byte);

            buf = dataprotext.HexPairsToBinary(rg.ao_keep_str[2]);

            AO_KEEPOUT_TEXT.Text = dataprotext.ByteToHexStr((byte)((buf[1] << 1) | (buf[3] << 0)));

            buf = dataprotext.HexPairsToBinary(rg.ao_status_str[2]);
            float[] floatarr = new float[2];
            byte[] Value = new byte[4];
            // The AO block comes as 4 bytes per float, so 3F 80 00 00 40 00 00 00 shows as 1 , 2.
            // The loop expects exactly 8 bytes; other lengths make an index throw.
            for (int i = 0; i < buf.Length; i += 4)
            {
                Value[0] = buf[i];
                Value[1] = buf[i + 1];
                Value[2] = buf[i + 2];
                Value[3] = buf[i + 3];
                floatarr[i / 4] = byte2float(Value);
            }

            AO_STATUS_TEXT.Text = Convert.ToString(floatarr[0]) + " , " + Convert.ToString(floatarr[1]);


            buf = dataprotext.HexPairsToBinary(rg.pwm_status_str[2]);
            PWM_STATUS_TEXT.Text = dataprotext.ByteToHexStr((byte)((buf[1] << 1) | (buf[3] << 0)));

            buf = dataprotext.HexPairsToBinary(rg.pwm_keep_str[2]);

            PWM_KEEPOUT_TEXT.Text = dataprotext.ByteToHexStr((byte)((buf[1] << 1) | (buf[3] << 0)));

            buf = dataprotext.HexPairsToBinary(rg.pwm_duty_str[2]);
            // Duty shows the low byte of each register: 00 32 00 4B gives 50,75. Frequency below
            // keeps all 16 bits: 03 E8 07 D0 gives 1000,2000.
            PWM_DUTY_TEXT.Text = Convert.ToString(buf[1]) + "," + Convert.ToString(buf[3]);


            buf = dataprotext.HexPairsToBinary(rg.pwm_freq_str[2]);
            PWM_FREQ_TEXT.Text = Convert.ToString((buf[0] << 8) | (buf[1] << 0)) + "," + Convert.ToString((buf[2] << 8) | (buf[3] << 0));
            Application.DoEvents();
            DO_STATUS_TEXT.Text = rg.do_starus_str[2];
        }

        //设备复位
        private void DEVICE_DEVICE_RST_BT_Click(object sender, EventArgs e)
        {
            // Sends the same two frames as DEVICE_RST_BT_Click, from the device tab.
            cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
            System.Threading.Thread.Sleep(baudtime);

            cmd_func(0x00, "06", rg.reset_str[0], rg.reset_str[2]);
            MSG.AppendText("Restart will take time, can observe the AUX lights\r\n");
        }

        //设备恢复
        private void DEVICE_DEVICE_RESTORE_BT_Click(object sender, EventArgs e)
        {
            // Sends the same two frames as DEVICE_RESTORE_BT_Click, from the device tab.
            cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
            System.Threading.Thread.Sleep(baudtime);

            cmd_func(0x00, "06", rg.restore_str[0], rg.restore_str[2]);
            MSG.AppendText("It takes time to restore the factory. Observe the AUX lamp\r\n");
        }

        //写参数
        private void DEVICE_WRITE_CMD_BT_Click(object sender, EventArgs e)
        {
            // The DO status write goes before the other device blocks. device_cmd_get runs first,
            // so bad field text stops the handler with a message before anything is sent.
            receiveflag = 1;
            byte get_addr = get_id();

            if (get_addr == 0)
            {
                MSG.AppendText("not found device\r\n");
                receiveflag = 0;
            }
            else
            {
                try
                {
                    device_cmd_get();
                    do_status_write_text();
                    device_write_text();
                    MSG.AppendText("write complete\r\n");
                }
                catch (Exception)
                {
                    MessageBox.Show("The parameter is incorrect or the baud rate is changed");
                }
                receiveflag = 0;
            }
        }



        //DI状态
        private void DI4_READ_BT_Click(object sender, EventArgs e)
        {
            // Reads 4 discrete inputs from 00 00 with function 02 at the typed address, waiting
            // airtime for the reply. Bit 0 of the data byte drives DI1, up to bit 3 for DI4, lime
            // when set and black when clear, so 05 lights DI1 and DI3. read complete is logged
            // even after an error or a missing reply.
            receiveflag = 1;
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.di_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }


            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "02", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        if ((databyte[0] & 0x01) == 0x01)
                        {
                            DI1.ForeColor = Color.Lime;
                        }
                        else
                        {
                            DI1.ForeColor = Color.Black;
                        }
                        if (((databyte[0] >> 1) & 0x01) == 0x01)
                        {
                            DI2.ForeColor = Color.Lime;
                        }
                        else
                        {
                            DI2.ForeColor = Color.Black;
                        }
                        if (((databyte[0] >> 2) & 0x01) == 0x01)
                        {
                            DI3.ForeColor = Color.Lime;
                        }
                        else
                        {
                            DI3.ForeColor = Color.Black;
                        }
                        if (((databyte[0] >> 3) & 0x01) == 0x01)
                        {
                            DI4.ForeColor = Color.Lime;
                        }
                        else
                        {
                            DI4.ForeColor = Color.Black;
                        }
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");
                }
            }
            MSG.AppendText("read complete\r\n");
            receiveflag = 0;
        }

        //DO1设置高位
        private void DO1_HIGH_BT_Click(object sender, EventArgs e)
        {
            // Read-modify-write of the 4 output coils: read them with function 01, set bit 0, then
            // write the byte back with function 0F. If the read fails, statusbyte stays 0, so the
            // write sets DO1 and clears the other three.
            receiveflag = 1;
            byte[] statusbyte = new byte[1];
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        statusbyte[0] = databyte[0];
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }
            }
            // A read of 06 becomes 07 and is sent as 00 00 00 04 01 07 after the address and
            // function bytes.
            statusbyte[0] |= 0X01;
            rg.do_str[2] = dataprotext.ByteToHexStr(statusbyte[0]);

            for (int i = 0; i < writ_it.Count; i++)
            {
                // With do_str the data is 00 00 00 04 01 05.
                cmd_modbus_func(get_addr[0], "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        // The lamp changes only when the write reply passes its CRC; a missing
                        // write reply is not logged.
                        DO1.ForeColor = Color.Lime;
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
            }
            receiveflag = 0;
        }
        //DO状态
        private void DO_READ_BT_Click(object sender, EventArgs e)
        {
            // Reads the 4 output coils with function 01 and colours DO1 to DO4 from bits 0 to 3,
            // lime when set and black when clear, so 09 lights DO1 and DO4.
            receiveflag = 1;
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }


            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();

                        if ((databyte[0] & 0x01) == 0x01)
                        {
                            DO1.ForeColor = Color.Lime;
                        }
                        else
                        {
                            DO1.ForeColor = Color.Black;
                        }
                        if (((databyte[0] >> 1) & 0x01) == 0x01)
                        {
                            DO2.ForeColor = Color.Lime;
                        }
                        else
                        {
                            DO2.ForeColor = Color.Black;
                        }
                        if (((databyte[0] >> 2) & 0x01) == 0x01)
                        {
                            DO3.ForeColor = Color.Lime;
                        }
                        else
                        {
                            DO3.ForeColor = Color.Black;
                        }
                        if (((databyte[0] >> 3) & 0x01) == 0x01)
                        {
                            DO4.ForeColor = Color.Lime;
                        }
                        else
                        {
                            DO4.ForeColor = Color.Black;
                        }
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }
            }
            receiveflag = 0;
        }
        //DO1按键置0
        private void DO1_LOW_BT_Click(object sender, EventArgs e)
        {
            // Same read-modify-write as DO1_HIGH_BT_Click, clearing the bit instead of setting it.
            receiveflag = 1;
            byte[] statusbyte = new byte[1];
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        statusbyte[0] = databyte[0];
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }
            }
            // 0E keeps bits 1 to 3 and clears bit 0 and the upper four bits, so 07 becomes 06.
            // After a failed read this writes 00, turning every output off.
            statusbyte[0] &= 0X0E;
            rg.do_str[2] = dataprotext.ByteToHexStr(statusbyte[0]);

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(get_addr[0], "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        DO1.ForeColor = Color.Black;
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
            }
            receiveflag = 0;
        }

        //DO2设置高位
        private void DO2_HIGH_BT_Click(object sender, EventArgs e)
        {
            // Same steps as DO1_HIGH_BT_Click, for bit 1.
            receiveflag = 1;
            byte[] statusbyte = new byte[1];
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();

                        statusbyte[0] = databyte[0];
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }
            }
            // 02 sets bit 1, DO2: a read of 05 is written back as 07.
            statusbyte[0] |= 0X02;

            rg.do_str[2] = dataprotext.ByteToHexStr(statusbyte[0]);

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(get_addr[0], "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        DO2.ForeColor = Color.Lime;
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
            }
            receiveflag = 0;
        }
        //DO3设置高位
        private void DO3_HIGH_BT_Click(object sender, EventArgs e)
        {
            receiveflag = 1;
            byte[] statusbyte = new byte[1];
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        statusbyte[0] = databyte[0];
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }
            }
            // 04 sets bit 2, DO3: a read of 03 is written back as 07.
            statusbyte[0] |= 0X04;
            rg.do_str[2] = dataprotext.ByteToHexStr(statusbyte[0]);

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(get_addr[0], "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        DO3.ForeColor = Color.Lime;
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
            }
            receiveflag = 0;
        }
        //DO4设置高位
        private void DO4_HIGH_BT_Click(object sender, EventArgs e)
        {
            receiveflag = 1;
            byte[] statusbyte = new byte[1];
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        statusbyte[0] = databyte[0];
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }
            }
            // 08 sets bit 3, DO4: a read of 07 is written back as 0F.
            statusbyte[0] |= 0X08;

            rg.do_str[2] = dataprotext.ByteToHexStr(statusbyte[0]);

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(get_addr[0], "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        DO4.ForeColor = Color.Lime;
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
            }
            receiveflag = 0;
        }
        //DO按键置0
        private void DO2_LOW_BT_Click(object sender, EventArgs e)
        {
            receiveflag = 1;
            byte[] statusbyte = new byte[1];
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        statusbyte[0] = databyte[0];
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }
            }
            // 0D clears bit 1, DO2, and the upper four bits: 0F becomes 0D.
            statusbyte[0] &= 0X0D;
            rg.do_str[2] = dataprotext.ByteToHexStr(statusbyte[0]);
            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(get_addr[0], "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        DO2.ForeColor = Color.Black;
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
            }
            receiveflag = 0;
        }
        //DO按键置0
        private void DO3_LOW_BT_Click(object sender, EventArgs e)
        {
            receiveflag = 1;
            byte[] statusbyte = new byte[1];
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        statusbyte[0] = databyte[0];
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }
            }
            // 0B clears bit 2, DO3, and the upper four bits: 0F becomes 0B.
            statusbyte[0] &= 0X0B;
            rg.do_str[2] = dataprotext.ByteToHexStr(statusbyte[0]);

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(get_addr[0], "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        DO3.ForeColor = Color.Black;
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
            }
            receiveflag = 0;
        }
        //DO按键置0
        private void DO4_LOW_BT_Click(object sender, EventArgs e)
        {
            receiveflag = 1;
            byte[] statusbyte = new byte[1];
            rg.modbus_addr[2] = MODBUS_ADDR_TEXT.Text;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.do_str);

            byte[] get_addr = addr_parse(rg.modbus_addr[2]);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "01", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        statusbyte[0] = databyte[0];
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received\r\n");

                }

            }
            // 07 clears bit 3, DO4, and the upper four bits: 0F becomes 07.
            statusbyte[0] &= 0X07;
            rg.do_str[2] = dataprotext.ByteToHexStr(statusbyte[0]);

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_modbus_func(get_addr[0], "0F", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(airtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        DO4.ForeColor = Color.Black;
                        MSG.AppendText("succeed\r\n");
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
            }
            receiveflag = 0;
        }

        /// <summary>
        /// Toggles automatic collection by comparing the caption, so the captions must match those
        /// in ui_ref and coll. The interval text is in ms; non-numeric text makes Convert throw,
        /// and the timer rejects values of 0 or less, both before the caption changes.
        /// </summary>
        private void AUTO_COLL_BT_Click(object sender, EventArgs e)
        {
            
            if (this.language == 0)
            {
                if (AUTO_COLL_BT.Text == "AI自动采集")
                {
                    timeflag = 0;
                    // The interval comes from the field in ms, 3000 by default. The first pass
                    // runs one interval after Start, not at once.
                    timer1.Interval = Convert.ToInt32(CON_TIME_TEXT.Text);
                    timer1.Start();
                    AUTO_COLL_BT.Text = "AI关闭采集";

                }
                else
                {
                    AUTO_COLL_BT.Text = "AI自动采集";
                    timeflag = 0;
                    timer1.Stop();
                }
            }
            else if (this.language == 1)
            {
                if (AUTO_COLL_BT.Text == "AI AUTO Collection")
                {
                    timeflag = 0;
                    timer1.Interval = Convert.ToInt32(CON_TIME_TEXT.Text);
                    timer1.Start();
                    AUTO_COLL_BT.Text = "Close AI Collection";

                }
                else
                {
                    AUTO_COLL_BT.Text = "AI AUTO Collection";
                    timeflag = 0;
                    timer1.Stop();
                }
            }
        }

        /// <summary>
        /// A Forms timer ticks on the UI thread, so this Invoke runs coll at once. Each tick blocks
        /// the window for about one baudtime per request. A tick that comes while another handler
        /// polls the port (receiveflag 1, e.g. through its DoEvents) is skipped.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (receiveflag == 0)
                this.Invoke((COLL)coll);
            
        }



        //AO查询
        private void button2_Click(object sender, EventArgs e)
        {
            // Reads the two AO floats from the address in the AI field. For ao_str the frame is
            // addr 03 00 00 00 04 CRClo CRChi.
            receiveflag = 1;
            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.ao_str);

            byte[] get_addr = addr_parse(AI_MODBUS_ADDR_TEXT.Text);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            // With address 00, an address query goes first and its reply is dropped, as in coll.
            if (get_addr[0] == 0)
            {
                cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);
                }
            }

            for (int i = 0; i < writ_it.Count; i++)
            {
                cmd_func(get_addr[0], "03", writ_it[i][0], writ_it[i][1]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);

                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                        int datalength = buf[2];
                        byte[] databyte = buf.Skip(3).Take(datalength).ToArray();
                        writ_it[i][2] = dataprotext.ArrToHexStr(databyte);
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received" + writ_it[i][3] + "\r\n");

                }
            }
            // Decodes two floats from the 4 registers. If the read failed, ao_str[2] still holds
            // the text of the last read or of the last set through button17_Click, and that text
            // is shown.
            byte[] buf1 = dataprotext.HexPairsToBinary(rg.ao_str[2]);
            float[] floatarr = new float[2];
            byte[] Value = new byte[4];
            for (int i = 0; i < buf1.Length; i += 4)
            {
                Value[0] = buf1[i];
                Value[1] = buf1[i + 1];
                Value[2] = buf1[i + 2];
                Value[3] = buf1[i + 3];
                floatarr[i / 4] = byte2float(Value);
            }

            AO_TEXT.Text = Convert.ToString(floatarr[0]) + " , " + Convert.ToString(floatarr[1]);


            // This message is the same whichever language is selected.
            MSG.AppendText("读取完成\r\n");
            receiveflag = 0;
        }

        //AO输出
        private void button17_Click(object sender, EventArgs e)
        {
            // Packs the two comma-separated floats high byte first, as in device_cmd_get, and
            // writes them with function 10. float.Parse follows the current culture, and a missing
            // comma makes strarr[1] throw; a message then says so and nothing is sent.
            receiveflag = 1;
            byte[] Value = new byte[8];
            int[] Value1 = new int[2];
            String[] strarr = AO_TEXT.Text.Split(',');
            float[] floatarr;
            try
            {
                floatarr = new float[2] { float.Parse(strarr[0]), float.Parse(strarr[1]) };
            }
            catch (Exception)
            {
                MessageBox.Show("The parameter is incorrect or the baud rate is changed");
                receiveflag = 0;
                return;
            }
            Value1[0] = float2byte(floatarr[0]);
            Value1[1] = float2byte(floatarr[1]);
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    //高位在前  
                    Value[j + i * 4] = (byte)((Value1[i] >> (24 - 8 * (j))) & 0xFF);
                }
            }

            // The packed value is kept in ao_str[2]: 1.5,0 gives 3F C0 00 00 00 00 00 00.
            rg.ao_str[2] = dataprotext.ArrToHexStr(Value);

            byte[] get_addr = addr_parse(AI_MODBUS_ADDR_TEXT.Text);
            if (get_addr == null)
            {
                receiveflag = 0;
                return;
            }

            
            if (get_addr[0] == 0)
            {
                cmd_func(0x00, "03", rg.modbus_addr[0], rg.modbus_addr[1]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);
                }
            }

            List<String[]> writ_it = new List<String[]>();
            writ_it.Add(rg.ao_str);



            for (int i = 0; i < writ_it.Count; i++)
            {
                // Sent with function 10 and the header 00 04 08: addr 10 00 00 00 04 08, the 8
                // bytes, then the CRC. write complete is logged even when the reply is missing or
                // fails its CRC.
                cmd_modbus_func(get_addr[0], "10", writ_it[i][4], writ_it[i][0], writ_it[i][2]);
                System.Threading.Thread.Sleep(baudtime);

                int n = serialPort1.BytesToRead;//缓冲区长度
                if (n > 0)
                {
                    byte[] buf = new byte[n];
                    serialPort1.Read(buf, 0, n);


                    //CRC校验
                    byte[] CRC = CRC16(buf, buf.Length - 2);
                    if (CRC[0] == buf[buf.Length - 2] && CRC[1] == buf[buf.Length - 1])
                    {
                    }
                    else
                    {
                        MSG.AppendText("ECC Error\r\n");
                    }
                    Application.DoEvents();
                }
                else
                {
                    MSG.AppendText("not received" + writ_it[i][3] + "\r\n");

                }
            }
            MSG.AppendText("write complete\r\n");
            receiveflag = 0;
        }

        /// <summary>
        /// Captions change at once; the port, the timer and the field values stay as they are.
        /// </summary>
        private void China_lb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.language = 0;
            ui_ref();
        }

        private void English_lb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.language = 1;
            ui_ref();
        }

        /// <summary>
        /// Rewrites every caption for the chosen language. The port and collection buttons keep
        /// their state: either language's open or start text maps to this language's open or start
        /// text, and any other caption maps to the close or stop text.
        /// </summary>
        void ui_ref()
        {
            if (this.language == 0)
            {
                if ((this.UART_OPEN.Text == "Open Uart") || (this.UART_OPEN.Text == "打开串口"))
                    this.UART_OPEN.Text = "打开串口";
                else
                    this.UART_OPEN.Text = "关闭串口";

                if ((AUTO_COLL_BT.Text == "AI自动采集") || (AUTO_COLL_BT.Text == "AI AUTO Collection"))
                {
                    AUTO_COLL_BT.Text = "AI自动采集";
                }
                else
                {
                    AUTO_COLL_BT.Text = "AI关闭采集";
                }

                this.T1.Text = "参数配置";
                this.T2.Text = "设备操作";
                this.T3.Text = "采集界面";
                this.BAUD_LB.Text = "波特率";
                this.PARENT_LB.Text = "校验";
                this.UART_LB.Text = "串口";
                this.HEX_CHECK.Text = "16进制显示";
                this.label1.Text = "地址";
                this.label2.Text = "功能码";
                this.label3.Text = "数据";
                this.CLEAR_BT.Text = "清空";
                this.SEND_BT.Text = "发送";
                this.READ_CMD_BT.Text = "读取参数";
                this.WRITE_CMD_BT.Text = "写入参数";
                this.DEVICE_RST_BT.Text = "设备重启";
                this.DEVICE_RESTORE_BT.Text = "恢复默认";
                this.DEVICE_MODE_LB.Text = "设备模式";
                this.DEVICE_BAUD_LB.Text = "波特率";
                this.DEVICE_UARTCMD_LB.Text = "串口参数";
                this.DEVICE_POWER_LB.Text = "输出功率";
                this.DEVICE_WOR_LB.Text = "WOR周期";
                this.WORLENGTH_LB.Text = "前导码长度";
                this.DEVICE_AIR_LB.Text = "空中速率";
                this.MODE_THISADDR_LB.Text = "MODBUS地址";
                this.DEVICE_ADDR_LB.Text = "设备地址";
                this.DEVICE_NET_ADDR_LB.Text = "网络地址";
                this.DEVICE_KEY_LB.Text = "密钥";
                this.DEVICE_DATA_RSSI_LB.Text = "数据RSSI";
                this.DEVICE_CHAN_LB.Text = "信道参数";
                this.DEVICE_READ_CMD_BT.Text = "读取参数";
                this.DEVICE_WRITE_CMD_BT.Text = "写入参数";
                this.DEVICE_DEVICE_RST_BT.Text = "设备重启";
                this.DEVICE_DEVICE_RESTORE_BT.Text = "恢复默认";
                this.DO_STATUS_LB.Text = "DO上电状态";
                this.DO_KEEP_STATUS_LB.Text = "DO上电保持";
                this.AO_KEEPOUT_LB.Text = "AO输出保持";
                this.AO_STATUS_LB.Text = "AO上电浮点值";
                this.PWM_STATUS_LB.Text = "PWM初始电平";
                this.PWM_KEEPOUT_LB.Text = "PWM输出保持";
                this.PWM_DUTY_LB.Text = "PWM占空比";
                this.PWM_FREQ_LB.Text = "PWM频率";
                this.label5.Text = "DI状态";
                this.label13.Text = "DO状态";
                this.label14.Text = "操作区";
                this.DO1_HIGH_BT.Text = "置高";
                this.DO2_HIGH_BT.Text = "置高";
                this.DO3_HIGH_BT.Text = "置高";
                this.DO4_HIGH_BT.Text = "置高";
                this.DO1_LOW_BT.Text = "置低";
                this.DO2_LOW_BT.Text = "置低";
                this.DO3_LOW_BT.Text = "置低";
                this.DO4_LOW_BT.Text = "置低";
                this.MODBUS_ADDR_LB.Text = "MODBUS地址";
                this.DI4_READ_BT.Text = "DI读取";
                this.DO_READ_BT.Text = "DO读取";
                this.label30.Text = "AI五路";
                this.AI_MODBUS_ADDR_LB.Text = "MODBUS地址";
                this.CON_TIME_LB.Text = "采集间隔(ms)";
                this.AI1GET.Text = "AI1采集值";
                this.AI2GET.Text = "AI2采集值";
                this.AI3GET.Text = "AI3采集值";
                this.AI4GET.Text = "AI4采集值";
                this.AI5GET.Text = "AI5采集值";
                this.AIPROJECT.Text = "AI工程值";
                this.AIFLOAT.Text = "AI浮点值";
                this.AOAPI.Text = "AO两路";
                this.AOFLOAT.Text = "AO浮点值";
                this.button2.Text = "查询";
                this.button17.Text = "设置";
            }
            else if (this. language == 1)
            {
                if ((this.UART_OPEN.Text == "打开串口") || (this.UART_OPEN.Text == "Open Uart"))
                    this.UART_OPEN.Text = "Open Uart";
                else
                    this.UART_OPEN.Text = "Close Uart";

                if ((AUTO_COLL_BT.Text == "AI自动采集") || (AUTO_COLL_BT.Text == "AI AUTO Collection"))
                {
                    AUTO_COLL_BT.Text = "AI AUTO Collection";
                }
                else
                {
                    AUTO_COLL_BT.Text = "Close AI Collection";
                }

                this.T1.Text = "Param Configuration";
                this.T2.Text = "Equipment Operation";
                this.T3.Text = "Collection";
                this.BAUD_LB.Text = "UART";
                this.PARENT_LB.Text = "PARITY";
                this.UART_LB.Text = "UART";
                this.HEX_CHECK.Text = "HEX";
                this.label1.Text = "ADDR";
                this.label2.Text = "FUNC";
                this.label3.Text = "DATA";
                this.CLEAR_BT.Text = "CLEAR";
                this.SEND_BT.Text = "SEND";
                this.READ_CMD_BT.Text = "READ Param";
                this.WRITE_CMD_BT.Text = "WRITE Param";
                this.DEVICE_RST_BT.Text = "RESET device";
                this.DEVICE_RESTORE_BT.Text = "DEFAULT Paaram";
                this.DEVICE_MODE_LB.Text = "Device mode";
                this.DEVICE_BAUD_LB.Text = "uart";
                this.DEVICE_UARTCMD_LB.Text = "uart param";
                this.DEVICE_POWER_LB.Text = "power";
                this.DEVICE_WOR_LB.Text = "WOR cycle";
                this.WORLENGTH_LB.Text = "Preamble size";
                this.DEVICE_AIR_LB.Text = "AIR";
                this.MODE_THISADDR_LB.Text = "MODBUS ADDR";
                this.DEVICE_ADDR_LB.Text = "device addr";
                this.DEVICE_NET_ADDR_LB.Text = "net addr";
                this.DEVICE_KEY_LB.Text = "key";
                this.DEVICE_DATA_RSSI_LB.Text = "Data RSSI";
                this.DEVICE_CHAN_LB.Text = "channal";
                this.DEVICE_READ_CMD_BT.Text = "READ Param";
                this.DEVICE_WRITE_CMD_BT.Text = "WRITE Param";
                this.DEVICE_DEVICE_RST_BT.Text = "RESET device";
                this.DEVICE_DEVICE_RESTORE_BT.Text = "DEFAULT Paaram";
                this.DO_STATUS_LB.Text = "DO POWERED";
                this.DO_KEEP_STATUS_LB.Text = "DO POWER KEEP";
                this.AO_KEEPOUT_LB.Text = "AO OUT KEEP";
                this.AO_STATUS_LB.Text = "AO POWER FLOAT";
                this.PWM_STATUS_LB.Text = "PWM Init Level";
                this.PWM_KEEPOUT_LB.Text = "PWM OUT KEEP";
                this.PWM_DUTY_LB.Text = "PWM DUTY";
                this.PWM_FREQ_LB.Text = "PWM FREQ";
                this.label5.Text = "DI";
                this.label13.Text = "DO";
                this.label14.Text = "operating space";
                this.DO1_HIGH_BT.Text = "UP";
                this.DO2_HIGH_BT.Text = "UP";
                this.DO3_HIGH_BT.Text = "UP";
                this.DO4_HIGH_BT.Text = "UP";
                this.DO1_LOW_BT.Text = "DOWN";
                this.DO2_LOW_BT.Text = "DOWN";
                this.DO3_LOW_BT.Text = "DOWN";
                this.DO4_LOW_BT.Text = "DOWN";
                this.MODBUS_ADDR_LB.Text = "MODBUS ADDR";
                this.DI4_READ_BT.Text = "DI READ";
                this.DO_READ_BT.Text = "DO READ";
                this.label30.Text = "AI";
                this.AI_MODBUS_ADDR_LB.Text = "MODBUS ADDR";
                this.CON_TIME_LB.Text = "scan interval(ms)";
                this.AI1GET.Text = "AI1 Collection value";
                this.AI2GET.Text = "AI2 Collection value";
                this.AI3GET.Text = "AI3 Collection value";
                this.AI4GET.Text = "AI4 Collection value";
                this.AI5GET.Text = "AI5 Collection value";
                this.AIPROJECT.Text = "AI project";
                this.AIFLOAT.Text = "AI float";
                this.AOAPI.Text = "AO";
                this.AOFLOAT.Text = "AO float";
                this.button2.Text = "read";
                this.button17.Text = "set";
            }
        }
    }
}
