/*
 * Shows serial traffic in a read-only rich text box and sends typed ASCII text through a Serial
 * object that must first be supplied with Serial_ClassSet. The three logging methods follow the
 * same path: append to tbReceived, drop the oldest lines once the count passes LineLimit, move the
 * caret to the end so the box scrolls, then force a generation-0 collection. The TX and RX check
 * boxes control only the hex loggers, so Data_Recv_Str appends whatever it is given. The radio
 * buttons are reachable both as public fields and as properties, and two methods switch the
 * selection between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;



namespace TaltaRix
{
    public partial class Debug: Form
    {
        /// <summary>
        /// Set only through Debug_Main_Form_Get.
        /// </summary>
        private TaltaRix main_form;


        /// <summary>
        /// Win32 SendMessage, used here only with WM_SETREDRAW to stop and restart painting of the
        /// form.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// With wParam false the window stops repainting, and with wParam true it repaints again.
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;

        private Serial serial;

        /// <summary>
        /// RadioButton ASCII 설정
        /// </summary>
        public RadioButton RadioButton_ascii
        {
            get { return this.radioButton_ascii; }
            set { this.radioButton_ascii = value; }
        }

        public RadioButton RadioButton_hex
        {
            get { return this.radioButton_hex; }
            set { this.radioButton_hex = value; }
        }


        /// <summary>
        /// When tbReceived holds more lines than this, the oldest lines are removed until exactly
        /// 500 remain. For example, 503 lines lose their first 3.
        /// </summary>
        private int LineLimit = 500;      //debug 창 500줄로 고정 

        public Debug()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Redraw is paused only while the old lines are trimmed, and the trim happens before the
        /// new text goes in, so after the call the box can hold 500 lines plus whatever the text
        /// adds. If restarting redraw fails, the method returns without appending anything. If any
        /// other step fails, the outer catch only restarts redraw.
        /// </summary>
        public void Data_Recv_Str(string text)
        {
            try
            {
                try
                {
                    SendMessage(this.Handle, WM_SETREDRAW, false, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.StackTrace);
                }
                if (tbReceived.Lines.Length > LineLimit)
                {

                    // A linked list gives a constant-time RemoveFirst for each line dropped from
                    // the front.
                    var list = new LinkedList<string>(tbReceived.Lines);
                    while (list.Count - LineLimit > 0)
                    {
                        list.RemoveFirst();
                    }
                    // Assigning Lines replaces the whole text of the box with the kept lines.
                    tbReceived.Lines = list.ToArray();
                }
                
                try
                {
                    SendMessage(this.Handle, WM_SETREDRAW, true, 0);
                }
                catch
                {
                    return;
                }

                tbReceived.AppendText(text);
                tbReceived.SelectionStart = tbReceived.Text.Length;
                tbReceived.ScrollToCaret();

                GC.Collect(0, GCCollectionMode.Forced);
                GC.WaitForFullGCComplete();
            }
            catch
            {
                try
                {
                    SendMessage(this.Handle, WM_SETREDRAW, true, 0);
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Each byte becomes two uppercase hex digits and a space, so {0x0A, 0xFF} is logged as
        /// "[RX]0A FF \r\n". When RX display is unchecked, the method returns before any work,
        /// including the forced collection.
        /// </summary>
        public void Data_Recv_Hex(byte[] text)
        {
            //RX 체크 확인
            if (checkBoxRecv.Checked == false) return;

            string data = "[RX]";
            try
            {
                for (int i = 0; i < text.Length; i++)
                {
                    data += text[i].ToString("X2");
                    data += " ";
                }
                data += "\r\n";

                tbReceived.AppendText(data);
                if (tbReceived.Lines.Length > LineLimit)
                {
                    LinkedList<string> list = new LinkedList<string>(tbReceived.Lines);
                    while (list.Count - LineLimit > 0)
                    {
                        list.RemoveFirst();
                    }
                    tbReceived.Lines = list.ToArray();
                }


                try
                {
                    SendMessage(this.Handle, WM_SETREDRAW, true, 0);
                }
                catch
                {
                    return;
                }       

                tbReceived.Select(tbReceived.Text.Length, 0);
                tbReceived.ScrollToCaret();
            }
            catch
            {
                try
                {
                    SendMessage(this.Handle, WM_SETREDRAW, true, 0);
                }
                catch
                {
                    return;
                }
            }
            GC.Collect(0, GCCollectionMode.Forced);
            GC.WaitForFullGCComplete();
        }
        /// <summary>
        /// Only the first count bytes are logged, and any exception propagates to the caller. The
        /// leading "\n" starts the entry on a new line, so with count 2 and bytes {0xBE, 0x77} the
        /// entry is "\n[TX]BE 77 \r\n".
        /// </summary>
        public void Data_Send(byte[] text, int count)
        {
            //Tx 체크 확인
            if (checkBoxSend.Checked == false) return;   

            string data = "\n[TX]";

            for (int i = 0; i < count; i++)
            {
                data += text[i].ToString("X2");
                data += " ";
            }

            tbReceived.AppendText(data + "\r\n");


            if (tbReceived.Lines.Length > LineLimit)
            {
                LinkedList<string> list = new LinkedList<string>(tbReceived.Lines);
                while (list.Count - LineLimit > 0)
                {
                    list.RemoveFirst();
                }
                tbReceived.Lines = list.ToArray();
            }

            tbReceived.Select(tbReceived.Text.Length, 0);
            tbReceived.ScrollToCaret();

            GC.Collect(0, GCCollectionMode.Forced);
            GC.WaitForFullGCComplete();
        }

        /// <summary>
        /// Throws InvalidCastException if the object is not a Serial.
        /// </summary>
        public void Serial_ClassSet(object serial)
        {
            this.serial = (Serial)serial;
        }

        /// <summary>
        /// Send 버튼 동작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Send_Click(object sender, EventArgs e)
        {
            try
            {
                // ASCII encoding gives one byte per character and turns non-ASCII characters into
                // '?', so Text.Length matches the byte count. If no Serial has been set, the call
                // throws and the message appears in a message box.
                serial.Serial_DataSend(Encoding.ASCII.GetBytes(textBox_senddata.Text), textBox_senddata.Text.Length);
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
        }

        /// <summary>
        /// Clear 버튼 동작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Clear_Click(object sender, EventArgs e)
        {
            tbReceived.Text = "";
        }

        /// <summary>
        /// Both radio buttons sit in groupBox1, so checking one already clears the other, and the
        /// second assignment leaves the same state.
        /// </summary>
        public void ascii_to_hex_radiobuttonConvert()
        {
            radioButton_hex.Checked = true;
            radioButton_ascii.Checked = false;
        }

        public void hex_to_ascii_radiobuttonConvert()
        {
            radioButton_ascii.Checked = true;
            radioButton_hex.Checked = false;
        }

        /// <summary>
        /// Throws InvalidCastException if frm is not a TaltaRix.
        /// </summary>
        public void Debug_Main_Form_Get(object frm)
        {
            main_form = (TaltaRix)frm;
        }
    }
}
