/*
 * Checks that a register read answer from box A on port 8003 reaches the form and is stored as one
 * row, and that an answer whose checksum fails changes neither. ReadReply builds the bytes the
 * test sends. The test runs in the shared "app" collection, so it empties the high-power table
 * first and can then count rows from zero.
 */
using System;
using System.Linq;
using System.Threading;
using Xunit;

namespace FenleRia.Tests
{
    [Collection("app")]
    public class HighPowerTests
    {
        private readonly AppFixture app;
        public HighPowerTests(AppFixture fixture) { app = fixture; }

        /// <summary>Box A's answer to the read: 04 03 12, nine registers in hundredths, Modbus CRC-16 low byte first.</summary>
        private static byte[] ReadReply(double[] values, bool badCrc)
        {
            // Three header bytes, eighteen data bytes for nine registers, then two checksum bytes.
            // Registers given no value stay zero, and at most nine values fit.
            byte[] reply = new byte[23];
            reply[0] = 4; reply[1] = 3; reply[2] = 18;
            for (int i = 0; i < values.Length; i++)
            {
                // Each value is sent as hundredths, high byte first: 375.5 gives 37550, bytes 0x92
                // 0xAE. A value above 655.35 loses its top bits in the byte casts.
                int r = (int)Math.Round(values[i] * 100);
                reply[3 + 2 * i] = (byte)(r >> 8); reply[4 + 2 * i] = (byte)r;
            }
            // Reflected CRC-16 with start value 0xFFFF and polynomial 0xA001, run over the 21
            // bytes before the checksum.
            int crc = 0xFFFF;
            for (int i = 0; i < 21; i++)
            {
                crc ^= reply[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            // Flipping the low bit of both bytes keeps the frame length but makes the checksum
            // fail.
            if (badCrc) crc ^= 0x0101;
            reply[21] = (byte)crc; reply[22] = (byte)(crc >> 8);
            return reply;
        }

        [Fact]
        public void ReadReplyFromBoxAReachesTheScreenAndTheTableAndABadCrcIsDropped()
        {
            SqlHelper.ExecuteNonQuery("delete from seafloor_jBHighStsData");
            // The channel status is set to a marker so that the later check shows a read answer
            // leaves channel status alone.
            app.Ui(() => app.Form.txtACh1Status.Text = "打开失败");
            using (Frames.Send(8003, ReadReply(new[] { 375.5, 2.25, 48, 1.2, 24, 0.8, 21.3 }, false)))
            {
                Assert.True(AppFixture.WaitFor(() => app.Text("txtACh0Vol") == "375.50"));
                Assert.Equal("2.25", app.Text("txtACh0Cur"));
                Assert.Equal("21.30", app.Text("txtATemp"));
                Assert.Equal("打开失败", app.Text("txtACh1Status"));
                Assert.True(AppFixture.WaitFor(() => AppFixture.Query("select * from seafloor_jBHighStsData").Rows.Count == 1));
                var row = AppFixture.Query("select fVol, bCur1, temp from seafloor_jBHighStsData").Rows[0];
                // The fourth value, 1.2, is the one stored as bCur1, and every value is stored as
                // text with two decimals.
                Assert.Equal(new object[] { "375.50", "1.20", "21.30" }, row.ItemArray);
            }
            using (Frames.Send(8003, ReadReply(new[] { 111.0, 1, 1, 1, 1, 1, 1 }, true)))
            {
                // A dropped frame gives nothing to wait for, so the test waits a fixed time before
                // checking that screen and table are unchanged.
                Thread.Sleep(2000);
                Assert.Equal("375.50", app.Text("txtACh0Vol"));
                Assert.Equal(1, AppFixture.Query("select * from seafloor_jBHighStsData").Rows.Count);
            }
        }
    }
}
