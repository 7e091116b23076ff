using System.Windows.Forms;

namespace TaltaRix
{
    public partial class Download_bar : Form
    {
        public Download_bar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets only the label text. The bar position is not changed.
        /// </summary>
        public void Progressbar(string val)
        {
            Update_label.Text = val;
        }
        public void Progressbar_gauge_zero()
        {
            Firm_Progressbar.Value = 0;
        }


        public void FormClosed(object form)
        {
            Download_bar bar_form = (Download_bar)form;
            // CheckForIllegalCrossThreadCalls is a static, process-wide setting. Setting it to
            // false turns off the cross-thread check for every control, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            bar_form.Close();
        }

        public void PerformStepup(object form)
        {
            Download_bar bar_form = (Download_bar)form;
            Control.CheckForIllegalCrossThreadCalls = false;
            // The step is applied to this instance's bar. The designer sets Step to 1, so each
            // call adds 1.
            Firm_Progressbar.PerformStep();
        }

        public void PerformStepinc(int val)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            // ProgressBar.Increment clamps the result to Minimum..Maximum.
            Firm_Progressbar.Increment(val);
        }

        public void Update_Percent(string val)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            try
            {
                // Appends the percent sign, so "42" shows as "42%". Any exception is swallowed.
                Update_label.Text = val + "%";
            }
            catch
            { }
        }
        public int Update_get()
        {
            return Firm_Progressbar.Value;
        }
    }
}
