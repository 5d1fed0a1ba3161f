using System.Windows.Forms;

namespace E150
{
    /// <summary>
    /// Each array describes one register block by position. [0] and [1] are joined with no
    /// separator to form the data of a read request. [2] holds the current value as text, filled
    /// from replies and from the form. [3] is only echoed in "not received" messages. [4] sits
    /// between [0] and [2] in cmd_modbus_func frames. Form1 keeps these arrays by reference, so
    /// writing an element changes the shared value.
    /// </summary>
    class registerclass
    {
        /// <summary>
        /// [2] here is the module address in use. Several handlers overwrite it with text typed on
        /// the form, e.g. "00 05".
        /// </summary>
        public string[] modbus_addr = new string[] { "00", "03", "00", "0001", "0001", "00 01" };
        public string[] mode_str = new string[] { "00", "00", "00", "0010", "0002", "00 02" };
        public string[] baud_str = new string[] { "00", "03", "00", "0012", "0001", "00 01" };
        public string[] power_str = new string[] { "00", "03", "00", "0015", "0001", "00 01" };
        public string[] uartcmd_str = new string[] { "00", "03", "00", "0014", "0001", "00 01" };
        public string[] wor_str = new string[] { "00", "03", "00", "0013", "0001", "00 01" };
        public string[] worlength_str = new string[] { "00", "03", "00", "0016", "0001", "00 01" };
        public string[] air_str = new string[] { "00", "03", "00", "0011", "0001", "00 01" };
        public string[] deviceaddr_str = new string[] { "00", "03", "00", "0020", "0001", "00 01" };
        public string[] netaddr_str = new string[] { "00", "03", "00", "0022", "0001", "00 01" };
        public string[] datarssi_str = new string[] { "00", "03", "00", "0018", "0001", "00 01" };
        public string[] chan_str = new string[] { "00", "03", "00", "0017", "0001", "00 01" };
        public string[] key_str = new string[] { "00", "03", "00", "0030", "0001", "00 01" };
        /// <summary>
        /// Writes join [0] with [2]: "00" + "0050" is one hex token and gives the single data byte
        /// 0x50.
        /// </summary>
        public string[] restore_str = new string[] { "00", "06", "0050", "00 01", "0006", "00 06" };
        public string[] reset_str = new string[] { "00", "06", "0055", "00 01", "0006", "00 06" };
        public string[] devitype_str = new string[] { "00", "03", "0100", "0005", "000B", "00 0B" };
        public string[] code_str = new string[] { "00", "03", "00F0", "0004", "000A", "00 0A" };

        //E430
        public string[] do_starus_str = new string[] { "00", "00", "00", "00 24", "0002", "00 02" ,"00 02"};
        public string[] pwm_status_str = new string[] { "00", "00", "00", "0224", "0001", "00 01" };
        public string[] do_keep_str = new string[] { "00", "00", "00", "0223", "0001", "00 01" };
        public string[] ao_keep_str = new string[] { "00", "00", "00", "0222", "0001", "00 01" };
        public string[] ao_status_str = new string[] { "00", "00", "00", "0221", "0002", "00 02" };
        public string[] pwm_keep_str = new string[] { "00", "00", "00", "0226", "0001", "00 01" };
        public string[] pwm_duty_str = new string[] { "00", "00", "00", "0227", "0002", "00 02" };
        public string[] pwm_freq_str = new string[] { "00", "00", "00", "0228", "0002", "00 02" };
        // E430 IO
        public string[] di_str = new string[] { "00", "02", "00", "010E", "0004", "00 04" };
        public string[] do_str = new string[] { "00", "01", "00", "010E", "0004", "00 04" };
        //E430 AI	
        public string[] ai_project_str = new string[] { "00", "04", "00", "0000", "0005", "00 05" };
        public string[] ai_float_str = new string[] { "00", "04", "00", "0042", "0000", "00 0A" };
        //E430 AO
        public string[] ao_str = new string[] { "00", "03", "00",  "00 64", "0000", "00 04" };
      



    }
}
