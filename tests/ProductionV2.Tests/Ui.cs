using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ProductionV2.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: shows a form, runs steps once it is on screen,
    /// and answers the message boxes it opens, keeping their texts.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>The button pressed on the next message boxes.</summary>
        public DialogResult Answer = DialogResult.OK;
        private readonly Timer mTimer = new Timer { Interval = 100 };

        public Ui()
        {
            mTimer.Tick += AnswerMessageBoxes;
            mTimer.Start();
        }

        private void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                {
                    continue;
                }
                Messages.Add((string)Field(form, "msgbox_text"));
                // Mono's OK and Yes buttons carry no DialogResult of their own; the box returns the form's
                form.DialogResult = Answer;
                form.Close();
            }
        }

        /// <summary>
        /// Shows the form modally; once it is shown runs the steps, then closes it if they did not.
        /// </summary>
        public DialogResult ShowDialog(Form form, Action steps)
        {
            form.Shown += (s, e) => form.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    steps();
                }
                finally
                {
                    if (form.Visible)
                    {
                        form.Close();
                    }
                }
            }));
            return form.ShowDialog();
        }

        /// <summary>
        /// Runs the steps once on the next form of type T that shows (a dialog opened by other steps).
        /// </summary>
        public void OnShown<T>(Action<T> steps) where T : Form
        {
            EventHandler tick = null;
            tick = (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    mTimer.Tick -= tick;
                    // outside the tick: Mono fires no tick while one runs, so a dialog these steps open would get none
                    form.BeginInvoke((MethodInvoker)(() => steps(form)));
                }
            };
            mTimer.Tick += tick;
        }

        public static object Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        public void Dispose()
        {
            mTimer.Dispose();
        }
    }
}
