/*
 * Puts the slave address and a fixed function byte, 03 or 06, in front of a payload and returns
 * the joined array with no CRC: MODBUS_03(0x01, {00 00 00 01}) gives 01 03 00 00 00 01, to which
 * the caller must append the checksum.
 */
using System;
using System.Collections.Generic;

namespace E150
{
    partial class Modbus
    {
        public byte[] MODBUS_03(byte thisaddr, byte[] addr_data)
        {
            byte[] cmd_value = new byte[] { thisaddr, 0x03 };
            byte[] send_buffer = new byte[cmd_value.Length + addr_data.Length];
            cmd_value.CopyTo(send_buffer, 0);
            addr_data.CopyTo(send_buffer, cmd_value.Length);
            return send_buffer;
        }

        public byte[] MODBUS_06(byte thisaddr, byte[] addr_data)
        {
            byte[] cmd_value = new byte[] { thisaddr, 0x06 };
            byte[] send_buffer = new byte[cmd_value.Length + addr_data.Length];
            cmd_value.CopyTo(send_buffer, 0);
            addr_data.CopyTo(send_buffer, cmd_value.Length);
            return send_buffer;
        }
    }
}
