/*
 * Drives a SportConfig inside a real form. Each test adds the panel to a form and shows it so the
 * panel's load step runs. It then changes or reads the named child controls and checks what
 * GetData copies into baudrate, dataBitSel, stopBit and FrameGapNum. Together the tests pin the
 * defaults, the round trip through SetData, the fallback of an unknown data-bit index to 0,
 * SetData surviving the first show, and the exception for a baud rate over range.
 */
using System;
using System.Windows.Forms;
using ModbusLED;
using Xunit;

public class SportConfigTests
{
    /// <summary>
    /// Searches nested controls by name and takes the first match. An index exception is thrown if
    /// the name matches nothing.
    /// </summary>
    static T Find<T>(SportConfig panel, string name) where T : Control
    {
        return (T)panel.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// beforeShown runs once the panel is on the form but before Show. Disposing the form at the
    /// end also disposes the panel.
    /// </summary>
    static void OnShownPanel(Action<SportConfig> use, Action<SportConfig> beforeShown = null)
    {
        using (var form = new Form())
        {
            var panel = new SportConfig();
            form.Controls.Add(panel);
            beforeShown?.Invoke(panel);
            form.Show();
            use(panel);
        }
    }

    [Fact]
    public void LoadShowsTheDefaults()
    {
        OnShownPanel(panel =>
        {
            Assert.Equal("Serial communication parameters", Find<GroupBox>(panel, "GBName").Text);
            Assert.Equal(0, Find<ComboBox>(panel, "CBDataBit").SelectedIndex);
            Assert.Equal(0, Find<ComboBox>(panel, "CBStopBit").SelectedIndex);
            var baud = Find<NumericUpDown>(panel, "NUDBaudRate");
            // The baud rate defaults to 9600 and is limited to the range 600 to 115200.
            Assert.Equal(new decimal[] { 9600, 600, 115200 }, new[] { baud.Value, baud.Minimum, baud.Maximum });
            var gap = Find<NumericUpDown>(panel, "NUDFrameGap");
            Assert.Equal(new decimal[] { 3, 3, 9999 }, new[] { gap.Value, gap.Minimum, gap.Maximum });
        });
    }

    [Fact]
    public void GetDataReadsWhatTheUserSet()
    {
        OnShownPanel(panel =>
        {
            Find<NumericUpDown>(panel, "NUDBaudRate").Value = 38400;
            Find<ComboBox>(panel, "CBDataBit").SelectedIndex = 4;
            Find<ComboBox>(panel, "CBStopBit").SelectedIndex = 1;
            Find<NumericUpDown>(panel, "NUDFrameGap").Value = 250;
            panel.GetData();
            // The expected values use the exact field types uint, byte, byte and ushort, because
            // boxed values of different types are not equal.
            Assert.Equal(new object[] { 38400u, (byte)4, (byte)1, (ushort)250 },
                new object[] { panel.baudrate, panel.dataBitSel, panel.stopBit, panel.FrameGapNum });
        });
    }

    [Fact]
    public void SetDataShowsAllFourValuesAndFallsBackOnAnUnknownDataBit()
    {
        OnShownPanel(panel =>
        {
            panel.SetData(19200, 1, 1, 100);
            panel.GetData();
            Assert.Equal(new object[] { 19200u, (byte)1, (byte)1, (ushort)100 },
                new object[] { panel.baudrate, panel.dataBitSel, panel.stopBit, panel.FrameGapNum });
            // A data-bit index of 5 is out of the accepted range, so GetData reads 0 instead of 5.
            panel.SetData(9600, 5, 0, 3);
            panel.GetData();
            Assert.Equal(0, panel.dataBitSel);
        });
    }

    [Fact]
    public void SetDataBeforeTheFirstShowOutlastsLoad()
    {
        OnShownPanel(panel =>
        {
            panel.GetData();
            Assert.Equal(new object[] { (byte)2, (byte)1 }, new object[] { panel.dataBitSel, panel.stopBit });
        }, panel => panel.SetData(19200, 2, 1, 100));
    }

    [Fact]
    public void SetDataRefusesABaudRateOutsideItsRange()
    {
        OnShownPanel(panel =>
            Assert.Throws<ArgumentOutOfRangeException>(() => panel.SetData(115201, 0, 0, 3)));
    }
}
