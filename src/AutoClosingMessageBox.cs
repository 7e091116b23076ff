using System.Drawing;
using System.Windows.Forms;

namespace TaltaRix
{
    /// <summary>
    /// A message box that closes itself after timeout ms, built from a plain form and a timer.
    /// </summary>
    public class AutoClosingMessageBox
    {
        public static void Show(string text, string caption, int timeout)
        {
            using (Form box = new Form())
            using (Timer timer = new Timer())
            {
                box.Text = caption;
                box.ClientSize = new Size(240, 80);
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });

                timer.Interval = timeout;
                timer.Tick += (sender, e) => box.Close();
                timer.Start();

                box.ShowDialog();
            }
        }
    }
}
