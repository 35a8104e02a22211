/*
 * Checks what the start leaves behind and how collector frames are checked. The first test reads
 * culture, statics, a text box and the running clock, and connects to the three listening ports.
 * The second sends two collector frames with the same payload and expects only the one with a good
 * checksum to be stored.
 */
using System;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using FenleRia;
using Xunit;

namespace FenleRia.Tests
{
    [Collection("app")]
    public class StartTests
    {
        private readonly AppFixture app;
        public StartTests(AppFixture fixture) { app = fixture; }

        [Fact]
        public void StartLoadsTheDatabaseAndOpensTheThreeListeners()
        {
            // The culture is read on the UI thread, where the start set it.
            Assert.Equal("zh-CN", app.Ui(() => System.Threading.Thread.CurrentThread.CurrentCulture.Name));
            Assert.Equal(1, Main.mark);
            Assert.Equal(36.07, ReceieveMsgClass2.latitude);
            Assert.Equal("127.0.0.1", app.Text("txtDataCollectIP"));
            // Each of ports 8001, 8002 and 8003 must accept a connection.
            foreach (int port in new[] { 8001, 8002, 8003 })
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                    Assert.True(client.Connected);
            string clock = app.Ui(() => ((System.Windows.Forms.ToolStripStatusLabel)app.Field("systemTime")).Text);
            // The status bar clock must change text within the wait, which shows its timer runs.
            Assert.True(AppFixture.WaitFor(() => app.Ui(() => ((System.Windows.Forms.ToolStripStatusLabel)app.Field("systemTime")).Text) != clock, 5));
        }

        [Fact]
        public void CollectorFrameIsStoredOnlyWhenItsCrc32Matches()
        {
            SqlHelper.ExecuteNonQuery("delete from seafloor_srcElecData");
            SqlHelper.ExecuteNonQuery("delete from seafloor_srcErrorMesg");
            byte[] payload = Encoding.ASCII.GetBytes("C00.512V12.034");
            // Both frames carry the same payload. Only the 0x2010 frame has a matching checksum,
            // and the 0x2020 frame must add one error row instead of data.
            using (Frames.Send(8002, Frames.Collector(1, 0x2010, payload, DateTime.Now), Frames.Collector(1, 0x2020, payload, DateTime.Now, badCrc: true)))
            {
                Assert.True(AppFixture.WaitFor(() => AppFixture.Query("select * from seafloor_srcErrorMesg").Rows.Count == 1));
                var rows = AppFixture.Query("select statusType, current, voltage from seafloor_srcElecData").Rows;
                Assert.Equal(1, rows.Count);
                // Type 0x2010 is stored as the channel 1 electrical row, with current and voltage
                // taken from the C and V fields.
                Assert.Equal("通道1电参数", rows[0]["statusType"]);
                Assert.Equal("00.512", rows[0]["current"]);
                Assert.Equal("12.034", rows[0]["voltage"]);
            }
        }
    }
}
