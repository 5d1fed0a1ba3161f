/*
 * Stateless helpers that turn bytes into text and back: a checksum, ASCII and Latin-1 conversions,
 * and hex formatting. They share only a compiled pattern that matches any character that is not a
 * hex digit.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace E150
{
    partial class datapro
    {
        /// <summary>
        /// Same Modbus CRC as Form1.CRC16, returned as one value instead of two bytes. Its low byte
        /// is the one sent first, so 01 03 00 00 00 01 gives 0x0A84.
        /// </summary>
        public ushort crc16(byte[] pData, int Length)
        {
            ushort wReturn = 0xFFFF;
            ushort polynomial = 0xA001;
            for (int i = 0; i < Length; i++)
            {
                wReturn ^= pData[i];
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
            return wReturn;
        }

        Regex regex = new Regex("[^0-9a-fA-F]");

        /// <summary>
        /// Values 0 to 127 give the matching character; ASCIIEncoding turns 128 to 255 into ?, and
        /// anything outside 0 to 255 throws.
        /// </summary>
        public static string Chr(int asciiCode)
        {
            //如果该ASCII码值是可用的显示的字符
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                byte[] byteArray = new byte[] { (byte)asciiCode };
                return asciiEncoding.GetString(byteArray);
            }

            else
                throw new Exception("ASCII Code is not Valid");
        }

        /// <summary>
        /// The Latin-1 bytes of the text in reverse order: "AB" gives 42 41.
        /// </summary>
        public byte[] Unicode2345(string Character)
        {
            System.Text.Encoding tempEn = Encoding.GetEncoding(28591);

            byte[] tempBy = tempEn.GetBytes(Character);

            byte[] tempData = new byte[tempBy.Length];
            for (int i = tempBy.Length; i > 0; i--)
            {
                if (i % 2 == 0)
                {
                    tempData[tempBy.Length - i] = tempBy[i - 1];
                }
                else
                {
                    tempData[tempBy.Length - i] = tempBy[i - 1];
                }
            }
            return tempData;
        }

        public byte[] Encoding2345(string Character)
        {
            // Latin-1 bytes in text order; characters above U+00FF become ?.
            System.Text.Encoding tempEn = Encoding.GetEncoding(28591);
            return tempEn.GetBytes(Character);
        }

        //NUmber10To16

        public string IntToHexString(int Number)
        {
            // Pads to an even digit count: 255 gives FF and 256 gives 0100.
            string TempString = Number.ToString("X");
            if ((TempString.Length % 2) != 0)
            {
                TempString = "0" + TempString;
            }
            return TempString;
        }


        public string ArrToStr(byte[] arr)
        {
            return System.Text.Encoding.ASCII.GetString(arr);
        }

        /// <summary>
        /// Output runs last byte first, with no separators: 12 34 gives 3412. A single byte is the
        /// base case that ends the recursion.
        /// </summary>
        public string ByteToHex(byte[] bytes)
        {
            #region 单一
            if (bytes.Length == 1)
                return bytes[0].ToString("X2");//返回bytes[0]的16进制形式
            #endregion
            #region 迭代+尾递归
            StringBuilder content = new StringBuilder("");//进入迭代之前先准备一个容器
            byte[] newBytes = new byte[bytes.Length - 1];//声明一个新的byte数组对象（但长度是比原数组小1的）
            Array.Copy(bytes, 1, newBytes, 0, bytes.Length - 1);//除去第一个byte元素外拷贝这个byte数组的其余内容
            return content.Append(ByteToHex(newBytes)).Append(bytes[0].ToString("X2")).ToString();
            #endregion
        }
    }
}
