/*
 * For each device register block, holds an array of strings that Form1 builds Modbus frames from
 * and stores results in. Index 0 is the start register as hex text ending in a space, so it joins
 * to what follows. Index 1 is the register or coil count for reads. Index 2 is the current value
 * as hex text, filled by reads or set before writes. Index 3 is a label logged when no reply
 * comes. Arrays with an index 4 carry the count and byte count that function 0F and 10 writes put
 * before the data.
 */
namespace E150
{
    public class registerclass
    {

        //~         基础
        public string[] modbus_addr = new string[] { "07 E8 ", "00 01", "", "modbus_addr" };
        /// <summary>
        /// restore_str and reset_str carry a fixed value at index 2, which the restore and reset
        /// buttons write with function 06.
        /// </summary>
        public string[] restore_str = new string[] { "07 E9 ", "00 01", "5B B5", "restore_str" };
        public string[] reset_str = new string[] { "07 EA ", "00 01", "5B B5", "reset_str" };
        public string[] mode_str = new string[] { "07 EB ", "00 01", "", "mode_str" };
        /// <summary>
        /// Sixteen registers (00 10), so a read returns 32 bytes.
        /// </summary>
        public string[] devitype_str = new string[] { "07 EE ", "00 10", "", "devitype_str" };
        public string[] code_str = new string[] { "08 07 ", "00 10", "", "code_str" };

        //~         LoRa参数
        public string[] deviceaddr_str = new string[] { "0B 6F ", "00 01", "", "deviceaddr_str" };
        public string[] netaddr_str = new string[] { "0B 71 ", "00 01", "", "netaddr_str" };
        public string[] baud_str = new string[] { "0B 72 ", "00 01", "", "baud_str" };
        public string[] uartcmd_str = new string[] { "0B 73 ", "00 01", "", "uartcmd_str" };
        public string[] air_str = new string[] { "0B 74 ", "00 01", "", "air_str" };
        public string[] chan_str = new string[] { "0B 75 ", "00 01", "", "chan_str" };
        public string[] datarssi_str = new string[] { "0B 76 ", "00 01", "", "datarssi_str" };
        public string[] power_str = new string[] { "0B 77 ", "00 01", "", "power_str" };
        public string[] wor_str = new string[] { "0B 79 ", "00 01", "", "wor_str" };
        public string[] worlength_str = new string[] { "0B 7A ", "00 01", "", "worlength_str" };
        public string[] key_str = new string[] { "0B 7F ", "00 01", "", "key_str" };

        //~         辅助接口
        public string[] resettime_str = new string[] { "0B 7B ", "00 01", "", "resettime_str" };
        public string[] lowair_str = new string[] { "0B 7C ", "00 01", "", "lowair_str" };
        public string[] aux_str = new string[] { "0B 7D ", "00 01", "", "aux_str" };
        public string[] debug_str = new string[] { "0B 7E ", "00 01", "", "debug_str" };

        //~         数字开关量输出
        public string[] do_starus_str = new string[] { "00 64 ", "00 04", "", "do_starus_str", "00 04 01 " };//~ status为输出状态
        /// <summary>
        /// 00 02 04 means two registers and four bytes, matching the four bytes device_cmd_get
        /// packs.
        /// </summary>
        public string[] pwm_status_str = new string[] { "17 D4 ", "00 02", "", "pwm_status_str", "00 02 04 " };
        /// <summary>
        /// Four registers and eight bytes: one 0-or-1 register per DO bit.
        /// </summary>
        public string[] do_keep_str = new string[] { "06 A4 ", "00 04", "", "do_keep_str", "00 04 08 " };
        public string[] ao_keep_str = new string[] { "07 08 ", "00 02", "", "ao_keep_str", "00 02 04 " };

        //~         模拟量输出
        public string[] ao_status_str = new string[] { "00 C8 ", "00 04", "", "ao_status_str", "00 04 08 " }; //~ status为输出状态
        public string[] pwm_keep_str = new string[] { "07 6C ", "00 02", "", "pwm_keep_str", "00 02 04 " };
        /// <summary>
        /// Two registers, one per duty value, each high byte first.
        /// </summary>
        public string[] pwm_duty_str = new string[] { "17 70 ", "00 02", "", "pwm_duty_str", "00 02 04 " };
        public string[] pwm_freq_str = new string[] { "17 A2 ", "00 02", "", "pwm_freq_str", "00 02 04 " };
              

        //~         模拟量输入  协议格式
        public string[] ai_project_str = new string[] { "00 64 ", "00 05", "", "di_str" };
        //~         模拟量输入  浮点格式
        public string[] ai_float_str = new string[] { "00 C8 ", "00 0a", "", "di_str" };


        //~         开关量输出
        public string[] ao_str = new string[] { "00 00 ", "00 04", "", "di_str", "00 04 08 " };

        //~         开关量输入
        public string[] di_str = new string[] { "00 00 ", "00 04", "", "di_str" };

        //~         数字量输出
        public string[] do_str = new string[] { "00 00 ", "00 04", "", "do_str", "00 04 01 " };



    }
}
