using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WriterPlugins.Tests
{
    /// <summary>Acts on the modal dialogs that a call opens, each in turn, from a timer that runs inside their modal loops.</summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Each step acts on the next dialog to appear, in order. The call runs on this thread, so
        /// the timer ticks only while a dialog's modal loop pumps messages.
        /// </summary>
        public static T Run<T>(Func<T> call, params Action<Form>[] steps)
        {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(steps);
            HashSet<Form> seen = new HashSet<Form>();
            Stopwatch clock = Stopwatch.StartNew();
            Exception failure = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // This picks the newest visible form not yet handled, so a dialog that stays
                    // open across ticks gets only one step.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                    if (form != null && pending.Count > 0)
                    {
                        seen.Add(form);
                        Action<Form> step = pending.Dequeue();
                        // Run from the dialog's own loop, so that a message box the step opens gets its turn.
                        form.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                step(form);
                            }
                            catch (Exception ex)
                            {
                                failure = failure ?? ex;
                            }
                        }));
                    }
                    // Closing every form ends the modal loops so the call returns, either after a
                    // step has failed or after 30 seconds.
                    if (failure != null || clock.Elapsed.TotalSeconds > 30)
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                            open.Close();
                };
                timer.Start();
                T result = call();
                // A step's exception is rethrown here, on the test's own thread, once the call has
                // returned.
                if (failure != null)
                    throw failure;
                // Every step must have found a dialog. One left over means the call returned
                // before that dialog opened.
                Assert.Empty(pending);
                return result;
            }
        }

        /// <summary>Calls CreateContent as Writer does, acting on its dialogs with the steps.</summary>
        public static DialogResult Insert(this ContentSource source, ref string content, params Action<Form>[] steps)
        {
            string newContent = content;
            // A ref parameter can't be used inside a lambda, hence the copy in and out.
            DialogResult result = Run(() => source.CreateContent(null, ref newContent), steps);
            content = newContent;
            return result;
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>The text of a message box, as Mono's MessageBoxForm keeps it.</summary>
        public static string MessageText(this Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }
    }
}
