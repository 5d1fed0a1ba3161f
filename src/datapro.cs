/*
 * Wraps a payload into a frame (0x55 header, length byte, payload, XOR checksum) and converts
 * between byte arrays and space-separated hex text. dataAdd calls Get_CheckXor for its checksum;
 * HexStringToASCII calls HexStringToBinary to parse tokens. The formatters all emit lowercase
 * two-digit hex with a trailing space after every byte.
 */
using System;

namespace E150
{
    internal partial class datapro
    {
        /// <summary>
        /// 私有算法
        /// </summary>
        public byte Get_CheckXor(byte[] data)
        {
            // Starting from zero means an empty array yields 0x00.
            byte temp = 0x00;
            for (int i = 0; i < data.Length; i++)
            {
                temp ^= data[i];
            }
            return temp;
        }
        /// <summary>
        /// 数据头部增加55，尾部增加异或校验
        /// </summary>
        public byte[] dataAdd(byte[] data)
        {
            // The frame is the payload length plus 3 bytes (header, length, checksum), with the
            // payload copied from index 2.
            byte[] temp1 = new byte[data.Length + 3];
            temp1[0] = 0x55;
            for (int i = 0; i < data.Length; i++)
            {
                temp1[i + 2] = data[i];
            }
            // The checksum covers only the payload, not the header or the length byte.
            byte temp2 = Get_CheckXor(data);
            temp1[temp1.Length - 1] = temp2;
            // The length byte counts the payload plus the checksum, e.g. {01 02} becomes 55 03 01
            // 02 03; a payload of 255 or more bytes wraps modulo 256 in this cast.
            temp1[1] = (byte)(temp1.Length - 2);
            return temp1;
        }
        /// <summary>
        /// 数组转字符串
        /// </summary>
        public string ArrToStr(byte[] arr,int n)
        {
            string str = "";
            // Formats only the first n bytes, so n larger than the array throws
            // IndexOutOfRangeException.
            for (uint j = 0; j < n; j++)
            {
                // Values below 16 get a leading zero so every byte is two digits, e.g. 0x0A gives
                // "0a ".
                if (arr[j] < 16)
                {
                    str = str + "0" + Convert.ToString(arr[j], 16)+" ";
                }
                else
                {
                    str = str + Convert.ToString(arr[j], 16)+" ";
                }
            }
            return str;
        }
        /// <summary>
        /// 数组转字符串
        /// </summary>
        public string ArrToHexStr(byte[] arr)
        {
            string str = "";
            for (uint j = 0; j < arr.Length; j++)
            {
                if (arr[j] < 16)
                {
                    str = str + "0" + Convert.ToString(arr[j], 16) + " ";
                }
                else
                {
                    str = str + Convert.ToString(arr[j], 16) + " ";
                }
            }
            return str;
        }
        /// <summary>
        /// 数组转字符串
        /// </summary>
        public string ByteToHexStr(byte arr)
        {
            string str = "";
            // Runs exactly once, producing one byte's padded hex plus a space.
            for (uint j = 0; j < 1; j++)
            {
                if (arr < 16)
                {
                    str = str + "0" + Convert.ToString(arr, 16) + " ";
                }
                else
                {
                    str = str + Convert.ToString(arr, 16) + " ";
                }
            }
            return str;
        }
        public string HexStringToASCII(string hexstring)
        {
            byte[] b = HexStringToBinary(hexstring);
            string returnstr = "";
            for (int i = 0; i < b.Length; i++)
            {
                // Zero bytes become spaces, so "41 00 42" yields "A B".
                if (b[i] == 0)
                {
                    b[i] = 32;
                }
                returnstr = returnstr + " " + b[i].ToString();
            }
            string[] buf = returnstr.Trim().Split(' ');
            char[] cbuf = new char[buf.Length];
            for (int i = 0; i < cbuf.Length; i++)
            {

                int j = Convert.ToInt32(buf[i]);
                cbuf[i] = Convert.ToChar(j);
            }
            return new string(cbuf);
        }
        public byte[] HexStringToBinary(string hexstring)
        {
            // Splitting on single spaces turns doubled spaces into empty tokens, which
            // Convert.ToByte rejects.
            string[] tmpary = hexstring.Trim().Split(' ');
            byte[] buff = new byte[tmpary.Length];
            for (int i = 0; i < buff.Length; i++)
            {
                buff[i] = Convert.ToByte(tmpary[i], 16);
            }
            return buff;
        }
        public byte[] HexPairsToBinary(string hexstring)
        {
            string str = hexstring.Replace(" ", "");
            // Integer division drops an odd trailing digit, e.g. "0a1" gives {0x0A}.
            byte[] buff = new byte[str.Length / 2];
            for (int i = 0; i < buff.Length; i++)
            {
                buff[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
            }
            return buff;
        }
    }
}
