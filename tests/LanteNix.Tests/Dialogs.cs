/*
 * Answers the message boxes and the program's own dialogs that a test's action opens, as a user
 * would, and keeps their texts: while it is in use, every open MessageBox gets its first button
 * (or the one named) pressed, and a form of a type given to Close is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanteNix.Tests
{
    public sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly string button;
        private readonly Type[] closeTypes;

        public List<string> Texts { get; } = new List<string>();

        public Dialogs(string button = null, params Type[] closeTypes)
        {
            this.button = button;
            this.closeTypes = closeTypes;
            this.timer.Tick += (s, e) => this.Answer();
            this.timer.Start();
        }

        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    lock (this.Texts)
                    {
                        this.Texts.Add((string)text.GetValue(form));
                    }
                    Button[] buttons = form.Controls.OfType<Button>().ToArray();
                    Button press = buttons.FirstOrDefault(b => b.Text == this.button) ?? buttons.First();
                    form.BeginInvoke(new Action(press.PerformClick));
                }
                else if (this.closeTypes.Contains(form.GetType()))
                {
                    form.BeginInvoke(new Action(form.Close));
                }
            }
        }

        /// <summary>
        /// Acts once on the first form of type T as soon as it shows, as the user would on a dialog.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            this.timer.Stop();
            this.timer.Dispose();
        }
    }
}
