using RalteVik.Updater.Forms;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RalteVik.Updater.Tests
{
    /// <summary>
    /// Runs the updater window as Program creates it, over the application folder of a channel server. Every window runs
    /// on one UI thread, as in the program: Mono's WinForms posts asynchronous completions to the first UI thread only.
    /// </summary>
    public sealed class UpdaterWindow : IDisposable
    {
        /// <summary>
        /// One shared queue feeds the single UI thread. A window's work item lasts until its
        /// message loop ends, so windows run one after another.
        /// </summary>
        private static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();
        /// <summary>
        /// Static, so one thread serves every test in the run.
        /// </summary>
        private static readonly Thread UiThread = StartUiThread();

        private readonly ManualResetEventSlim closed = new ManualResetEventSlim();
        public UpdaterForm Form { get; private set; }

        private static Thread StartUiThread()
        {
            var thread = new Thread(() =>
            {
                foreach (Action work in UiWork.GetConsumingEnumerable()) work();
            });
            // WinForms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread doesn't keep the test process alive after the run.
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }

        public UpdaterWindow(ChannelServer server, params string[] args)
        {
            var created = new ManualResetEventSlim();
            UiWork.Add(() =>
            {
                try
                {
                    Form = Program.CreateUpdaterForm(args, server.AppFolder);
                    // Set before Application.Run, so the constructor returns while the message
                    // loop runs.
                    created.Set();
                    // A quit message left by the previous window (handle recreated in Mono) ends a loop at once: run again.
                    do Application.Run(Form); while (!Form.IsDisposed);
                }
                finally
                {
                    // Also set on an exception, so the constructor fails at once with Form null
                    // instead of waiting out 20 seconds.
                    created.Set();
                    closed.Set();
                }
            });
            Assert.True(created.Wait(20000) && Form != null, "the window was not created");
        }

        /// <summary>
        /// Invoke runs the function on the UI thread and blocks until it returns.
        /// </summary>
        public T Read<T>(Func<T> read) => (T)Form.Invoke(read);

        public void Click(string buttonName) => Form.Invoke(new Action(() => ((Button)Form.Controls.Find(buttonName, true)[0]).PerformClick()));

        /// <summary>
        /// Waits until the window shows the page, failing with the page it shows after 20 seconds.
        /// </summary>
        public void WaitForPage(Func<TabPage> page)
        {
            var watch = Stopwatch.StartNew();
            string shown = null;
            while (watch.Elapsed.TotalSeconds < 20)
            {
                // Visible is also required, because a page can be selected before the window is
                // shown.
                if (Read(() => Form.MainTabControl.SelectedTab == page() && Form.Visible)) return;
                shown = Read(() => Form.MainTabControl.SelectedTab.Name);
                Thread.Sleep(100);
            }
            Assert.Fail($"expected page {Read(() => page().Name)}, shown {shown}");
        }

        /// <summary>
        /// Waits for the window to close by itself.
        /// </summary>
        public bool WaitForExit() => closed.Wait(20000);

        public void Dispose()
        {
            // BeginInvoke keeps Dispose from blocking on the UI thread. The wait lets this loop
            // end before the next window's work starts.
            if (!closed.IsSet) Form.BeginInvoke(new Action(Form.Close));
            closed.Wait(10000);
        }
    }
}
