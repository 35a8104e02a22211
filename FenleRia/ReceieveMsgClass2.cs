/*
 * Receives data from a collector over a TCP connection, cuts it into frames, validates each frame
 * and routes it by type to sensor, cabin (electrical or temperature) or fault handling, storing
 * rows through SqlHelper and updating the Main form. ReceiveMessage runs a blocking read loop. It
 * passes each read through TakeFrames, which carries a partial frame across reads in rest, then
 * records every frame in the raw table and queues it to DealMessage on the thread pool.
 * DealMessage checks the CRC, time text and length field, counts the frame per channel under
 * lockCount, looks the device id up in mydic and dispatches to dealSensorMessage, dealCabinMessage
 * or dealFaultMessage. Those handlers run at the same time on pool threads, so every control
 * change goes through f.Invoke with one of the delegates built in the constructor. Frames that
 * fail a check are written to an error table instead of being processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Data;
using System.Xml.Linq;

namespace FenleRia
{
    /// <summary>
    /// One instance serves one collector connection. Its instance fields hold that connection's
    /// reader, writer and client, the partial-frame carry-over and the last electrical readings per
    /// channel. The frame counters are static, so every instance shares them.
    /// </summary>
    class ReceieveMsgClass2
    {
        private TcpClient tcpClient;

        /// <summary>
        /// br is the only reader the receive loop uses. CloseSocket closes it together with bw and
        /// tcpClient.
        /// </summary>
        private BinaryReader br;
        private BinaryWriter bw;
        private NetworkStream networkStream;
        /// <summary>
        /// All four drawing fields get the same frm.drawSensorExp reference in the constructor. The
        /// lock statements on them in dealSensorMessage therefore all take one monitor, so plot
        /// refreshes from different sensor frames never overlap.
        /// </summary>
        private DrawSensor drawExpDO;
        private DrawSensor drawExpADL;
        private DrawSensor drawExpCTD;
        private DrawSensor drawExpMultiPara;
        private static int flag = 0;
        private static int[] buffer = new int[4];
        private static int intFrequency;
        /// <summary>
        /// This tail must belong to one connection only. TakeFrames puts it in front of the next
        /// read and then replaces it. It starts empty and is empty again whenever a read holds only
        /// complete frames or does not begin with a frame header.
        /// </summary>
        private byte[] rest = new byte[0];   //上次读到的不完整帧


        private Main f;
        private Dictionary<string, string> mydic;


        /// <summary>
        /// Holds the last electrical reading of channel 1. dealCabinMessage writes it from a pool
        /// thread and ShowElectricalMethod reads it on the UI thread. "-1" stays until the first
        /// channel-1 frame arrives. The JW, YLS, ZD and CDOM groups below do the same for channels
        /// 2 to 5.
        /// </summary>
        private string DOVol = "-1";
        private string DOCur = "-1";
        private string DOPower = "-1";
        private string DOTime = "";

        private string JWVol = "-1";
        private string JWCur = "-1";
        private string JWPower = "-1";
        private string JWTime = "";

        private string YLSVol = "-1";
        private string YLSCur = "-1";
        private string YLSPower = "-1";
        private string YLSTime = "";

        private string ZDVol = "-1";
        private string ZDCur = "-1";
        private string ZDPower = "-1";
        private string ZDTime = "";

        private string CDOMVol = "-1";
        private string CDOMCur = "-1";
        private string CDOMPower = "-1";
        private string CDOMTime = "";



        /// <summary>
        /// These fields pass values to ShowElectricalMethod cases 6 and 7. The delegate carries
        /// only the case number, so dealCabinMessage and dealFaultMessage set these just before
        /// invoking those cases.
        /// </summary>
        private string showTemp = "";
        private string showFaultTime = null;

        public string strMultiParameter = null;

        /// <summary>
        /// The per-channel frame counters are static, so their totals build up across every
        /// instance and reconnection. DealMessage updates them under lockCount. sum is recomputed
        /// from the five counters each time rather than incremented.
        /// </summary>
        private static uint s1 = 0;
        private static uint s2 = 0;
        private static uint s3 = 0;
        private static uint s4 = 0;
        private static uint s5 = 0;
        private static uint sum = 0;
        private static object lockCount = new object();

        private int doflag = 0;

        /// <summary>
        /// Latitude in degrees, used by the CTD depth calculation. While it is 0 the sine term
        /// vanishes, and gravity reduces to 9.780318 plus the pressure term.
        /// </summary>
        public static double latitude = 0;

        /// <summary>
        /// These delegates are bound to the Show* methods in the constructor. Handlers pass them to
        /// f.Invoke so the control updates run on the form's thread while the calling thread waits.
        /// </summary>
        private delShowSensorMessage showSensorMessagecallback;
        private delShowCanConnect showCanConnectcallback;
        private delShowChOnOff showChOnOffcallback;
        private delShowElectrical showElectricalcallback;
        private delShowChNum showChNumcallback;

        private delShowSensorFault showSensorFaultcallback;


        /// <summary>
        /// Takes a client that is already connected, along with its reader, writer and stream.
        /// CloseSocket later closes br, bw and tcpClient. dic becomes mydic, the table of device id
        /// text to protocol name that GetKeyValue reads. Several pool threads read it at once, and
        /// this class only ever reads it.
        /// </summary>
        public ReceieveMsgClass2(TcpClient tcpClient1, BinaryReader br1, BinaryWriter bw1, NetworkStream networkStream1, Main frm,Dictionary<string,string> dic)
        {
            tcpClient = tcpClient1;
            br = br1;
            bw = bw1;
            networkStream = networkStream1;
            f = frm;
            mydic = dic;
            drawExpDO = frm.drawSensorExp;
            drawExpADL = frm.drawSensorExp;
            drawExpCTD = frm.drawSensorExp;
            drawExpMultiPara = frm.drawSensorExp;
            showSensorMessagecallback = new delShowSensorMessage(showSensorMessageMethod);
            showCanConnectcallback = new delShowCanConnect(ShowCanConnectMethod);
            showChOnOffcallback = new delShowChOnOff(ShowChOnOffMethod);
            showElectricalcallback = new delShowElectrical(ShowElectricalMethod);
            showChNumcallback = new delShowChNum(showChNumMethod);
            showSensorFaultcallback = new delShowSensorFault(ShowSensorFaultMethod);

        }

        /// <summary>
        /// Runs on the UI thread through f.Invoke. Cases 1 and 2 show one value. Case 3 shows data
        /// as temperature, data2 as depth and data3 as salinity, in the order dealSensorMessage
        /// passes them. Case 4 shows the chlorophyll, turbidity and temperature values. Any other i
        /// changes nothing.
        /// </summary>
        private void showSensorMessageMethod(int i, string data, string data2, string data3, DateTime time)
        {
            switch (i)
            {
                case 1:
                    FontClass fc = new FontClass();
                    f.txtDOValue.Font = fc.fontCollectorData;
                    f.txtDODate.Font = fc.fontCollectorData;
                    f.txtDOValue.Text = data;
                    f.txtDODate.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 2:
                    FontClass fc1 = new FontClass();
                    f.txtADLValue.Font = fc1.fontCollectorData;
                    f.txtADLDate.Font = fc1.fontCollectorData;
                    f.txtADLValue.Text = data;
                    f.txtADLDate.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 3:
                    FontClass fc2 = new FontClass();
                    f.txtCTDValue.Font = fc2.fontCollectorData;
                    f.txtCTDDate.Font = fc2.fontCollectorData;
                    f.txtCTD_Depth.Font = fc2.fontCollectorData;
                    f.txtCTD_Temp.Font = fc2.fontCollectorData;
                    f.txtCTD_Temp.Text = data;
                    f.txtCTD_Depth.Text = data2;
                    f.txtCTDValue.Text = data3;
                    f.txtCTDDate.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 4:
                    FontClass fc3 = new FontClass();
                    f.txtM_Chl.Font = fc3.fontCollectorData;
                    f.txtM_Tur.Font = fc3.fontCollectorData;
                    f.txtM_Phy.Font = fc3.fontCollectorData;
                    f.txtMultiDate.Font = fc3.fontCollectorData;
                    f.txtM_Chl.Text = data;
                    f.txtM_Tur.Text = data2;
                    f.txtM_Phy.Text = data3;
                    f.txtMultiDate.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;

            }
        }
        /// <summary>
        /// Case 1 marks the collector connected. Case 2 marks it and the server label disconnected,
        /// sends a text alert through SendMessageClass to a fixed number and logs the returned
        /// result. That request runs synchronously inside Invoke, so both the UI thread and the
        /// calling thread wait for it. ReceiveMessage calls case 1 after every read, so the label
        /// turns back to connected as soon as data arrives.
        /// </summary>
        private void ShowCanConnectMethod(int i)
        {
            if (i == 1)
            {
                f.datacollectflag.Text = "连接";
                f.datacollectflag.ForeColor = System.Drawing.Color.Green;
            }
            else if (i == 2)
            {
                f.datacollectflag.Text = "断开";
                f.datacollectflag.ForeColor = System.Drawing.Color.Red;
                string smsnumber = "13000000000";
                SendMessageClass smc = new SendMessageClass();
                string posturl = smc.GetPostUrl(smsnumber, "通信异常报警—数据采集器断开！");
                string SmsInfo = smc.PostSmsInfo(posturl);
                string result = smc.GetResult(SmsInfo);
                LogConnect.WriteLogFile("数据采集器1断开！短信发送情况" + result);
                f.serverConnet.Text = "断开";
                f.serverConnet.ForeColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Shows a power-off reply for channel i (1 to 5). It disables that channel's close button,
        /// enables its open button and sets its status label to the closed text in white on red.
        /// Other values change nothing.
        /// </summary>
        private void ShowChOnOffMethod(int i)
        {
            switch (i)
            {
                case 1:
                    f.chOneClose.Enabled = false;
                    f.chOneOpen.Enabled = true;
                    f.sensorOneStatus.Text = "关闭";
                    f.sensorOneStatus.ForeColor = System.Drawing.Color.White;
                    f.sensorOneStatus.BackColor = System.Drawing.Color.Red;
                    break;
                case 2:
                    f.chTwoClose.Enabled = false;
                    f.chTwoOpen.Enabled = true;
                    f.sensorTwoStatus.Text = "关闭";
                    f.sensorTwoStatus.BackColor = System.Drawing.Color.Red;
                    f.sensorTwoStatus.ForeColor = System.Drawing.Color.White;
                    break;
                case 3:
                    f.chThreeClose.Enabled = false;
                    f.chThreeOpen.Enabled = true;
                    f.sensorThreeStatus.Text = "关闭";
                    f.sensorThreeStatus.BackColor = System.Drawing.Color.Red;
                    f.sensorThreeStatus.ForeColor = System.Drawing.Color.White;
                    break;
                case 4:
                    f.chFourClose.Enabled = false;
                    f.chFourOpen.Enabled = true;
                    f.sensorFourStatus.Text = "关闭";
                    f.sensorFourStatus.BackColor = System.Drawing.Color.Red;
                    f.sensorFourStatus.ForeColor = System.Drawing.Color.White;
                    break;
                case 5:
                    f.chFiveClose.Enabled = false;
                    f.chFiveOpen.Enabled = true;
                    f.sensorFiveStatus.Text = "关闭";
                    f.sensorFiveStatus.BackColor = System.Drawing.Color.Red;
                    f.sensorFiveStatus.ForeColor = System.Drawing.Color.White;
                    break;
            }

        }
        /// <summary>
        /// Cases 1 to 5 copy the cached strings of channels 1 to 5 into the LED labels. Case 6
        /// shows showTemp and case 7 shows the fault time. In case 7 a null showFaultTime becomes
        /// DateTime.MinValue. Text that cannot be parsed throws inside Invoke, and the exception
        /// reaches the catch in dealFaultMessage.
        /// </summary>
        private void ShowElectricalMethod(int i)
        {
            switch (i)
            {
                case 1:
                    FontClass fc = new FontClass();
                    f.sensorOneVol.Font = fc.fontLed;
                    f.sensorOneCur.Font = fc.fontLed;
                    f.sensorOnePower.Font = fc.fontLed;
                    f.sensorOneTime.Font = fc.fontLed;
                    f.sensorOneVol.Text = this.DOVol;
                    f.sensorOneCur.Text = this.DOCur;
                    f.sensorOnePower.Text = this.DOPower;
                    f.sensorOneTime.Text = this.DOTime;
                    break;
                case 2:
                    FontClass fc1 = new FontClass();
                    f.sensorTwoVol.Font = fc1.fontLed;
                    f.sensorTwoCur.Font = fc1.fontLed;
                    f.sensorTwoPower.Font = fc1.fontLed;
                    f.sensorTwoTime.Font = fc1.fontLed;
                    f.sensorTwoVol.Text = this.JWVol;
                    f.sensorTwoCur.Text = this.JWCur;
                    f.sensorTwoPower.Text = this.JWPower;
                    f.sensorTwoTime.Text = this.JWTime;
                    break;
                case 3:
                    FontClass fc2 = new FontClass();
                    f.sensorThreeVol.Font = fc2.fontLed;
                    f.sensorThreeCur.Font = fc2.fontLed;
                    f.sensorThreePower.Font = fc2.fontLed;
                    f.sensorThreeTime.Font = fc2.fontLed;
                    f.sensorThreeVol.Text = this.YLSVol;
                    f.sensorThreeCur.Text = this.YLSCur;
                    f.sensorThreePower.Text = this.YLSPower;
                    f.sensorThreeTime.Text = this.YLSTime;
                    break;
                case 4:
                    FontClass fc3 = new FontClass();
                    f.sensorFourVol.Font = fc3.fontLed;
                    f.sensorFourCur.Font = fc3.fontLed;
                    f.sensorFourPower.Font = fc3.fontLed;
                    f.sensorFourTime.Font = fc3.fontLed;
                    f.sensorFourVol.Text = this.ZDVol;
                    f.sensorFourCur.Text = this.ZDCur;
                    f.sensorFourPower.Text = this.ZDPower;
                    f.sensorFourTime.Text = this.ZDTime;
                    break;
                case 5:
                    FontClass fc4 = new FontClass();
                    f.sensorFiveVol.Font = fc4.fontLed;
                    f.sensorFiveCur.Font = fc4.fontLed;
                    f.sensorFivePower.Font = fc4.fontLed;
                    f.sensorFiveTime.Font = fc4.fontLed;
                    f.sensorFiveVol.Text = this.CDOMVol;
                    f.sensorFiveCur.Text = this.CDOMCur;
                    f.sensorFivePower.Text = this.CDOMPower;
                    f.sensorFiveTime.Text = this.CDOMTime;
                    break;
                case 6:
                    f.canTemp.Text = this.showTemp;
                    break;
                case 7:
                    f.txtCollectErrorTime.Text = Convert.ToDateTime(this.showFaultTime).ToString();
                    break;
            }
        }
        /// <summary>
        /// Writes the five static counters and their total to the labels.
        /// </summary>
        private void showChNumMethod()
        {
            f.sensorOneSendNum.Text = s1.ToString();
            f.sensorTwoSendNum.Text = s2.ToString();
            f.sensorThreeSendNum.Text = s3.ToString();
            f.sensorFourSendNum.Text = s4.ToString();
            f.sensorFiveSendNum.Text = s5.ToString();
            f.canReceiveNum.Text = sum.ToString();
        }
        /// <summary>
        /// Writes a name, value and time into a fixed grid row. i 1–5 go to dataGridView3 rows 0–4,
        /// 6–11 to dataGridView4 rows 0–5, and 12–15 to dataGridView3 rows 5–8. The rows and named
        /// columns must already exist. An index past the row count throws back through Invoke to
        /// the calling handler.
        /// </summary>
        private void ShowSensorFaultMethod(string name, string data, DateTime time, int i)
        {
            switch (i)
            {
                case 1:
                    f.dataGridView3.Rows[0].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[0].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[0].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 2:
                    f.dataGridView3.Rows[1].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[1].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[1].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 3:
                    f.dataGridView3.Rows[2].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[2].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[2].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 4:
                    f.dataGridView3.Rows[3].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[3].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[3].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 5:
                    f.dataGridView3.Rows[4].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[4].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[4].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 6:
                    f.dataGridView4.Rows[0].Cells["故障名称"].Value = name;
                    f.dataGridView4.Rows[0].Cells["报警数据"].Value = data;
                    f.dataGridView4.Rows[0].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 7:
                    f.dataGridView4.Rows[1].Cells["故障名称"].Value = name;
                    f.dataGridView4.Rows[1].Cells["报警数据"].Value = data;
                    f.dataGridView4.Rows[1].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 8:
                    f.dataGridView4.Rows[2].Cells["故障名称"].Value = name;
                    f.dataGridView4.Rows[2].Cells["报警数据"].Value = data;
                    f.dataGridView4.Rows[2].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 9:
                    f.dataGridView4.Rows[3].Cells["故障名称"].Value = name;
                    f.dataGridView4.Rows[3].Cells["报警数据"].Value = data;
                    f.dataGridView4.Rows[3].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 10:
                    f.dataGridView4.Rows[4].Cells["故障名称"].Value = name;
                    f.dataGridView4.Rows[4].Cells["报警数据"].Value = data;
                    f.dataGridView4.Rows[4].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 11:
                    f.dataGridView4.Rows[5].Cells["故障名称"].Value = name;
                    f.dataGridView4.Rows[5].Cells["报警数据"].Value = data;
                    f.dataGridView4.Rows[5].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 12:
                    f.dataGridView3.Rows[5].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[5].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[5].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 13:
                    f.dataGridView3.Rows[6].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[6].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[6].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 14:
                    f.dataGridView3.Rows[7].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[7].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[7].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 15:
                    f.dataGridView3.Rows[8].Cells["传感器名称"].Value = name;
                    f.dataGridView3.Rows[8].Cells["采集值"].Value = data;
                    f.dataGridView3.Rows[8].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;

            }
        }
        /// <summary>
        /// Blocking receive loop for one connection, run on its own thread. Each pass reads up to
        /// 8192 bytes, cuts them into frames and queues each frame on the thread pool. A read that
        /// starts with no frame header is compared with the channel power-off replies. The loop
        /// ends when the client is gone, a read returns 0 or an exception is thrown. Every exit
        /// reports the disconnect, closes the socket and aborts the current thread.
        /// </summary>
        public void ReceiveMessage()
        {
            bool success = true;
            // Marks the link connected before the first read.
            f.Invoke(showCanConnectcallback, new object[] { 1 });
            try
            {
                while (success)
                {
                    // This check runs before every read, but Connected only reflects the last I/O
                    // operation. A dropped peer is therefore usually detected by the 0-byte read
                    // or an exception below.
                    if (tcpClient == null || !tcpClient.Connected)
                    {
                        success = false;
                        f.Invoke(showCanConnectcallback, new object[] { 2 });
                        CloseSocket();
                        Main.ClearMemory();
                        System.Threading.Thread.CurrentThread.Abort();
                        GC.Collect();
                        break;
                    }
                    // A new array is used on each pass. TakeFrames copies the bytes it uses into a
                    // new array, so frames already queued do not depend on this buffer.
                    byte[] buffer = new byte[8192];
                    int num = 0;

                    // Read waits at most 60 s. On timeout the stream throws an IOException, and
                    // the general catch below treats it as a disconnect, so a collector that stays
                    // silent for a minute is reported as lost.
                    tcpClient.ReceiveTimeout = 60000;
                    num = br.Read(buffer, 0, buffer.Length);
                    // Runs after every read that returns, including a 0-byte read that is then
                    // reported as disconnected just below.
                    f.Invoke(showCanConnectcallback, new object[] { 1 });


                    string protocolContent = null;
                    if (num > 0)
                    {
                        // The ASCII text of the read is used only to compare with the exact
                        // power-off replies below, which arrive without a frame header.
                        string protocolSpecialContent = Encoding.ASCII.GetString(buffer, 0, num);

                        //因为下位机分不清是大端模式还是小端.大段模式高字节在前，所以需要转换（TakeFrames逐帧转换）
                        List<string> strArray = TakeFrames(ref rest, buffer, num);
                        // No frames with a non-empty rest means a partial frame is held. The loop
                        // body then does nothing and the next read completes the frame. Only when
                        // both are empty is the read treated as a text reply.
                        if (strArray.Count > 0 || rest.Length > 0)
                        {
                            //处理粘滞包和半包
                            for (int i = 0; i < strArray.Count; i++)
                            {
                                protocolContent = strArray[i];
                                // Each frame is parsed on a pool thread, so frames from one read
                                // may be handled and stored out of order. The raw insert on the
                                // next lines runs on this thread in arrival order, whether or not
                                // the frame later passes validation.
                                ThreadPool.QueueUserWorkItem(new WaitCallback(DealMessage), protocolContent);
                                DateTime nowTime = DateTime.Now;
                                string sql3 = "insert into seafloor_allData (saveDate,collectRawInfo) values('" + nowTime.ToString() + "','" + protocolContent + "')";
                                SqlHelper.ExecuteNonQuery(sql3);//不发送回执  
                            }
                        }
                        else
                        {
                            // Only an exact match counts. A reply that shares a read with other
                            // bytes, or that is split across two reads, matches nothing and is
                            // dropped.
                            if (protocolSpecialContent == "$ch1 power off#")
                            {
                                f.Invoke(showChOnOffcallback, new object[] { 1 });
                                LogCommand.WriteLogFile("通道1关断！");
                            }
                            else if (protocolSpecialContent == "$ch2 power off#")
                            {
                                f.Invoke(showChOnOffcallback, new object[] { 2 });
                                LogCommand.WriteLogFile("通道2关断！");
                            }
                            else if (protocolSpecialContent == "$ch3 power off#")
                            {
                                f.Invoke(showChOnOffcallback, new object[] { 3 });
                                LogCommand.WriteLogFile("通道3关断！");
                            }

                            else if (protocolSpecialContent == "$ch4 power off#")
                            {
                                f.Invoke(showChOnOffcallback, new object[] { 4 });
                                LogCommand.WriteLogFile("通道4关断！");
                            }
                            else if (protocolSpecialContent == "$ch5 power off#")
                            {
                                f.Invoke(showChOnOffcallback, new object[] { 5 });
                                LogCommand.WriteLogFile("通道5关断！");
                            }

                        }

                    }
                    else
                    {
                        // Read returns 0 only when the peer has closed the connection. success =
                        // false ends the loop, and the code after the loop aborts the thread.
                        success = false;
                        f.Invoke(showCanConnectcallback, new object[] { 2 });
                        CloseSocket();
                    }
                }
                // Reached after the loop ends. Thread.Abort throws ThreadAbortException in this
                // thread, so the lines after it do not run and control goes to the first catch.
                CloseSocket();
                Main.ClearMemory();
                System.Threading.Thread.CurrentThread.Abort();
                GC.Collect();
            }
            catch (ThreadAbortException)  //线程结束时的Abort不是断开，不再报告
            {
            }
            catch (System.Net.Sockets.SocketException e)
            {
                // Socket errors and every other exception, including read timeouts and failures in
                // TakeFrames or the raw insert, are logged and reported as a disconnect. The
                // thread then ends the same way as after the loop.
                LogClass.WriteLogFile("接收信息出现异常！" + e.Message);
                success = false;
                f.Invoke(showCanConnectcallback, new object[] { 2 });
                CloseSocket();
                Main.ClearMemory();
                System.Threading.Thread.CurrentThread.Abort();
                GC.Collect();
            }
            catch (Exception e)
            {
                LogClass.WriteLogFile("接收信息出现异常！" + e.Message);
                success = false;
                f.Invoke(showCanConnectcallback, new object[] { 2 });
                CloseSocket();
                Main.ClearMemory();
                System.Threading.Thread.CurrentThread.Abort();
                GC.Collect();
            }
        }

        /// <summary>
        /// These are the signatures of the Show* methods. The argument arrays passed with them to
        /// f.Invoke must match these parameter types.
        /// </summary>
        private delegate void delShowSensorMessage(int i, string data, string data2, string data3, DateTime time);
        private delegate void delShowCanConnect(int i);
        private delegate void delShowChOnOff(int i);
        private delegate void delShowElectrical(int i);
        private delegate void delShowChNum();
        private delegate void delShowSensorFault(string name, string data, DateTime time, int i);

        /// <summary>
        /// Validates one hex-text frame and dispatches it. Byte k is text characters 2k and 2k+1.
        /// The fields are bytes 2–3 (srcId), 4–5 (deviceId), 6–28 (the time text), 29–32 (package
        /// number), 33–36 (frame length) and 37–40 (CRC). Every failed check writes the frame to
        /// seafloor_srcErrorMesg and returns. Exceptions are only logged, for example when a frame
        /// shorter than 74 characters fails one of the first Substring calls.
        /// </summary>
        private void DealMessage(object tempMessage)
        {
            string tempMess2 = tempMessage.ToString();
            string srcId = null;//信息源头标识
            string deviceId = null;//信息源头子设备标识
            string protocolID = null;//信息协议ID
            string protocolLength = null;//协议长度
            string srcProtocolfZeroLength = null;//源协议结尾0的长度
            string srcprotocolfLength = null;//源协议长度
            string srcprotocolContents = null;//源协议内容

            string strCollectDate = null;//采集时间

            uint srcprotocolfLengthValue = 0;//源协议长度的值
            string errorProtocol = null;

            try
            {
                srcId = tempMess2.Substring(4, 4);
                deviceId = tempMess2.Substring(8, 4);
                srcprotocolContents = tempMess2.Substring(12, 46);
                srcprotocolfLength = tempMess2.Substring(58, 8);
                srcProtocolfZeroLength = tempMess2.Substring(66, 8);
                // The package number is parsed before the length check. A non-hex value throws
                // here and is logged, not stored as an error frame.
                srcprotocolfLengthValue = Convert.ToUInt32(srcprotocolfLength, 16);
                // Fewer than 104 characters means the 52 header bytes are incomplete. The payload
                // starts at character 104.
                if (tempMess2.Length < 104)
                {
                    DateTime nowTime = DateTime.Now;
                    errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + tempMess2 + "')";
                    SqlHelper.ExecuteNonQuery(errorProtocol);
                    return;
                }

                // The CRC input is four bytes: bytes 0–1 and bytes 50–51. For a little-endian
                // frame, TakeFrames has already reversed both pairs and the CRC field, so both
                // byte orders are compared the same way.
                protocolLength = tempMess2.Substring(0, 4) + tempMess2.Substring(100, 4);
                uint crc32Code = CRC32.GetCrc32(StrToHexByte(protocolLength));
                uint recCode = Convert.ToUInt32(tempMess2.Substring(74, 8), 16);
                //校验CRC32编码
                if (crc32Code != recCode)
                {
                    DateTime nowTime = DateTime.Now;
                    errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + tempMess2 + "')";
                    SqlHelper.ExecuteNonQuery(errorProtocol);
                    Main.ClearMemory();
                    GC.Collect();

                    return;
                    
                }

                // The 23 time bytes must decode to four digits, five colon-led two-digit groups
                // and one colon-led three-digit group: 4 + 5×3 + 4 = 23 characters. Any other text
                // makes it an error frame.
                string message1 = Encoding.ASCII.GetString(StrToHexByte(srcprotocolContents));
                string srcdate = @"^\d{4}(:\d{2}){5}:\d{3}$";
                if (!QuickValidate(srcdate, message1))
                {
                    DateTime nowTime = DateTime.Now;
                    errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + tempMess2 + "')";
                    SqlHelper.ExecuteNonQuery(errorProtocol);//不发送回执  
                    Main.ClearMemory();
                    GC.Collect();
                    return;
                }
                // dealTime drops the colons and puts a '0' before the last group, giving 18
                // digits. Only the fault branch uses the result, through dealFaultTime.
                string protocolFaultTime = dealTime(message1);
                char s = ':';
                string[] array = message1.Split(s);
                // Rebuilds the first six groups as year-month-day hour:minute:second so
                // Convert.ToDateTime can parse them later. The three-digit last group is dropped.
                strCollectDate = array[0] + "-" + array[1] + "-" + array[2] + " " + array[3] + ":" + array[4] + ":" + array[5];
                // The length field is checked against this eight-character pattern before
                // Convert.ToUInt32 parses it as hex.
                string pattern5 = @"^[\d|a-f|A-F]{8}$";
                if (!QuickValidate(pattern5, srcProtocolfZeroLength))
                {
                    DateTime nowTime = DateTime.Now;
                    errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + tempMess2 + "')";
                    SqlHelper.ExecuteNonQuery(errorProtocol);//不发送回执  
                    Main.ClearMemory();
                    GC.Collect();
                    return;
                }

                uint count = Convert.ToUInt32(srcProtocolfZeroLength, 16);
                // The length field must equal the frame's byte count. TakeFrames cuts frames by
                // this same field, so a mismatch means the frame was cut a different way: no
                // header, or a length outside 53–8192 that took the whole remaining buffer.
                if (count != (tempMess2.Length / 2))
                {
                    DateTime nowTime = DateTime.Now;
                    errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + tempMess2 + "')";
                    SqlHelper.ExecuteNonQuery(errorProtocol);//不发送回执  
                    Main.ClearMemory();
                    GC.Collect();
                    return;
                }


                // The lookup happens before counting but is checked only after it, so frames from
                // devices missing from mydic are still counted.
                protocolID = GetKeyValue(deviceId);

                // Byte 5 (characters 10–11) picks the counter. A match on its first hex digit or
                // on the whole byte counts. For example, 0x23 gives "2" and increments s2, and
                // 0x01 matches "01" and increments s1. Bytes such as 0x60 or 0x00 match nothing
                // and leave every counter unchanged.
                string str1 = tempMess2.Substring(10, 1);
                string str11 = tempMess2.Substring(10, 2);
                lock (lockCount)   //各帧在线程池里同时处理，计数要加锁
                {
                    if (str1 == "1" || str11 == "01")
                    {
                        s1++;
                    }
                    else if (str1 == "2" || str11 == "02")
                    {
                        s2++;
                    }
                    else if (str1 == "3" || str11 == "03")
                    {
                        s3++;
                    }
                    else if (str1 == "4" || str11 == "04")
                    {
                        s4++;
                    }
                    else if (str1 == "5" || str11 == "05")
                    {
                        s5++;
                    }
                    sum = s1 + s2 + s3 + s4 + s5;
                }
                // Invoke passes null arguments to the parameterless delegate. This pool thread
                // blocks until the labels are updated.
                f.Invoke(showChNumcallback, null);

                if (protocolID == null)
                {
                    DateTime nowTime = DateTime.Now;
                    errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + tempMess2 + "')";
                    SqlHelper.ExecuteNonQuery(errorProtocol);//不发送回执  
                    Main.ClearMemory();
                    GC.Collect();
                    return;
                }

                // The high byte of deviceId (characters 8–9) picks the handler: 00 sensor data, 20
                // cabin electrical or temperature, 40 fault. Any other value is validated and
                // counted, but nothing beyond the raw record is stored.
                switch (tempMess2.Substring(8, 2))
                {
                    case "00":
                        dealSensorMessage(srcId, deviceId, tempMess2, protocolID, tempMess2.Length / 2, srcprotocolfLengthValue, strCollectDate);
                        break;
                    case "20":
                        dealCabinMessage(srcId, tempMess2, protocolID, srcprotocolfLengthValue, strCollectDate);
                        break;
                    case "40":
                        // For faults, dealFaultTime re-encodes the time text, which is then placed
                        // in a fixed-layout header together with the package-number field. Both
                        // are passed as the last two arguments. deviceId goes into the
                        // strProtocolID slot and the name found in mydic into strProtocolName.
                        string str = dealFaultTime(protocolFaultTime);
                        string protocolHeadFault = "55AA11110001" + str + srcprotocolfLength + "00000059010000000000000000";

                        dealFaultMessage(srcId, tempMess2, deviceId, protocolID, srcprotocolfLengthValue, strCollectDate, protocolHeadFault, str);

                        break;

                }
                Main.ClearMemory();//应用垃圾回收
            }
            catch (Exception e)
            {
                // Any exception, such as a short frame or bad time text, is logged with the whole
                // frame. Nothing is written to the error table from here.
                Main.ClearMemory();//应用垃圾回收
                    GC.Collect();
                LogClass.WriteLogFile("解析下位机数据时出现错误！原始信息包：" + tempMess2 + "异常信息：" + e.Message);
            }


        }
        /// <summary>
        /// Decodes the payload according to the protocol name found for the device and stores one
        /// row in seafloor_srcSensorData. For known types it also updates plots and panels. The
        /// payload runs from byte 52 up to, but not including, the last byte. tempLength is the
        /// frame's byte count, and packageNumber is the value of bytes 29–32. Failures are only
        /// logged, and a row inserted before a later step throws stays in the table.
        /// </summary>
        private void dealSensorMessage(string srcId, string deviceId, string message, string strProtocolName, int tempLength, uint packageNumber, string strCollectDate)
        {

            //源头采集设备编码
            string srcID = srcId;
            string sensorType = strProtocolName;
            string datavalue = null;
            string datavalue1 = null;
            string datavalue2 = null;
            string datavalue3 = null;

            string strDate = null;
            string srcDataCon = null;
            DateTime? collectDate = Convert.ToDateTime(null);
            string srcDataValue = null;
            string getErrorProtocol = null;
            string errorProtocol = null;
            DateTime nowTime1;
            int andelaflag = 0, ctdflag = 0;   //本帧PH仪、CTD的出错标记：各帧在线程池里同时处理，不能放在字段里共用

            try
            {
                // tempLength is half the text length, so this test holds for every frame
                // DealMessage passes on. With tempLength 53 or 54 the payload has at most one byte
                // and goes to errorprotocol. With tempLength 52 the Substring length is negative
                // and throws into the catch.
                if (message.Length >= (2 * tempLength - 2))
                {
                    srcDataValue = message.Substring(104, (2 * tempLength - 2 - 104));
                    if (srcDataValue.Length > 2)
                    {
                        if (sensorType == "山仪所溶解氧")
                        {
                            srcDataValue = message.Substring(104, (2 * tempLength - 2 - 104));
                            srcDataCon = Encoding.ASCII.GetString(StrToHexByte(srcDataValue));
                            strDate = strCollectDate;
                            collectDate = Convert.ToDateTime(strDate);
                            // Reads five characters starting at offset 5 of the decoded text. For
                            // example, "07.85" becomes 07.85. The same value fills datavalue and
                            // datavalue1, and datavalue1 is the one stored and shown.
                            datavalue = Convert.ToDouble(srcDataCon.Substring(5, 5)).ToString("00.00");
                            datavalue1 = Convert.ToDouble(srcDataCon.Substring(5, 5)).ToString("00.00");
                            nowTime1 = DateTime.Now;
                            string sql = "insert into seafloor_srcSensorData (srcId,deviceId,sensorType,collectData,collectDate,saveDate,collectRawInfo,sensorRawInfo,pkgNum,isDelete) values('" + srcID + "','" + deviceId + "','" + sensorType + "','" + datavalue1 + "','" + collectDate.ToString() + "','" + nowTime1.ToString() + "','" + message + "','" + EscapeSqlText(srcDataCon) + "','" + packageNumber.ToString() + "','0')";
                            SqlHelper.ExecuteNonQuery(sql);//不发送回执  

                        }

                        else if (sensorType == "PH")
                        {
                            srcDataValue = message.Substring(104, (2 * tempLength - 2 - 104));
                            /*数据接收后先进行一次判断一下帧结尾是否为0D0A*/
                            if (srcDataValue.EndsWith("0D0A"))
                            {
                                srcDataCon = Encoding.ASCII.GetString(StrToHexByte(srcDataValue));
                                String Ba = srcDataCon.Substring(0, 5);
                                // The first five payload characters are an integer reading.
                                int yl_a0_temp = System.Convert.ToInt32(Ba);
                                //还没有CTD温度时按20℃算，此时base1为1，即不做温度补偿
                                double f_temp = draw.arrayCTD_TValue.Count > 0 ? System.Convert.ToDouble(draw.arrayCTD_TValue[draw.arrayCTD_TValue.Count - 1]) : 20;
                                // At 20 ℃, base1 = 1.0732 − 0.078186 + 0.004933 ≈ 0.99995. pH is
                                // base1 × (reading − a0) / a1 + 7. A reading equal to a0 gives
                                // 7.000, and one of a0 + a1 gives about 8.000. a0 and a1 are read
                                // from the first programconfig row for every PH frame. The
                                // temperature is the last text the CTD branch added to
                                // draw.arrayCTD_TValue.
                                double base1 = 1.0732 - (0.0039093 * f_temp) + (0.000012333 * f_temp * f_temp);
                                string sqla0a1 = "select a0,a1 from programconfig";
                                DataTable dta0a1 = SqlHelper.ExecuteDataTable(sqla0a1);
                                double yl_a0 = Convert.ToDouble(dta0a1.Rows[0]["a0"]);
                                double yl_a1 = Convert.ToDouble(dta0a1.Rows[0]["a1"]);
                                datavalue = (base1 * (yl_a0_temp - yl_a0) / yl_a1 + 7).ToString("0.000");
                                strDate = strCollectDate;
                                collectDate = Convert.ToDateTime(strDate);
                                nowTime1 = DateTime.Now;
                                string sql = "insert into seafloor_srcSensorData (srcId,deviceId,sensorType,collectData,collectDate,saveDate,collectRawInfo,sensorRawInfo,pkgNum,isDelete) values('" + srcID + "','" + deviceId + "','" + sensorType + "','" + datavalue + "','" + collectDate.ToString() + "','" + nowTime1.ToString() + "','" + message + "','" + EscapeSqlText(srcDataCon) + "','" + packageNumber.ToString() + "','0')";
                                SqlHelper.ExecuteNonQuery(sql);//不发送回执 
                            }
                            else
                            {
                                DateTime nowTime = DateTime.Now;
                                andelaflag = 1;
                                errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + message + "')";
                                SqlHelper.ExecuteNonQuery(errorProtocol);//不发送回执  

                            }

                        }
                        else if (sensorType == "CTD")
                        {
                            srcDataValue = message.Substring(104, (2 * tempLength - 2 - 104));
                            // A valid CTD payload either starts with 0x24 and ends with 0D0A, or
                            // starts with 0x43 and ends with 0A0A. Any other shape sets ctdflag,
                            // so no plot or panel update follows.
                            if ((srcDataValue.StartsWith("24") && srcDataValue.EndsWith("0D0A")) || (srcDataValue.StartsWith("43") && srcDataValue.EndsWith("0A0A")))
                            {
                                srcDataCon = Encoding.ASCII.GetString(StrToHexByte(srcDataValue));
                                // The split works on the hex text, cutting at every "20" pair.
                                // array[0] without its first three bytes is U1. array[4] without
                                // its first two bytes and last byte is F0. array[7] without its
                                // first two and last three bytes is U0. Each piece is decoded as
                                // ASCII and parsed. Fewer than eight pieces throws into the catch.
                                string[] array = System.Text.RegularExpressions.Regex.Split(srcDataValue, "20", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                                double U0 = Convert.ToDouble(Encoding.ASCII.GetString(StrToHexByte(array[7].Substring(4, (array[7].Length - 10)))));

                                double U1 = Convert.ToDouble(Encoding.ASCII.GetString(StrToHexByte(array[0].Substring(6, (array[0].Length - 6)))));
                                //深度
                                double F0 = Convert.ToDouble(Encoding.ASCII.GetString(StrToHexByte(array[4].Substring(4, (array[4].Length - 6)))));
                                // Depth from F0. The latitude is converted from degrees to
                                // radians, and g = 9.780318 × (1 + (5.2788e−3 +
                                // 2.36e−5·sin²)·sin²) + 1.092e−6·F0. Depth is a fourth-order
                                // polynomial in F0 divided by g, with negative results clamped to
                                // 0. At latitude 0 and F0 = 100, the polynomial gives about
                                // 972.434 and g ≈ 9.780427, so depth ≈ 99.43.
                                double l = latitude / 57.29578;
                                double Sinl = Math.Sin(l);
                                Sinl = Sinl * Sinl;
                                double g = 9.780318 * (1.0 + (5.2788E-3 + 2.36E-5 * Sinl) * Sinl) + 1.092E-6 * F0;
                                double depth1 = (((-1.82E-15 * F0 + 2.279E-10) * F0 - 2.2512E-5) * F0 + 9.72659) * F0;
                                depth1 = depth1 / g;
                                if (depth1 < 0) depth1 = 0;

                                // Salinity from U0, U1 and F0. ratt is U0 divided by 42.914, and
                                // RT35, A, B and C apply the temperature and pressure corrections.
                                // The square root of the corrected ratio then goes into SAL. For
                                // U1 = 15, F0 = 0 and U0 = 42.914: ratt = 1, RT35(15) ≈ 1.0000 and
                                // C(0) = 0, so rt = 1 and SAL(1, 0) = 35.00.
                                double abct = U1 - 15;
                                double ratt = U0 / 42.914;
                                double rt = ratt / (RT35(U1) * (1.0 + C(F0) / (B(U1) + A(U1) * ratt)));
                                rt = Math.Sqrt(Math.Abs(rt));
                                double sal = SAL(rt, abct);
                                // datavalue is conductivity, datavalue1 temperature, datavalue2
                                // depth and datavalue3 salinity. These match the labels used when
                                // they are shown below.
                                datavalue = U0.ToString("00.00");
                                datavalue1 = U1.ToString("00.00");
                                datavalue2 = depth1.ToString("00.00");
                                datavalue3 = sal.ToString("00.00");
                                strDate = strCollectDate;
                                collectDate = Convert.ToDateTime(strDate);
                                nowTime1 = DateTime.Now;
                                string sql = "insert into seafloor_srcSensorData (srcId,deviceId,sensorType,collectData,collectData1,collectData2,collectData3,collectDate,saveDate,collectRawInfo,sensorRawInfo,pkgNum,isDelete) values('" + srcID + "','" + deviceId + "','" + sensorType + "','" + datavalue + "','" + datavalue1 + "','" + datavalue2 + "','" + datavalue3 + "','" + collectDate.ToString() + "','" + nowTime1.ToString() + "','" + message + "','" + EscapeSqlText(srcDataCon) + "','" + packageNumber.ToString() + "','0')";
                                SqlHelper.ExecuteNonQuery(sql);//不发送回执  
                            }
                            else
                            {
                                ctdflag = 1;
                                DateTime nowTime = DateTime.Now;
                                errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + message + "')";
                                SqlHelper.ExecuteNonQuery(errorProtocol);//不发送回执  
                            }
                        }
                        else if (sensorType == "叶绿素浊度")
                        {
                            srcDataValue = message.Substring(104, (2 * tempLength - 2 - 104));
                            srcDataCon = Encoding.ASCII.GetString(StrToHexByte(srcDataValue));
                            if (srcDataCon.StartsWith("&A102"))
                            {

                                Regex reg = new Regex(@"(\&)A102(\@)(?<key1>.*?),(?<key2>.*?),(?<key3>.*?)(\r)");
                                Match m = reg.Match(srcDataCon);

                                strDate = strCollectDate;
                                collectDate = Convert.ToDateTime(strDate);
                                nowTime1 = DateTime.Now;
                                string sql = "insert into seafloor_srcSensorData (srcId,deviceId,sensorType,collectData,collectData1,collectData2,collectDate,saveDate,collectRawInfo,sensorRawInfo,pkgNum,isDelete) values('" + srcID + "','" + deviceId + "','" + sensorType + "','" + EscapeSqlText(m.Groups["key1"].Value) + "','" + EscapeSqlText(m.Groups["key2"].Value) + "','" + EscapeSqlText(m.Groups["key3"].Value) + "','" + collectDate.ToString() + "','" + nowTime1.ToString() + "','" + message + "','" + EscapeSqlText(srcDataCon) + "','" + packageNumber.ToString() + "','0')";
                                SqlHelper.ExecuteNonQuery(sql);//不发送回执  

                                double mchl = Convert.ToDouble(m.Groups["key1"].Value);
                                double mtur = Convert.ToDouble(m.Groups["key2"].Value);
                                double mtemp = Convert.ToDouble(m.Groups["key3"].Value);
                                // This whole block, including the panel and grid updates, runs
                                // only while Main.draw1000SensorFlag is 1. The DO, PH and CTD
                                // cases below update their panels regardless of that flag.
                                if (Main.draw1000SensorFlag == 1)
                                {
                                    draw.arrayChlValue.Add(mchl.ToString("000.00"));
                                    draw.arrayTurValue.Add(mtur.ToString("000.00"));
                                    draw.arrayCTTemp.Add(mtemp);
                                    draw.arrayChlTurDate.Add(collectDate.ToString());
                                    lock (drawExpMultiPara)//锁定同一个绘图对象
                                    {
                                        drawExpMultiPara.refreshDrawMultiDataArray(collectDate.ToString(), Convert.ToDouble(mchl), Convert.ToDouble(mtur), Convert.ToDouble(mtemp), 2, f.picMultiPara);
                                    }
                                    f.Invoke(showSensorMessagecallback, new object[] { 4,mchl.ToString(), mtur.ToString(), mtemp.ToString(), collectDate });
                                    f.Invoke(showSensorFaultcallback, new object[] { "叶绿素(μg/L)", mchl.ToString(), collectDate, 13 });
                                    f.Invoke(showSensorFaultcallback, new object[] { "浊度(μg/L)", mtur.ToString(), collectDate, 14 });
                                    f.Invoke(showSensorFaultcallback, new object[] { "温度(℃)", mtemp.ToString(), collectDate, 15 });
                                }
                            }
                        }
                        else
                        {
                            // Any other protocol name is stored as an error frame, including the
                            // multi-parameter type, whose case in the switch below is empty.
                            DateTime nowTime = DateTime.Now;
                            errorProtocol = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + nowTime.ToString() + "','" + message + "')";
                            SqlHelper.ExecuteNonQuery(errorProtocol);//不发送回执  
                        }

                        // Second stage: plot and panel updates per type. PH and CTD frames that
                        // failed their shape check above (andelaflag or ctdflag set) are skipped.
                        switch (sensorType)
                        {
                            case "山仪所溶解氧":
                                if (Main.draw1000SensorFlag == 1)
                                {
                                    draw.arrayDOValue.Add(datavalue1);
                                    draw.arrayDODate.Add(collectDate.ToString());
                                    lock (drawExpDO)//锁定同一个绘图对象
                                    {
                                        drawExpDO.refreshDrawDataArray(collectDate.ToString(), Convert.ToDouble(datavalue1), 1, f.picDO);
                                    }
                                }
                                f.Invoke(showSensorMessagecallback, new object[] { 1, datavalue1, null, null, collectDate });
                                f.Invoke(showSensorFaultcallback, new object[] { "山仪所溶解氧(mg/L)", datavalue1, collectDate, 12 });
                                break;
                            case "PH":
                                if (andelaflag == 0)
                                {
                                    if (Main.draw1000SensorFlag == 1)
                                    {
                                        draw.arrayADLValue.Add(datavalue);
                                        draw.arrayADLDate.Add(collectDate.ToString());
                                        lock (drawExpADL)//锁定同一个绘图对象
                                        {
                                            drawExpADL.refreshDrawDataArray(collectDate.ToString(), Convert.ToDouble(datavalue), 9, f.picPH);
                                        }
                                    }
                                    f.Invoke(showSensorMessagecallback, new object[] { 2, datavalue, null, null, collectDate });
                                    f.Invoke(showSensorFaultcallback, new object[] { "PH", datavalue, collectDate, 5 });
                                }
                                andelaflag = 0;
                                break;
                            case "CTD":
                                if (ctdflag == 0)
                                {
                                    if (Main.draw1000SensorFlag == 1)
                                    {
                                        draw.arrayCTD_CValue.Add(datavalue);
                                        draw.arrayCTD_TValue.Add(datavalue1);
                                        draw.arrayCTD_DValue.Add(datavalue2);
                                        draw.arrayCTD_SValue.Add(datavalue3);
                                        draw.arrayCTDDate.Add(collectDate.ToString());
                                        lock (drawExpCTD)//锁定同一个绘图对象
                                        {
                                            drawExpCTD.refreshDrawCTDDataArray(collectDate.ToString(), Convert.ToDouble(datavalue), Convert.ToDouble(datavalue1), Convert.ToDouble(datavalue2), Convert.ToDouble(datavalue3), 5, f.picCTD);
                                        }
                                    }
                                    f.Invoke(showSensorMessagecallback, new object[] { 3, datavalue1, datavalue2, datavalue3, collectDate });
                                    f.Invoke(showSensorFaultcallback, new object[] { "CTD-电导率(mS/cm)", datavalue, collectDate, 1 });
                                    f.Invoke(showSensorFaultcallback, new object[] { "CTD-温度(℃)", datavalue1, collectDate, 2 });
                                    f.Invoke(showSensorFaultcallback, new object[] { "CTD-深度(m)", datavalue2, collectDate, 3 });
                                    f.Invoke(showSensorFaultcallback, new object[] { "CTD-盐度", datavalue3, collectDate, 4 });
                                }
                                ctdflag = 0;
                                break;
                            case "多参数":
                                //多参数部分整个折叠掉
                                break;
                        }
                    }
                    else
                    {
                        DateTime nowTime = DateTime.Now;
                        getErrorProtocol = "insert into errorprotocol (savedate,errorprotocol) values('" + nowTime.ToString() + "','" + message + "')";
                        SqlHelper.ExecuteNonQuery(getErrorProtocol);//不发送回执  
                    }

                }
                else
                {
                    DateTime nowTime = DateTime.Now;
                    getErrorProtocol = "insert into errorprotocol (savedate,errorprotocol) values('" + nowTime.ToString() + "','" + message + "')";
                    SqlHelper.ExecuteNonQuery(getErrorProtocol);//不发送回执  
                }
            }

            catch (Exception e)
            {
                // Failures anywhere in the decoding are logged with the frame text, including
                // parse errors and exceptions rethrown by Invoke. Rows inserted before the failure
                // remain.
                string error = "解析数据采集器1下位机传感器数据程序出现异常:" + e.Message + "接收到的内容:" + message;
                LogClass.WriteLogFile(error);
            }

        }
        /// <summary>
        /// Fourth-order polynomial in XT, evaluated in Horner form. At XT = 15 it gives about
        /// 1.0000, so U0 = 42.914 at 15 ℃ and zero F0 yields a ratio of 1.
        /// </summary>
        private double RT35(double XT)
        {
            double result = 0;
            result = ((((1.0031E-9 * XT - 6.9698E-7) * XT + 1.104259E-4) * XT + 2.00564E-2) * XT + .6766097);
            return result;
        }

        /// <summary>
        /// Cubic in XP with no constant term. C(0) = 0, so a zero F0 leaves the ratio unchanged by
        /// this term.
        /// </summary>
        private double C(double XP)
        {
            double result = 0;
            result = ((3.989E-15 * XP - 6.37E-10) * XP + 2.07E-5) * XP;
            return result;
        }

        /// <summary>
        /// Part of the denominator in the F0 correction. B(0) = 1, and B(15) = (4.464e−4·15 +
        /// 3.426e−2)·15 + 1 ≈ 1.614.
        /// </summary>
        private double B(double XT)
        {
            double result = 0;
            result = (4.464E-4 * XT + 3.426E-2) * XT + 1;
            return result;
        }

        /// <summary>
        /// Linear term multiplied by the ratio in that same denominator. A(15) = 0.4215 − 0.046605
        /// = 0.374895.
        /// </summary>
        private double A(double XT)
        {
            double result = 0;
            result = -3.107E-3 * XT + .4215;
            return result;
        }

        /// <summary>
        /// Takes the square-rooted ratio XR and XT = temperature − 15. The result is a fifth-order
        /// polynomial in XR plus a temperature term that vanishes at XT = 0. At XR = 1 and XT = 0,
        /// the coefficients add up to 35.0000.
        /// </summary>
        private double SAL(double XR, double XT)
        {
            double result = 0;
            result = ((((2.7081 * XR - 7.0261) * XR + 14.0941) * XR + 25.3851) * XR - .1692) * XR + .008 + (XT / (1 + .0162 * XT)) * (((((-.0144 * XR + .0636) * XR - .0375) * XR - .0066) * XR - .0056) * XR + .0005);
            return result;
        }
        /// <summary>
        /// Handles frames whose deviceId high byte is 20. Only 67- or 60-byte frames are processed.
        /// Byte 5 then chooses between a channel electrical reading (10, 20, 30, 40, 50) and a
        /// cabin temperature (60). Any other byte or length is ignored without an error record.
        /// </summary>
        private void dealCabinMessage(string srcId, string message, string strProtocolName, uint packageNumber, string strCollectDate)
        {
            try
            {
                if (message.Length == (2 * 67) || message.Length == (2 * 60))
                {

                    if (message.Substring(10, 2) == "10" || message.Substring(10, 2) == "20" || message.Substring(10, 2) == "30" || message.Substring(10, 2) == "40" || message.Substring(10, 2) == "50")
                    {
                        //源头采集设备编码
                        string cabinlInfo = strProtocolName;
                        string current = "-1";
                        string voltage = "-1";
                        string power = "-1";
                        double currentValue = 0;
                        double voltageValue = 0;
                        string saveToDb = null;

                        // Current occupies bytes 52–58 and voltage bytes 59–65, each a marker byte
                        // followed by six ASCII characters. A field with the wrong marker keeps
                        // "-1". Power is computed only when the voltage marker is present: current
                        // 01.500 and voltage 24.000 give "36.000", and a missing current gives
                        // "0.000".
                        string strSensorObjectDataCurrent = message.Substring(104, 14);
                        string strSensorObjectDataVoltage = message.Substring(118, 14);

                        if (strSensorObjectDataCurrent.StartsWith("43"))
                        {
                            current = Encoding.ASCII.GetString(StrToHexByte(message.Substring(106, 12)));
                            currentValue = Convert.ToDouble(current);
                        }
                        if (strSensorObjectDataVoltage.StartsWith("56"))
                        {
                            voltage = Encoding.ASCII.GetString(StrToHexByte(message.Substring(120, 12)));
                            voltageValue = Convert.ToDouble(voltage);
                            power = (currentValue * voltageValue).ToString("f3");
                        }

                        DateTime nowTime = DateTime.Now;
                        saveToDb = "insert into seafloor_srcElecData (srcId,statusType,current,voltage,power,saveDate,collectDate,collectRawInfo,pkgNum,isDelete) values ('" + srcId + "','" + cabinlInfo + "','" + EscapeSqlText(current) + "','" + EscapeSqlText(voltage) + "','" + power + "','" + nowTime.ToString() + "','" + strCollectDate + "','" + message + "','" + packageNumber.ToString() + "','0')";
                        SqlHelper.ExecuteNonQuery(saveToDb);//不发送回执 


                        // The protocol name decides which cached field set is filled.
                        // ShowElectricalMethod reads that set on the UI thread straight
                        // afterwards. The draw lists receive the raw text, including "-1" for a
                        // missing field.
                        switch (cabinlInfo)
                        {
                            case "通道1电参数":
                                this.DOCur = current;
                                this.DOVol = voltage;
                                this.DOPower = power;
                                this.DOTime = strCollectDate;
                                f.Invoke(showElectricalcallback, new object[] { 1 });
                                draw.arrayDCCh1Vol.Add(this.DOVol);
                                draw.arrayDCCh1Cur.Add(this.DOCur);
                                break;
                            case "通道2电参数":
                                this.JWCur = current;
                                this.JWVol = voltage;
                                this.JWPower = power;
                                this.JWTime = strCollectDate;
                                f.Invoke(showElectricalcallback, new object[] { 2 });
                                draw.arrayDCCh2Vol.Add(this.JWVol);
                                draw.arrayDCCh2Cur.Add(this.JWCur);
                                break;
                            case "通道3电参数":
                                this.YLSCur = current;
                                this.YLSVol = voltage;
                                this.YLSPower = power;
                                this.YLSTime = strCollectDate;
                                f.Invoke(showElectricalcallback, new object[] { 3 });
                                draw.arrayDCCh3Vol.Add(this.YLSVol);
                                draw.arrayDCCh3Cur.Add(this.YLSCur);
                                break;
                            case "通道4电参数":
                                this.ZDCur = current;
                                this.ZDVol = voltage;
                                this.ZDPower = power;
                                this.ZDTime = strCollectDate;
                                f.Invoke(showElectricalcallback, new object[] { 4 });
                                draw.arrayDCCh4Cur.Add(this.ZDCur);
                                draw.arrayDCCh4Vol.Add(this.ZDVol);
                                break;
                            case "通道5电参数":
                                this.CDOMCur = current;
                                this.CDOMVol = voltage;
                                this.CDOMPower = power;
                                this.CDOMTime = strCollectDate;
                                f.Invoke(showElectricalcallback, new object[] { 5 });
                                draw.arrayDCCh5Cur.Add(this.CDOMCur);
                                draw.arrayDCCh5Vol.Add(this.CDOMVol);
                                break;
                        }
                    }
                    else if (message.Substring(10, 2) == "60")
                    {
                        if (message.Substring(10, 2) == "60")
                        {
                            // Bytes 52–58 are seven ASCII characters, shown and stored as they
                            // are. They are then added to the draw lists both reformatted to three
                            // decimals and raw. A non-numeric value throws at the reformat after
                            // the row is already stored.
                            string tempStr = Encoding.ASCII.GetString(StrToHexByte(message.Substring(104, 14)));
                            this.showTemp = tempStr;
                            f.Invoke(showElectricalcallback, new object[] { 6 });
                            DateTime nowTime = DateTime.Now;
                            string saveToDb = "insert into seafloor_srcTempData (srcId,statusType, temp,saveDate,collectDate,collectRawInfo,pkgNum,isDelete) values ('" + srcId + "','" + strProtocolName + "','" + EscapeSqlText(tempStr) + "','" + nowTime.ToString() + "','" + strCollectDate + "','" + message + "','" + packageNumber.ToString() + "','0')";
                            SqlHelper.ExecuteNonQuery(saveToDb);//不发送回执  

                            draw.arrayDCTemp.Add(Convert.ToDouble(tempStr).ToString("00.000"));
                            draw.arrayTemp.Add(tempStr);
                            draw.arraySaveDateTemp.Add(Convert.ToDateTime(strCollectDate).ToString());
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in this frame is logged with the frame text. The cached channel
                // fields keep whatever was set before the failure.
                string error = "解析数据采集器1下位机环境参数程序出现异常:" + e.Message + "接收到的内容:" + message;
                LogClass.WriteLogFile(error);
            }
        }
        /// <summary>
        /// 解析数据采集器1节点故障
        /// </summary>
        /// <param name="message">采集器原始数据包</param>
        /// <param name="strProtocolID">采集器设备类型编码</param>
        /// <param name="strProtocolName">采集器协议名称</param>
        /// <param name="packageNumber">采集器采集序号</param>
        /// <param name="strCollectDate">采集时间</param>
        private void dealFaultMessage(string srcId, string message, string strProtocolID, string strProtocolName, uint packageNumber, string strCollectDate, string protocolHeadFault, string faultTime)
        {

            //源头采集设备编码
            string deviceID = strProtocolID;
            // Bytes 52–57 decode to the fault data. The fault-time label, seafloor_srcFaultData,
            // an XML file and faultlog are all written before the grid row is chosen. A failure in
            // any of these skips everything after it.
            string deviceType = strProtocolName;
            string strData = null;
            string protocolHead = null;
            string faultCode = null;
            string srcDataCon = null;
            DateTime collectDate;
            DateTime nowTime;
            try
            {
                // Reads six ASCII characters from bytes 52–57. A shorter frame throws here, before
                // anything is shown or written.
                strData = Encoding.ASCII.GetString(StrToHexByte(message.Substring(104, 12)));
                showFaultTime = strCollectDate;
                f.Invoke(showElectricalcallback, new object[] { 7 });
                nowTime = DateTime.Now;
                string sql = "insert into seafloor_srcFaultData (srcId,srcInfoCode,srcInfoName,collectDate,saveDate,collectRawInfo,faultData,pkgNum,isDelete) values('" + srcId + "','" + deviceID + "','" + strProtocolName + "','" + strCollectDate + "','" + nowTime.ToString() + "','" + message + "','" + EscapeSqlText(strData) + "','" + packageNumber.ToString() + "','0')";
                SqlHelper.ExecuteNonQuery(sql);

                XDocument xmlDoc = new XDocument();
                XElement Nodes = new XElement("SeafloorObservatoryNetWorkFaultFile-JiaozhouBay");

                XElement dataNode9 = new XElement("DataCollectorFaultData");
                dataNode9.SetElementValue("FaultType", strProtocolName);
                dataNode9.SetElementValue("FaultData", strData);
                Nodes.Add(dataNode9);

                // Writes one file per fault, named by the local save time to the second, so two
                // faults within the same second write to the same file name. If the directory is
                // missing the call throws, which skips the faultlog insert and the grid update.
                Nodes.Save("D:\\SONFault\\" + nowTime.ToString("yyyy-MM-dd HHmmss") + "SONFault.xml");

                string sql1 = "insert into faultlog (faultType,faultData,time) values('" + strProtocolName + "','" + EscapeSqlText(strData) + "','" + nowTime.ToString() + "')";
                SqlHelper.ExecuteNonQuery(sql1);

                //协议域帧头
                switch (deviceID.Substring(2, 1))
                {
                    // The third character of deviceId, the high digit of byte 5, picks the fault
                    // grid row. Digits 1–5 use ShowSensorFaultMethod cases 6–10 (dataGridView4
                    // rows 0–4), and 6 uses case 11 (row 5). Digit 7 only fills the local header
                    // fields, and 8 or any other digit adds nothing.
                    case "1":
                        //202-1敏感气体泄露-背包环境进水-系统漏水
                        protocolHead = "000100010001000300080001";
                        srcDataCon = "0202";
                        faultCode = dealFaultCode(deviceID);
                        collectDate = Convert.ToDateTime(null);
                        collectDate = Convert.ToDateTime(strCollectDate);
                        f.Invoke(showSensorFaultcallback, new object[] { strProtocolName, strData, collectDate, 6 });
                        break;
                    case "2":
                        //202-2海底通信舱-舱内漏水
                        protocolHead = "000100010001000300090001";
                        srcDataCon = "0202";
                        faultCode = dealFaultCode(deviceID);
                        collectDate = Convert.ToDateTime(null);
                        collectDate = Convert.ToDateTime(strCollectDate);
                        f.Invoke(showSensorFaultcallback, new object[] { strProtocolName, strData, collectDate, 7 });
                        break;
                    case "3":
                        //202-3海底供电舱-舱内漏水
                        protocolHead = "0001000100010003000A0001";
                        srcDataCon = "0202";
                        faultCode = dealFaultCode(deviceID);
                        collectDate = Convert.ToDateTime(null);
                        collectDate = Convert.ToDateTime(strCollectDate);
                        f.Invoke(showSensorFaultcallback, new object[] { strProtocolName, strData, collectDate, 8 });
                        break;
                    case "4":
                        //202-4海底数据采集器-舱内漏水
                        protocolHead = "0001000100010003000B0001";
                        srcDataCon = "0202";
                        faultCode = dealFaultCode(deviceID);
                        collectDate = Convert.ToDateTime(null);
                        collectDate = Convert.ToDateTime(strCollectDate);
                        f.Invoke(showSensorFaultcallback, new object[] { strProtocolName, strData, collectDate, 9 });
                        break;
                    case "5":
                        //202-5用户接入设备-舱内漏水
                        protocolHead = "0001000100010003000C0001";
                        srcDataCon = "0202";
                        faultCode = dealFaultCode(deviceID);
                        collectDate = Convert.ToDateTime(null);
                        collectDate = Convert.ToDateTime(strCollectDate);
                        f.Invoke(showSensorFaultcallback, new object[] { strProtocolName, strData, collectDate, 10 });
                        break;
                    case "6":
                        //203-海底长期观测业务系统-异常断电
                        protocolHead = "0001000100010003000D0001";
                        srcDataCon = "0101";
                        faultCode = dealFaultCode(deviceID);
                        collectDate = Convert.ToDateTime(null);
                        collectDate = Convert.ToDateTime(strCollectDate);
                        f.Invoke(showSensorFaultcallback, new object[] { strProtocolName, strData, collectDate, 11 });
                        break;
                    case "7":
                        //203-海底长期观测业务系统-异常断电
                        protocolHead = "0001000100010003000D0001";
                        srcDataCon = "0101";
                        faultCode = dealFaultCode(deviceID);
                        break;                
                    case "8":
                        break;

                }
            }
            catch (Exception e)
            {
                string error = "解析下位机故障信息程序出现异常:" + e.Message + "接收到的内容:" + message;
                LogClass.WriteLogFile(error);
            }

        }
        /// <summary>
        /// Closes the reader, writer and client when they are set. ReceiveMessage calls it on each
        /// of its exit paths.
        /// </summary>
        public void CloseSocket()
        {
            if (br != null)
            {
                br.Close();
            }
            if (bw != null)
            {
                bw.Close();
            }
            if (tcpClient != null)
            {
                tcpClient.Close();
            }
        }

        /// <summary>
        /// Builds a table from seafloor_srcConfigInfo, keyed by the third column with the second
        /// column as value. A duplicate key makes Add throw. The catch logs it and returns the
        /// entries read so far, so the caller may get a partial or empty table without seeing an
        /// error.
        /// </summary>
        public Dictionary<string, string> SetKeyValue()
        {
            Dictionary<string, string> mydic1 = new Dictionary<string, string>();
            try
            {
                using (MySql.Data.MySqlClient.MySqlDataReader reader = SqlHelper.ExecuteReader("select * from seafloor_srcConfigInfo"))
                while (reader.Read())
                {
                    mydic1.Add(reader.GetString(2), reader.GetString(1));
                }
            }
            catch (Exception e)
            {
                LogClass.WriteLogFile("读入数据库seafloor_srcConfigInfo时出现异常！" + e.Message);
            }
            return mydic1;
        }
        /// <summary>
        /// 按每帧33-36字节的帧长把读到的数据切成帧（十六进制文本），小端帧（字节2-5为02 00 01 00）逐帧换序；
        /// 帧长不对或不以55AA/AA55开头的，余下数据整段作为一帧交给DealMessage存为错误帧。
        /// 不完整的最后一帧留在rest中，接在下次读到的数据前面；读到的不是帧时返回空表。
        /// </summary>
        internal static List<string> TakeFrames(ref byte[] rest, byte[] read, int num)
        {
            List<string> frames = new List<string>();
            // The carried-over bytes come first, followed by only the first num bytes of read.
            // rest is cleared at once, so it is non-empty on return only when a break below has
            // stored a tail.
            byte[] buffer = rest.Concat(read.Take(num)).ToArray();
            rest = new byte[0];
            int start = 0;
            while (start < buffer.Length)
            {
                int left = buffer.Length - start;
                // A header is 55 AA or AA 55. With no header at position 0, nothing is a frame and
                // an empty list is returned. With no header at a later position, the remaining
                // bytes become one frame of length left, which DealMessage later stores as an
                // error.
                bool head = left >= 2 && (buffer[start] == 0x55 && buffer[start + 1] == 0xAA || buffer[start] == 0xAA && buffer[start + 1] == 0x55);
                if (start == 0 && !head) break;
                // The length field is bytes 33–36, so 37 bytes are needed to read it. Fewer bytes
                // after a header means the frame is still arriving.
                if (head && left < 37)
                {
                    rest = buffer.Skip(start).ToArray();
                    break;
                }
                // A little-endian frame is recognised by bytes 2–5 reading 02 00 01 00 with at
                // least 52 bytes present, which covers every span reversed below.
                bool swap = head && left >= 52 && buffer[start + 2] == 2 && buffer[start + 3] == 0 && buffer[start + 4] == 1 && buffer[start + 5] == 0;
                byte[] field = buffer.Skip(start + 33).Take(4).ToArray();
                if (swap) Array.Reverse(field);
                // Reads the four length bytes as big-endian. For example, 00 00 00 60 gives 96,
                // and in a little-endian frame 60 00 00 00 is reversed to the same 96. Values
                // below 53 or above 8192 are not used; the rest of the buffer becomes one frame
                // instead.
                long length = head ? ((long)field[0] << 24) | ((long)field[1] << 16) | ((long)field[2] << 8) | field[3] : left;
                if (length < 53 || length > 8192) length = left;
                // A length longer than the bytes present keeps the frame, header included, in
                // rest. Example with 100 bytes and length 96: one 96-byte frame (192 hex
                // characters) is cut. The 4 bytes left have no header, so they become a 4-byte
                // frame.
                if (length > left)
                {
                    rest = buffer.Skip(start).ToArray();
                    break;
                }
                // Reverses each multi-byte field in place: bytes 0–1, 2–5, 29–32, 33–36, 37–40 and
                // 50–51. After this, DealMessage reads every frame in one byte order. The length
                // was already taken from a reversed copy.
                if (swap)
                {
                    Array.Reverse(buffer, start, 2);
                    Array.Reverse(buffer, start + 2, 4);
                    Array.Reverse(buffer, start + 29, 4);
                    Array.Reverse(buffer, start + 33, 4);
                    Array.Reverse(buffer, start + 37, 4);
                    Array.Reverse(buffer, start + 50, 2);
                }
                // Each frame becomes uppercase hex text with no separators, two characters per
                // byte.
                frames.Add(BitConverter.ToString(buffer, start, (int)length).Replace("-", ""));
                start += (int)length;
            }
            return frames;
        }
        /// <summary>
        /// Parses pairs of hex digits into bytes, so "0D0A" gives {13, 10}. An odd trailing
        /// character is ignored, and a pair that is not hex throws FormatException.
        /// </summary>
        private byte[] StrToHexByte(string val)
        {
            byte[] buff = new byte[val.Length / 2];
            for (int i = 0; i < buff.Length; i++)
            {
                buff[i] = Convert.ToByte(val.Substring(i * 2, 2), 16);
            }
            return buff;
        }
        /// <summary>
        /// Returns null for null input. Any other text is passed through MySqlHelper.EscapeString
        /// before it is placed inside the quoted SQL literals above.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null) return null;
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }
        /// <summary>
        /// Null or empty input returns false before any matching. Otherwise returns whether the
        /// pattern matches, building a new Regex on every call.
        /// </summary>
        private bool QuickValidate(string _express, string _value)
        {
            if (_value == null) return false;
            Regex myRegex = new Regex(_express);
            if (_value.Length == 0)
            {
                return false;
            }
            return myRegex.IsMatch(_value);
        }
        /// <summary>
        /// Joins all colon-separated groups except the last, then appends '0' and the seventh
        /// group. For the 23-character time text that gives 4 + 10 + 1 + 3 = 18 digits. Text with
        /// fewer than seven groups throws IndexOutOfRangeException.
        /// </summary>
        private string dealTime(string Time)
        {
            string timeResult = null;
            char[] seperate = { ':' };
            string[] strArray = Time.Split(seperate);
            for (int i = 0; i < strArray.Length - 1; i++) timeResult += strArray[i];
            timeResult = timeResult + '0' + strArray[6];

            return timeResult;
        }
        /// <summary>
        /// Returns the protocol name stored in mydic for this device id text, or null when the id
        /// is absent. DealMessage stores frames with a null result as errors.
        /// </summary>
        private string GetKeyValue(string message)
        {
            string strProType = null;
            if (mydic.TryGetValue(message, out strProType))
            {
                return strProType;
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// Reads Formula.xml from the working directory into a DataSet. It returns the "number"
        /// column of the first row of the first table as an int. A missing file, table or row, or a
        /// non-numeric value, throws to the caller.
        /// </summary>
        private int ReadDOFormula()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(".\\Formula.xml");
            int num = Convert.ToInt32(ds.Tables[0].Rows[0]["number"].ToString());
            return num;
        }
        /// <summary>
        /// Removes the '0' that dealTime put at position 14, leaving 17 digits. Each digit is then
        /// written as '0' followed by the digit, and "3A" is placed between the seven groups. The
        /// result has 17×2 + 6×2 = 46 characters, the width of the 23-byte time field.
        /// </summary>
        private string dealFaultTime(string Time)
        {
            //19700000011502 转换成31 39 37 30 3A 30 30 30 3A 30 31 3A 31 35 3A 30 32  1970:0001:15:02

            string timeResult = Time.Substring(0, 14) + Time.Substring(15, 3);
            string Result1 = null;
            string resultData = null;
            for (int i = 0; i < timeResult.Length; i++)
            {
             
                    Result1 = Result1 + '0' + timeResult.Substring(i, 1);

            }
            resultData = Result1.Substring(0, 8) + '3' + 'A' + Result1.Substring(8, 4) + '3' + 'A' + Result1.Substring(12, 4) + '3' + 'A' + Result1.Substring(16, 4) + '3' + 'A' + Result1.Substring(20, 4) + '3' + 'A' + Result1.Substring(24, 4) + '3' + 'A' + Result1.Substring(28, 6);
            return resultData;
        }
        /// <summary>
        /// Maps characters 2–3 of the device id (byte 5) to a fixed 12-character code. Within each
        /// of groups 1 to 5, codes ending in 1 and 3 share one value, and codes ending in 2 and 4
        /// share another. 61 and 62 share one code, and 71 and 72 share another. Any unlisted value
        /// returns null.
        /// </summary>
        private string dealFaultCode(string message)
        {
            string messageCode = null;
            switch (message.Substring(2, 2))
            {
                case "11":
                    messageCode = "0003000810FF";
                    break;
                case "12":
                    messageCode = "000300081100";
                    break;
                case "13":
                    messageCode = "0003000810FF";
                    break;
                case "14":
                    messageCode = "000300081100";
                    break;
                case "21":
                    messageCode = "000300091131";
                    break;
                case "22":
                    messageCode = "000300091132";
                    break;
                case "23":
                    messageCode = "000300091131";
                    break;
                case "24":
                    messageCode = "000300091132";
                    break;
                case "31":
                    messageCode = "0003000A1163";
                    break;
                case "32":
                    messageCode = "0003000A1164";
                    break;
                case "33":
                    messageCode = "0003000A1163";
                    break;
                case "34":
                    messageCode = "0003000A1164";
                    break;
                case "41":
                    messageCode = "0003000B1195";
                    break;
                case "42":
                    messageCode = "0003000B1196";
                    break;
                case "43":
                    messageCode = "0003000B1195";
                    break;
                case "44":
                    messageCode = "0003000B1196";
                    break;
                case "51":
                    messageCode = "0003000C11C7";
                    break;
                case "52":
                    messageCode = "0003000C11C8";
                    break;
                case "53":
                    messageCode = "0003000C11C7";
                    break;
                case "54":
                    messageCode = "0003000C11C8";
                    break;
                case "61":
                    messageCode = "0003000D11F9";
                    break;
                case "62":
                    messageCode = "0003000D11F9";
                    break;
                case "71":
                    messageCode = "0003000D11FA";
                    break;
                case "72":
                    messageCode = "0003000D11FA";
                    break;
            }
            return messageCode;
        }
    }
}
