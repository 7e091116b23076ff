using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaltaRix.Stubs;
using Xunit;

namespace TaltaRix.Tests
{
    /// <summary>
    /// The main window on a UI thread of its own, and the unit's stand-in at the other end of a
    /// socat pty pair. The test command preloads stubs/ptyioctl.so so that Mono opens the ptys.
    /// </summary>
    public class Fixture : IDisposable
    {
        public const string AppPort = "/tmp/taltarix-test-app";
        public const string UnitPort = "/tmp/taltarix-test-unit";
        public readonly string ImagePath = Path.GetTempFileName();
        private readonly StringWriter unitOut = new StringWriter();
        private readonly TextWriter unitWriter;
        public TaltaRix Main;

        private readonly Process socat;
        private readonly Unit unit;

        public Fixture()
        {
            socat = Pair(AppPort, UnitPort);
            unit = new Unit(UnitPort, ImagePath, new ushort[] { 1234, 1000, 2000, 3000, 500, 1500, 2500, 3500 });
            unit.Out = unitWriter = TextWriter.Synchronized(unitOut);
            new Thread(unit.Run) { IsBackground = true }.Start();

            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                Main = new TaltaRix();
                Main.Shown += (s, e) => shown.Set();
                Application.Run(Main);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            shown.WaitOne(20000);
        }

        public static Process Pair(string one, string other)
        {
            File.Delete(one);
            File.Delete(other);
            Process pair = Process.Start(new ProcessStartInfo("socat",
                $"pty,raw,echo=0,link={one} pty,raw,echo=0,link={other}") { UseShellExecute = false });
            Wait(() => File.Exists(one) && File.Exists(other));
            return pair;
        }

        /// <summary>The lines the unit's stand-in printed for the frames it does not act on.</summary>
        public string UnitOut()
        {
            lock (unitWriter)
                return unitOut.ToString();
        }

        /// <summary>A copy of the tables the unit's stand-in holds by location, taken while none is written.</summary>
        public Dictionary<byte, byte[]> UnitTables()
        {
            FieldInfo tables = typeof(Unit).GetField("tables", BindingFlags.NonPublic | BindingFlags.Instance);
            return new Dictionary<byte, byte[]>((Dictionary<byte, byte[]>)tables.GetValue(unit));
        }

        public void On(Action action)
        {
            Main.Invoke(action);
        }

        public T On<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        public T Find<T>(string name) where T : Control
        {
            return On(() => Application.OpenForms.Cast<Form>().Concat(Main.OwnedForms)
                .SelectMany(f => f.Controls.Find(name, true)).OfType<T>().First());
        }

        public Form Form(string name)
        {
            return On(() => Application.OpenForms.Cast<Form>().Concat(Main.OwnedForms).First(f => f.Name == name));
        }

        /// <summary>Raises a key on a control as the keyboard would, through its KeyDown handlers.</summary>
        public void Key(Control control, Keys key)
        {
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            On(() => onKeyDown.Invoke(control, new object[] { new KeyEventArgs(key) }));
        }

        /// <summary>Opens the Hidden window through its button, unless it is open.</summary>
        public void ShowHidden()
        {
            if (!On(() => Main.OwnedForms.Any(f => f.Name == "Hidden" && f.Visible)))
                On(() => Find<Button>("button_Hidden").PerformClick());
        }

        public void Open(string port)
        {
            On(() =>
            {
                Find<ComboBox>("comboBox_Port").Text = port;
                Find<Button>("button_Open").PerformClick();
            });
        }

        /// <summary>
        /// Clicks the firmware update button and answers its file dialog with file, or cancels it
        /// when file is null. Returns at once; the update goes on on the UI thread.
        /// </summary>
        public void Update(string file)
        {
            new Thread(() =>
            {
                Form dialog = null;
                while (dialog == null)
                {
                    Thread.Sleep(100);
                    dialog = On(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<Button>().Any(b => b.Text == "Cancel")));
                }
                On(() =>
                {
                    if (file != null)
                        dialog.Controls.OfType<ComboBox>().First(c => c.Text == "*.bin").Text = file;
                    dialog.Controls.OfType<Button>().First(b => b.Text == (file == null ? "Cancel" : "Open")).PerformClick();
                });
            }) { IsBackground = true }.Start();
            Main.BeginInvoke(new Action(() => Find<Button>("button_Update").PerformClick()));
        }

        public static void Wait(Func<bool> done, int ms = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out");
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            // The main window goes with the test host: Hidden's plot thread would Invoke on it after a close.
            unit.Close();
            socat.Kill();
        }
    }

    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<Fixture>
    {
    }
}
