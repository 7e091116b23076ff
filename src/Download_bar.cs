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
            Invoke(new MethodInvoker(() => Firm_Progressbar.Value = 0));
        }


        public void FormClose(object form)
        {
            Download_bar bar_form = (Download_bar)form;
            // The form is closed on the thread that owns its handle, whichever thread calls this.
            bar_form.Invoke(new MethodInvoker(bar_form.Close));
        }

        public void PerformStepup(object form)
        {
            // The step is applied to this instance's bar, on the thread that owns it. The designer
            // sets Step to 1, so each call adds 1.
            Invoke(new MethodInvoker(Firm_Progressbar.PerformStep));
        }

        public void PerformStepinc(int val)
        {
            // ProgressBar.Increment clamps the result to Minimum..Maximum.
            Invoke(new MethodInvoker(() => Firm_Progressbar.Increment(val)));
        }

        public void Update_Percent(string val)
        {
            try
            {
                // Appends the percent sign, so "42" shows as "42%", on the label's own thread. Any
                // exception is swallowed.
                Invoke(new MethodInvoker(() => Update_label.Text = val + "%"));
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
