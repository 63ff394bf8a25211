/*
 * Gives the tests one shared STA thread for all window work and loads a user's session. Ui's
 * static constructor starts a background thread that runs queued actions in order. Run queues a
 * step, waits for it and rethrows its exception on the caller. Because there is only one thread, a
 * step that never returns holds up every step queued after it.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace MIVETRO.Tests
{
    /// <summary>Runs test steps on one STA thread, as the program runs its windows, and pumps its messages.</summary>
    public static class Ui
    {
        /// <summary>
        /// The queue of pending steps, consumed only by the single UI thread started in the static
        /// constructor.
        /// </summary>
        private static readonly BlockingCollection<Action> steps = new BlockingCollection<Action>();

        static Ui()
        {
            // IsBackground lets the process exit even though the consuming loop never ends.
            Thread t = new Thread(() => { foreach (Action a in steps.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action step)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // The exception is caught and done is set in every case, so the waiting caller is
                // always released unless the step blocks.
                steps.Add(() => { try { step(); Application.DoEvents(); } catch (Exception e) { error = e; } done.Set(); });
                // After 90 seconds the caller gives up with a timeout, typically when a modal
                // dialog is waiting for input.
                if (!done.Wait(TimeSpan.FromSeconds(90))) throw new TimeoutException("the screen did not answer (a modal dialog?)");
            }
            // ExceptionDispatchInfo rethrows with the original stack trace from the UI thread.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Run<T>(Func<T> step)
        {
            T result = default(T);
            // The result is written from the UI thread and read only after Run has waited for the
            // step.
            Run(() => { result = step(); });
            return result;
        }
    }

    /// <summary>Loads a seeded user's session from the server stand-in the way Program.Main does.</summary>
    public static class Session
    {
        public static void As(string userCode)
        {
            // Connects on the local machine, using the port in MIVETRO_TCPPORT or a fixed default
            // when it is unset.
            Program.LoadSession("127.0.0.1", int.Parse(Environment.GetEnvironmentVariable("MIVETRO_TCPPORT") ?? "18085"), userCode, "TEST");
        }
    }
}
