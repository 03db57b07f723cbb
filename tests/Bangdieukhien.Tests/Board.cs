/*
 * Links two pseudo-terminals with socat inside a fresh temp folder and holds one end as a
 * SerialPort, so a test can write bytes to, and read bytes from, whatever opens PanelPath. The
 * constructor starts socat, waits for both links and opens the board end. Read polls that end
 * while pumping WinForms messages, so a form shown on the test thread keeps working as bytes
 * arrive. Dispose closes the port, stops socat and removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Bangdieukhien.Tests
{
    // The LED board's end of a socat pty pair; the panel opens PanelPath.
    sealed class Board : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process socat;
        readonly SerialPort end;
        public readonly string PanelPath;

        public Board()
        {
            Directory.CreateDirectory(folder);
            PanelPath = Path.Combine(folder, "panel");
            string boardPath = Path.Combine(folder, "board");
            socat = Process.Start(new ProcessStartInfo("socat",
                $"pty,raw,echo=0,link={PanelPath} pty,raw,echo=0,link={boardPath}") { UseShellExecute = false });
            // socat creates the links after it starts, so this polls up to 100 times every 50 ms,
            // about 5 seconds; if they never appear, the loop just ends and Open below throws.
            for (int i = 0; i < 100 && !(File.Exists(PanelPath) && File.Exists(boardPath)); i++) Thread.Sleep(50);
            end = new SerialPort(boardPath);
            end.Open();
        }

        public void Write(byte[] bytes) => end.Write(bytes, 0, bytes.Length);

        // What the board received within the time-out, the form's messages pumped meanwhile.
        public byte[] Read(int count, int milliseconds = 2000)
        {
            var received = new MemoryStream();
            var clock = Stopwatch.StartNew();
            // Stops once count bytes arrived or time ran out, so a short result means the
            // time-out; it can also be longer than count, because each pass takes every byte
            // waiting.
            while (received.Length < count && clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                var buffer = new byte[end.BytesToRead];
                if (buffer.Length > 0) received.Write(buffer, 0, end.Read(buffer, 0, buffer.Length));
                Thread.Sleep(10);
            }
            return received.ToArray();
        }

        /// <summary>
        /// Strings give one byte per char, keeping only its low byte; other parts go through
        /// Convert.ToByte, which throws above 255. Bytes(2, "W1", 3) gives 02 57 31 03.
        /// </summary>
        public static byte[] Bytes(params object[] parts) =>
            parts.SelectMany(p => p is string s ? s.Select(c => (byte)c) : new[] { Convert.ToByte(p) }).ToArray();

        public void Dispose()
        {
            end.Close();
            // Kill comes after the port is closed and before the delete, so nothing still holds
            // the links when the folder goes.
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
