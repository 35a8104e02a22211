/*
 * Checks, on the shared running app, that a Beidou $TXXX frame fills the longitude and latitude
 * boxes while a too-short one only logs. It also checks that a serial port that fails to open
 * leaves the port list free for another choice.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FenleRia.Tests
{
    [Collection("app")]
    public class BeidouTests
    {
        private readonly AppFixture app;
        public BeidouTests(AppFixture fixture) { app = fixture; }

        /// <summary>A $TXXX message as the receiver sends it, in the hex text sp1_DataReceived hands on.</summary>
        private static string Txxx(string telegram)
        {
            byte[] content = Encoding.ASCII.GetBytes(telegram);
            // The frame is an 18-byte header, the content, then 2 bytes left at zero. Bytes 5-6
            // hold the whole length and bytes 16-17 the content length in bits, both big-endian:
            // the 20-character position gives 40 bytes and 160 bits.
            byte[] msg = new byte[18 + content.Length + 2];
            Encoding.ASCII.GetBytes("$TXXX").CopyTo(msg, 0);
            msg[5] = (byte)(msg.Length >> 8); msg[6] = (byte)msg.Length;
            msg[16] = (byte)((content.Length * 8) >> 8); msg[17] = (byte)(content.Length * 8);
            content.CopyTo(msg, 18);
            return BitConverter.ToString(msg).Replace("-", "");
        }

        [Fact]
        public void PositionInATxxxMessageFillsLongitudeAndLatitudeAndAShortOneChangesNothing()
        {
            app.Ui(() => { ((TextBox)app.Field("txtLongitude")).Text = ""; ((TextBox)app.Field("txtLatitude")).Text = ""; return 0; });
            new ThreadProcessBeidou(app.Form, Txxx("120.354211,36.067234")).dealGPS();
            Assert.Equal("120.354211", app.Text("txtLongitude"));
            Assert.Equal("36.067234", app.Text("txtLatitude"));

            // Only the log text written after this point is checked, found by cutting off the
            // earlier length.
            string log = File.ReadAllText("LogFile.txt");
            new ThreadProcessBeidou(app.Form, "2454585858000901").dealGPS();
            Assert.Equal("120.354211", app.Text("txtLongitude"));
            Assert.Contains("北斗通信信息长度不足", File.ReadAllText("LogFile.txt").Substring(log.Length));
        }

        [Fact]
        public void SerialPortThatFailsToOpenLeavesThePortListFreeToChooseAnother()
        {
            ComboBox ports = (ComboBox)app.Field("cbSerial");
            app.Ui(() => { ports.Items.Add("/dev/ttyNONE"); ports.SelectedItem = "/dev/ttyNONE"; return 0; });
            Assert.Contains(app.RunClosingMessages(() => app.Click("btnSwitch")), m => m.StartsWith("Error:"));
            Assert.True(app.Ui(() => ports.Enabled));
            Assert.Equal("打开", app.Text("btnSwitch"));
            // The fake port is removed so later tests see the real list.
            app.Ui(() => { ports.Items.Remove("/dev/ttyNONE"); return 0; });
        }
    }
}
