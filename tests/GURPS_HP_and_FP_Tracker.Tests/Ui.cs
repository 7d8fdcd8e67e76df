using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GURPS_HP_and_FP_Tracker.Tests
{
    /// <summary>
    /// Drives Form1 as a user would: controls found by name, clicks, message boxes answered.
    /// Each test runs in a fresh temporary folder, where the save file is written.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        protected readonly Form1 form = new Form1();
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string startFolder = Environment.CurrentDirectory;

        protected Ui()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (Form open in OpenForms())
            {
                open.Close();
            }
            Environment.CurrentDirectory = startFolder;
            Directory.Delete(folder, true);
        }

        protected string SaveFile => Path.Combine(folder, "GURPS HP & FP Tracker.txt");

        /// <summary>
        /// Finds a control by name and brings its tab to the front, as a user would.
        /// </summary>
        protected T Get<T>(string name) where T : Control
        {
            Control control = form.Controls.Find(name, true)[0];
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            return (T)control;
        }

        protected string Text(string name) => Get<Control>(name).Text;

        protected void Type(string name, string text) => Get<TextBox>(name).Text = text;

        protected void Click(string name, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                Get<Button>(name).PerformClick();
            }
        }

        protected void Tick(string name) => Get<CheckBox>(name).Checked = !Get<CheckBox>(name).Checked;

        protected ToolStripMenuItem MenuItem(string name)
        {
            foreach (ToolStripMenuItem top in form.MainMenuStrip.Items)
            {
                foreach (ToolStripItem item in top.DropDownItems)
                {
                    if (item.Name == name)
                    {
                        return (ToolStripMenuItem)item;
                    }
                }
            }
            return (ToolStripMenuItem)form.MainMenuStrip.Items[name];
        }

        protected void Menu(string name) => MenuItem(name).PerformClick();

        protected static List<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form open in Application.OpenForms)
            {
                forms.Add(open);
            }
            return forms;
        }

        /// <summary>
        /// Runs the action and answers each message box that it shows with the next of the
        /// given buttons ("Yes", "No" or "OK"). Returns the text of every box, in order.
        /// </summary>
        protected static List<string> Answer(Action action, params string[] buttons)
        {
            List<string> texts = new List<string>();
            Queue<string> answers = new Queue<string>(buttons);
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in OpenForms())
                {
                    if (box.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm" || !box.Visible || box.Tag != null)
                    {
                        continue;
                    }
                    box.Tag = "answered";
                    texts.Add(box.Text + ": " + ((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box)).Trim());
                    // A box that was not expected gets its last button (No or OK), so the test
                    // goes on to fail on the texts rather than wait.
                    string answer = answers.Count > 0 ? answers.Dequeue() : null;
                    Button[] choices = box.Controls.OfType<Button>().ToArray();
                    (choices.FirstOrDefault(button => button.Text.Replace("&", "") == answer) ?? choices.Last()).PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Enters a character's base values and presses Set, answering a box if one shows.
        /// </summary>
        protected List<string> SetUp(string nn, string name, string hp, string fp, string move, string dodge, params string[] answers)
        {
            Type("characterNameTextBox" + nn, name);
            Type("hpTextBox" + nn, hp);
            Type("fpTextBox" + nn, fp);
            Type("moveTextBox" + nn, move);
            Type("dodgeTextBox" + nn, dodge);
            return Answer(() => Click("setCharButton" + nn), answers);
        }
    }
}
