/*
 * Checks that losing box B sends one SMS to a local HTTP gateway and logs the result, and that a
 * failed send is logged too. LoseBoxB makes the loss by connecting and closing. A listener thread
 * plays the gateway, keeping every request body and answering with a count. Log and its offsets
 * let the test read only lines added since each loss.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace FenleRia.Tests
{
    [Collection("app")]
    public class SmsTests
    {
        private readonly AppFixture app;
        public SmsTests(AppFixture fixture) { app = fixture; }

        /// <summary>Connects as box B, then drops the link, as the box does when it is lost.</summary>
        private void LoseBoxB()
        {
            // Disposing the client closes the link, and the program must then show the box as
            // disconnected.
            using (TcpClient box = new TcpClient("127.0.0.1", 8001))
                Assert.True(AppFixture.WaitFor(() => app.Text("canBConnect") == "连接"));
            Assert.True(AppFixture.WaitFor(() => app.Text("canBConnect") == "断开"));
        }

        private static string Log()
        {
            // A missing log counts as empty, so the later Substring by the earlier length still
            // works.
            return File.Exists("LogConnectStatus.txt") ? File.ReadAllText("LogConnectStatus.txt") : "";
        }

        [Fact]
        public void LostBoxBSendsOneSmsAndLogsWhetherTheGatewayTookIt()
        {
            string before = Log();
            var received = new System.Collections.Concurrent.ConcurrentQueue<string>();
            HttpListener gateway = new HttpListener();
            gateway.Prefixes.Add("http://127.0.0.1:8030/sms/");
            gateway.Start();
            Thread serve = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // GetContext throws once the gateway is closed, and the catch ends the
                        // thread.
                        HttpListenerContext c = gateway.GetContext();
                        received.Enqueue(new StreamReader(c.Request.InputStream).ReadToEnd());
                        byte[] answer = Encoding.UTF8.GetBytes("OK:" + received.Count);
                        c.Response.OutputStream.Write(answer, 0, answer.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            serve.Start();
            LoseBoxB();
            // The body is form-style text with the content escaped as the program is expected to
            // send it.
            string boxB = "mobile=13800000000&content=" + Uri.EscapeDataString("通信异常报警-次接驳盒断开");
            Assert.True(AppFixture.WaitFor(() => System.Linq.Enumerable.Contains(received, boxB)));
            // Waiting a further second gives a repeated send time to arrive before counting that
            // there is only one.
            Thread.Sleep(1000);
            gateway.Close();
            Assert.Single(received, boxB);
            Assert.True(AppFixture.WaitFor(() => Log().Substring(before.Length).Contains("次接驳盒断开！短信发送情况：短信发送成功")));

            // With the gateway stopped the send fails, the log says so, and the program goes on.
            before = Log();
            // A second loss after the gateway closed must log a failed send, and the program must
            // keep running.
            LoseBoxB();
            Assert.True(AppFixture.WaitFor(() => Log().Substring(before.Length).Contains("短信发送情况：短信发送失败")));
        }
    }
}
