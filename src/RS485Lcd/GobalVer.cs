/*
 * Holds helpers for frame building and display: an 8-bit additive checksum, and formatting of
 * bytes as two-digit uppercase hex text.
 */
using System;

namespace RS485Lcd
{
    public static class GobalVer
    {
        public const ushort USART_BUFF_SIZE = 300;
        public const ushort LOGO_PAGE_SIZE = 256;

        /// <summary>
        /// 全局成员函数
        /// </summary>
        public static byte GetCheckSum(byte[] arrTemp, int nLen)
        {
            byte nSum = 0;

            for (int i = 0; i != nLen; i++)
            {
                // The sum wraps modulo 256 in the byte, and nLen 0 yields 0.
                nSum += arrTemp[i];
            }
            return nSum;

        }
        public static String CharToStr(byte c)
        {
            // Pads one-digit values, so 0x0A yields "0A" rather than "A".
            if (c.ToString("X").Length == 1)
            {
                return "0" + c.ToString("X");
            }
            return c.ToString("X");
        }
        //数组转换成字符
        public static String HexArrToStr(byte[]  arrTemp )
        {
            ushort Len = (ushort)(arrTemp.Length );
            ushort i;
            String strTemp = "";
            for (i = 0; i != Len; i++)
            {
                // Every byte, the last included, is followed by a space, so {0x01, 0xFF} gives "01
                // FF " and an empty array gives "".
                strTemp = strTemp + CharToStr(arrTemp[i]) + " "; 
            }
            return strTemp;
        }
        public static String HexArrToStr(byte[] arrTemp,ushort len)
        {
            ushort i;
            String strTemp = "";
            for (i = 0; i != len; i++)
            {
                strTemp = strTemp + CharToStr(arrTemp[i]) + " ";
            }
            return strTemp;
        }
    }
}
