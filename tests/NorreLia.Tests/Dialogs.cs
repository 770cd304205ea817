using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Xunit.Sdk;

namespace NorreLia.Tests
{
    /// <summary>
    /// Drives the forms that an action opens, as a user would: each form that shows while the
    /// action runs goes, in order, to the next handler. Timers find the forms; each handler runs
    /// with a timer of its own, so the dialogs that it opens in turn are found too.
    /// A handler that fails, or a form that no handler awaits, cancels every form opened.
    /// </summary>
    internal static class Dialogs
    {
        public static void Run(Action action, params Action<Form>[] handlers)
        {
            var seen = new HashSet<Form>(Open());
            var opened = new List<Form>();
            var failures = new List<Exception>();
            int next = 0;
            Func<Timer> watch = null;
            watch = () =>
            {
                var timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    foreach (Form form in Open().Where(f => f.Visible && seen.Add(f)))
                    {
                        opened.Add(form);
                        try
                        {
                            if (next == handlers.Length)
                                throw new XunitException("Unexpected dialog: " + Text(form));
                            using (watch())
                                handlers[next++](form);
                        }
                        catch (Exception e)
                        {
                            failures.Add(e);
                            opened.ForEach(f => f.DialogResult = DialogResult.Cancel);
                        }
                    }
                };
                timer.Start();
                return timer;
            };
            using (watch())
                action();
            if (failures.Count > 0)
                throw failures[0];
            Assert.Equal(handlers.Length, next);
        }

        /// <summary>A handler that notes the form's text and closes it with the result.</summary>
        public static Action<Form> Answer(List<string> said, DialogResult result = DialogResult.OK)
        {
            return form =>
            {
                said.Add(Text(form));
                form.DialogResult = result;
            };
        }

        /// <summary>A message box's message (Mono keeps it in a field), or a form's title.</summary>
        public static string Text(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return message != null ? (string)message.GetValue(form) : form.Text;
        }

        /// <summary>The private field of a form or page.</summary>
        public static T Field<T>(this object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static Form[] Open()
        {
            return System.Windows.Forms.Application.OpenForms.Cast<Form>().ToArray();
        }
    }
}
