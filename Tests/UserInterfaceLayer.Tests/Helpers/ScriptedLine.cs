using System.Runtime.InteropServices;

namespace UserInterfaceLayer.Tests.Helpers
{
    /// <summary>
    /// A pseudo-terminal whose far end answers each frame the program sends (each end byte 0xFD)
    /// with the next of the replies it was given, and with nothing once they run out.
    /// </summary>
    public sealed class ScriptedLine : IDisposable
    {
        private readonly int master;
        private readonly Queue<byte[]> replies;
        private readonly Thread answerer;
        private volatile bool disposed;

        public ScriptedLine(params byte[][] replies)
        {
            this.replies = new Queue<byte[]>(replies);
            master = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
            grantpt(master);
            unlockpt(master);
            Port = Marshal.PtrToStringAnsi(ptsname(master));

            answerer = new Thread(Answer) { IsBackground = true };
            answerer.Start();
        }

        public string Port { get; }

        /// <summary>
        /// A reply frame: 0xFA, the data bytes, the checksum as MainForm.CheckChecksumValuesMatch
        /// checks it, and 0xFD.
        /// </summary>
        public static byte[] Frame(params byte[] data)
        {
            byte checksum = 0;
            for (int i = 1; i < data.Length; i++)
                checksum ^= data[i];
            return new byte[] { 0xFA }.Concat(data).Concat(new byte[] { (byte)(checksum + 93), 0xFD }).ToArray();
        }

        private void Answer()
        {
            byte[] buffer = new byte[256];
            while (!disposed)
            {
                int count = read(master, buffer, (IntPtr)buffer.Length);
                if (count <= 0)
                {
                    // Nobody has the line open yet.
                    Thread.Sleep(20);
                    continue;
                }

                for (int i = 0; i < count; i++)
                    if (buffer[i] == 0xFD && replies.Count > 0)
                    {
                        byte[] reply = replies.Dequeue();
                        write(master, reply, (IntPtr)reply.Length);
                    }
            }
        }

        public void Dispose()
        {
            disposed = true;
            close(master);
        }

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int descriptor);
        [DllImport("libc")] private static extern int unlockpt(int descriptor);
        [DllImport("libc")] private static extern IntPtr ptsname(int descriptor);
        [DllImport("libc")] private static extern int read(int descriptor, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int write(int descriptor, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int descriptor);
    }
}
