using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelreRix.Tests
{
    /// <summary>
    /// Runs a preview call on a new STA thread, with a timer on that thread that reads the text of
    /// the window it opens and then closes it.
    /// </summary>
    internal static class PreviewWindow
    {
        /// <summary>One preview window at a time: Mono's WinForms can miss a window opened beside another thread's.</summary>
        private static readonly object OneAtATime = new object();

        /// <summary>Returns the call's result and the window's lines, or null lines when no window opened.</summary>
        internal static Tuple<T, List<string>> Show<T>(Func<T> showPreview)
        {
            T result = default(T);
            List<string> lines = null;
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && !form.InvokeRequired);
                        if (window == null)
                        {
                            return;
                        }
                        timer.Stop();
                        lines = Texts(window).SelectMany(text => text.Split(new[] { "\r\n" }, StringSplitOptions.None)).Select(line => line.Trim()).ToList();
                        window.Close();
                    };
                    timer.Start();
                    try
                    {
                        result = showPreview();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            lock (OneAtATime)
            {
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "The preview did not return.");
            }
            Assert.Null(error);
            return Tuple.Create(result, lines);
        }

        /// <summary>Calls the preview on a plain new thread, which is MTA.</summary>
        internal static T OnMtaThread<T>(Func<T> showPreview)
        {
            T result = default(T);
            Thread thread = new Thread(() => result = showPreview());
            thread.Start();
            thread.Join();
            return result;
        }

        private static IEnumerable<string> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }
    }
}
