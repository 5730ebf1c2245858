using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

using SMSeedSearch;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SMSeedSearch.Tests
{
    /// <summary>
    /// Creates Form1 as Program does, in a new temporary working directory, and shows it on an
    /// STA thread while the test's body runs.
    /// </summary>
    static class FormHost
    {
        public static void Run(Action<Form1> body, string config = null)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                string old = Directory.GetCurrentDirectory();
                string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(dir);
                Directory.SetCurrentDirectory(dir);
                try
                {
                    if (config != null)
                    {
                        File.WriteAllText("config.txt", config);
                    }
                    using (Form1 form = new Form1())
                    {
                        form.Show();
                        body(form);
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    Directory.SetCurrentDirectory(old);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Find<T>(Form1 form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Brings the button's tab to the front, as a user must, and clicks it while a timer
        /// closes any message box it opens; returns how many were closed.
        /// </summary>
        public static int Click(Form1 form, string name)
        {
            Button button = Find<Button>(form, name);
            Find<TabControl>(form, "tabControl1").SelectedTab = (TabPage)button.Parent;
            int closed = 0;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 200;
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != form)
                        {
                            open.Close();
                            closed++;
                            return;
                        }
                    }
                };
                timer.Start();
                button.PerformClick();
            }
            return closed;
        }
    }
}
