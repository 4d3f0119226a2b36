using System.Diagnostics;

namespace UserInterfaceLayer.Tests.Helpers
{
    /// <summary>
    /// Runs stubs/radar_sensor.py, the stand-in for the sensor, on a line of its own for one test.
    /// </summary>
    public sealed class SensorStandIn : IDisposable
    {
        private static int lineNumber = 90;

        private readonly Process process;

        public SensorStandIn()
        {
            Port = $"/dev/ttyUSB{Interlocked.Increment(ref lineNumber)}";

            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
                folder = Path.GetDirectoryName(folder);

            process = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(folder, "stubs", "radar_sensor.py")}\" {Port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // It prints its line once the link is made.
            process.StandardOutput.ReadLine();
        }

        public string Port { get; }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }
}
