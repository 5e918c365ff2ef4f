/*
 * Starts the Python controller stub for the given port as a child process and returns only after
 * the stub has written its first line of output. Dispose kills the process and waits for it to
 * exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace WindowsFormsApplication1
{
    // Runs stubs/controller.py on a pty reached through the symlink Port.
    sealed class Controller : IDisposable
    {
        public readonly string Port;
        private readonly Process process;

        public Controller(string port)
        {
            Port = port;
            // The script is found from the test output directory, four levels up, so the tests
            // must run from a build directory at that depth.
            string script = Path.GetFullPath(Path.Combine(
                NUnit.Framework.TestContext.CurrentContext.TestDirectory, "../../../../stubs/controller.py"));
            process = Process.Start(new ProcessStartInfo("python3", script + " " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // This call blocks until the stub writes its first line, so a test never reaches the
            // port too early.
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Thread.Sleep(100);
        }
    }
}
