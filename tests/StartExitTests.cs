/*
 * Runs the Support program in a separate mono process for each test, under a fresh temporary HOME,
 * and drives its top-level window through direct libX11 calls. ProgramRun starts the process and
 * waits for a new viewable window with the main title. It then reads the log that the program
 * writes under that HOME. On Close it sends the delete-window message and waits for the confirm
 * window and for the exit. X opens a new display connection for every call and closes it
 * afterwards, so no connection is shared between calls or threads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Start without a device and exit, each in a process of the program itself
    /// (TM2Support.exe beside the tests: a start that fails ends its process), under a HOME of its
    /// own so that its log and user settings are its own. The window is closed the way a window
    /// manager closes it, with WM_DELETE_WINDOW.
    /// </summary>
    public class StartExitTests
    {
        /// <summary>
        /// Exact window name that X.Windows matches; a new main window is recognised only by this
        /// string.
        /// </summary>
        const string Title = "TuneMaster II - Support Module";

        [Fact]
        public void WithNoSyncDomainTheProgramStartsAndExitsWithoutACrash()
        {
            // The arguments become TM2SIM_DOMAINS and TM2SIM_DEVICES; the constructor has already
            // asserted a shown window, so the log check runs only once the start has reached the
            // window.
            using (var run = new ProgramRun("0", "0"))
            {
                // No sync domain: GetSyncDomains disables the controls (EnableControls(false)) and
                // the start goes on to the window.
                Assert.Contains("Success. nSyncDomains = 0", run.Log());
                // Gives a later failure two seconds to end the process; HasExited then shows it is
                // still running before the window is closed.
                Thread.Sleep(2000);
                Assert.False(run.Process.HasExited);
                run.Close();
                // Close has already waited for the exit, so ExitCode can be read here.
                Assert.Equal(0, run.Process.ExitCode);
            }
        }

        [Fact]
        public void ClosingTheWindowAsksThenRestoresTheChannelsSavesTheBoundsAndEnds()
        {
            using (var run = new ProgramRun("1", "1"))
            {
                // Read right after the window appears, the log must already hold the session start
                // and the device's location.
                string log = run.Log();
                Assert.Contains("Session Begins", log);
                Assert.Contains("Device 1: Gsb Location = 1", log);

                // A position other than the start position, so the saved bounds can be told apart;
                // the pause lets the program take in the move before it closes.
                X.MoveResize(run.Window, 40, 30, 900, 650);
                Thread.Sleep(1000);
                run.Close();

                Assert.Equal(0, run.Process.ExitCode);
                // Read after the exit, the log shows the exit path restored the channel before the
                // process ended.
                Assert.Contains("Restored Gsb Loc 1 Command Channel to", run.Log());
                // Single() throws if the run wrote no user.config or several under its HOME, so
                // the values come from this run only.
                string settings = File.ReadAllText(Directory.GetFiles(run.Home, "user.config", SearchOption.AllDirectories).Single());
                // An empty match on either name gives, e.g., " 30" and fails the pair.
                Assert.Equal("40 30", Setting(settings, "Support_Left") + " " + Setting(settings, "Support_Top"));
            }
        }

        static string Setting(string userConfig, string name)
        {
            // Takes the text of the first value element after the quoted name; e.g.
            // name="Support_Left" serializeAs="String"><value>40</value> gives "40", and no match
            // gives an empty string.
            return Regex.Match(userConfig, "\"" + name + "\"[^>]*>\\s*<value>([^<]*)</value>").Groups[1].Value;
        }

        /// <summary>TM2Support.exe started against the stand-in with the given settings.</summary>
        sealed class ProgramRun : IDisposable
        {
            public readonly Process Process;
            /// <summary>
            /// A new directory per run, named by a GUID without dashes, so runs do not share logs
            /// or settings.
            /// </summary>
            public readonly string Home = Path.Combine(Path.GetTempPath(), "tm2run-" + Guid.NewGuid().ToString("N"));
            public readonly IntPtr Window;

            public ProgramRun(string domains, string devices)
            {
                Directory.CreateDirectory(Home);
                // Windows already titled so before the start, so that a window left by another run
                // is not taken for this one.
                List<IntPtr> before = X.Windows(Title);
                var psi = new ProcessStartInfo("mono", "TM2Support.exe")
                {
                    WorkingDirectory = Path.GetDirectoryName(typeof(StartExitTests).Assembly.Location),
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                var env = psi.EnvironmentVariables;
                // HOME is replaced below, so unless XAUTHORITY is set, the real HOME's .Xauthority
                // is pinned first; otherwise the program could not authenticate to the display.
                if (!env.ContainsKey("XAUTHORITY"))
                    env["XAUTHORITY"] = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "", ".Xauthority");
                env["HOME"] = Home;
                // Cleared so inherited values do not redirect settings out of the temporary HOME
                // or carry into this run.
                foreach (string name in new[] { "XDG_DATA_HOME", "XDG_CONFIG_HOME", "TM2SIM_SC500", "TM2SIM_TUNEFILE" })
                    env.Remove(name);
                // Makes Mono resolve file paths regardless of letter case and separator.
                env["MONO_IOMAP"] = "all";
                env["TM2SIM_DOMAINS"] = domains;
                env["TM2SIM_DEVICES"] = devices;
                Process = Process.Start(psi);
                // Both streams are read asynchronously and discarded so that the redirected pipes
                // keep draining.
                Process.OutputDataReceived += (s, e) => { };
                Process.ErrorDataReceived += (s, e) => { };
                Process.BeginOutputReadLine();
                Process.BeginErrorReadLine();
                // The window is made in the constructor and shown (mapped) once it has run.
                Window = Until(() => X.Windows(Title).Except(before).FirstOrDefault(w => X.IsShown(w)), 60000);
                // A throwing constructor means using never calls Dispose, so it is called here to
                // kill the process and remove HOME before the assertion fails.
                if (Window == IntPtr.Zero)
                    Dispose();
                Assert.NotEqual(IntPtr.Zero, Window);
            }

            public string Log()
            {
                // Searched recursively because the program picks the folder beneath HOME; Single
                // throws when there is no log or more than one.
                return File.ReadAllText(Directory.GetFiles(Home, "SupportLog.txt", SearchOption.AllDirectories).Single());
            }

            /// <summary>Closes the window; the program asks "Exit Now?", which says Yes by itself after 3 s.</summary>
            public void Close()
            {
                X.Close(Window);
                // Fails if the confirmation window does not appear within 10 s.
                Assert.NotEqual(IntPtr.Zero, Until(() => X.Windows("Confirm Exit").FirstOrDefault(), 10000));
                // Allows 30 s for the program to end once the confirmation answers itself.
                Assert.True(Process.WaitForExit(30000), "the program did not end");
            }

            static IntPtr Until(Func<IntPtr> find, int ms)
            {
                var watch = Stopwatch.StartNew();
                IntPtr w;
                // find runs at least once even when ms is 0; the result is the first non-zero
                // window or IntPtr.Zero after the time is up.
                while ((w = find()) == IntPtr.Zero && watch.ElapsedMilliseconds < ms)
                    Thread.Sleep(200);
                return w;
            }

            public void Dispose()
            {
                // Kill only if still running, then wait up to 5 s so the program is no longer
                // writing into HOME when it is deleted.
                if (!Process.HasExited)
                    Process.Kill();
                Process.WaitForExit(5000);
                Directory.Delete(Home, true);
            }
        }

        /// <summary>The few X calls that find, move and close another process's top-level windows.</summary>
        static class X
        {
            const string Lib = "libX11.so.6";
            [DllImport(Lib)] static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport(Lib)] static extern int XCloseDisplay(IntPtr d);
            [DllImport(Lib)] static extern IntPtr XDefaultRootWindow(IntPtr d);
            [DllImport(Lib)] static extern int XQueryTree(IntPtr d, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out uint n);
            [DllImport(Lib)] static extern int XFetchName(IntPtr d, IntPtr w, out IntPtr name);
            [DllImport(Lib)] static extern int XFree(IntPtr p);
            [DllImport(Lib)] static extern IntPtr XInternAtom(IntPtr d, string name, bool onlyIfExists);
            /// <summary>
            /// The event goes as an array of longs so that its bytes follow XEvent's layout in a
            /// 64-bit process.
            /// </summary>
            [DllImport(Lib)] static extern int XSendEvent(IntPtr d, IntPtr w, bool propagate, IntPtr mask, long[] ev);
            [DllImport(Lib)] static extern int XMoveResizeWindow(IntPtr d, IntPtr w, int x, int y, uint width, uint height);
            [DllImport(Lib)] static extern int XFlush(IntPtr d);
            /// <summary>
            /// The buffer passed is 17 longs, 136 bytes, the size of XWindowAttributes in a 64-bit
            /// process.
            /// </summary>
            [DllImport(Lib)] static extern int XGetWindowAttributes(IntPtr d, IntPtr w, long[] attributes);

            static void With(Action<IntPtr> a)
            {
                // Xvfb resets when its last client leaves and refuses connections meanwhile.
                IntPtr d = IntPtr.Zero;
                // Up to 50 tries, 100 ms apart, about 5 s in all, to connect to the display named
                // by DISPLAY.
                for (int i = 0; i < 50 && (d = XOpenDisplay(IntPtr.Zero)) == IntPtr.Zero; i++)
                    Thread.Sleep(100);
                Assert.NotEqual(IntPtr.Zero, d);
                // The connection is closed even when the action throws.
                try { a(d); } finally { XCloseDisplay(d); }
            }

            public static List<IntPtr> Windows(string title)
            {
                var found = new List<IntPtr>();
                With(d =>
                {
                    IntPtr root, parent, children;
                    uint n;
                    // Only the root's direct children are listed, so a window that a window
                    // manager has put inside a frame would not be found by title.
                    XQueryTree(d, XDefaultRootWindow(d), out root, out parent, out children, out n);
                    for (int i = 0; i < n; i++)
                    {
                        // children is an array of window IDs, each IntPtr.Size bytes, read by
                        // offset.
                        IntPtr w = Marshal.ReadIntPtr(children, i * IntPtr.Size), name;
                        // Windows without a WM_NAME give no name; a fetched name is freed whether
                        // it matched or not.
                        if (XFetchName(d, w, out name) != 0 && name != IntPtr.Zero)
                        {
                            if (Marshal.PtrToStringAnsi(name) == title)
                                found.Add(w);
                            XFree(name);
                        }
                    }
                    if (children != IntPtr.Zero)
                        XFree(children);
                });
                return found;
            }

            /// <summary>map_state (an int at byte 92 of XWindowAttributes) is IsViewable (2).</summary>
            public static bool IsShown(IntPtr w)
            {
                var attributes = new long[17];
                With(d => XGetWindowAttributes(d, w, attributes));
                // Long 11 spans bytes 88 to 95, and shifting right by 32 keeps bytes 92 to 95 on a
                // little-endian machine.
                return (int)(attributes[11] >> 32) == 2;
            }

            public static void MoveResize(IntPtr w, int x, int y, uint width, uint height)
            {
                // XFlush sends the request at once.
                With(d => { XMoveResizeWindow(d, w, x, y, width, height); XFlush(d); });
            }

            /// <summary>Sends the ClientMessage WM_PROTOCOLS / WM_DELETE_WINDOW (an XEvent as 24 longs).</summary>
            public static void Close(IntPtr w)
            {
                With(d =>
                {
                    var ev = new long[24];
                    ev[0] = 33;                                          // ClientMessage
                    // Indices follow XClientMessageEvent's fields (type, serial, send_event,
                    // display, window, message_type, format, data), 8 bytes each in a 64-bit
                    // process; ev[7] is data.l[0].
                    ev[4] = (long)w;
                    ev[5] = (long)XInternAtom(d, "WM_PROTOCOLS", false);
                    ev[6] = 32;                                          // format
                    ev[7] = (long)XInternAtom(d, "WM_DELETE_WINDOW", false);
                    // An empty mask with propagate false delivers the event to the client that
                    // created the window, that is, the program.
                    XSendEvent(d, w, false, IntPtr.Zero, ev);
                    XFlush(d);
                });
            }
        }
    }
}
