using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LociScan.Tests
{
    // Drives FrmMain as a user does, behind the licence check in FrmMain_Load: the window is created
    // without being shown, and modal windows are answered by a timer armed before each call.
    internal sealed class Window : IDisposable
    {
        /// <summary>
        /// FrmMain's controls and handlers are private instance members, so every lookup needs
        /// these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// This stem names every file of this window, so Result and Dispose find only this window's
        /// input and result files.
        /// </summary>
        private readonly string m_Stem = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// This holds the path for the next file dialog; Answer clears it once typed, which tells
        /// Click that the dialog was answered.
        /// </summary>
        private string m_Answer;

        public readonly FrmMain Form = new FrmMain();
        public readonly List<string> Messages = new List<string>();

        public Window()
        {
            // what FrmMain_Load sets after the licence check
            Get<RadioButton>("rdbSNP").Checked = true;
            Get<ComboBox>("cmbMutateMethod").Items.AddRange(new object[] { "HalfRandom", "WholeRandom" });
            Get<ComboBox>("cmbGAMethod").Items.AddRange(new object[] { "normal-GA", "self-adaption-GA" });
            Get<ComboBox>("cmbMutateMethod").SelectedIndex = 1;
            Get<ComboBox>("cmbGAMethod").SelectedIndex = 0;
            // SSR reading compares alleles with these signs; "?/?" in the test data is one of
            // them.
            typeof(FrmMain).GetField("m_NULLValueSign", Private).SetValue(Form, new List<string> { "?/?", "*/*", "-/-", "./.", "/" });
            Get<TextBox>("txtMutationRate").Text = "0.01";
            Get<TextBox>("txtCrossoverRate").Text = "0.90";
            Get<TextBox>("txtPopulationSize").Text = "100";
            Get<TextBox>("txtGenerationSize").Text = "2000";
            Get<TextBox>("txtGenomeSize").Text = "3";
            foreach (string name in new[] { "rdbRowLociColumnSamples", "rdbThresholdLociCount", "rdbLociScan", "rdbGenomeSize", "rdbMergeResults", "rdbLastGeneration" })
            {
                Get<RadioButton>(name).Checked = true;
            }
            Get<CheckBox>("ckbKeepBestInGeneration").Checked = true;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(FrmMain).GetField(name, Private).GetValue(Form);
        }

        public void Check(string radioButton)
        {
            Get<RadioButton>(radioButton).Checked = true;
        }

        public void Set(string textBox, string text)
        {
            Get<TextBox>(textBox).Text = text;
        }

        // Runs a handler that FrmMain.Designer.cs wires; a file dialog it opens is answered with filePath,
        // a message box is read into Messages and closed.
        public void Click(string handler, string filePath = null)
        {
            m_Answer = filePath;
            // A WinForms timer ticks on this thread, and it keeps ticking while a modal dialog
            // runs its own message loop, so Answer can reach a dialog that Invoke is blocked on.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += Answer;
                timer.Start();
                MethodInfo method = typeof(FrmMain).GetMethod(handler, Private);
                method.Invoke(Form, new object[] { Form, EventArgs.Empty });
                if (m_Answer != null)
                {
                    // Mono now and then ends a file dialog's modal loop before the dialog is answered; the
                    // handler then takes it as cancelled, and the user opens the dialog again
                    method.Invoke(Form, new object[] { Form, EventArgs.Empty });
                }
            }
        }

        // Writes a CSV named after this window, so that its results can be told apart.
        public string File(string suffix, params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), m_Stem + suffix + ".csv");
            System.IO.File.WriteAllLines(path, lines);
            return path;
        }

        public string[] Result(string prefix)
        {
            // Results are written beside the program; exactly one match is required, so a run that
            // writes no file fails here.
            string[] files = Directory.GetFiles(Application.StartupPath, prefix + "*" + m_Stem + "*.csv");
            Assert.Single(files);
            return System.IO.File.ReadAllLines(files[0]);
        }

        // Starts the program through its entry point, so that FrmMain_Load runs the licence check, and answers
        // the register dialog as a user does: types code and presses OK or, for null, presses Cancel.
        // Returns the machine code the dialog showed; leftOpen tells whether the main window was still shown
        // after the answer (it is then closed, so that the start returns).
        public static string Start(string code, out bool leftOpen)
        {
            string checkCode = null;
            bool open = false;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !f.IsDisposed);
                    // The timer keeps ticking, so the register dialog is answered only once: on
                    // the first tick that finds it.
                    if (top is Register && checkCode == null)
                    {
                        checkCode = Controls<TextBox>(top).Single(t => t.ReadOnly).Text;
                        Controls<TextBox>(top).Single(t => !t.ReadOnly).Text = code ?? "";
                        Controls<Button>(top).Single(b => b.Text == (code == null ? "Cancel" : "OK")).PerformClick();
                    }
                    else if (top is FrmMain && checkCode != null)
                    {
                        // If the refusal did not close the main window, it is closed here;
                        // Application.Run returns only when it closes.
                        open = top.Visible;
                        top.Close();
                    }
                };
                timer.Start();
                // Program and Main are not public, so Main is reached by reflection.
                typeof(FrmMain).Assembly.GetType("LociScan.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            leftOpen = open;
            return checkCode;
        }

        private void Answer(object sender, EventArgs e)
        {
            // Any form other than the main window is a dialog raised by the running handler.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form);
            // A form with a private msgbox_text field is taken as a message box, and its text is
            // recorded.
            FieldInfo text = top == null ? null : top.GetType().GetField("msgbox_text", Private);
            if (text != null)
            {
                Messages.Add((string)text.GetValue(top));
                top.Close();
            }
            else if (top != null && m_Answer != null)
            {
                Button open = Controls<Button>(top).FirstOrDefault(b => b.Text == "Open");
                if (open != null)
                {
                    // The path goes into the second combo box of the dialog, counted in the
                    // depth-first order that Controls returns.
                    Controls<ComboBox>(top)[1].Text = m_Answer;
                    m_Answer = null;
                    open.PerformClick();
                }
            }
        }

        /// <summary>
        /// This searches depth first, listing a parent before its children, so nested controls are
        /// found too.
        /// </summary>
        private static List<T> Controls<T>(Control parent)
        {
            List<T> found = new List<T>();
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    found.Add((T)(object)child);
                }
                found.AddRange(Controls<T>(child));
            }
            return found;
        }

        public void Dispose()
        {
            // This deletes the window's input files in the temp folder and its result files beside
            // the program.
            foreach (string path in Directory.GetFiles(Path.GetTempPath(), m_Stem + "*").Concat(Directory.GetFiles(Application.StartupPath, "*" + m_Stem + "*")))
            {
                System.IO.File.Delete(path);
            }
            Form.Dispose();
        }
    }
}
