/*
 * Builds request frames for the panel in one shared 1024-byte buffer that each Command_ method
 * overwrites in place, so SendArr must be sent before the next call. A frame holds its length in
 * byte 0, 0x01 in byte 1, a command code in byte 2 and any payload from byte 3. It ends with a
 * check byte, which is GobalVer.GetCheckSum of all earlier bytes XORed with 0xA5.
 */
using System;
using System.IO.Ports;

namespace RS485Lcd
{
    public class DeciceCommand
    {
        public byte[] SendArr = new byte[1024];
        public DeciceCommand()
        {
            Array.Clear(SendArr, 0, SendArr.Length);
            // Byte 1 is set only here and no command writes it, so every frame carries 0x01 there.
            SendArr[1] = 0X01;
        }
        public void Command_GetMac()
        {
            byte len = 5;
            SendArr[0] = len;
            SendArr[2] = 0xF0;
            SendArr[3] = 0x00;
            // Frame 05 01 F0 00 sums to 0xF6, and 0xF6 XOR 0xA5 gives the check byte 0x53.
            SendArr[len - 1] = GobalVer.GetCheckSum(SendArr, len - 1);
            SendArr[len - 1] ^= 0XA5;
        }
        public void Command_ResetCore()
        {
            byte len = 5;
            SendArr[0] = len;
            SendArr[2] = 0xF3;
            SendArr[3] = 0x00;
            SendArr[len - 1] = GobalVer.GetCheckSum(SendArr, len - 1);
            SendArr[len - 1] ^= 0XA5;
        }
        public void Command_SetUsartParm(byte[] arr, byte Len)
        {
            byte len = (byte)(Len + 4);
            SendArr[0] = len;
            SendArr[2] = 0xF4;
            Array.Copy(arr, 0, SendArr, 0x03, Len);
            SendArr[len - 1] = GobalVer.GetCheckSum(SendArr, len - 1);
            SendArr[len - 1] ^= 0XA5;
        }
        public void Command_GetUsartParm()
        {
            byte len = 0X05;
            SendArr[0] = len;
            SendArr[2] = 0xf5;
            SendArr[3] = 0x00;
            SendArr[len - 1] = GobalVer.GetCheckSum(SendArr, len - 1);
            SendArr[len - 1] ^= 0XA5;
        }
        public void Command_SetLcdDir()
        {
            byte len = 5;
            SendArr[0] = len;
            SendArr[2] = 0xA4;
            SendArr[3] = 0x00;
            SendArr[len - 1] = GobalVer.GetCheckSum(SendArr, len - 1);
            SendArr[len - 1] ^= 0XA5;
        }
        public void Command_SetDisTime(ushort Ticks)
        {
            byte len = 6;
            SendArr[0] = len;
            SendArr[2] = 0xA3;
            // Ticks goes high byte first, so 300 becomes 0x01 0x2C.
            SendArr[3] = (byte)(Ticks >> 8);
            SendArr[4] = (byte)(Ticks);
            SendArr[len - 1] = GobalVer.GetCheckSum(SendArr, len - 1);
            SendArr[len - 1] ^= 0XA5;
        }
        public void Command_SendPicData(ushort index,byte[] arrTemp,ushort size)
        {
            ushort len = (ushort)(size + 4 + 2);
            // Byte 0 holds 0xFF here instead of the length; with size 256 the frame spans 262
            // bytes and its check byte sits at index 261.
            SendArr[0] = 0xff;
            SendArr[2] = 0xA2;
            SendArr[3] = (byte)(index >> 8);
            SendArr[4] = (byte)index;
            Array.Copy(arrTemp, 0, SendArr, 5, size);
            SendArr[len - 1] = GobalVer.GetCheckSum(SendArr, len - 1);
            SendArr[len - 1] ^= 0XA5;
        }
    }
}
