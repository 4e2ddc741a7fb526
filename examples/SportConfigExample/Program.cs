// Hosts a SportConfig on a form for three seconds, then prints what GetData() reads from it.
using System;
using System.Windows.Forms;
using ModbusLED;

static class Program
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "Serial port", AutoSize = true };
        var panel = new SportConfig();
        form.Controls.Add(panel);
        var timer = new Timer { Interval = 3000 };
        timer.Tick += (s, e) => form.Close();
        form.Shown += (s, e) => timer.Start();
        form.FormClosed += (s, e) =>
        {
            panel.GetData();
            Console.WriteLine("baud {0}, data bits {1}, stop bits {2}, frame gap {3}",
                panel.baudrate, panel.dataBitSel, panel.stopBit, panel.FrameGapNum);
        };
        Application.Run(form);
    }
}
