/*
 * Starts the Windows Forms program with at most one running copy. On Windows a named mutex finds a
 * second copy, and on Unix a libc flock on a lock file in the current directory does the same job.
 * Both paths end in the same "already running" message. The first copy installs a handler that
 * reports any unhandled exception, writes it to error.log and ends the program.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;

namespace ReklamacjeBRALEFEN
{
    static class Program
    {
        /// <summary>
        /// Bound through P/Invoke to the C library and called only when the platform is Unix.
        /// </summary>
        [DllImport("libc")]
        static extern int flock(IntPtr fd, int operation);

        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                bool createdNew;
                // The mutex is requested as initially owned; createdNew is false when another
                // process already created it, and then this copy does not own it.
                using (Mutex mutex = new Mutex(true, "ReklamacjeBRALEFEN", out createdNew))
                // Mono keeps a named Mutex inside its own process, so there a copy started from the same
                // folder is found by the lock (flock, LOCK_EX | LOCK_NB) the first copy holds on a file.
                using (FileStream blokada = Environment.OSVersion.Platform == PlatformID.Unix ? new FileStream("ReklamacjeBRALEFEN.lock", FileMode.OpenOrCreate) : null)
                {
                    // A nonzero return means another process holds the lock; throwing
                    // ApplicationException leads to the same message as a second copy on Windows.
                    if (blokada != null && flock(blokada.SafeFileHandle.DangerousGetHandle(), 6) != 0) throw new ApplicationException();

                    if (createdNew)
                    {

                        // Registered only in the first copy and before the form starts, so
                        // exceptions from the whole UI run reach the handler.
                        AppDomain.CurrentDomain.UnhandledException +=
                                new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        // Blocks until the main form closes; the using blocks then dispose the
                        // mutex and the lock file.
                        Application.Run(new Glowne());
                    }
                    else
                    {
                        // This copy does not own the mutex, so ReleaseMutex throws
                        // ApplicationException, and the catch below shows the message.
                        mutex.ReleaseMutex();
                    }
                }
            }
            catch (ApplicationException)
            {
                MessageBox.Show("Aplikacja jest już uruchomiona!!!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shows the message and stack trace, then overwrites error.log in the current directory,
        /// since FileMode.Create truncates it. The finally ensures Application.Exit runs even when
        /// the cast or the file write fails.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
                MessageBox.Show("Ooooppps! Wystąpił błąd w aplikacji. Proszę o kontakt z autorem programu. Informacje: \n\n" + ex.Message + ex.StackTrace, "Błąd krytyczny", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileStream fs = new FileStream("error.log", FileMode.Create, FileAccess.Write);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                m_streamWriter.WriteLine(ex.Message);
                m_streamWriter.WriteLine(ex.StackTrace);
                m_streamWriter.WriteLine(ex.Source);
                m_streamWriter.WriteLine(ex.TargetSite);
                m_streamWriter.Close();
                fs.Close();
            }
            finally
            {
                // Exit the program.
                Application.Exit();
            }
        }

    }
}
