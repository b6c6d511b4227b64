using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OfficeSetupTroubleshooting.Tests
{
    /// <summary>
    /// Creates Form1 as the program does, raises its controls' Click, answers the boxes that a
    /// job opens, and reads what the stand-ins logged in the temp folder. The tests run in the
    /// tool's folder as laid out by stubs/run --layout.
    /// </summary>
    public abstract class ToolTest : IDisposable
    {
        protected static readonly string Folder = Directory.GetCurrentDirectory();
        protected static readonly string Temp = Path.GetTempPath();
        protected readonly Form1 form = new Form1();

        protected ToolTest()
        {
            foreach (string name in new[] { "cscript.log", "regedit.log", "X_ROIScan.log", "X_OPUtil.log" })
            {
                File.Delete(Path.Combine(Temp, name));
            }
        }

        public void Dispose()
        {
            form.Dispose();
        }

        protected T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Raises the control's Click (or the menu item's) and answers each modal form that it
        /// opens: a message box with the next of answers (OK when they run out), any other dialog
        /// through fill and then OK. Returns the message boxes' texts.
        /// </summary>
        protected List<string> Click(string name, Action<Form> fill = null, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (!box.Modal || !box.Visible || box.DialogResult != DialogResult.None)
                    {
                        continue;
                    }
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(box));
                        box.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                    }
                    else
                    {
                        fill?.Invoke(box);
                        box.DialogResult = DialogResult.OK;
                    }
                    return;
                }
            };
            timer.Start();
            try
            {
                object control = Field<object>(name);
                if (control is ToolStripItem item)
                {
                    item.PerformClick();
                }
                else
                {
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
                }
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>The lines that a stand-in appended to its log in the temp folder.</summary>
        protected static string[] Log(string name)
        {
            string path = Path.Combine(Temp, name);
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        protected static string[] Items(ListBox list)
        {
            var items = new string[list.Items.Count];
            list.Items.CopyTo(items, 0);
            return items;
        }
    }
}
