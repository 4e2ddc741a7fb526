using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ModbusLED
{
    public class SportConfig : UserControl
    {
        public SportConfig()
        {
            InitializeComponent();
        }

        public uint baudrate;
        public byte dataBitSel;
        public byte stopBit;
        public ushort FrameGapNum;

        private IContainer components;
        internal GroupBox GBName;
        internal Panel Panel1;
        internal ComboBox CBDataBit;
        internal Panel Panel3;
        internal ComboBox CBStopBit;
        internal Panel Panel2;
        internal Label Label4;
        internal Label Label3;
        internal Label Label2;
        private NumericUpDown NUDBaudRate;
        internal Panel panel5;
        private NumericUpDown NUDFrameGap;
        internal Label label1;

        private void SportConfig_Load(System.Object sender, System.EventArgs e)
        {
            GBName.Text = "Serial communication parameters";
            if (CBStopBit.SelectedIndex < 0) CBStopBit.SelectedIndex = 0;
            if (CBDataBit.SelectedIndex < 0) CBDataBit.SelectedIndex = 0;

        }

        public void GetData()
        {
            baudrate = (uint)NUDBaudRate.Value;
            dataBitSel = (byte)CBDataBit.SelectedIndex;
            stopBit = (byte)CBStopBit.SelectedIndex;
            FrameGapNum = (ushort)NUDFrameGap.Value;
        }

        public void SetData(uint baud,byte bitSel,byte stop,ushort charNum)
        {
            NUDBaudRate.Value = baud;
            if (bitSel >= CBDataBit.Items.Count)
            {
                CBDataBit.SelectedIndex = 0;
            }
            else
            {
                CBDataBit.SelectedIndex = bitSel;
            }
            CBStopBit.SelectedIndex = stop;
            NUDFrameGap.Value = charNum;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.GBName = new GroupBox();
            this.panel5 = new Panel();
            this.NUDFrameGap = new NumericUpDown();
            this.label1 = new Label();
            this.Panel1 = new Panel();
            this.CBDataBit = new ComboBox();
            this.Panel3 = new Panel();
            this.CBStopBit = new ComboBox();
            this.Panel2 = new Panel();
            this.NUDBaudRate = new NumericUpDown();
            this.Label4 = new Label();
            this.Label3 = new Label();
            this.Label2 = new Label();
            this.GBName.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.NUDFrameGap)).BeginInit();
            this.Panel1.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((ISupportInitialize)(this.NUDBaudRate)).BeginInit();
            this.SuspendLayout();
            // 
            // GBName
            // 
            this.GBName.Controls.Add(this.panel5);
            this.GBName.Controls.Add(this.label1);
            this.GBName.Controls.Add(this.Panel1);
            this.GBName.Controls.Add(this.Panel3);
            this.GBName.Controls.Add(this.Panel2);
            this.GBName.Controls.Add(this.Label4);
            this.GBName.Controls.Add(this.Label3);
            this.GBName.Controls.Add(this.Label2);
            this.GBName.Location = new Point(1, 1);
            this.GBName.Name = "GBName";
            this.GBName.Size = new Size(288, 122);
            this.GBName.TabIndex = 1;
            this.GBName.TabStop = false;
            this.GBName.Text = "GroupBox1";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.NUDFrameGap);
            this.panel5.Location = new Point(100, 91);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(182, 25);
            this.panel5.TabIndex = 15;
            // 
            // NUDFrameGap
            // 
            this.NUDFrameGap.Location = new Point(60, 1);
            this.NUDFrameGap.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.NUDFrameGap.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.NUDFrameGap.Name = "NUDFrameGap";
            this.NUDFrameGap.Size = new Size(70, 21);
            this.NUDFrameGap.TabIndex = 1;
            this.NUDFrameGap.TextAlign = HorizontalAlignment.Center;
            this.NUDFrameGap.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Location = new Point(6, 91);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 25);
            this.label1.TabIndex = 14;
            this.label1.Text = "Interframe gap";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Panel1
            // 
            this.Panel1.BorderStyle = BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.CBDataBit);
            this.Panel1.Location = new Point(100, 43);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(182, 25);
            this.Panel1.TabIndex = 12;
            // 
            // CBDataBit
            // 
            this.CBDataBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBDataBit.FormattingEnabled = true;
            this.CBDataBit.Items.AddRange(new object[] {
            "8Bit None parity(8D+N)",
            "8Bit Even parity(7D+E)",
            "8Bit Odd parity(7D+O)",
            "9Bit Even parity(8D+E)",
            "9Bit Odd parity(8D+O)"});
            this.CBDataBit.Location = new Point(3, 1);
            this.CBDataBit.Name = "CBDataBit";
            this.CBDataBit.Size = new Size(174, 20);
            this.CBDataBit.TabIndex = 0;
            // 
            // Panel3
            // 
            this.Panel3.BorderStyle = BorderStyle.FixedSingle;
            this.Panel3.Controls.Add(this.CBStopBit);
            this.Panel3.Location = new Point(100, 67);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new Size(182, 25);
            this.Panel3.TabIndex = 9;
            // 
            // CBStopBit
            // 
            this.CBStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBStopBit.FormattingEnabled = true;
            this.CBStopBit.Items.AddRange(new object[] {
            "1Bit",
            "2Bit"});
            this.CBStopBit.Location = new Point(60, 1);
            this.CBStopBit.Name = "CBStopBit";
            this.CBStopBit.Size = new Size(70, 20);
            this.CBStopBit.TabIndex = 0;
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = BorderStyle.FixedSingle;
            this.Panel2.Controls.Add(this.NUDBaudRate);
            this.Panel2.Location = new Point(100, 19);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(182, 25);
            this.Panel2.TabIndex = 8;
            // 
            // NUDBaudRate
            // 
            this.NUDBaudRate.Location = new Point(60, 1);
            this.NUDBaudRate.Maximum = new decimal(new int[] { 115200, 0, 0, 0 });
            this.NUDBaudRate.Minimum = new decimal(new int[] { 600, 0, 0, 0 });
            this.NUDBaudRate.Name = "NUDBaudRate";
            this.NUDBaudRate.Size = new Size(70, 21);
            this.NUDBaudRate.TabIndex = 0;
            this.NUDBaudRate.TextAlign = HorizontalAlignment.Center;
            this.NUDBaudRate.Value = new decimal(new int[] { 9600, 0, 0, 0 });
            // 
            // Label4
            // 
            this.Label4.BorderStyle = BorderStyle.FixedSingle;
            this.Label4.Location = new Point(6, 67);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(96, 25);
            this.Label4.TabIndex = 3;
            this.Label4.Text = "Stop bits";
            this.Label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = BorderStyle.FixedSingle;
            this.Label3.Location = new Point(6, 43);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(96, 25);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "Data+Parity";
            this.Label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = BorderStyle.FixedSingle;
            this.Label2.Location = new Point(6, 19);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(96, 25);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "Baud";
            this.Label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SportConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.GBName);
            this.Name = "SportConfig";
            this.Size = new Size(292, 127);
            this.Load += new System.EventHandler(this.SportConfig_Load);
            this.GBName.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.NUDFrameGap)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.NUDBaudRate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
