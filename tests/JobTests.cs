/*
 * Drives whole jobs through the running form held by the shared AppFixture. Peers play box B on
 * 8001, box A on 8003 and the collector on 8002. Listeners on 8010 and 8011 play the control
 * board, one on 8020 the upstream server, and the history screen is used as a user would. All
 * tests share one application, so each clears the rows it counts or compares against a baseline.
 * Each restores the static lists, tables and config file it changes, and private timer handlers
 * are invoked by reflection to run a tick at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace FenleRia.Tests
{
    /// <summary>The jobs of issue 12, each through the program's own classes as the program joins them.</summary>
    [Collection("app")]
    public class JobTests
    {
        private readonly AppFixture app;
        public JobTests(AppFixture fixture) { app = fixture; }

        /// <summary>
        /// Builds one box B status frame, '$' to '#', with current and voltage for channels A to E.
        /// Only C carries 11.750, so that text on screen proves C is shown as channel 3.
        /// </summary>
        private static string Status()
        {
            string s = "$Data+01+Temp:+13.250+LeakA:000.00+LeakB:000.00";
            foreach (char c in "ABCDE") s += "+Cur" + c + ":01.500+Vol" + c + ":" + (c == 'C' ? "11.750" : "12.000");
            return s + "#";
        }

        [Fact]
        public void BoxBStatusAndFaultFramesReachScreenTableAndFileAndAnAcknowledgedOpenFlipsTheChannel()
        {
            SqlHelper.ExecuteNonQuery("delete from seafloor_jBLowStsData");
            SqlHelper.ExecuteNonQuery("delete from seafloor_jBFaultData where faultData = '13.900'");
            // An acknowledging peer answers the program's commands on the socket it is started on,
            // so channel opens report success.
            Peer box = Peer.Acknowledging();
            // Resetting port 8001 while busy must report the connection error among its messages
            // before the new client connects.
            Assert.Contains("建立客户端连接出现异常！", app.ResetWhileBusy(8001));
            using (TcpClient client = Frames.Send(8001, Encoding.ASCII.GetBytes(Status())))
            {
                box.Start(client.Client);
                Assert.True(AppFixture.WaitFor(() => app.Text("txtCh3Vol") == "11.750"));
                Assert.Equal("连接", app.Text("canBConnect"));
                Assert.True(AppFixture.WaitFor(() => AppFixture.Query("select ch3Vol from seafloor_jBLowStsData").Rows.Count == 1));
                // The fault frame is 25 characters, the whole string. VolA with VH must become a
                // channel 1 over-voltage fault in row 7 of the grid, in the table and in an XML
                // file.
                client.GetStream().Write(Encoding.ASCII.GetBytes("$Error+01+VolA+VH+13.900#"), 0, 25);
                Assert.True(AppFixture.WaitFor(() => app.Ui(() => Convert.ToString(((DataGridView)app.Field("dataGridView2")).Rows[7].Cells["报警数据"].Value)) == "13.900"));
                Assert.Equal(1, AppFixture.Query("select * from seafloor_jBFaultData where faultData = '13.900' and faultType = '通道1电压超上限'").Rows.Count);
                Assert.NotEmpty(Directory.GetFiles("D:/SONFault", "*SONFault.xml"));
                // The click's message boxes are closed and their texts returned. The status flips
                // only after the acknowledged SIIM1 command.
                Assert.Contains("执行成功！", app.RunClosingMessages(() => app.Click("Ch1Open")));
                Assert.Contains("$SET+01+SIIM1+Power12V#", box.Received);
                Assert.Equal("打开", app.Text("txtBCh1Status"));
            }
        }

        [Fact]
        public void BoxAEchoOfThePowerOnRequestFlipsItsChannelWithAnotherNodeConnected()
        {
            // This peer echoes each command back unchanged. The test expects the echo to be taken
            // as the answer that flips the channel.
            Peer box = new Peer { Reply = m => m };
            Assert.Contains("建立客户端连接出现异常！", app.ResetWhileBusy(8003));
            using (TcpClient client = new TcpClient("127.0.0.1", 8003))
            using (TcpClient other = new TcpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Parse("127.0.0.2"), 0)))
            {
                box.Start(client.Client);
                Assert.True(AppFixture.WaitFor(() => app.Text("canAConnect") == "连接" && app.Text("txtAIP") == "127.0.0.1"));
                // A second client from another local address connects after box A is shown. The
                // pause lets the program accept it before the power-on click.
                other.Connect("127.0.0.1", 8003);
                System.Threading.Thread.Sleep(500);
                Assert.Equal(new[] { "执行成功！" }, app.RunClosingMessages(() => app.Click("btnHighPowOn")));
                // The request is recorded as the hex text the program sent.
                Assert.Contains("04050000FF008C6F", box.Received);
                Assert.Equal("打开", app.Text("txtACh0Status"));
            }
        }

        [Fact]
        public void CollectorCabinSensorTemperatureAndFaultFramesFillTheScreenAndABadTimeIsStoredAsAnError()
        {
            int errors = AppFixture.Query("select * from seafloor_srcErrorMesg").Rows.Count;
            // Overwriting byte 10 with '-' spoils the frame as the test name's bad time, so it
            // must end up in the error table and the log, not as data.
            byte[] badTime = Frames.Collector(1, 0x0001, Encoding.ASCII.GetBytes("DATA:07.00\r\n"), DateTime.Now);
            badTime[10] = (byte)'-';
            // The cabin frame is later sent in two pieces split at byte 30, so its values only
            // appear if the pieces are joined.
            byte[] cabin = Frames.Collector(1, 0x2030, Encoding.ASCII.GetBytes("C00.250V11.800"), DateTime.Now);
            // A PH frame before any CTD temperature is known is taken at 20 ℃.
            System.Collections.ArrayList ctdTemps = (System.Collections.ArrayList)draw.arrayCTD_TValue.Clone();
            // The static CTD temperature list is emptied so the PH frame meets no known
            // temperature. The copy is put back at the end.
            draw.arrayCTD_TValue.Clear();
            // The log is read first so that only text added by this test is searched.
            string log = File.ReadAllText("LogFile.txt");
            Frames.Reset(8002);
            // The CTD and PH frames go out in one write, so two frames arrive together and both
            // must be parsed.
            using (Frames.Send(8002,
                Frames.Collector(1, 0x0002, Encoding.ASCII.GetBytes("20500\r\n"), DateTime.Now),
                cabin.Take(30).ToArray(), cabin.Skip(30).ToArray(),
                Frames.Collector(1, 0x0004, Encoding.ASCII.GetBytes("$T=15.20 A B C P=10.00, E F C=42.10,\r\n"), DateTime.Now)
                    .Concat(Frames.Collector(1, 0x0003, Encoding.ASCII.GetBytes("&A102@01.25,03.40,15.60\r"), DateTime.Now)).ToArray(),
                Frames.Collector(1, 0x2060, Encoding.ASCII.GetBytes("023.500"), DateTime.Now),
                Frames.Collector(1, 0x4051, Encoding.ASCII.GetBytes("CUR5HI"), DateTime.Now),
                badTime))
            {
                Assert.True(AppFixture.WaitFor(() => app.Text("sensorThreeVol") == "11.800"));
                Assert.Equal("连接", app.Text("datacollectflag"));
                // Temperature 15.20 comes from the T= field of the CTD frame.
                Assert.Equal("15.20", app.Text("txtCTD_Temp"));
                Assert.True(AppFixture.WaitFor(() => app.Text("txtM_Phy") == "15.6"));
                // The label and chart series titles must show the temperature wording after the
                // sensor frames.
                Assert.Equal("温度(℃)", app.Text("label98"));
                Assert.Equal("温度", ((TChart)app.Field("picMultiPara")).Series[2].Title);
                Assert.True(AppFixture.WaitFor(() => app.Text("canTemp") == "023.500"));
                // Fault code 0x4051 with text CUR5HI must be stored as a collector fault row.
                Assert.True(AppFixture.WaitFor(() => AppFixture.Query("select * from seafloor_srcFaultData where faultData = 'CUR5HI'").Rows.Count == 1));
                Assert.True(AppFixture.WaitFor(() => AppFixture.Query("select * from seafloor_srcErrorMesg").Rows.Count == errors + 1));
                Assert.Equal("7.500", app.Text("txtADLValue"));
                Assert.Contains("接收信息出现异常！", File.ReadAllText("LogFile.txt").Substring(log.Length));
            }
            // Old values are inserted before any the test added, so the list keeps its order.
            draw.arrayCTD_TValue.InsertRange(0, ctdTemps);
        }

        [Fact]
        public void ControlBoardTakesAChannelCommandAndTheTimersAndTheSnapshotIsStored()
        {
            Peer board = Peer.Acknowledging();
            // The peer listens as the control board on the port the program sends board commands
            // to.
            TcpListener listener = board.Listen(8010);
            try
            {
                Assert.Contains("执行成功！", app.RunClosingMessages(() => app.Click("chTwoOpen")));
                Assert.Equal("打开", app.Text("sensorTwoStatus"));
                // The private command timer handler is called directly with null sender and
                // arguments. The test expects it to send $SETData# to the board.
                typeof(Main).GetMethod("Timer_Command_Elapsed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Form, new object[] { null, null });
                Assert.True(AppFixture.WaitFor(() => board.Received.Contains("$SETData#")));
            }
            finally { listener.Stop(); }

            SqlHelper.ExecuteNonQuery("delete from statuslog");
            // Every public static ArrayList on draw whose name starts with "array" gets one value,
            // so the snapshot has something for every series.
            foreach (FieldInfo list in typeof(draw).GetFields().Where(f => f.Name.StartsWith("array")))
                ((System.Collections.ArrayList)list.GetValue(null)).Add("01.000");
            // The storage tick is run directly, not on the UI thread. One call must write exactly
            // one statuslog row and an XML file.
            typeof(Main).GetMethod("Timer_Storage_Elapsed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Form, new object[] { null, null });
            Assert.Equal(1, AppFixture.Query("select * from statuslog").Rows.Count);
            Assert.NotEmpty(Directory.GetFiles("D:/SONData", "*SONData.xml"));
        }

        [Fact]
        public void UpstreamServerCommandsOpenABoxBChannelAndSetItsLimits()
        {
            // Setting the channel 4 high current limit to 02.000 first means the later 03.500 row
            // can only come from the upstream command.
            SqlHelper.ExecuteNonQuery("update seafloor_elecLimits set limitsCurHigh = '02.000' where limitsType = '次级接驳盒' and limitsNum = 4");
            Peer box = Peer.Acknowledging();
            // The test listens on 8020 as the upstream server, and ConnectToServer makes the
            // program connect to it.
            TcpListener ecs = new TcpListener(System.Net.IPAddress.Loopback, 8020);
            ecs.Start();
            using (TcpClient client = new TcpClient("127.0.0.1", 8001))
            {
                box.Start(client.Client);
                Assert.True(AppFixture.WaitFor(() => app.Text("canBConnect") == "连接" && app.Text("txtBIP") == "127.0.0.1"));
                Assert.True(app.Form.expECS.ConnectToServer());
                using (Socket program = ecs.AcceptSocket())
                {
                    // The leading B routes the command to box B. The box peer acknowledges it, so
                    // channel 3 opens.
                    program.Send(Encoding.ASCII.GetBytes("B$SET+01+SIIM3+Power12V#"));
                    Assert.True(AppFixture.WaitFor(() => app.Text("txtBCh3Status") == "打开"));
                    // The D limits land in limitsNum 4, as A to E map to channels 1 to 5 in the
                    // status frame.
                    program.Send(Encoding.ASCII.GetBytes("B$SET+01+CurDH03.500+CurDL00.200+VolDH13.200+VolDL10.800#"));
                    Assert.True(AppFixture.WaitFor(() => AppFixture.Query("select * from seafloor_elecLimits where limitsType = '次级接驳盒' and limitsNum = 4 and limitsCurHigh = '03.500'").Rows.Count == 1));

                    // A collector limit command whose table update fails: the program logs it and drops the link, and goes on.
                    TcpListener board = Peer.Acknowledging().Listen(8010);
                    // With the table renamed, the limits update for the A command fails.
                    SqlHelper.ExecuteNonQuery("rename table seafloor_elecLimits to seafloor_elecLimits_off");
                    try
                    {
                        program.Send(Encoding.ASCII.GetBytes("A$SET+01+CurAH02.500+CurAL00.100+VolAH13.500+VolAL10.500#"));
                        // Receive returning 0 means the program closed the link in an orderly way.
                        // If nothing comes in 20 seconds, Receive throws and the test fails.
                        program.ReceiveTimeout = 20000;
                        Assert.Equal(0, program.Receive(new byte[1]));
                    }
                    finally
                    {
                        SqlHelper.ExecuteNonQuery("rename table seafloor_elecLimits_off to seafloor_elecLimits");
                        board.Stop();
                    }
                }
            }
            ecs.Stop();
        }

        [Fact]
        public void HistoryListsEachTypeAndDrawsEachCurve()
        {
            // All seeded rows carry a time 30 minutes back. That falls inside the start's default
            // last-day curve and inside the one-minute windows set below.
            DateTime t = DateTime.Now.AddMinutes(-30);
            SqlHelper.ExecuteNonQuery("delete from seafloor_jBHighStsData");
            SqlHelper.ExecuteNonQuery("insert into seafloor_jBHighStsData (statusType, fVol, fCur, bVol1, bCur1, bVol2, bCur2, temp, saveDate, isDelete) values ('主', '1', '1', '11.5', '1', '1', '1', '1', @t, 0)", new MySql.Data.MySqlClient.MySqlParameter("@t", t));
            SqlHelper.ExecuteNonQuery("insert into seafloor_jBLowStsData (statusType, ch1Vol, ch2Vol, ch3Vol, ch4Vol, ch5Vol, ch1Cur, ch2Cur, ch3Cur, ch4Cur, ch5Cur, temp, saveDate, isDelete) values ('次', '1', '1', '1', '1', '1', '1', '1', '1', '1', '1', '1', @t, 0)", new MySql.Data.MySqlClient.MySqlParameter("@t", t));
            SqlHelper.ExecuteNonQuery("insert into seafloor_jBFaultData (faultType, faultData, saveDate, collectRawInfo, isDelete) values ('主接驳盒通道1电压超上限', '1', @t, '$Error+01+VolA+VH+01.000#', 0), ('次接驳盒通道1电压超上限', '1', @t, '$Error+01+VolA+VH+01.000#', 0)", new MySql.Data.MySqlClient.MySqlParameter("@t", t));
            for (int ch = 1; ch <= 5; ch++)
                SqlHelper.ExecuteNonQuery("insert into seafloor_srcElecData (srcId, statusType, current, voltage, power, saveDate, collectDate, isDelete) values ('0001', @type, '1', '1', '1', @t, @t, 0)",
                    new MySql.Data.MySqlClient.MySqlParameter("@type", "通道" + ch + "电参数"), new MySql.Data.MySqlClient.MySqlParameter("@t", t));
            SqlHelper.ExecuteNonQuery("insert into seafloor_srcTempData (srcId, statusType, temp, saveDate, collectDate, isDelete) values ('0001', '舱内温度', '1', @t, @t, 0)", new MySql.Data.MySqlClient.MySqlParameter("@t", t));
            SqlHelper.ExecuteNonQuery("insert into seafloor_srcFaultData (srcId, srcInfoCode, srcInfoName, collectDate, saveDate, faultData, isDelete) values ('0001', '4011', 'x', @t, @t, '1', 0)", new MySql.Data.MySqlClient.MySqlParameter("@t", t));
            foreach (string device in new[] { "0001", "0002", "0003", "0004" })
                SqlHelper.ExecuteNonQuery("insert into seafloor_srcSensorData (srcId, deviceId, sensorType, collectData, collectData1, collectData2, collectData3, collectDate, saveDate, isDelete) values ('0001', @d, 's', '1', '1', '1', '1', @t, @t, 0)",
                    new MySql.Data.MySqlClient.MySqlParameter("@d", device), new MySql.Data.MySqlClient.MySqlParameter("@t", t));

            // 曲线绘制 with the chart type and times the start chose: 主接驳盒后端通道1电压 over the last day.
            TChart total = (TChart)app.Field("totalPic");
            // The default curve plots bVol1, so the seeded 11.5 must be its single point.
            app.Ui(() => { app.Click("button6"); return 0; });
            Assert.Equal(1, total.Series[0].Count);
            Assert.Equal(11.5, total.Series[0].YValues.Items[0]);

            app.Ui(() =>
            {
                ((DateTimePicker)app.Field("searchStartTime")).Value = t.AddMinutes(-1);
                ((DateTimePicker)app.Field("searchEndTime")).Value = t.AddMinutes(1);
                ((DateTimePicker)app.Field("picStartTime")).Value = t.AddMinutes(-1);
                ((DateTimePicker)app.Field("picEndTime")).Value = t.AddMinutes(1);
                return 0;
            });
            DataGridView grid = (DataGridView)app.Field("dgwData");
            // Blank entries are left out. Each of the eleven data types must list at least one
            // seeded row.
            string[] types = app.Ui(() => ((ComboBox)app.Field("dataType")).Items.Cast<object>().Select(o => o.ToString()).Where(s => s != "").ToArray());
            Assert.Equal(11, types.Length);
            foreach (string type in types)
            {
                // The grid is emptied first, so rows from the previous type cannot satisfy the
                // wait.
                app.Ui(() => { ((ComboBox)app.Field("dataType")).Text = type; grid.DataSource = null; return 0; });
                app.Ui(() => { app.Click("button5"); return 0; });
                Assert.True(AppFixture.WaitFor(() => app.Ui(() => grid.Rows.Count) > 0), type);
            }

            // 导出: choose the file in the save dialog, as a user does; the Excel stand-in writes the cells there.
            string file = Path.Combine(Path.GetTempPath(), "history-export.xlsx");
            // An old export file is deleted first, so the content check only passes on a new
            // write.
            File.Delete(file);
            // The export opens a modal save dialog, so the click runs on another task while the
            // test finds the dialog and fills it in.
            var export = System.Threading.Tasks.Task.Run(() => app.RunClosingMessages(() => app.Click("button17")));
            Form dialog = null;
            // The save dialog is found as the open form with a button labelled Save anywhere among
            // its controls.
            Assert.True(AppFixture.WaitFor(() => (dialog = app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => All(f).OfType<Button>().Any(b => b.Text == "Save")))) != null));
            app.Ui(() =>
            {
                // The editable combo box is the dialog's file name field.
                All(dialog).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                All(dialog).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                return 0;
            });
            Assert.Contains("导出成功!", export.Result);
            // Seeded cells are all 1 and are written tab-separated.
            Assert.Contains("1\t1\t1", File.ReadAllText(file));

            foreach (string type in app.Ui(() => ((ComboBox)app.Field("pictureType")).Items.Cast<object>().Select(o => o.ToString()).ToArray()))
            {
                // Each series is cleared before drawing, so a count above zero proves that picture
                // type drew points.
                app.Ui(() => { ((ComboBox)app.Field("pictureType")).Text = type; total.Series[0].Clear(); app.Click("button6"); return 0; });
                Assert.True(total.Series[0].Count > 0, type);
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            // Walks the control tree depth first, giving each child before its own descendants, so
            // controls nested in panels are found.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        [Fact]
        public void StartDrawsTheStoredSensorValuesOnTheLiveCharts()
        {
            TChart ctd = (TChart)app.Field("picCTD");
            // These values come from stored sensor data that the start draws, not from frames sent
            // by this test.
            Assert.True(ctd.Series[0].Count >= 1);
            Assert.Equal(42.10, ctd.Series[0].YValues.Items[0]);
            Assert.Equal(31.00, ctd.Series[3].YValues.Items[0]);
        }

        [Fact]
        public void SavedControlBoardAddressKeepsTheUpstreamServerSettingsAndIsUsedByTheNextCommand()
        {
            // The config file is saved as text and written back in finally, so other tests still
            // use the old address.
            string saved = File.ReadAllText("IPandPortConfig.xml");
            Peer board = Peer.Acknowledging();
            TcpListener listener = board.Listen(8011);
            try
            {
                app.Ui(() => { ((TextBox)app.Field("txtDataCollectIP")).Text = "127.0.0.1"; ((TextBox)app.Field("txtDataCollectPort")).Text = "8011"; return 0; });
                Assert.Contains("配置成功！", app.RunClosingMessages(() => app.Click("button1")));
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(".\\IPandPortConfig.xml");
                // The first row must hold the new control board address and port and still keep
                // the upstream server address and port 8020.
                Assert.Equal(new object[] { "127.0.0.1", "8011", "127.0.0.1", "8020" }, ds.Tables[0].Rows[0].ItemArray);
                Assert.Contains("执行成功！", app.RunClosingMessages(() => app.Click("chFourOpen")));
                // The next channel command must go to the newly saved port 8011.
                Assert.Contains("$SET+01+SIIM4+Power12V#", board.Received);
                Assert.Equal("打开", app.Text("sensorFourStatus"));
            }
            finally { listener.Stop(); File.WriteAllText("IPandPortConfig.xml", saved); }
        }

        [Fact]
        public void CameraButtonStartsTheCameraProgramAndReportsWhereItCannotEmbedIt()
        {
            // Running camera programs are killed first, so the process the click starts is a new
            // one.
            foreach (Process old in Process.GetProcesses().Where(p => p.ProcessName.Contains("NetSDKDemo"))) old.Kill();
            Assert.Contains(app.RunClosingMessages(() => app.Click("button18")), m => m.StartsWith("加载exe程序出现异常！"));
            // The private field p holds the started process. It must still run even though
            // embedding reported an error.
            Process camera = (Process)app.Field("p");
            Assert.False(camera.HasExited);
            camera.Kill();
        }
    }
}
