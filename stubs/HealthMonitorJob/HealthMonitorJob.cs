// Stand-in for HealthMonitorJob.exe, the product's program that runs a job in the controller for
// the Health Monitor (TM2Base.HealthMonitor). It does only the handshake the Health Monitor reads
// through the shared map "test" (TM2Base.MemoryMapFileType, one byte per flag): it reports itself
// connected, answers each start and stop request with the matching "started"/"stopped" flag, and
// ends when the Health Monitor sets "done" or the program that started it is gone.
//
// Under Mono a named map lives only in the process that creates it (an unlinked file in the temp
// folder, kept open), so when the name is not found the stand-in opens that file through the
// starting program's open files (/proc/<parent>/fd).
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace HealthMonitorJob
{
    internal static class Program
    {
        // Offsets of the MemoryMapFileType fields.
        private const int IsJobControllerRunning = 0;
        private const int IsToStartJob = 1;
        private const int IsJobStarted = 2;
        private const int IsToStopJob = 3;
        private const int IsJobStopped = 4;
        private const int IsDone = 5;

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr readlink(string path, byte[] buf, IntPtr size);

        private static int Main(string[] args)
        {
            string jobName = args.Length > 0 ? args[0] : "";
            int parent = ParentId();
            MemoryMappedFile map = OpenMap(parent);
            if (map == null)
            {
                Console.Error.WriteLine("HealthMonitorJob: shared map 'test' not found");
                return 1;
            }
            using (map)
            using (MemoryMappedViewAccessor acc = map.CreateViewAccessor(0, 6))
            {
                // A new connection: requests and answers of an earlier session are cleared.
                for (int i = IsToStartJob; i <= IsDone; i++)
                    acc.Write(i, (byte)0);
                acc.Write(IsJobControllerRunning, (byte)1);
                Console.WriteLine("HealthMonitorJob: connected, job '{0}'", jobName);
                while (acc.ReadByte(IsDone) == 0 && (parent == 0 || Directory.Exists("/proc/" + parent)))
                {
                    if (acc.ReadByte(IsToStartJob) != 0)
                    {
                        acc.Write(IsToStartJob, (byte)0);
                        acc.Write(IsJobStopped, (byte)0);
                        acc.Write(IsJobStarted, (byte)1);
                        Console.WriteLine("HealthMonitorJob: job '{0}' started", jobName);
                    }
                    if (acc.ReadByte(IsToStopJob) != 0)
                    {
                        acc.Write(IsToStopJob, (byte)0);
                        acc.Write(IsJobStarted, (byte)0);
                        acc.Write(IsJobStopped, (byte)1);
                        Console.WriteLine("HealthMonitorJob: job '{0}' stopped", jobName);
                    }
                    Thread.Sleep(100);
                }
                acc.Write(IsJobControllerRunning, (byte)0);
            }
            return 0;
        }

        private static MemoryMappedFile OpenMap(int parent)
        {
            try
            {
                return MemoryMappedFile.OpenExisting("test");
            }
            catch (FileNotFoundException)
            {
            }
            string fdDir = "/proc/" + parent + "/fd";
            if (parent == 0 || !Directory.Exists(fdDir))
                return null;
            byte[] buf = new byte[4096];
            foreach (string fd in Directory.GetFiles(fdDir))
            {
                long n = (long)readlink(fd, buf, (IntPtr)buf.Length);
                if (n > 0 && Encoding.UTF8.GetString(buf, 0, (int)n).Contains("/mono.anonmap."))
                {
                    FileStream fs = new FileStream(fd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                    return MemoryMappedFile.CreateFromFile(fs, null, 0, MemoryMappedFileAccess.ReadWrite, HandleInheritability.None, false);
                }
            }
            return null;
        }

        /// <summary>Id of the process that started this one (field 4 of /proc/self/stat), 0 if unknown.</summary>
        private static int ParentId()
        {
            try
            {
                string stat = File.ReadAllText("/proc/self/stat");
                return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
            }
            catch (IOException)
            {
                return 0;
            }
        }
    }
}
