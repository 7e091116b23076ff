using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace TaltaRix
{
    public partial class TaltaRix : Form
    {
        public enum DLUL_Category
        {
            DL_DET,
            UL_DET,
        }

        /// <summary>
        /// Timer ticks (100 ms each) between two status requests.
        /// </summary>
        private const int ReqTimer_Count = 10;

        public Crc16 crc = new Crc16();
        public Serial serial;
        /// <summary>
        /// Counts the ticks since the last command; Hidden sets it to 0 so that the poll waits.
        /// </summary>
        public int ReqTimer_Cnt = 0;

        private Debug debug = new Debug();
        private Hidden hidden = new Hidden();
        private Update_Serial update_Serial = new Update_Serial();
        private Tordero_BootProtocol Tordero_BootProtocol = new Tordero_BootProtocol();

        public TaltaRix()
        {
            InitializeComponent();

            comboBox_Port.Items.AddRange(SerialPort.GetPortNames());

            serial = new Serial(this, debug);
            debug.Debug_Main_Form_Get(this);
            debug.Serial_ClassSet(serial);
            debug.FormClosing += Child_FormClosing;

            hidden.main = this;
            hidden.Owner = this;
            hidden.FormClosing += Child_FormClosing;
        }

        /// <summary>
        /// The Debug and Hidden windows live as long as the main window: their X only hides them.
        /// </summary>
        private void Child_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;

            e.Cancel = true;
            ((Form)sender).Hide();
        }

        /// <summary>
        /// Each two characters read as one hex byte: "261214" gives 0x26 0x12 0x14.
        /// </summary>
        public byte[] DataToConvertHex(string str)
        {
            byte[] hex = new byte[str.Length / 2];

            for (int i = 0; i < hex.Length; i++)
                hex[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);

            return hex;
        }

        public void Activi_Change__Setting(object sender, EventArgs e)
        {
            if (hidden.Visible)
                hidden.Hide();
            else
                hidden.Show();
        }

        /// <summary>
        /// A 0x77 status reply, laid out as BLUESTATUS_st: DET_DL1_IN_H/L at 32/33 up to
        /// DET_UL4_IN_H/L at 46/47, each a big-endian value in mV shown in volts.
        /// </summary>
        public void GUIDataStatusSet(byte[] buf)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<byte[]>(GUIDataStatusSet), buf);
                return;
            }

            TextBox[] det = { textBox_DET_DL1, textBox_DET_DL2, textBox_DET_DL3, textBox_DET_DL4,
                              textBox_DET_UL1, textBox_DET_UL2, textBox_DET_UL3, textBox_DET_UL4 };

            for (int i = 0; i < det.Length; i++)
                det[i].Text = ((buf[32 + i * 2] << 8 | buf[33 + i * 2]) / 1000.0).ToString("0.000");

            if (hidden.Visible)
                hidden.TableCurrentOutputSetting();
        }

        public void TableDataStatusSet(byte[] buf)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<byte[]>(TableDataStatusSet), buf);
                return;
            }

            hidden.TableDataStatusSet(buf);
        }

        private void timer_Req_Tick(object sender, EventArgs e)
        {
            if (++ReqTimer_Cnt < ReqTimer_Count) return;

            Tordero_BootProtocol.Tordero_RF_Status_Req(serial);
            ReqTimer_Cnt = 0;
        }

        private void button_Open_Click(object sender, EventArgs e)
        {
            serial.Serial_Open(comboBox_Port.Text);
        }

        private void button_Debug_Click(object sender, EventArgs e)
        {
            debug.Show();
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            update_Serial.ShowFileOpenDialog(ref serial, new OpenFileDialog());
        }
    }
}
