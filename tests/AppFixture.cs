using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FenleRia;
using Xunit;

namespace FenleRia.Tests
{
    /// <summary>
    /// Starts the program once, as its entry point does, on a UI thread of its own, from the folder
    /// that holds its settings; every test of the collection then works on that one window.
    /// </summary>
    public class AppFixture
    {
        public Main Form { get; private set; }

        public AppFixture()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The readout font is loaded from beside the entry program, here the test host.
            string font = Path.Combine(Application.StartupPath, "digifaw.ttf");
            if (!File.Exists(font)) File.Copy("digifaw.ttf", font);
            SqlHelper.initCon();
            Seed();
            Thread ui = new Thread(() => typeof(Main).Assembly.EntryPoint.Invoke(null, null));
            ui.IsBackground = true;
            ui.Start();
            DateTime until = DateTime.Now.AddSeconds(60);
            while (Form == null || !Form.IsHandleCreated)
            {
                if (DateTime.Now > until) throw new TimeoutException("main window did not open");
                Thread.Sleep(200);
                if (Application.OpenForms.Count > 0) Form = Application.OpenForms[0] as Main;
            }
            Thread.Sleep(2000);
        }

        /// <summary>The stored alarms and values the start shows (issue 4).</summary>
        private static void Seed()
        {
            foreach (string table in new[] { "seafloor_jBFaultData", "seafloor_srcFaultData", "seafloor_srcSensorData" })
                SqlHelper.ExecuteNonQuery("delete from " + table);
            SqlHelper.ExecuteNonQuery("insert into seafloor_jBFaultData (faultType, faultData, saveDate, collectRawInfo, isDelete) values ('通道2电流超上限', '02.500', now(), '$Error+01+CurB+AH+02.500#', 0)");
            SqlHelper.ExecuteNonQuery("insert into seafloor_srcFaultData (srcId, srcInfoCode, srcInfoName, collectDate, saveDate, faultData, isDelete) values ('0001', '4031', '通道3电流超上限', now(), now(), 'XYZ123', 0)");
            SqlHelper.ExecuteNonQuery("insert into seafloor_srcSensorData (srcId, deviceId, sensorType, collectData, collectData1, collectData2, collectData3, collectDate, saveDate, isDelete) values ('0001', '0004', 'CTD', '42.10', '15.20', '03.40', '31.00', now(), now(), 0)");
        }

        /// <summary>Runs f on the window's thread and returns its result.</summary>
        public T Ui<T>(Func<T> f) { return (T)Form.Invoke(f); }

        public object Field(string name) { return Ui(() => typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form)); }

        public string Text(string control) { return Ui(() => ((Control)typeof(Main).GetField(control, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form)).Text); }

        /// <summary>Raises a control's Click as a user's click does, visible or not; call on the window's thread.</summary>
        public void Click(string control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field(control), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// While the window is busy, the listener waits on it to show a first box; a second link is
        /// reset meanwhile, so setting it up fails. Returns what the error log gained.
        /// </summary>
        public string ResetWhileBusy(int port)
        {
            string log = File.Exists("LogFile.txt") ? File.ReadAllText("LogFile.txt") : "";
            Ui(() => { using (new TcpClient("127.0.0.1", port)) { Thread.Sleep(500); Frames.Reset(port); } return 0; });
            Thread.Sleep(1000);
            return File.ReadAllText("LogFile.txt").Substring(log.Length);
        }

        /// <summary>Waits until the condition holds, up to the given seconds.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < until)
            {
                try { if (condition()) return true; } catch { }
                Thread.Sleep(200);
            }
            return false;
        }

        public static DataTable Query(string sql) { return SqlHelper.ExecuteDataTable(sql); }

        /// <summary>
        /// Runs a handler on the window's thread without waiting for it, closes each message box it
        /// opens, and returns their texts once the handler has finished.
        /// </summary>
        public List<string> RunClosingMessages(Action onUi, int seconds = 20)
        {
            List<string> texts = new List<string>();
            IAsyncResult run = Form.BeginInvoke(onUi);
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!run.IsCompleted && DateTime.Now < until)
            {
                Thread.Sleep(200);
                foreach (Form box in Ui(() => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray()))
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Invoke((MethodInvoker)box.Close);
                }
            }
            Assert.True(run.IsCompleted, "handler still running: " + string.Join(" | ", texts));
            return texts;
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }

    /// <summary>
    /// A device or server on this machine: records what the program sends it and, while Ack is on,
    /// answers each message with Reply's bytes (null: no answer).
    /// </summary>
    public class Peer
    {
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Received = new System.Collections.Concurrent.ConcurrentQueue<string>();
        public volatile bool Ack = true;
        public Func<byte[], byte[]> Reply;

        /// <summary>Answers box B's and the control board's commands as they do (DEVICES.md).</summary>
        public static Peer Acknowledging()
        {
            return new Peer
            {
                Reply = m =>
                {
                    string c = Encoding.ASCII.GetString(m);
                    string r = c.StartsWith("$SET+01+Cur") ? "$Set SIIM" + ("ABCDE".IndexOf(c[11]) + 1) + " Current and Voltage Alarm Data Interval OK!#"
                        : c.StartsWith("$SET+01+SIIM") && c.EndsWith("+Power12V#") ? "$SIIM" + c[12] + " Power 12V OK!#"
                        : c.StartsWith("$SET+01+SIIM") && c.EndsWith("+Close#") ? "$SIIM" + c[12] + " Power Close!#" : null;
                    return r == null ? null : Encoding.ASCII.GetBytes(r);
                }
            };
        }

        public void Start(Socket socket)
        {
            new Thread(() =>
            {
                try
                {
                    byte[] buf = new byte[4096];
                    int n;
                    while ((n = socket.Receive(buf)) > 0)
                    {
                        byte[] m = buf.Take(n).ToArray();
                        Received.Enqueue(m[0] < 0x20 ? BitConverter.ToString(m).Replace("-", "") : Encoding.ASCII.GetString(m));
                        byte[] r = Ack ? Reply(m) : null;
                        if (r != null) socket.Send(r);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Listens on 127.0.0.1:port and serves every link; stop the listener when done.</summary>
        public TcpListener Listen(int port)
        {
            TcpListener listener = new TcpListener(System.Net.IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try { while (true) Start(listener.AcceptSocket()); }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }

    /// <summary>Frames as the devices send them (../shared/DEVICES.md).</summary>
    public static class Frames
    {
        /// <summary>A data-collector frame: 55AA, srcId, deviceId, time, package number, length, CRC32, payload, 23.</summary>
        public static byte[] Collector(ushort srcId, ushort deviceId, byte[] payload, DateTime time, bool badCrc = false)
        {
            byte[] frame = new byte[52 + payload.Length + 1];
            frame[0] = 0x55; frame[1] = 0xAA;
            frame[2] = (byte)(srcId >> 8); frame[3] = (byte)srcId;
            frame[4] = (byte)(deviceId >> 8); frame[5] = (byte)deviceId;
            Encoding.ASCII.GetBytes(time.ToString("yyyy:MM:dd:HH:mm:ss:fff")).CopyTo(frame, 6);
            frame[32] = 1;
            frame[33] = (byte)(frame.Length >> 24); frame[34] = (byte)(frame.Length >> 16); frame[35] = (byte)(frame.Length >> 8); frame[36] = (byte)frame.Length;
            uint crc = CRC32.GetCrc32(new byte[] { 0x55, 0xAA, frame[50], frame[51] }) ^ (badCrc ? 1u : 0u);
            frame[37] = (byte)(crc >> 24); frame[38] = (byte)(crc >> 16); frame[39] = (byte)(crc >> 8); frame[40] = (byte)crc;
            payload.CopyTo(frame, 52);
            frame[frame.Length - 1] = 0x23;
            return frame;
        }

        /// <summary>Connects to a listener of the program and drops the link at once with a reset.</summary>
        public static void Reset(int port)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect("127.0.0.1", port);
            socket.LingerState = new LingerOption(true, 0);
            socket.Close();
            Thread.Sleep(500);
        }

        /// <summary>Connects to a listener of the program and sends each message with a pause between.</summary>
        public static TcpClient Send(int port, params byte[][] messages)
        {
            TcpClient client = new TcpClient("127.0.0.1", port);
            foreach (byte[] m in messages)
            {
                client.GetStream().Write(m, 0, m.Length);
                Thread.Sleep(500);
            }
            return client;
        }
    }
}
