using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ICC4cSdk.Tests
{
    /// <summary>
    /// Starts the board stand-in (stubs/Icc4cBoard) once in this process, on 127.0.0.1:5000 where the SDK's
    /// Ethernet driver connects, and links the serial port COM10 to it with socat.
    /// </summary>
    public static class BoardStandIn
    {
        public const string Address = "127.0.0.1";
        public const int Port = 5000;
        private static readonly object StartLock = new object();
        private static bool _started;

        public static void EnsureStarted()
        {
            lock (StartLock)
            {
                if (_started)
                    return;

                // Main never returns (it accepts clients forever), so it runs on a background
                // thread that ends with the test process.
                new Thread(() => Icc4cBoard.Program.Main(new[] { Address, Port.ToString() })) { IsBackground = true }.Start();
                for (var stopwatch = Stopwatch.StartNew(); stopwatch.ElapsedMilliseconds < 10000; Thread.Sleep(50))
                {
                    try
                    {
                        using (new TcpClient(Address, Port))
                        {
                            _started = true;
                            return;
                        }
                    }
                    catch (SocketException)
                    {
                    }
                }
                throw new TimeoutException("The board stand-in did not start.");
            }
        }

        /// <summary>
        /// Links the serial port COM&lt;number&gt; in the working directory to the stand-in, as the README does.
        /// </summary>
        public static Process LinkSerialPort(int number)
        {
            EnsureStarted();
            string link = Path.Combine(Environment.CurrentDirectory, "COM" + number);
            // A link left from an earlier run would end the wait below before socat has made its
            // own.
            File.Delete(link);
            Process socat = Process.Start(new ProcessStartInfo("socat", $"pty,link={link},raw,echo=0 tcp:{Address}:{Port}"));
            for (var stopwatch = Stopwatch.StartNew(); !File.Exists(link); Thread.Sleep(20))
            {
                if (stopwatch.ElapsedMilliseconds > 5000)
                    throw new TimeoutException("socat made no serial port.");
            }
            return socat;
        }
    }
}
