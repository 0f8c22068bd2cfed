/*
 * Starts a helper process for the tests and polls its port every 100 ms by opening a TCP
 * connection, returning the process once a connection succeeds.
 */
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

namespace SilverlightDemo.Tests
{
    static class Started
    {
        // starts a program from the test's folder and waits until it accepts on the port
        public static Process Run(string program, string arguments, int port)
        {
            var process = Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false });
            // Failed connects are swallowed only for the first 600 tries and while the process
            // runs. After about a minute, or once the process exits, the SocketException reaches
            // the caller.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return process;
                }
                catch (SocketException) when (tries < 600 && !process.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }
}
