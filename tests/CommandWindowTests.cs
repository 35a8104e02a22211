/*
 * Runs the limit-setting windows against a fake peer over TCP and then checks the database. For
 * box B the peer connects to the app on port 8001; for the data collector the app connects to the
 * peer listening on port 8010. In both cases the limits in seafloor_elecLimits change only when
 * the peer acknowledges the $SET command. A last test saves edited and added rows of the sensor
 * configuration grid.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FenleRia.Tests
{
    [Collection("app")]
    public class CommandWindowTests
    {
        private readonly AppFixture app;
        public CommandWindowTests(AppFixture fixture) { app = fixture; }

        private static void ResetLimits()
        {
            // With no where clause, every type and channel is reset, so each test starts from the
            // same values whatever another test changed.
            SqlHelper.ExecuteNonQuery("update seafloor_elecLimits set limitsCurHigh = '02.000', limitsCurLow = '00.000', limitsVolHigh = '13.000', limitsVolLow = '11.000'");
        }

        private static object[] Limits(string type, int channel)
        {
            return AppFixture.Query("select limitsCurHigh, limitsCurLow, limitsVolHigh, limitsVolLow from seafloor_elecLimits where limitsType = '" + type + "' and limitsNum = " + channel).Rows[0].ItemArray;
        }

        private T Open<T>(Func<T> create, int channel) where T : cmdSet
        {
            // Index 0 of the channel box is channel 1. The check below confirms the window shows
            // the reset upper current limit for the chosen channel.
            T window = app.Ui(() => { T w = create(); w.Show(); ((ComboBox)w.Controls["cbChannel"]).SelectedIndex = channel - 1; return w; });
            Assert.Equal("02.000", app.Ui(() => window.Controls["txtCurHigh"].Text));
            return window;
        }

        private System.Collections.Generic.List<string> Send(cmdSet window, params string[] values)
        {
            app.Ui(() =>
            {
                string[] names = { "txtCurHigh", "txtCurLow", "txtVolHigh", "txtVolLow" };
                for (int i = 0; i < 4; i++) window.Controls[names[i]].Text = values[i];
                return 0;
            });
            return app.RunClosingMessages(() => ((Button)window.Controls["btnSend"]).PerformClick(), 40);
        }

        [Fact]
        public void CommandWindowSetsBoxBLimitsWhenAcknowledgedAndKeepsThemWhenNot()
        {
            ResetLimits();
            Peer box = Peer.Acknowledging();
            using (TcpClient client = new TcpClient("127.0.0.1", 8001))
            {
                box.Start(client.Client);
                // Waits until the app shows the connection, so the command has a peer to go to.
                Assert.True(AppFixture.WaitFor(() => app.Text("canBConnect") == "连接" && app.Text("txtBIP") == "127.0.0.1"));
                cmdSet window = Open(() => new cmdSet(app.Form), 2);

                Assert.Contains("请输入0到99.999之间的数字！", Send(window, "", "00.100", "13.500", "10.500"));
                // A field that fails the range check stops the send, so the peer receives nothing.
                Assert.Empty(box.Received);

                Assert.Contains("次级接驳盒通道2上下限设置成功！", Send(window, "2.5", "0.1", "13.5", "10.5"));
                // Values are padded to two integer and three decimal digits, both in the command
                // and in the stored row: 2.5 becomes 02.500 and 0.1 becomes 00.100.
                Assert.Contains("$SET+01+CurBH02.500+CurBL00.100+VolBH13.500+VolBL10.500#", box.Received);
                Assert.Equal(new object[] { "02.500", "00.100", "13.500", "10.500" }, Limits("次级接驳盒", 2));

                box.Ack = false;
                Assert.Contains("次级接驳盒通道2上下限设置失败！", Send(window, "2.5", "0.1", "13.5", "10.5"));
                // With no acknowledgement the stored row keeps the values from the successful
                // send.
                Assert.Equal(new object[] { "02.500", "00.100", "13.500", "10.500" }, Limits("次级接驳盒", 2));
                app.Ui(() => { window.Close(); return 0; });
            }
        }

        [Fact]
        public void CollectorWindowSetsItsLimitsThroughTheControlBoardWhenAcknowledgedAndKeepsThemWhenNot()
        {
            ResetLimits();
            Peer board = Peer.Acknowledging();
            // Stopped in finally, so port 8010 is freed even when an assertion fails.
            TcpListener listener = board.Listen(8010);
            try
            {
                cmdCollectSet window = Open(() => new cmdCollectSet(1, app.Form), 3);
                Assert.Contains("数据采集器通道3上下限设置成功！", Send(window, "1.25", "0.05", "12.5", "11.5"));
                Assert.Contains("$SET+01+CurCH01.250+CurCL00.050+VolCH12.500+VolCL11.500#", board.Received);
                Assert.Equal(new object[] { "01.250", "00.050", "12.500", "11.500" }, Limits("数据采集器", 3));

                board.Ack = false;
                // These values differ from the stored ones, so an unchanged row shows nothing was
                // written.
                Assert.Contains("数据采集器通道3上下限设置失败！", Send(window, "3", "0.1", "13.5", "10.5"));
                Assert.Equal(new object[] { "01.250", "00.050", "12.500", "11.500" }, Limits("数据采集器", 3));
                app.Ui(() => { window.Close(); return 0; });
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public void NodeConfigSavesEditedAndAddedRowsAndRefusesABadDeviceId()
        {
            SensorConfig window = app.Ui(() => { SensorConfig w = new SensorConfig(); w.Show(); return w; });
            DataTable rows = app.Ui(() => (DataTable)((DataGridView)window.Controls["dgvConfig"]).DataSource);
            try
            {
                app.Ui(() => { rows.Rows.Add(DBNull.Value, "新传感器", "XYZ"); return 0; });
                // XYZ is not a 4-digit hex device id, so saving is refused and no row is written.
                Assert.Contains("请填写协议名称和4位十六进制设备号！", app.RunClosingMessages(() => ((Button)window.Controls["btnSave"]).PerformClick()));
                Assert.Empty(AppFixture.Query("select * from seafloor_srcConfigInfo where protocolName = '新传感器'").Rows.Cast<DataRow>());

                app.Ui(() =>
                {
                    // Lowercase hex is accepted and stored uppercased, as the 00AB check below
                    // shows.
                    rows.Rows[rows.Rows.Count - 1]["设备号"] = "00ab";
                    rows.Select("设备号 = '0002'")[0]["协议名称"] = "PH-2";
                    return 0;
                });
                Assert.Contains("保存成功！", app.RunClosingMessages(() => ((Button)window.Controls["btnSave"]).PerformClick()));
                Assert.Equal("00AB", AppFixture.Query("select deviceId from seafloor_srcConfigInfo where protocolName = '新传感器'").Rows[0][0]);
                Assert.Equal("PH-2", AppFixture.Query("select protocolName from seafloor_srcConfigInfo where deviceId = '0002'").Rows[0][0]);
            }
            finally
            {
                // Cleanup runs whatever happens: the added sensor row is deleted and device 0002
                // gets its PH name back.
                SqlHelper.ExecuteNonQuery("delete from seafloor_srcConfigInfo where protocolName = '新传感器'");
                SqlHelper.ExecuteNonQuery("update seafloor_srcConfigInfo set protocolName = 'PH' where deviceId = '0002'");
                app.Ui(() => { window.Close(); return 0; });
            }
        }
    }
}
