/*
 * Checks the frames DeciceCommand writes into its shared SendArr, plus the GobalVer checksum and
 * hex-text helpers. Each frame test builds one request and compares a prefix of SendArr, cut by
 * Frame, with the expected bytes. A shown frame starts with its length (0xFF for a page), then
 * 0x01, a command byte and the payload, and ends with the byte sum of everything before it XOR
 * 0xA5.
 */
using System.Linq;
using RS485Lcd;
using Xunit;

public class FrameTests
{
    /// <summary>
    /// SendArr is at least 262 bytes long and can hold bytes left over from earlier requests, so
    /// only the first length bytes are compared.
    /// </summary>
    static byte[] Frame(DeciceCommand command, int length)
    {
        return command.SendArr.Take(length).ToArray();
    }

    [Fact]
    public void CheckSumWrapsAndCountsOnlyTheFirstBytes()
    {
        // 0xFF + 0x05 = 0x104 keeps only its low byte 0x04, and 0x77 lies past the count, so it is
        // not summed. A count of 0 gives 0.
        Assert.Equal(0x04, GobalVer.GetCheckSum(new byte[] { 0xFF, 0x05, 0x77 }, 2));
        Assert.Equal(0, GobalVer.GetCheckSum(new byte[] { 0x12 }, 0));
    }

    [Fact]
    public void HexTextPadsAndEndsEachByteWithASpace()
    {
        Assert.Equal("0A", GobalVer.CharToStr(0x0A));
        Assert.Equal("FF", GobalVer.CharToStr(0xFF));
        Assert.Equal("01 FF ", GobalVer.HexArrToStr(new byte[] { 0x01, 0xFF }));
        Assert.Equal("01 ", GobalVer.HexArrToStr(new byte[] { 0x01, 0xFF }, 1));
        Assert.Equal("", GobalVer.HexArrToStr(new byte[0]));
    }

    [Fact]
    public void OneShotRequestsOverwriteTheSharedBuffer()
    {
        var command = new DeciceCommand();
        // The longer six-byte frame is written first, so GetMac must overwrite its start. For
        // example, 0x05+0x01+0xF0+0x00 = 0xF6, and 0xF6 XOR 0xA5 = 0x53.
        command.Command_SetDisTime(0xFFFF);
        command.Command_GetMac();
        Assert.Equal(new byte[] { 0x05, 0x01, 0xF0, 0x00, 0x53 }, Frame(command, 5));
        command.Command_ResetCore();
        Assert.Equal(new byte[] { 0x05, 0x01, 0xF3, 0x00, 0x5C }, Frame(command, 5));
        command.Command_GetUsartParm();
        Assert.Equal(new byte[] { 0x05, 0x01, 0xF5, 0x00, 0x5E }, Frame(command, 5));
        command.Command_SetLcdDir();
        Assert.Equal(new byte[] { 0x05, 0x01, 0xA4, 0x00, 0x0F }, Frame(command, 5));
    }

    [Fact]
    public void SetUsartParmCopiesOnlyLenPayloadBytes()
    {
        var command = new DeciceCommand();
        command.Command_SetUsartParm(new byte[] { 0x10, 0x20, 0x30, 0x40 }, 3);
        // 0x07+0x01+0xF4+0x10+0x20+0x30 = 0x15C, whose low byte 0x5C XOR 0xA5 = 0xF9. The fourth
        // input byte, 0x40, is left out.
        Assert.Equal(new byte[] { 0x07, 0x01, 0xF4, 0x10, 0x20, 0x30, 0xF9 }, Frame(command, 7));
    }

    [Fact]
    public void SetDisTimePutsTheHighByteFirst()
    {
        var command = new DeciceCommand();
        command.Command_SetDisTime(300);
        // 300 = 0x012C, and the sum 0xD7 XOR 0xA5 = 0x72.
        Assert.Equal(new byte[] { 0x06, 0x01, 0xA3, 0x01, 0x2C, 0x72 }, Frame(command, 6));
    }

    [Fact]
    public void SendPicDataFramesAPageWithItsIndex()
    {
        // The byte cast wraps i * 7, so the data covers the full byte range.
        var data = Enumerable.Range(0, GobalVer.LOGO_PAGE_SIZE).Select(i => (byte)(i * 7)).ToArray();
        var command = new DeciceCommand();
        command.Command_SendPicData(0x0102, data, GobalVer.LOGO_PAGE_SIZE);
        Assert.Equal(new byte[] { 0xFF, 0x01, 0xA2, 0x01, 0x02 }, Frame(command, 5));
        Assert.Equal(data, command.SendArr.Skip(5).Take(256).ToArray());
        // The checksum sits at index 261 = 5 header bytes + 256 data bytes.
        Assert.Equal((byte)(Frame(command, 261).Sum(b => b) ^ 0xA5), command.SendArr[261]);
    }
}
