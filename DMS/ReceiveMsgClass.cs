/*
 * Reads byte blocks from one TCP connection in a blocking loop, has ReceieveMsgClass2.TakeFrames
 * cut them into hex-string frames, stores each frame raw, and hands it to a thread-pool worker.
 * The worker, DealMessage, checks the frame's size, checksum, embedded time text and length field,
 * and writes any frame that fails into an error table. It then passes the frame to the sensor
 * parser or the electrical parser, chosen by the first byte of the channel field. The sensor
 * parser pulls values from the body with a regex stored per device in the database, while the
 * electrical parser reads fixed current and voltage segments. Both insert a row and update the
 * Main form through Invoke, and the electrical values are cached in per-channel fields under a
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;
using System.Data;
using MySql.Data.MySqlClient;
using FenleRia;

namespace DMS
{
    /// <summary>
    /// Reads frames from one TCP connection, splits and validates them, stores raw, decoded and
    /// rejected frames, and pushes the latest values to the Main form.
    /// </summary>
    class ReceiveMsgClass
    {
        /// <summary>
        /// The caller passes in the connection, reader and writer. CloseSocket closes the reader,
        /// writer and client, but networkStream is only stored.
        /// </summary>
        private TcpClient tcpClient;
        private BinaryReader br;
        private BinaryWriter bw;
        private NetworkStream networkStream;
        /// <summary>
        /// Holds the bytes of a frame cut off at the end of one read so the next TakeFrames call
        /// can join them. Only the receive loop touches this field.
        /// </summary>
        private byte[] rest = new byte[0];  //上次读到的不完整帧

        /// <summary>
        /// Form whose labels and grid this class writes. Every write reaches it through f.Invoke,
        /// so the show methods run on the form's thread.
        /// </summary>
        private Main f; //实时海底参数信号图
        private delegate void delShowElectrical(int i);
        /// <summary>
        /// Besides being the Invoke target, this delegate instance is the object dealCabinMessage
        /// locks on, so it must not be replaced after the constructor.
        /// </summary>
        private delShowElectrical showElectricalcallback; 

        #region 界面数据值

        /// <summary>
        /// Last values shown for the five electrical channels, four fields per channel. Each is
        /// "-1" (time: empty) until a frame arrives. A later frame that lacks the current or
        /// voltage segment writes "-1" back into that value and into power.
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

        #endregion

        /// <summary>
        /// Only stores its arguments and builds the two UI delegates; nothing is read until
        /// ReceiveMessage is called. That method blocks and ends by aborting the calling thread, so
        /// it needs a dedicated thread.
        /// </summary>
        public ReceiveMsgClass(TcpClient tcpClient1, BinaryReader br1, BinaryWriter bw1,NetworkStream networkStream1, Main frm)
        {

            tcpClient = tcpClient1;
            br = br1;
            bw = bw1;
            networkStream = networkStream1;
            f = frm;
            showElectricalcallback = new delShowElectrical(this.ShowElectricalMethod);
            showSensorcallback = new delShowSensor(this.ShowSensorMethod);

        }

        /// <summary>
        /// 在界面中显示数据
        /// </summary>
        /// <param name="i"></param>
        private void ShowElectricalMethod(int i)
        {
            // i from 1 to 5 selects the sensorOne…sensorFive labels and the matching cached field
            // set; any other i changes nothing. The texts are read when this runs, so it shows
            // whatever dealCabinMessage last stored.
            switch(i)
            {
                case 1:
                    FontClass fontClass1 = new FontClass();
                    f.sensorOneVol.Font = fontClass1.fontLed;
                    f.sensorOneCur.Font = fontClass1.fontLed;
                    f.sensorOnePower.Font = fontClass1.fontLed;
                    f.sensorOneTime.Font = fontClass1.fontLed;

                    f.sensorOneVol.Text = DOVol;
                    f.sensorOneCur.Text = DOCur;
                    f.sensorOnePower.Text = DOPower;
                    f.sensorOneTime.Text = DOTime;
                    break;
                case 2:
                    FontClass fontClass2 = new FontClass();
                    f.sensorTwoVol.Font = fontClass2.fontLed;
                    f.sensorTwoCur.Font = fontClass2.fontLed;
                    f.sensorTwoPower.Font = fontClass2.fontLed;
                    f.sensorTwoTime.Font = fontClass2.fontLed;

                    f.sensorTwoVol.Text = JWVol;
                    f.sensorTwoCur.Text = JWCur;
                    f.sensorTwoPower.Text = JWPower;
                    f.sensorTwoTime.Text = JWTime;
                    break;
                case 3:
                    FontClass fontClass3 = new FontClass();
                    f.sensorThreeVol.Font = fontClass3.fontLed;
                    f.sensorThreeCur.Font = fontClass3.fontLed;
                    f.sensorThreePower.Font = fontClass3.fontLed;
                    f.sensorThreeTime.Font = fontClass3.fontLed;

                    f.sensorThreeVol.Text = YLSVol;
                    f.sensorThreeCur.Text = YLSCur;
                    f.sensorThreePower.Text = YLSPower;
                    f.sensorThreeTime.Text = YLSTime;
                    break;
                case 4:
                    FontClass fontClass4 = new FontClass();
                    f.sensorFourVol.Font = fontClass4.fontLed;
                    f.sensorFourCur.Font = fontClass4.fontLed;
                    f.sensorFourPower.Font = fontClass4.fontLed;
                    f.sensorFourTime.Font = fontClass4.fontLed;

                    f.sensorFourVol.Text = ZDVol;
                    f.sensorFourCur.Text = ZDCur;
                    f.sensorFourPower.Text = ZDPower;
                    f.sensorFourTime.Text = ZDTime;
                    break;
                case 5:
                    FontClass fontClass5 = new FontClass();
                    f.sensorFiveVol.Font = fontClass5.fontLed;
                    f.sensorFiveCur.Font = fontClass5.fontLed;
                    f.sensorFivePower.Font = fontClass5.fontLed;
                    f.sensorFiveTime.Font = fontClass5.fontLed;

                    f.sensorFiveVol.Text = CDOMVol;
                    f.sensorFiveCur.Text = CDOMCur;
                    f.sensorFivePower.Text = CDOMPower;
                    f.sensorFiveTime.Text = CDOMTime;
                    break;
            }

        }

        /// <summary>
        /// The signature must match ShowSensorMethod, because Invoke passes the nine arguments by
        /// position.
        /// </summary>
        delegate void delShowSensor(int i, string deviceName, string collectDataName1, string collectData1, string collectDataName2, string collectData2, string collectDataName3, string collectData3, DateTime time);

        private delShowSensor showSensorcallback = null;

        /// <summary>
        /// Writes one row of dataGridView3, using row i-1 for channel i. The grid must already have
        /// five rows and these named columns.
        /// </summary>
        private void ShowSensorMethod(int i, string deviceName, string collectDataName1, string collectData1, string collectDataName2, string collectData2, string collectDataName3, string collectData3, DateTime time)
        {
            // Channel i writes row i-1. Each value cell gets "name:  value", so a null name or
            // value leaves that side of the colon empty; for example, name Temp and value 12.50
            // give "Temp:  12.50". Any i outside 1–5 writes nothing.
            switch (i)
            {
                case 1:
                    f.dataGridView3.Rows[0].Cells["通道号"].Value = "通道1";
                    f.dataGridView3.Rows[0].Cells["设备名称"].Value = deviceName;
                    f.dataGridView3.Rows[0].Cells["采集值1"].Value = collectDataName1 + ":  " + collectData1;
                    f.dataGridView3.Rows[0].Cells["采集值2"].Value = collectDataName2 + ":  " + collectData2;
                    f.dataGridView3.Rows[0].Cells["采集值3"].Value = collectDataName3 + ":  " + collectData3;
                    f.dataGridView3.Rows[0].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 2:
                    f.dataGridView3.Rows[1].Cells["通道号"].Value = "通道2";
                    f.dataGridView3.Rows[1].Cells["设备名称"].Value = deviceName;
                    f.dataGridView3.Rows[1].Cells["采集值1"].Value = collectDataName1 + ":  " + collectData1;
                    f.dataGridView3.Rows[1].Cells["采集值2"].Value = collectDataName2 + ":  " + collectData2;
                    f.dataGridView3.Rows[1].Cells["采集值3"].Value = collectDataName3 + ":  " + collectData3;
                    f.dataGridView3.Rows[1].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 3:
                    f.dataGridView3.Rows[2].Cells["通道号"].Value = "通道3";
                    f.dataGridView3.Rows[2].Cells["设备名称"].Value = deviceName;
                    f.dataGridView3.Rows[2].Cells["采集值1"].Value = collectDataName1 + ":  " + collectData1;
                    f.dataGridView3.Rows[2].Cells["采集值2"].Value = collectDataName2 + ":  " + collectData2;
                    f.dataGridView3.Rows[2].Cells["采集值3"].Value = collectDataName3 + ":  " + collectData3;
                    f.dataGridView3.Rows[2].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 4:
                    f.dataGridView3.Rows[3].Cells["通道号"].Value = "通道4";
                    f.dataGridView3.Rows[3].Cells["设备名称"].Value = deviceName;
                    f.dataGridView3.Rows[3].Cells["采集值1"].Value = collectDataName1 + ":  " + collectData1;
                    f.dataGridView3.Rows[3].Cells["采集值2"].Value = collectDataName2 + ":  " + collectData2;
                    f.dataGridView3.Rows[3].Cells["采集值3"].Value = collectDataName3 + ":  " + collectData3;
                    f.dataGridView3.Rows[3].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case 5:
                    f.dataGridView3.Rows[4].Cells["通道号"].Value = "通道5";
                    f.dataGridView3.Rows[4].Cells["设备名称"].Value = deviceName;
                    f.dataGridView3.Rows[4].Cells["采集值1"].Value = collectDataName1 + ":  " + collectData1;
                    f.dataGridView3.Rows[4].Cells["采集值2"].Value = collectDataName2 + ":  " + collectData2;
                    f.dataGridView3.Rows[4].Cells["采集值3"].Value = collectDataName3 + ":  " + collectData3;
                    f.dataGridView3.Rows[4].Cells["采集时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
            }
        }
        //接收报文
        public void ReceiveMessage()
        {
            // Stays true until the peer closes the connection or an error occurs. Each pass reads
            // once and processes every complete frame that read finished.
            bool blnreceive = true;

            try
            {
                while (blnreceive)
                {
                    // When the client is gone, resources are closed and the thread is aborted.
                    // Abort raises ThreadAbortException at once, so the GC.Collect and break after
                    // it are not reached, and the empty catch below receives the exception.
                    if (tcpClient == null || !tcpClient.Connected)
                    {
                        blnreceive = false;
                        CloseSocket();
                        Main.ClearMemory();
                        Thread.CurrentThread.Abort();
                        System.GC.Collect();
                        break;
                    }

                    // A single read returns at most 8192 bytes. A longer frame, or one split
                    // between reads, is completed through rest on later passes.
                    byte[] bytes = new byte[8192];
                    // If no data arrives within 60 seconds, the read throws an IOException. That
                    // goes to the general catch, which logs it, closes the socket and aborts the
                    // thread.
                    tcpClient.ReceiveTimeout = 60 * 1000;
                    // A return of 0 means the peer closed the connection.
                    int readLen = br.Read(bytes, 0, bytes.Length);
                    string appMessage = null;

                    if (readLen > 0)
                    {
                        // This text is used only for the power-off comparisons below, which run
                        // only when the read produced no frame and left no partial frame.
                        string originalMessage = System.Text.Encoding.ASCII.GetString(bytes, 0, readLen);
                        // TakeFrames cuts the frames by their length field (bytes 33–36), keeps
                        // an unfinished frame for the next read, and reverses the fields of each
                        // frame whose bytes 2 to 5 are 02 00 01 00. Each frame comes back as
                        // uppercase hex, two chars per byte, so every offset in DealMessage is
                        // counted in hex chars: bytes 29–32 become chars 58–65 (sequence number),
                        // 33–36 become 66–73 (length), 37–40 become 74–81 (checksum), and byte
                        // 52 begins at char 104.
                        List<string> collect = ReceieveMsgClass2.TakeFrames(ref rest, bytes, readLen);
                        // A read that only extends a partial frame enters this branch with zero
                        // frames and does nothing. The power-off branches below take no action
                        // either.
                        if (collect.Count > 0 || rest.Length > 0)
                        {
                            for (int i = 0; i < collect.Count; i++)
                            {
                                appMessage = collect[i];
                                // Each frame is parsed on a pool thread, so frames from one read
                                // can be parsed at the same time and finish out of order. The raw
                                // insert below runs on this thread in arrival order.
                                ThreadPool.QueueUserWorkItem(new WaitCallback(DealMessage), appMessage);
                                #region 原始数据插数据库
                                DateTime dt = DateTime.Now;
                                // Every complete frame is stored raw before any validation. The
                                // save time is written in the current culture's default DateTime
                                // text.
                                string rawDataSQL = "insert into seafloor_allData (saveDate,collectRawInfo) values('" + dt + "','" + appMessage + "')";
                                SqlHelper.ExecuteNonQuery(rawDataSQL);
                                #endregion
                            }
                        }
                        else if (originalMessage == "$ch1 power off#")
                        {
                        }
                        else if (originalMessage == "$ch5 power off#")
                        {
                        }
                        else if (originalMessage == "$ch2 power off#")
                        {
                        }
                        else if (originalMessage == "$ch3 power off#")
                        {
                        }
                        else if (originalMessage == "$ch4 power off#")
                        {
                        }

                    }
                    else
                    {
                        // The peer closed the connection: the loop ends, and the code after it
                        // closes the connection again and aborts the thread.
                        blnreceive = false;
                        CloseSocket();

                    }

                }
                // Reached only after a zero-length read, because the disconnected branch aborts
                // before it reaches its break.
                CloseSocket();
                Main.ClearMemory();
                Thread.CurrentThread.Abort();
                System.GC.Collect();
            }
            catch (ThreadAbortException)  //线程结束时的Abort不是异常，不记录
            {
            }
            catch (SocketException err)
            {
                // Socket failures are logged and end this connection the same way as a disconnect.
                LogClass.WriteLogFile("接收信息出现异常！" + err.Message);
                blnreceive = false;
                CloseSocket();
                Main.ClearMemory();
                Thread.CurrentThread.Abort();
                System.GC.Collect();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("接收信息出现异常！" + ex.Message);
                blnreceive = false;
                CloseSocket();
                Main.ClearMemory();
                Thread.CurrentThread.Abort();
                System.GC.Collect();

            }

        }

        //数据处理
        private void DealMessage(object tempMessage)
        {
            // The state object is one frame as uppercase hex text, two characters per byte.
            string tempLog = tempMessage.ToString();            //  原始的接收的报文内容
            string srcId = null;                                //  源ID

            string strCom = null;                               //  传感器或数据采集器通道号
            string strProtocolName = null;                      //  协议名
            string strPackageNumber = null;                     //  报文序列号字符串
            string sql = null;                                  //  写数据库需要的语句
            uint PackageNumber = 0;                             //  报文的序列号
            string collectDateStr = null;                       //  数据采集日期字符串
            string strMessageLength = null;                     //  报文长度字符串

            #region 获取相关参数
            // The fields are cut before any size check: srcId is bytes 2–3, strCom is bytes 4–5,
            // and the time text is bytes 6–28.
            try
            {
                //此句执行异常说明原始报文包长度不够
                //获取源ID
                srcId = tempLog.Substring(4, 4);
                //获取原始报文包通道号
                strCom = tempLog.Substring(8, 4);

                //时间数据
                collectDateStr = tempLog.Substring(12, 46);
                //获取报文序列号
                strPackageNumber = tempLog.Substring(58, 8);
                //获取报文长度
                strMessageLength = tempLog.Substring(66, 8);
                // The sequence number is parsed before the size check below. A frame shorter than
                // 74 characters therefore throws in the Substring calls above and goes to the
                // catch, which logs it but writes no error row.
                PackageNumber = Convert.ToUInt32(strPackageNumber, 16);

                // A frame under 104 characters (52 bytes) has no body, so it is stored in the
                // error table and dropped.
                if (tempLog.Length < 104)
                {
                    DateTime errorStamp = DateTime.Now;
                    sql = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + errorStamp + "','" + tempLog + "')";
                    SqlHelper.ExecuteNonQuery(sql);
                    return;
                }

                #region 校验码
                // The checksum input is only four bytes: the first two of the frame (characters
                // 0–3) and bytes 50–51 (characters 100–103). The result of CRC32.GetCrc32 over
                // them is compared with bytes 37–40, whose hex text is read most significant digit
                // first.
                string checkCodeStr = tempLog.Substring(0, 4) + tempLog.Substring(100, 4);

                uint checkCode = CRC32.GetCrc32(StrToHexByte(checkCodeStr));
                uint recvCheckCode = Convert.ToUInt32(tempLog.Substring(74, 8), 16);
                if (checkCode != recvCheckCode)
                {
                    DateTime errorStamp = DateTime.Now;
                    sql = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + errorStamp + "','" + tempLog + "')";
                    SqlHelper.ExecuteNonQuery(sql);
                    Main.ClearMemory();
                    System.GC.Collect();
                    return;
                }
                #endregion

                #region 将数据时间转化为DateTime类型
                // The 46 hex characters become 23 ASCII characters. The pattern requires exactly
                // that shape: four digits, five groups of colon plus two digits, then a colon and
                // three digits, which gives seven colon-separated parts.
                string dateTime = Encoding.ASCII.GetString(StrToHexByte(collectDateStr));
                string timePattern = @"^\d{4}(:\d{2}){5}:\d{3}$";
                if (!QuickValidate(timePattern, dateTime))
                {
                    DateTime errorStamp = DateTime.Now;
                    sql = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + errorStamp + "','" + tempLog + "')";
                    SqlHelper.ExecuteNonQuery(sql);
                    Main.ClearMemory();
                    System.GC.Collect();
                    return;
                }
                string originalTime = dealTime(dateTime);
                char[] charSeparator = new char[] { ':' };
                string[] collectTimeStrRes = dateTime.Split(charSeparator);
                // Drops the millisecond part and rebuilds the time as "yyyy-MM-dd HH:mm:ss" text,
                // which both parsers store and parse.
                string collectTimeStr = collectTimeStrRes[0] + "-" + collectTimeStrRes[1] + "-" + collectTimeStrRes[2] + " " + collectTimeStrRes[3] + ":" + collectTimeStrRes[4] + ":" + collectTimeStrRes[5];

                #endregion

                #region 原始报文包长度
                // The length field is cut at exactly eight characters, so this check rejects
                // non-hex text before the parse below.
                string lengthPattern = @"^[\d|a-f|A-F]{8}$";
                if (!QuickValidate(lengthPattern, strMessageLength))
                {
                    DateTime errorStamp = DateTime.Now;
                    sql = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + errorStamp + "','" + tempLog + "')";
                    SqlHelper.ExecuteNonQuery(sql);
                    Main.ClearMemory();
                    System.GC.Collect();
                    return;
                }
                uint messageLength = Convert.ToUInt32(strMessageLength, 16);
                // The length field counts bytes while tempLog counts hex characters, hence the
                // division by 2. A 134-character frame must carry 0x43 (67), and a 120-character
                // frame 0x3C (60).
                if (messageLength != tempLog.Length / 2)
                {
                    DateTime errorStamp = DateTime.Now;
                    sql = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + errorStamp + "','" + tempLog + "')";
                    SqlHelper.ExecuteNonQuery(sql);
                    Main.ClearMemory();
                    System.GC.Collect();
                    return;
                }
                #endregion

                // The first byte of the channel field picks the parser. Frames with "40", or any
                // value other than "00" and "20", pass every check and are dropped after the raw
                // insert.
                strProtocolName = tempLog.Substring(8, 2);

                switch (strProtocolName)
                {
                    case "00":
                        // The byte length is passed so dealSensorMessage can find where the body
                        // ends.
                        dealSensorMessage(srcId, strCom, tempLog, strProtocolName, tempLog.Length / 2, PackageNumber, collectTimeStr);
                        break;
                    case "20":
                        dealCabinMessage(srcId, tempLog, strProtocolName, PackageNumber, collectTimeStr);
                        break;
                    case "40":
                        break;
                }

                Main.ClearMemory();

            }
            catch (Exception err)
            {
                // Exceptions here come from short frames, non-hex fields or parser failures that
                // escaped; the whole frame is written to the log.
                Main.ClearMemory();
                System.GC.Collect();
                LogClass.WriteLogFile("解析下位机数据时出现错误！原始信息包：" + tempLog + "异常信息：" + err.Message);
            }
            #endregion
        }

        #region 处理海底传感器数据
        private void dealSensorMessage(string srcId, string strCom, string message, string strProtocolName, int tempLength, uint packageNumber, string strCollectDate)
        {
            try
            {
                string originalString = null;                           //  报文中信息体
                string CollectDataString = null;                        //  采集数据字符串    相对原始报文
                // Convert.ToDateTime of null yields DateTime.MinValue, which is the value stored
                // if parsing stops before the time is set.
                DateTime? collectDateTime = Convert.ToDateTime(null);   //  采集时间
                // The hex source id becomes a three-digit decimal with a "DC-" prefix; for
                // example, "000A" gives "DC-010".
                string channelId = Convert.ToUInt32(srcId, 16).ToString("000");
                channelId = "DC-" + channelId;
                // The hex channel field becomes a decimal text, for example "0003" gives "3". It
                // is used both for the config lookup and as the grid channel number passed to
                // ShowSensorMethod.
                string deviceSrc = Convert.ToUInt32(strCom, 16).ToString();
                ArrayList arrayList = new ArrayList();
                string collectData1 = null;                             //  采集数据1  绝对数据
                string collectData2 = null;
                string collectData3 = null;
                string collectDataName1 = null;                         //  数据单位和名称
                string collectDataName2 = null;
                string collectDataName3 = null;
                string strSql = null;                                   //  数据处理需要的语句


                #region 获取设备编号
                // A level-4 config row found by parent code and channel number gives the device
                // code. The device row then supplies the value regex, the display name and the
                // semicolon-separated value names.
                string sql = "select * from tb_config where parentCode ='" + channelId + "' and  level = 4 and parentChlNum = '" + deviceSrc + "' ";
                string code = Main.getCode(sql, "code");
                sql = "select * from tb_deviceinfo where deviceCode = '" + EscapeSql(code) + "' and isDelete = 0";
                string expression = Main.getCode(sql, "deviceExpression");
                string deviceName = Main.getCode(sql, "deviceName");
                string protocol = Main.getCode(sql, "deviceProtocol");
                #endregion

                // The body runs from character 104 to the end, minus the final byte. In a
                // 134-character frame the body is 134 − 106 = 28 characters, covering characters
                // 104–131, and characters 132–133 are left out.
                if (message.Length >= (2 * tempLength - 2))
                {
                    originalString = message.Substring(104, (2 * tempLength - 106));
                    // A body of one byte or less carries no values, so the frame is written to the
                    // error table.
                    if (originalString.Length > 2)
                    {
                        CollectDataString = Encoding.ASCII.GetString(StrToHexByte(originalString));
                        #region 采集时间
                        string a = strCollectDate;
                        // Parses the "yyyy-MM-dd HH:mm:ss" text built in DealMessage, using the
                        // current culture.
                        collectDateTime = Convert.ToDateTime(a);
                        #endregion

                        #region 采集数据
                        Regex r = new Regex(expression, RegexOptions.None);

                        Match m;
                        int n;
                        m = r.Match(CollectDataString);
                        // The group count comes from how often "key" appears in the pattern text.
                        // "(?<key1>\d+),(?<key2>\d+)" gives 2, and a pattern that uses "key"
                        // anywhere else raises the count.
                        n = SubstringCount(expression, "key");
                        for (int i = 0; i < n; i++)
                        {
                            arrayList.Add(m.Groups["key" + (i + 1).ToString()].Value);
                        }
                        // The first five characters of each part are dropped to form the display
                        // name; a part shorter than that throws. With more than three parts, no
                        // name is set.
                        string[] arr1 = protocol.Split(';');
                        switch (arr1.Length)
                        {
                            case 1:
                                collectDataName1 = arr1[0].Remove(0, 5);
                                break;
                            case 2:
                                collectDataName1 = arr1[0].Remove(0, 5);
                                collectDataName2 = arr1[1].Remove(0, 5);
                                break;
                            case 3:
                                collectDataName1 = arr1[0].Remove(0, 5);
                                collectDataName2 = arr1[1].Remove(0, 5);
                                collectDataName3 = arr1[2].Remove(0, 5);
                                break;
                        }

                        switch (n)
                        {
                            case 1:
                                // "00.00" keeps at least two integer digits and two decimals:
                                // 3.14159 becomes "03.14" and 123.4 becomes "123.40". Values
                                // beyond the third are not stored.
                                collectData1 = Convert.ToDouble(arrayList[0]).ToString("00.00");
                                break;
                            case 2:
                                collectData1 = Convert.ToDouble(arrayList[0]).ToString("00.00");
                                collectData2 = Convert.ToDouble(arrayList[1]).ToString("00.00");
                                break;
                            case 3:
                                collectData1 = Convert.ToDouble(arrayList[0]).ToString("00.00");
                                collectData2 = Convert.ToDouble(arrayList[1]).ToString("00.00");
                                collectData3 = Convert.ToDouble(arrayList[2]).ToString("00.00");
                                break;
                        }

                        DateTime sDate = DateTime.Now;

                        // Null values and names concatenate as empty strings, so unused value
                        // columns are stored as ''. Both dates use the current culture's default
                        // text.
                        strSql = "insert into seafloor_srcsensordata (deviceCode,deviceName, collectData1,collectData2,collectData3, collectDate,saveDate, collectRawInfo, sensorRawInfo, pkgNum,isDelete) values('" + EscapeSql(code) + "','" + EscapeSql(deviceName) + "','" + collectData1 + "','" + collectData2 + "','" + collectData3 + "','" + collectDateTime + "','" + sDate + "','" + message + "','" + EscapeSql(CollectDataString) + "','" + packageNumber + "','0')";
                        SqlHelper.ExecuteNonQuery(strSql);

                        //在界面中显示采集数据
                        if (f.IsHandleCreated)
                        {
                            // Invoke waits until the form thread has written the grid row. The
                            // form must have a handle, otherwise the row is stored but not shown.
                            f.Invoke(showSensorcallback, Convert.ToInt32(deviceSrc), deviceName, collectDataName1, collectData1, collectDataName2, collectData2, collectDataName3, collectData3, collectDateTime);
                        }

                        #endregion
                    }
                    else
                    {
                        // A body of one byte or less is logged into the error table along with the
                        // whole frame.
                        DateTime errorStamp = DateTime.Now;
                        sql = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + errorStamp + "','" + message + "')";
                        SqlHelper.ExecuteNonQuery(sql);
                    }
                }
                else
                {
                    DateTime errorStamp = DateTime.Now;
                    sql = "insert into seafloor_srcErrorMesg (srcId,saveDate,errorProtocol) values('" + srcId + "','" + errorStamp + "','" + message + "')";
                    SqlHelper.ExecuteNonQuery(sql);
                }

            }
            catch (Exception err)
            {
                // A parse failure after the insert still leaves the row stored. A failure before
                // the insert stores nothing and is only logged.
                LogClass.WriteLogFile("解析传感器数据异常！" + err.Message);

            }
        }
        #endregion

        #region 数据采集器2下位机解析
        private void dealCabinMessage(string srcId, string message, string strProtocolName, uint packageNumber, string strCollectDate)
        {
            string name;
            string current, vol;
            string power;
            double cur = 0;
            double volt = 0;
            string strSql = null;
            DateTime time;
            try
            {
                // Only 120- or 134-character frames (60 or 67 bytes) are parsed; any other length
                // is dropped silently.
                if (message.Length == 134 || message.Length == 120)
                {
                    // Byte 5 must be 10, 20, 30, 40 or 50. Its first digit, taken below, is the
                    // channel number, so "30" gives the name "通道3电参数".
                    if (message.Substring(10, 2) == "10" || message.Substring(10, 2) == "20" || message.Substring(10, 2) == "30" || message.Substring(10, 2) == "40" || message.Substring(10, 2) == "50")
                    {
                        string channel = message.Substring(10, 1);
                        name = "通道" + channel + "电参数";
                        current = "-1";
                        vol = "-1";
                        power = "-1";
                        cur = 0;
                        volt = 0;
                        strSql = null;

                        //电流段以0x43开头，电压段以0x56开头

                        string flag1 = message.Substring(104, 14);
                        // Each segment is 7 bytes: a tag byte (0x43 for current, 0x56 for voltage)
                        // followed by 6 ASCII bytes holding the number. Only the 134-char frame
                        // reaches char 132 and carries the voltage segment.
                        string flag2 = message.Length == 134 ? message.Substring(118, 14) : "";
                        if (flag1.StartsWith("43"))
                        {
                            // The current is the six ASCII bytes after the 0x43 tag (characters
                            // 106–117); text that is not a number throws into the catch.
                            current = Encoding.ASCII.GetString(StrToHexByte(message.Substring(106, 12)));
                            cur = Convert.ToDouble(current);
                        }
                        if (flag2.StartsWith("56"))
                        {
                            // The voltage is characters 120–131. Power is computed only here, so a
                            // frame with voltage but no current stores power "0.000"; for example,
                            // 1.5 and 12 give "18.000".
                            vol = Encoding.ASCII.GetString(StrToHexByte(message.Substring(120, 12)));
                            volt = Convert.ToDouble(vol);
                            power = (cur * volt).ToString("f3");
                        }
                        // The save time is the local clock, while collectDate keeps the time text
                        // carried in the frame.
                        time = DateTime.Now;
                        strSql = "insert into seafloor_srcElecData (srcId,statusType,current,voltage,power,saveDate,collectDate,collectRawInfo,pkgNum,isDelete) values ('" + srcId + "','" + name + "','" + current + "','" + vol + "','" + power + "','" + time + "','" + strCollectDate + "','" + message + "','" + packageNumber + "','0')";
                        SqlHelper.ExecuteNonQuery(strSql);

                        // The name built from the channel digit picks which cached field set and
                        // which label group to update. Frames are parsed on pool threads, so the
                        // lock keeps one frame's values together until they are shown.
                        lock (showElectricalcallback)
                        switch (name)
                        {
                            // Invoke waits until the form thread has run ShowElectricalMethod, and
                            // other pool threads wait on the lock, so the form shows exactly these
                            // four values.
                            case "通道1电参数":
                                DOCur = current;
                                DOVol = vol;
                                DOPower = power;
                                DOTime = strCollectDate;
                                if (f.IsHandleCreated)
                                {
                                    f.Invoke(showElectricalcallback, new object[] { 1 });
                                }
                                break;
                            case "通道2电参数":
                                JWCur = current;
                                JWVol = vol;
                                JWPower = power;
                                JWTime = strCollectDate;
                                if (f.IsHandleCreated)
                                {
                                    f.Invoke(showElectricalcallback, new object[] { 2 });
                                }
                                break;
                            case "通道3电参数":
                                YLSCur = current;
                                YLSVol = vol;
                                YLSPower = power;
                                YLSTime = strCollectDate;
                                if (f.IsHandleCreated)
                                {
                                    f.Invoke(showElectricalcallback, new object[] { 3 });
                                }
                                break;
                            case "通道4电参数":
                                ZDCur = current;
                                ZDVol = vol;
                                ZDPower = power;
                                ZDTime = strCollectDate;
                                if (f.IsHandleCreated)
                                {
                                    f.Invoke(showElectricalcallback, new object[] { 4 });
                                }
                                break;
                            case "通道5电参数":
                                CDOMCur = current;
                                CDOMVol = vol;
                                CDOMPower = power;
                                CDOMTime = strCollectDate;
                                if (f.IsHandleCreated)
                                {
                                    f.Invoke(showElectricalcallback, new object[] { 5 });
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The whole frame is included in the log line so a rejected value can be traced.
                LogClass.WriteLogFile("解析数据采集器1下位机环境参数程序出现异常:" + err.Message + "接收到的内容:" + message);
            }
        }
        #endregion

        //关闭socket
        public void CloseSocket()
        {
            // Each part is closed only if it is set; the client's own stream is closed with the
            // client.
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

        //字符串转换为十六进制数组
        #region 字符串转换为十六进制数组

        /// <summary>
        /// 字符串转换为十六进制数组
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private byte[] StrToHexByte(string val)
        {
            // Each pair of hex characters becomes one byte, so "4142" gives {0x41, 0x42}. A
            // trailing odd character is ignored, and a non-hex pair throws FormatException.
            byte[] arry = new byte[val.Length / 2];
            for (int i = 0; i < arry.Length; i++)
            {
                arry[i] = Convert.ToByte(val.Substring(i * 2, 2), 16);
            }
            return arry;
        }
        #endregion

        //判断时间格式是否正确
        #region 正则表达式验证
        /// <summary>
        /// 正则表达式验证
        /// </summary>
        /// <param name="_express">正则表达式</param>
        /// <param name="_value">表达式值</param>
        /// <returns></returns>
        private bool QuickValidate(string _express, string _value)
        {

            // Null or empty input returns false without a match. The regex is built again on every
            // call.
            if (_value == null) return false;

            var myRegex = new Regex(_express);

            if (_value.Length == 0)
            {
                return false;
            }
            return myRegex.IsMatch(_value);

        }
        #endregion

        /// <summary>
        /// Joins every part except the last with no separator, then appends '0' and the seventh
        /// part. For example, "1111:22:33:44:55:66:777" gives "111122334455660777". The input needs
        /// at least seven parts, which the time pattern in DealMessage ensures.
        /// </summary>
        private string dealTime(string Time)
        {
            string originalTime = null;
            char[] charSeparator = new char[] { ':' };
            string[] collectTimeStrRes = Time.Split(charSeparator);
            for (int i = 0; i <= collectTimeStrRes.Length - 2; i++)
            {
                originalTime = originalTime + collectTimeStrRes[i];
            }
            originalTime = originalTime + '0' + collectTimeStrRes[6];
            return originalTime;
        }

        /// <summary>
        /// Counts non-overlapping occurrences from the length lost in Replace. In the example
        /// above, two "key" matches remove 6 characters, and 6 / 3 = 2. An empty substring makes
        /// Replace throw.
        /// </summary>
        public static int SubstringCount(string str, string substring)
        {
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                return (str.Length - strReplaced.Length) / substring.Length;
            }
            return 0;
        }

        private static string EscapeSql(string value)
        {
            // Null passes through as null, which concatenates into the query as an empty string.
            return value == null ? null : MySqlHelper.EscapeString(value);
        }
    }
}
