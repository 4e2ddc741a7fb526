// Builds each of the panel's request frames with DeciceCommand and prints it as hex text.
using System;
using RS485Lcd;

/// <summary>
/// Every call writes into the one SendArr buffer of the shared command, so each print must follow
/// its own request before the next request overwrites it.
/// </summary>
static class Program
{
    static void Main()
    {
        var command = new DeciceCommand();
        // The byte count is cast to ushort for HexArrToStr, and each byte is shown as two hex
        // digits followed by a space.
        Action<string, int> print = (name, length) =>
            Console.WriteLine("{0,-15} {1}", name, GobalVer.HexArrToStr(command.SendArr, (ushort)length));

        command.Command_GetMac();
        print("GetMac", command.SendArr[0]);
        command.Command_ResetCore();
        print("ResetCore", command.SendArr[0]);
        command.Command_GetUsartParm();
        print("GetUsartParm", command.SendArr[0]);
        command.Command_SetLcdDir();
        print("SetLcdDir", command.SendArr[0]);
        command.Command_SetUsartParm(new byte[] { 0x00, 0x25, 0x80, 0x00, 0x00, 0x03 }, 6);
        print("SetUsartParm", command.SendArr[0]);
        command.Command_SetDisTime(300);
        print("SetDisTime", command.SendArr[0]);
        // A full-page frame holds 0xFF rather than a length in its first byte, so this frame's
        // length is counted instead: five header bytes, four data bytes and one checksum byte.
        command.Command_SendPicData(0, new byte[] { 0x11, 0x22, 0x33, 0x44 }, 4);
        print("SendPicData", 4 + 6);
    }
}
