/*
 * Serves one accepted TCP connection from a junction box. ReceiveMessage loops on its own thread,
 * reading up to 8192 bytes at a time, and keeps the A or B connection label current. Each read is
 * treated as '$...#' text frames, as a fixed binary or text reply, or as unmatched data. Each
 * frame is stored raw and passed to DealNewMessage on a thread-pool thread, which routes status
 * frames to DealStatusMessage and fault frames to DealFaultMessage. Those methods read fixed
 * character offsets, show values through delegates that f.Invoke runs on the form's thread, and
 * insert rows with SqlHelper. Replies only set public static flags, and static counters under
 * lockNum are shared by every connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Net;
using MySql.Data.MySqlClient;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Drawing;



namespace FenleRia
{
    /// <summary>
    /// The constructor takes a connected socket, the form and the fault dictionary. ReceiveMessage
    /// must then run on a thread of its own, because it blocks in Receive and ends by aborting the
    /// thread it runs on.
    /// </summary>
    class ReceieveMsgClass
    {
        #region 变量

        //定义委托，显示总接驳盒和次接驳盒连接状态
        private delegate void delShowCanConnect(int i);
        /// <summary>
        /// Bound to ShowCanConnectMethod in the constructor. Every call goes through f.Invoke,
        /// which holds the calling receive thread until the UI thread has run the method, including
        /// any SMS post it makes.
        /// </summary>
        private delShowCanConnect  showCanConnectcallback;
        //定义委托，显示分接驳盒通道开关
        private delegate void delShowChOnOff(int i);
        /// <summary>
        /// Bound to ShowChOnOffMethod in the constructor. Its codes follow that method's own
        /// switch, not the channel numbering of ShowJunctionChMethod.
        /// </summary>
        private delShowChOnOff  showChOnOffcallback;
        //定义委托，显示舱内故障数据
        private delegate void delShowCabinFaultData(string name, string data, DateTime time, int i);
        /// <summary>
        /// Control.Invoke passes arguments as an object array, so callers must give name, data,
        /// time and code in this order. A wrong argument type fails only at run time, and Invoke
        /// throws that exception back to the caller.
        /// </summary>
        private delShowCabinFaultData  showCabinFaultDatacallback;
        //定义委托，显示分接驳盒相应通道的各设备工作状态
        private delegate void delShowJunctionStatus(int i, string strCh1Vol, string strCh2Vol, string strCh3Vol, string strCh4Vol, string strCh5Vol,
            string strCh1Cur, string strCh2Cur, string strCh3Cur, string strCh4Cur, string strCh5Cur, string Temp, string strCollectDate,
            string strPower1, string strPower2, string strPower3, string strPower4, string strPower5);
        /// <summary>
        /// Invoked once per valid status frame with eighteen positional values: the code, five
        /// voltages, five currents, temperature, collection time and then five powers.
        /// </summary>
        private delShowJunctionStatus  showJunctionStatuscallback;
        //定义委托，显示分接驳盒相应通道的开关状态和故障标识
        private delegate void delShowJunctionCh(int i);
        private delShowJunctionCh  showJunctionChcallback;
        //定义委托，显示总的命令数加1
        private delegate void delShowCabinNum();
        /// <summary>
        /// Takes no parameters, which is why callers pass null as the Invoke argument array.
        /// </summary>
        private delShowCabinNum  showCabinNumcallback;
        //定义委托，显示心跳包总的加1
        private delegate void delShowErrorSignal(int i);
        /// <summary>
        /// Codes 1-5 name the channel whose fault marker turns red. DealFaultMessage picks the code
        /// from the letter A-E in the fault kind.
        /// </summary>
        private delShowErrorSignal  showErrorSignalcallback;
        //定义委托，继续显示传感器测量值与测量时间
        private delegate void delShowSensorMessage(int i, string data, DateTime time);
        /// <summary>
        /// Bound to showSensorMessageMethod. Codes 1-4 each choose one value box and its matching
        /// time box.
        /// </summary>
        private delShowSensorMessage  showSensorMessagecallback;

        /// <summary>
        /// These are instance fields built from static strings. Static fields are initialized
        /// before any instance, so it does not matter that exp1..exp3 are declared further down.
        /// </summary>
        string expCabin = exp1 + exp2;
        /// <summary>
        /// Uses the negative-temperature header exp3 with the same channel block, so
        /// DealStatusMessage reads identical character offsets whichever pattern matched.
        /// </summary>
        string expCabin2 = exp3 + exp2;

        /// <summary>
        /// Belongs to the instance, so each connection keeps the time of its own latest fault.
        /// </summary>
        string showFaultTime = null;//报警时间，用于初始化为毫秒
        /// <summary>
        /// Method parameters and loop variables named i throughout this class hide this static
        /// field, so none of those methods read or change it.
        /// </summary>
        static public int i = 0;

        /// <summary>
        /// DealNewMessage sets flagOnAn to 1 when "$SIIMn Power 12V OK!#" arrives for channel n. It
        /// sets flagOffAn to 1 when "$SIIMn Power Close!#" arrives.
        /// </summary>
        static public int flagOnA1 = 0;
        static public int flagOffA1 = 0;
        static public int flagOnA2 = 0;
        static public int flagOffA2 = 0;
        static public int flagOnA3 = 0;
        static public int flagOffA3 = 0;
        static public int flagOnA4 = 0;
        static public int flagOffA4 = 0;
        static public int flagOnA5 = 0;
        static public int flagOffA5 = 0;

        /// <summary>
        /// Set to 1 when a whole read starts with '$' and ends with '@', whatever lies between.
        /// </summary>
        static public int flagTime = 0;
        /// <summary>
        /// flagOpen and flagClose are set when the trimmed read equals "$OPEN%" or "$CLOSE%"
        /// exactly.
        /// </summary>
        static public int flagOpen = 0;
        static public int flagClose = 0;
        /// <summary>
        /// flagA1 to flagA5 are set when DealNewMessage handles the alarm-data-interval reply for
        /// SIIM1 to SIIM5.
        /// </summary>
        static public int flagA1 = 0;
        static public int flagA2 = 0;
        static public int flagA3 = 0;
        static public int flagA4 = 0;
        static public int flagA5 = 0;

        /// <summary>
        /// Each of these six flags is set when the first eight received bytes equal one fixed
        /// pattern in ReceiveMessage. Bytes after the eighth and the read length are not checked.
        /// </summary>
        static public int flagOnHighPower = 0;
        static public int flagOffHighPower = 0;
        static public int flagOnHighB1 = 0;
        static public int flagOffHighB1 = 0;
        static public int flagOnHighB2 = 0;
        static public int flagOffHighB2 = 0;

        /// <summary>
        /// flagATemp and flagInterval are set by the two Control Cabin replies that DealNewMessage
        /// handles under "$Se".
        /// </summary>
        static public int flagATemp = 0;
        static public int flagInterval = 0;
        static public int flagDOMeasure = 0;
        /// <summary>
        /// The DO and erase flags are set when the trimmed read starts with the matching
        /// "...successfully" text. The comparison is ordinal, so case must match exactly.
        /// </summary>
        static public int flagDOTime = 0;
        static public int flagDOInterval = 0;
        static public int flagDOErase = 0;
        static public int flagAErase = 0;
        static public int flagBErase = 0;

        //建立一计数器，记录总的命令数
        static private uint num = 0;
        /// <summary>
        /// Raised together with num for every "$Da" or "$Er" frame. Unlike num, it is not raised by
        /// the binary replies handed to ThreadProcessHighPower.
        /// </summary>
        static private uint numa = 0;
        static private uint numb = 0;
        /// <summary>
        /// Raised once per SendMessage whose Send did not throw, whichever instance did the
        /// sending.
        /// </summary>
        static public uint numCommand = 0;
        /// <summary>
        /// Static, so one lock covers the threads of every connection. This matters because the
        /// counters it guards are static too, and a lock per instance would not stop two
        /// connections from losing an increment.
        /// </summary>
        static private object lockNum = new object();

        //示波器数据刷新频率标记
        static private int intFrequency = 0;

        static public int flag = 0;
        //建立一个byte[4],存放下位机给上位机发送的内容
        static private int[] buffer = new int[4];

        //创建主窗体
        private Main f;

        //定义故障码与故障类型的键值对
        Dictionary<string, string> myFaultDic;

        private DrawClass drawExp1;
        private DrawClass drawExp2;
        private DrawClass drawExp3;
        private DrawClass drawExp4;
        private DrawClass drawExp5;
        private DrawClass drawExp6;
        private DrawClass drawExp7;
        private DrawClass drawExp8;
        private DrawClass drawExp9;
        private DrawClass drawExp10;

        /// <summary>
        /// These locks belong to the instance, so they only order calls made by this connection's
        /// threads. Another connection locks its own object while drawing through the same shared
        /// drawExp.
        /// </summary>
        private object lockACh1 = new object();
        private object lockATemp = new object();
        private object lockBCh1 = new object();
        private object lockBCh2 = new object();
        private object lockBTemp = new object();
        private object lockDO = new object();
        private object lockYLS = new object();
        private object lockZD = new object();
        private object lockCDOM = new object();

        private DrawClass drawExpACh1;
        private DrawClass drawExpACh2;
        private DrawClass drawExpATemp;
        private DrawClass drawExpBCh1;
        private DrawClass drawExpBCh2;
        private DrawClass drawExpBTemp;
        private DrawSensor drawExpDO;
        private DrawSensor drawExpYLS;
        private DrawSensor drawExpZD;
        private DrawSensor drawExpCDOM;

        /// <summary>
        /// Public because DealFaultFeedback walks MySerClass.userList and checks and sends through
        /// the sockets of other instances.
        /// </summary>
        public Socket tcpClient;
        private string statusRest = "";    //上次读到的不完整状态帧
        /// <summary>
        /// Compared with MySerClass.BJunctionIP and MySerClass3.AJunctionIP to choose which label
        /// to update, and with the text in f.txtBIP when choosing a socket to send to.
        /// </summary>
        public string nodeIP;
        /// <summary>
        /// The peer's port, parsed in the constructor from RemoteEndPoint.
        /// </summary>
        public int port;
        /// <summary>
        /// The local port the connection was accepted on. An IP that matches but arrives on the
        /// other port updates neither label.
        /// </summary>
        public int listenPort;

        #endregion

        #region “显示与客户端连接状态”方法
        /// <summary>
        /// 显示与总客户端连接状态方法
        /// </summary>
        private void ShowCanConnectMethod(int i)
        {
            // Runs on the UI thread via f.Invoke. Codes 1/2 are for the B box and 3/4 for the A
            // box, as chosen by ReceiveMessage. The SMS post in the disconnect cases blocks the UI
            // until it returns.
            switch (i)
            {
                case 1:
                    {
                        f.canBConnect.Text = "连接";
                        f.canBConnect.ForeColor = Color.Green;
                        break;
                    }
                // Each disconnect path in ReceiveMessage invokes this case for the B box, so every
                // lost link both sends an SMS and writes a log line.
                case 2:
                    {
                        f.canBConnect.Text = "断开";
                        f.canBConnect.ForeColor = Color.Red;

                        //异常时，发送短信
                        SendMessageClass sms = new SendMessageClass();
                        // The recipient and text are fixed. GetPostUrl, PostSmsInfo and GetResult
                        // are chained, and each takes the previous call's result.
                        string url = sms.GetPostUrl("13800000000", "通信异常报警-次接驳盒断开");

                        // The result of the send is only logged. A failed post does not retry or
                        // change the status shown.
                        string strReturn = sms.PostSmsInfo(url);
                        string readinstructions = sms.GetResult(strReturn);
                        // Disconnect reports go to LogConnect, while receive errors in
                        // ReceiveMessage go to LogClass.
                        LogConnect.WriteLogFile("次接驳盒断开！短信发送情况：" + readinstructions);
                        break;
                    }
                case 3:
                    {
                        f.canAConnect.Text = "连接";
                        f.canAConnect.ForeColor = Color.Green;
                        break;
                    }
                // Same as case 2 but for the A box. Only the label and the SMS text differ.
                case 4:
                    {
                        f.canAConnect.Text = "断开";
                        f.canAConnect.ForeColor = Color.Red;

                        //异常时，发送短信
                        SendMessageClass sms = new SendMessageClass();
                        string url = sms.GetPostUrl("13800000000", "通信异常报警-主接驳盒断开");

                        string strReturn = sms.PostSmsInfo(url);
                        string readinstructions = sms.GetResult(strReturn);
                        LogConnect.WriteLogFile("主接驳盒断开！短信发送情况：" + readinstructions);
                        break;
                    }
            }
        }
        #endregion

        #region “分接驳盒通道开关”方法
        /// <summary>
        /// 分接驳盒通道开关
        /// </summary>
        private void ShowChOnOffMethod(int i)
        {
            // Only codes 3 and 4 change controls. Codes 1, 2 and 5 are accepted and do nothing.
            switch (i)
            {
                case 1:
                    {
                        break;
                    }
                case 2:
                    {
                        break;
                    }
                // Codes 3 and 4 have exactly the same effect as codes 1 and 2 of
                // ShowJunctionChMethod.
                case 3:
                    {
                        f.Ch1Close.Enabled = false;
                        f.Ch1Open.Enabled = true;
                        f.txtBCh1Status.Text = "关闭";
                        f.txtBCh1Status.BackColor = System.Drawing.Color.Red;
                        f.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                        break;
                    }
                case 4:
                    {
                        f.Ch2Close.Enabled = false;
                        f.Ch2Open.Enabled = true;
                        f.txtBCh2Status.Text = "关闭";
                        f.txtBCh2Status.BackColor = System.Drawing.Color.Red;
                        f.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                        break;
                    }
                case 5:
                    {
                        break;
                    }
            }
        }
        #endregion

        #region “显示舱内故障数据”方法
        private void ShowCabinFaultDataMethod(string name, string data, DateTime time, int i)
        {
            // Codes 1-11 write to grid rows 7-17, i.e. row = code + 6, so the grid must already
            // have at least 18 rows. Code 12 ignores its arguments and shows showFaultTime.
            switch (i)
            {
                // Each case writes the three named columns of one fixed row. If a column name is
                // missing from dataGridView2 the indexer throws on the UI thread, and Invoke hands
                // that exception to DealFaultMessage's catch.
                case 1:
                    {

                        f.dataGridView2.Rows[7].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[7].Cells["报警数据"].Value = data;
                        // The explicit format always gives a 24-hour time to the second, unlike
                        // the culture default used in case 12.
                        f.dataGridView2.Rows[7].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
                case 2:
                    {

                        f.dataGridView2.Rows[8].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[8].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[8].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;

                    }
                case 3:
                    {
                        f.dataGridView2.Rows[9].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[9].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[9].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
                case 4:
                    {
                        f.dataGridView2.Rows[10].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[10].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[10].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;

                    }
                case 5:
                    {

                        f.dataGridView2.Rows[11].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[11].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[11].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
                case 6:
                    {
                        f.dataGridView2.Rows[12].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[12].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[12].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;

                    }
                case 7:
                    {

                        f.dataGridView2.Rows[13].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[13].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[13].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
                case 8:
                    {
                        f.dataGridView2.Rows[14].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[14].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[14].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;

                    }
                case 9:
                    {
                        f.dataGridView2.Rows[15].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[15].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[15].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
                case 10:
                    {
                        f.dataGridView2.Rows[16].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[16].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[16].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;

                    }
                case 11:
                    {

                        f.dataGridView2.Rows[17].Cells["故障名称"].Value = name;
                        f.dataGridView2.Rows[17].Cells["报警数据"].Value = data;
                        f.dataGridView2.Rows[17].Cells["故障时间"].Value = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }

                case 12:
                    {
                        // showFaultTime is null until the first fault is processed.
                        // Convert.ToDateTime(null) gives DateTime.MinValue rather than throwing.
                        f.canErrortime.Text = Convert.ToDateTime(showFaultTime).ToString();
                        break;
                    }
            }

        }
        #endregion

        #region “显示分接驳盒的五个通道状态”方法
        private void ShowJunctionStatusMethod(int i, string strCh1Vol, string strCh2Vol, string strCh3Vol, string strCh4Vol, string strCh5Vol,
            string strCh1Cur, string strCh2Cur, string strCh3Cur, string strCh4Cur, string strCh5Cur, string Temp, string strCollectDate,
            string strPower1, string strPower2, string strPower3, string strPower4, string strPower5)
        {
            // Only code 2 updates the display. Code 1 builds a FontClass and discards it.
            switch (i)
            {
                case 1:
                    {
                        FontClass fclass = new FontClass();

                        break;
                    }
                case 2:
                    {
                        // A new FontClass is created for every frame, and its fontLed is applied
                        // to all twenty-one value boxes before any text is set.
                        FontClass fclass = new FontClass();
                        // The LED font is reassigned on every status frame, before the values are
                        // written.
                        f.txtCh1Vol.Font = fclass.fontLed;
                        f.txtCh1Cur.Font = fclass.fontLed;
                        f.txtCh1Power.Font = fclass.fontLed;
                        f.txtCh1Time.Font = fclass.fontLed;
                        f.txtBTemp.Font = fclass.fontLed;

                        f.txtCh2Vol.Font = fclass.fontLed;
                        f.txtCh2Cur.Font = fclass.fontLed;
                        f.txtCh2Power.Font = fclass.fontLed;
                        f.txtCh2Time.Font = fclass.fontLed;

                        f.txtCh3Vol.Font = fclass.fontLed;
                        f.txtCh3Cur.Font = fclass.fontLed;
                        f.txtCh3Power.Font = fclass.fontLed;
                        f.txtCh3Time.Font = fclass.fontLed;

                        f.txtCh4Vol.Font = fclass.fontLed;
                        f.txtCh4Cur.Font = fclass.fontLed;
                        f.txtCh4Power.Font = fclass.fontLed;
                        f.txtCh4Time.Font = fclass.fontLed;

                        f.txtCh5Vol.Font = fclass.fontLed;
                        f.txtCh5Cur.Font = fclass.fontLed;
                        f.txtCh5Power.Font = fclass.fontLed;
                        f.txtCh5Time.Font = fclass.fontLed;


                        // All five time boxes get the same strCollectDate. It is the host's parse
                        // time formatted in DealStatusMessage, not a time carried in the frame.
                        f.txtCh1Vol.Text = strCh1Vol;
                        f.txtCh1Cur.Text = strCh1Cur;
                        f.txtCh1Time.Text = strCollectDate;
                        f.txtCh1Power.Text = strPower1;
                        // The temperature is shown as the raw seven-character slice with its sign,
                        // e.g. "+12.345".
                        f.txtBTemp.Text = Temp;

                        f.txtCh2Vol.Text = strCh2Vol;
                        f.txtCh2Cur.Text = strCh2Cur;
                        f.txtCh2Time.Text = strCollectDate;
                        f.txtCh2Power.Text = strPower2;

                        f.txtCh3Vol.Text = strCh3Vol;
                        f.txtCh3Cur.Text = strCh3Cur;
                        f.txtCh3Time.Text = strCollectDate;
                        f.txtCh3Power.Text = strPower3;

                        f.txtCh4Vol.Text = strCh4Vol;
                        f.txtCh4Cur.Text = strCh4Cur;
                        f.txtCh4Time.Text = strCollectDate;
                        f.txtCh4Power.Text = strPower4;

                        f.txtCh5Vol.Text = strCh5Vol;
                        f.txtCh5Cur.Text = strCh5Cur;
                        f.txtCh5Time.Text = strCollectDate;
                        f.txtCh5Power.Text = strPower5;

                        break;
                    }

            }
        }


        #endregion

        #region “显示分接驳盒各通道开关状态与故障标识”方法
        /// <summary>
        /// 显示分接驳盒各通道开关状态与故障标识方法
        /// </summary>
        private void ShowJunctionChMethod(int i)
        {
            // A closed channel n disables its Close button and enables Open. Codes outside 1-5 are
            // ignored.
            switch (i)
            {
                case 1:
                    {
                        f.Ch1Close.Enabled = false;
                        f.Ch1Open.Enabled = true;
                        f.txtBCh1Status.Text = "关闭";
                        f.txtBCh1Status.BackColor = System.Drawing.Color.Red;
                        f.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                        break;
                    }
                case 2:
                    {
                        f.Ch2Close.Enabled = false;
                        f.Ch2Open.Enabled = true;
                        f.txtBCh2Status.Text = "关闭";
                        f.txtBCh2Status.BackColor = System.Drawing.Color.Red;
                        f.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                        break;

                    }
                case 3:
                    {
                        f.Ch3Close.Enabled = false;
                        f.Ch3Open.Enabled = true;
                        f.txtBCh3Status.Text = "关闭";
                        f.txtBCh3Status.BackColor = System.Drawing.Color.Red;
                        f.txtBCh3Status.ForeColor = System.Drawing.Color.White;
                        break;
                    }
                case 4:
                    {
                        f.Ch4Close.Enabled = false;
                        f.Ch4Open.Enabled = true;
                        f.txtBCh4Status.Text = "关闭";
                        f.txtBCh4Status.BackColor = System.Drawing.Color.Red;
                        f.txtBCh4Status.ForeColor = System.Drawing.Color.White;
                        break;

                    }
                case 5:
                    {

                        f.Ch5Close.Enabled = false;
                        f.Ch5Open.Enabled = true;
                        f.txtBCh5Status.Text = "关闭";
                        f.txtBCh5Status.BackColor = System.Drawing.Color.Red;
                        f.txtBCh5Status.ForeColor = System.Drawing.Color.White;
                        break;
                    }
            }
        }
        #endregion

        #region “显示命令总数和接收回执总数”方法
        /// <summary>
        /// 显示命令总数和接收回执总数方法
        /// </summary>
        private void ShowCabinNumMethod()
        {
            // num counts received status/fault frames (and high-voltage replies), while numCommand
            // counts commands sent. Both are static, so every connection shows the shared totals.
            f.txtTotalNum.Text = num.ToString();
            f.txtCommandNum.Text = numCommand.ToString();
        }
        #endregion

        #region 显示两分接驳盒故障标识信号
        private void ShowErrorSignalMethod(int i)
        {
            // Sets the fault marker of channel 1-5. Nothing in this file resets it to normal.
            switch (i)
            {
                
                case 1:
                    {
                        f.txtBCh1Logo.Text = "异常";
                        f.txtBCh1Logo.BackColor = System.Drawing.Color.Red;
                        f.txtBCh1Logo.ForeColor = System.Drawing.Color.White;
                        break;
                    }
                case 2:
                    {
                        f.txtBCh2Logo.Text = "异常";
                        f.txtBCh2Logo.BackColor = System.Drawing.Color.Red;
                        f.txtBCh2Logo.ForeColor = System.Drawing.Color.White;
                        break;
                    }
                case 3:
                    {
                        f.txtBCh3Logo.Text = "异常";
                        f.txtBCh3Logo.BackColor = System.Drawing.Color.Red;
                        f.txtBCh3Logo.ForeColor = System.Drawing.Color.White;
                        break;
                    }
                case 4:
                    {
                        f.txtBCh4Logo.Text = "异常";
                        f.txtBCh4Logo.BackColor = System.Drawing.Color.Red;
                        f.txtBCh4Logo.ForeColor = System.Drawing.Color.White;
                        break;
                    }
                case 5:
                    {
                        f.txtBCh5Logo.Text = "异常";
                        f.txtBCh5Logo.BackColor = System.Drawing.Color.Red;
                        f.txtBCh5Logo.ForeColor = System.Drawing.Color.White;
                        break;
                    }
            }
        }

        private void showSensorMessageMethod(int i, string data, DateTime time)
        {
           // Codes 1-4 each update one pair of value and time boxes. Other codes are ignored.
           switch (i)
            {
                case 1:
                    {
                        f.txtDOValue.Text = data;
                        f.txtDODate.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
                case 2:
                    {
                        f.txtADLValue.Text = data;
                        f.txtADLDate.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
                case 3:
                    {
                        f.txtCTDValue.Text = data;
                        f.txtCTDDate.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
                case 4:
                    {
                        f.txtM_Chl.Text = data;
                        f.txtMultiDate.Text = time.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    }
            }
        }
        #endregion



        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tcpClient1"></param>
        /// <param name="frm"></param>
        public ReceieveMsgClass(Socket tcpClient1, Main frm, int tempPort, Dictionary<string, string> dic)
        {
            // RemoteEndPoint is read once here. It must be an IPv4 "a.b.c.d:port" string, since
            // splitting on ':' takes part 0 as the IP and part 1 as the port.
            tcpClient = tcpClient1;

            string[] point = tcpClient1.RemoteEndPoint.ToString().Split(':');
            //获取每个连接客户端的IP地址
            nodeIP = point[0];
            //获取每个连接客户端的端口号
            port = Convert.ToInt32(point[1]);
            // Taken from the caller, not from the socket. ReceiveMessage compares it with
            // MySerClass.BPort and MySerClass3.APort.
            listenPort = tempPort;
            f = frm;

            // Every delegate must be bound before ReceiveMessage runs, since each UI update passes
            // one of these fields to f.Invoke.
            showCanConnectcallback = new delShowCanConnect(ShowCanConnectMethod);
            showChOnOffcallback = new delShowChOnOff(ShowChOnOffMethod);
            showCabinFaultDatacallback = new delShowCabinFaultData(ShowCabinFaultDataMethod);
            showSensorMessagecallback = new delShowSensorMessage(showSensorMessageMethod);

            // All these fields refer to the form's one drawing object, so every connection draws
            // through the same instance.
            drawExp1 = frm.drawExp;
            drawExp2 = frm.drawExp;
            drawExp3 = frm.drawExp;
            drawExp4 = frm.drawExp;
            drawExp5 = frm.drawExp;
            drawExp6 = frm.drawExp;
            drawExp7 = frm.drawExp;
            drawExp8 = frm.drawExp;
            drawExp9 = frm.drawExp;
            drawExp10 = frm.drawExp;

            //建立故障码与故障类型对应的词典
            myFaultDic = dic;

            showJunctionStatuscallback = new delShowJunctionStatus(ShowJunctionStatusMethod);
            showJunctionChcallback = new delShowJunctionCh(ShowJunctionChMethod);

            drawExpACh1 = frm.drawExp;
            drawExpACh2 = frm.drawExp;
            drawExpATemp = frm.drawExp;
            drawExpBCh1 = frm.drawExp;
            drawExpBCh2 = frm.drawExp;
            drawExpBTemp = frm.drawExp;
            // Sensor plots go through the form's drawSensorExp, a separate object from drawExp.
            drawExpDO = frm.drawSensorExp;
            drawExpYLS = frm.drawSensorExp;
            drawExpZD = frm.drawSensorExp;
            drawExpCDOM = frm.drawSensorExp;

            showCabinNumcallback = new delShowCabinNum(ShowCabinNumMethod);
            showErrorSignalcallback = new delShowErrorSignal(ShowErrorSignalMethod);

        }
        #endregion

        #region 方法

        /// <summary>
        /// 获取下位机发来的所有信息
        /// </summary>
        public void ReceiveMessage()
        {
            // Runs on one thread per accepted socket. It loops until a disconnect, a zero-length
            // receive or an exception, and each of those paths ends in CloseSocket and
            // Thread.Abort.
            bool chat = true;
            //如果主次接驳盒IP和监听端口相对应，则显示其连接状态正常
            if (nodeIP == MySerClass.BJunctionIP && listenPort == MySerClass.BPort)
            {
                // A connection that matches neither IP/port pair is still read and processed, but
                // it never changes a label. Invoke waits for the UI thread, so a busy UI thread
                // holds up this receive loop.
                f.Invoke(showCanConnectcallback, 1);
            }
            else if (nodeIP == MySerClass3.AJunctionIP && listenPort == MySerClass3.APort)
            {
                f.Invoke(showCanConnectcallback, 3);
            
            }

            try
            {
                while (chat)
                //这里的client是远程连接客户端TCPClient 的实例
                {
                    // Thread.Abort raises ThreadAbortException at that point, so statements after
                    // it in this block do not run.
                    if (tcpClient == null || (!tcpClient.Connected))
                    {
                        chat = false;
                        if (nodeIP == MySerClass.BJunctionIP && listenPort == MySerClass.BPort)
                        {
                            f.Invoke(showCanConnectcallback, 2);
                        }
                        else if (nodeIP == MySerClass3.AJunctionIP && listenPort == MySerClass3.APort)
                        {
                            f.Invoke(showCanConnectcallback, 4);
                        }
                        //关闭此连接客户端
                        CloseSocket();
                        //清空垃圾数据
                        Main.ClearMemory();
                        //结束这个线程
                        Thread.CurrentThread.Abort();
                        //强制释放资源
                        GC.Collect();
                        break;
                    }
                    //否则，定义长度为8192的字节数组
                    byte[] byteMessage = new byte[8192];
                    //定义接收信息的长度
                    int length = 0;
                    //设置此终端接收数据超时时间为1分钟
                    tcpClient.ReceiveTimeout = 60000;
                    //获取下位机发来的信息，设置(收缓冲区)的大小为8192
                    length = tcpClient.Receive(byteMessage, 0, byteMessage.Length, SocketFlags.None);
                    // Any successful return from Receive, including 0, first marks the link as
                    // connected. A 0 then marks it disconnected in the else branch below.
                    if (nodeIP == MySerClass.BJunctionIP && listenPort == MySerClass.BPort)
                    {
                        f.Invoke(showCanConnectcallback, 1);
                    }
                    else if (nodeIP == MySerClass3.AJunctionIP && listenPort == MySerClass3.APort)
                    {
                        f.Invoke(showCanConnectcallback, 3);
                    }

                    //如果接收的信息长度大于0
                    if (length > 0)
                    {
                        //定义一个新的字符串，用于“解析”和“显示”接收的信息
                        string messageNow = null;
                        //将字节数组中的所有字符转换为ASCII并存储在一个字符串中，该字符串还会去除“开头”和“末尾”的空格。
                        //byteMessage表示要解码的字节数组，0表示第一个要解码的字节数组的索引，length表示要解码的字节数。这是最后一次解码的字节数。
                        messageNow = Encoding.ASCII.GetString(byteMessage, 0, length).Trim();
                        //状态帧被拆在两次读里时，前半段留到下次读到后半段再一起处理
                        messageNow = statusRest + messageNow;
                        // ASCII decoding turns bytes above 127 into '?', and Trim also strips a
                        // trailing CR/LF, so a frame followed by a line break still ends with '#'.
                        // The remainder is cleared before the test so that a joined frame is not
                        // prepended again on the next read.
                        statusRest = "";
                        // Receive can return part of a frame. For example, a read of
                        // "$Data+01+Temp:+12.345" is held back, the next read ending in '#' is
                        // appended to it, and the joined text is then split below.
                        if (messageNow.StartsWith("$Data") && !messageNow.EndsWith("#"))
                        {
                            statusRest = messageNow;
                            continue;
                        }
                        //编写程序判断当接驳盒给上位机发送的是$Data+……#，需要进行分割,按照#号进行分割
                        if (messageNow.StartsWith("$") && messageNow.EndsWith("#"))
                        {

                            // "$A#$B#" splits into "$A", "$B" and a trailing empty string. The
                            // loop stops at Length-2 so the empty tail is skipped and each piece
                            // gets its '#' back.
                            string[] strNum = messageNow.Split('#');
                            for (int k = 0; k <= strNum.Length - 2; k++)
                            {

                                //将每个分割得到的数据重新组合添加#号。
                                messageNow = (strNum[k] + "#").Trim();
                                //线程池中的线程都是后台线程，不会阻止应用程序关闭或应用程序域的卸载，处理发来的信息
                                ThreadPool.QueueUserWorkItem(new WaitCallback(DealNewMessage), messageNow);
                                // The piece was just queued, so pool threads may handle it before,
                                // after or alongside later pieces. ToString() without a format
                                // uses the zh-CN culture set in Program, so the stored date text
                                // follows that culture's pattern.
                                DateTime saveDate = System.DateTime.Now;
                                //向数据库保存接收到的原始数据
                                string addData1 = "insert into seafloor_allData (saveDate,collectRawInfo) values('"
                                    + saveDate.ToString() + "','" + EscapeSqlValue(messageNow) + "')";
                                // The insert runs on the receive thread. If it throws, the general
                                // catch below closes the connection as if the link had failed.
                                SqlHelper.ExecuteNonQuery(addData1);
                            }
                        }
                        else if (byteMessage[0] == 63)
                        {
                        }

                        else if (messageNow.StartsWith("$") && messageNow.EndsWith("@"))
                        {
                            // Tested only after the '#' case and the first-byte test, so this
                            // branch sees just reads that start with '$' and end with '@'.
                            flagTime = 1;
                        }
                        else if (messageNow.Trim() == "$OPEN%")
                        {
                            flagOpen = 1;
                        }
                        else if (messageNow.Trim() == "$CLOSE%")
                        {
                            flagClose = 1;
                        }
                        else if (byteMessage[0] == 0x04 && byteMessage[1] == 0x03 && byteMessage[2] == 0x12)
                        {
                            // Only the first three bytes select this branch. The whole buffer and
                            // length go to ThreadProcessHighPower, which works because the loop
                            // allocates a new array on each pass, so the next Receive cannot
                            // overwrite it.
                            lock (lockNum) num++;
                            //显示总的命令数
                            f.Invoke(showCabinNumcallback, null);
                            //处理高压电源发来的信息
                            ThreadProcessHighPower redp1 = new ThreadProcessHighPower(byteMessage, length, f);
                            //线程，异步处理消息
                            Thread th1 = new Thread(redp1.DealHighPowerMessage);
                            // A Thread created this way is a foreground thread, so it keeps the
                            // process alive until DealHighPowerMessage returns.
                            th1.Start();
                        }
                        else if (byteMessage[0] == 0x04 && byteMessage[1] == 0x05 && byteMessage[2] == 0x00
                            && byteMessage[3] == 0x00 && byteMessage[4] == 0xFF && byteMessage[5] == 0x00
                            && byteMessage[6] == 0x8C && byteMessage[7] == 0x6F)
                        {
                            // Set only when the first eight bytes match exactly. Because the
                            // buffer is zeroed on each pass, a read shorter than eight bytes is
                            // compared against zeros. Nothing is counted, shown or stored for this
                            // reply or the five similar ones below.
                            flagOnHighPower = 1;
                        }
                        else if (byteMessage[0] == 0x04 && byteMessage[1] == 0x05 && byteMessage[2] == 0x00
                            && byteMessage[3] == 0x00 && byteMessage[4] == 0x00 && byteMessage[5] == 0x00
                            && byteMessage[6] == 0xCD && byteMessage[7] == 0x9F)
                        {
                            flagOffHighPower = 1;
                        }
                        else if (byteMessage[0] == 0x04 && byteMessage[1] == 0x05 && byteMessage[2] == 0x00
                            && byteMessage[3] == 0x01 && byteMessage[4] == 0xFF && byteMessage[5] == 0x00
                            && byteMessage[6] == 0xDD && byteMessage[7] == 0xAF)
                        {
                            flagOnHighB1 = 1;

                        }
                        else if (byteMessage[0] == 0x04 && byteMessage[1] == 0x05 && byteMessage[2] == 0x00
                            && byteMessage[3] == 0x01 && byteMessage[4] == 0x00 && byteMessage[5] == 0x00
                            && byteMessage[6] == 0x9C && byteMessage[7] == 0x5F)
                        {
                            flagOffHighB1 = 1;
                        }
                        else if (byteMessage[0] == 0x04 && byteMessage[1] == 0x05 && byteMessage[2] == 0x00
                            && byteMessage[3] == 0x02 && byteMessage[4] == 0xFF && byteMessage[5] == 0x00
                            && byteMessage[6] == 0x2D && byteMessage[7] == 0xAF)
                        {
                            flagOnHighB2 = 1;
                        }
                        else if (byteMessage[0] == 0x04 && byteMessage[1] == 0x05 && byteMessage[2] == 0x00
                            && byteMessage[3] == 0x02 && byteMessage[4] == 0x00 && byteMessage[5] == 0x00
                            && byteMessage[6] == 0x6C && byteMessage[7] == 0x5F)
                        {
                            flagOffHighB2 = 1;
                        }
                        else if (messageNow.Trim().StartsWith("Time set successfully", StringComparison.Ordinal))//测量设置成功
                        {
                            flagDOTime = 1;
                        }
                        else if (messageNow.Trim().StartsWith("Set time interval successfully", StringComparison.Ordinal))//采样间隔间隔时间成功
                        {
                            flagDOInterval = 1;
                        }
                        else if (messageNow.Trim().StartsWith("Erase flash successfully", StringComparison.Ordinal))//擦除flash
                        {
                            // A read starting "A Erase..." or "B Erase..." does not start with
                            // "Erase flash successfully", so it skips this test and sets only its
                            // own flag.
                            flagDOErase = 1;
                        }
                        else if (messageNow.Trim().StartsWith("A Erase flash successfully", StringComparison.Ordinal))//A擦除flash
                        {
                            flagAErase = 1;
                        }
                        else if (messageNow.Trim().StartsWith("B Erase flash successfully", StringComparison.Ordinal))//B擦除flash
                        {
                            flagBErase = 1;
                        }

                        else
                        {
                            DateTime saveDate = System.DateTime.Now;
                            // Anything not matched above is kept raw in the error table under jBId
                            // '1'.
                            string errorContent = "insert into seafloor_jBErrorMesg (jBId,saveDate,errorProtocol) values('1','"
                               + saveDate.ToString() + "','" + EscapeSqlValue(messageNow) + "')";
                            // Unmatched reads are stored whole, not split, so one row can hold
                            // several pieces of text.
                            SqlHelper.ExecuteNonQuery(errorContent);
                        }
                    }
                    else
                    {
                        // Receive returning 0 means the peer closed the connection in an orderly
                        // way. The loop ends and the cleanup after the loop runs.
                        chat = false;
                        if (nodeIP == MySerClass.BJunctionIP && listenPort == MySerClass.BPort)
                        {
                            f.Invoke(showCanConnectcallback, 2);
                        }
                        else if (nodeIP == MySerClass3.AJunctionIP && listenPort == MySerClass3.APort)
                        {
                            f.Invoke(showCanConnectcallback, 4);
                        }
                        CloseSocket();
                    }
                }
                // Reached only after the zero-length branch has cleared chat. The top-of-loop
                // disconnect path aborts before getting here.
                CloseSocket();
                Main.ClearMemory();
                // The runtime raises ThreadAbortException again at the end of the empty catch
                // below, so the thread ends even though that catch takes the exception.
                Thread.CurrentThread.Abort();
                //立即调用垃圾收集器，释放内存空间
                GC.Collect();

            }
            catch (ThreadAbortException)  //线程结束时的Abort不是断开，不再报告
            {
            }
            catch (SocketException e)
            {
                // Includes the receive timeout, which Receive raises as a SocketException after
                // 60000 ms without data, as well as resets by the peer. Each is reported as a
                // disconnect.
                LogClass.WriteLogFile("接收信息出现异常！" + e.Message);
                chat = false;
                if (nodeIP == MySerClass.BJunctionIP && listenPort == MySerClass.BPort)
                {
                    f.Invoke(showCanConnectcallback, 2);
                }
                else if (nodeIP == MySerClass3.AJunctionIP && listenPort == MySerClass3.APort)
                {
                    f.Invoke(showCanConnectcallback, 4);
                }
                CloseSocket();
                Main.ClearMemory();
                // An abort raised inside this catch is not taken by the other catch clauses of the
                // same try, so it ends the thread.
                Thread.CurrentThread.Abort();
                //立即调用垃圾收集器，释放内存空间
                GC.Collect();

            }
            catch (Exception ex)
            {
                // Catches everything else thrown in the loop, such as a failed database insert or
                // an exception passed back by f.Invoke, and handles it as a disconnect.
                LogClass.WriteLogFile("接收信息出现异常！" + ex.Message);
                chat = false;
                if (nodeIP == MySerClass.BJunctionIP && listenPort == MySerClass.BPort)
                {
                    f.Invoke(showCanConnectcallback, 2);
                }
                else if (nodeIP == MySerClass3.AJunctionIP && listenPort == MySerClass3.APort)
                {
                    f.Invoke(showCanConnectcallback, 4);
                }
                CloseSocket();
                Main.ClearMemory();
                Thread.CurrentThread.Abort();
                //立即调用垃圾收集器，释放内存空间
                GC.Collect();

            }

        }

        /// <summary>
        /// 当前接驳盒客户端端口关闭的时候调用的方法
        /// </summary>
        public void CloseSocket()
        {
            // The field keeps the closed socket rather than being set to null, so later checks see
            // Connected as false.
            if (tcpClient != null)
            {
                tcpClient.Close();
            }
        }

        /// <summary>
        /// 上位机给远程客户机发送相应的信息
        /// </summary>
        /// <param name="msg"></param>
        public void SendMessage(string msg, int i)
        {
            try
            {
                // Mode 1 sends msg as hex text turned into bytes; any other value sends it as
                // ASCII. The counter is only raised if Send does not throw.
                if (i == 1)
                {
                    // The caller must give an even-length hex string, or StrToHexByte drops the
                    // last character or throws, in which case nothing is sent and nothing is
                    // counted.
                    tcpClient.Send(StrToHexByte(msg));//以Hex码发送指令
                }
                else
                {
                    tcpClient.Send(Encoding.ASCII.GetBytes(msg));//以ASCII码发送指令
                }

                // numCommand is static and incremented from several threads, hence the lock.
                lock (lockNum) numCommand++;
                // When SendMessage runs on the UI thread, Invoke calls the method directly. From
                // any other thread it waits for the UI thread.
                f.Invoke(showCabinNumcallback, null);

            }
            catch (Exception ex)
            {
                // Failures are only logged. The caller cannot tell whether the command went out,
                // and numCommand stays unchanged.
                LogClass.WriteLogFile("上位机给远程客户端发送信息异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 获取本机IP地址               
        /// </summary>
        /// <returns></returns>
        private IPAddress getIP()
        {
            string strIP = string.Empty;

            try
            {
                // Keeps the last IPv4 address in the host list. With none, Parse("") throws
                // FormatException and the method returns null.
                IPAddress[] AddressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;

                foreach (IPAddress _IPAddress in AddressList)
                {
                    // Comparing the enum's name is the same as testing for
                    // AddressFamily.InterNetwork, which is IPv4.
                    if (_IPAddress.AddressFamily.ToString() == "InterNetwork")
                    {
                        strIP = _IPAddress.ToString();
                    }
                }
                return IPAddress.Parse(strIP);
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("自动获取本机IP地址异常！" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 将字符串以Hex码发送给驱控板         
        /// </summary>
        /// <param name="val"></param>
        private byte[] StrToHexByte(string val)
        {
            // Two hex characters per byte, e.g. "0A1F" gives {0x0A, 0x1F}. With odd length the
            // last character is ignored, and a non-hex pair throws FormatException.
            byte[] buffer = new byte[val.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                //将十六进制转换为十进制
                buffer[i] = Convert.ToByte(val.Substring(i * 2, 2), 16);
            }
            return buffer;
        }

        private bool QuickValidate(string _express, string _value)
        {
            // Null and empty values are rejected before the regex runs. The regex is compiled anew
            // on every call.
            if (null == _value)
                return false;
            // exp1, exp2 and exp3 have no ^ or $ anchors, so IsMatch succeeds wherever the pattern
            // occurs inside _value.
            Regex myRegex = new Regex(_express);
            if (_value.Length == 0)
            {
                return false;
            }
            return myRegex.IsMatch(_value);
        }

        /// <summary>
        /// 转义写入SQL语句的字符串值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Null passes through as null. Concatenating it into SQL then adds nothing between the
            // quotes.
            if (value == null)
            {
                return null;
            }
            // MySqlHelper.EscapeString backslash-escapes quotes and backslashes, so the value
            // stays inside the single quotes around it.
            return MySqlHelper.EscapeString(value);
        }


        /// <summary>
        /// 设置键值对（value是故障类型，key是故障码），在建立连接的时候执行一次
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> SetKeyValue()
        {
            // Column 2 is the key (fault code) and column 1 is the value (fault type). A duplicate
            // key throws in Add, and the catch returns the entries read so far.
            Dictionary<string, string> ls = new Dictionary<string, string>();
            try
            {
                // Columns are read by position, so the column order of protocolinfo decides which
                // one is the key. A NULL in either column makes GetString throw, which ends the
                // read early.
                using (MySqlDataReader reader = SqlHelper.ExecuteReader("select * from protocolinfo"))
                while (reader.Read())
                {
                    ls.Add(reader.GetString(2), reader.GetString(1));
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("读入数据库时出现异常！" + ex.Message);
            }
            return ls;
        }

        /// <summary>
        ///处理时间
        /// </summary>
        /// <param name="Time"></param>
        private string dealTime(string Time)
        {
            string hexTime = null;
            char[] ch = new char[] { ':' };
            //去掉年月日中间的“：”
            // Expects seven ':'-separated parts. The first six are joined and "0" + part 7 is
            // appended, e.g. "20:24:01:02:03:04:5" gives "2024010203040" + "05" =
            // "202401020304005".
            string[] textTime = Time.Split(ch);
            // The loop joins every part except the last. With fewer than seven parts, textTime[6]
            // throws IndexOutOfRangeException.
            for (int i = 0; i < textTime.Length - 1; i++)
            {
                hexTime += textTime[i];
            }
            //添加一个“0”来补换算的八位，因为年的前两位一定是“20”
            hexTime = hexTime + "0" + textTime[6];
            return hexTime;
        }

        /// <summary>
        ///处理故障时间
        /// </summary>
        /// <param name="Time"></param>
        /// <returns></returns>
        private string dealFaultTime(string Time)
        {
            // Drops the character at index 14 and keeps 17 characters, so Time must be at least 18
            // characters long or Substring throws.
            string tempTime = Time.Substring(0, 14) + Time.Substring(15, 3);

            string tempHexTime = null;
            string tempText = null;
            for (int i = 0; i < tempTime.Length; i++)
            {
                // Each of the 17 characters is prefixed with "0", giving 34 characters, e.g. "12"
                // becomes "0102".
                tempHexTime = tempHexTime + "0" + tempTime.Substring(i, 1);
            }

            // Inserts "3A" after hex chars 8, 12, 16, 20, 24 and 28. The slices 8+4*5+6 use all 34
            // characters exactly.
            tempText = tempHexTime.Substring(0, 8) + "3A" + tempHexTime.Substring(8, 4) + "3A" + tempHexTime.Substring(12, 4) + "3A" + tempHexTime.Substring(16, 4) + "3A" + tempHexTime.Substring(20, 4) + "3A" + tempHexTime.Substring(24, 4) + "3A" + tempHexTime.Substring(28, 6);

            return tempText;

        }

        //进行故障码转换
        private string dealFaultCode(string message)
        {
            string temp = null;
            // Uses characters 6-7 of the message, so it needs at least 8 characters. Any pair not
            // listed returns null.
            switch (message.Substring(6, 2))
            {
                // The switch matches the two characters exactly. For each leading digit 1-5,
                // second digits 1 and 3 give one string and 2 and 4 give another, while 61/62 and
                // 71/72 each share one string.
                case "11":
                    {
                        temp = "0003000810FF";
                        break;
                    }
                case "12":
                    {
                        temp = "000300081100";
                        break;
                    }
                case "13":
                    {
                        temp = "0003000810FF";
                        break;
                    }
                case "14":
                    {
                        temp = "000300081100";
                        break;
                    }
                case "21":
                    {
                        temp = "000300091131";
                        break;
                    }
                case "22":
                    {
                        temp = "000300091132";
                        break;
                    }
                case "23":
                    {
                        temp = "000300091131";
                        break;
                    }
                case "24":
                    {
                        temp = "000300091132";
                        break;
                    }
                case "31":
                    {
                        temp = "0003000A1163";
                        break;
                    }
                case "32":
                    {
                        temp = "0003000A1164";
                        break;
                    }
                case "33":
                    {
                        temp = "0003000A1163";
                        break;
                    }
                case "34":
                    {
                        temp = "0003000A1164";
                        break;
                    }
                case "41":
                    {
                        temp = "0003000B1195";
                        break;
                    }
                case "42":
                    {
                        temp = "0003000B1196";
                        break;
                    }
                case "43":
                    {
                        temp = "0003000B1195";
                        break;
                    }
                case "44":
                    {
                        temp = "0003000B1196";
                        break;
                    }
                case "51":
                    {
                        temp = "0003000C11C7";
                        break;
                    }
                case "52":
                    {
                        temp = "0003000C11C8";
                        break;
                    }
                case "53":
                    {
                        temp = "0003000C11C7";
                        break;
                    }
                case "54":
                    {
                        temp = "0003000C11C8";
                        break;
                    }
                case "61":
                    {
                        temp = "0003000D11F9";
                        break;
                    }
                case "62":
                    {
                        temp = "0003000D11F9";
                        break;
                    }
                case "71":
                    {
                        temp = "0003000D11FA";
                        break;
                    }
                case "72":
                    {
                        temp = "0003000D11FA";
                        break;
                    }
                    
            }
            return temp;
        }

        //读取公式（对DO单独存储，因为这部分xml文件每十分钟修改一次，里面保存着10个值）
        private int ReadDOFormula()
        {

            // Reads Formula.xml relative to the current working directory and returns the "number"
            // column of the first row of the first table. It throws if the file or row is missing.
            DataSet dataSet = new DataSet();
            dataSet.ReadXml("." + "\\" + "Formula.xml");
            // The text must parse as an integer or Convert.ToInt32 throws. There is no catch here,
            // so the caller receives the exception.
            int totalnumber = Convert.ToInt32(dataSet.Tables[0].Rows[0]["number"].ToString());

            return totalnumber;
        }


        /// <summary>
        /// 处理下位机发来的信息
        /// </summary>
        /// <param name="tempMessage"></param>
        private void DealNewMessage(object tempMessage)
        {
            // Runs on a thread-pool thread, so all UI updates go through f.Invoke. A message
            // shorter than 3 characters throws at Substring and is only logged.
            try
            {
                // The state is the trimmed piece queued by ReceiveMessage, so it always ends with
                // '#'.
                string message = tempMessage.ToString();
                string num1 = message.Substring(0, 3);
                // num1 and num2 hold the same three characters, so the condition is true for "$Da"
                // or "$Er".
                string num2 = message.Substring(0, 3);
                //工作状态信息，版本2
                if (num1 == "$Da" || num2 == "$Er")
                {
                    //文本帧和高压电源回复都计入num；各帧在线程池里同时处理，计数要加锁
                    lock (lockNum)
                    {
                        numa++;
                        num++;
                    }
                }
                //显示总的命令数
                f.Invoke(showCabinNumcallback, null);

                // Only the first piece of a read is sure to start with '$'. Later pieces begin
                // right after a '#', so a piece such as "D20...#" can reach the "D20" case. The
                // count display above is refreshed for every frame, even when no counter changed.
                switch (message.Substring(0, 3))
                {
                    //工作状态信息，版本2
                    case "$Da":
                        {
                            // DealStatusMessage and DealFaultMessage each catch their own
                            // exceptions, so a bad frame is logged there and ClearMemory below
                            // still runs.
                            DealStatusMessage(message);
                            break;
                        }
                    //故障信息处理，版本2
                    case "$Er":
                        {
                            DealFaultMessage(message);
                            break;
                        }
                    // Matches require the whole trimmed frame to equal the literal, including the
                    // trailing '#' that ReceiveMessage re-appends. Only the "Power Close" replies
                    // update the channel buttons; the "12V OK" replies just raise flags.
                    case "$SI":
                        {
                            if (message.Trim() == "$SIIM1 Power Close!#")
                            {
                                f.Invoke(showJunctionChcallback, 1);
                                flagOffA1 = 1;
                            }
                            else if (message.Trim() == "$SIIM2 Power Close!#")
                            {
                                f.Invoke(showJunctionChcallback, 2);
                                flagOffA2 = 1;
                            }
                            else if (message.Trim() == "$SIIM3 Power Close!#")
                            {
                                f.Invoke(showJunctionChcallback, 3);
                                flagOffA3 = 1;
                            }
                            else if (message.Trim() == "$SIIM4 Power Close!#")
                            {
                                f.Invoke(showJunctionChcallback, 4);
                                flagOffA4 = 1;
                               
                            }
                            else if (message.Trim() == "$SIIM5 Power Close!#")
                            {
                                f.Invoke(showJunctionChcallback, 5);
                                flagOffA5 = 1;
                            }
                            else if (message.Trim() == "$SIIM1 Power 12V OK!#")
                            {
                                flagOnA1 = 1;
                            }
                            else if (message.Trim() == "$SIIM2 Power 12V OK!#")
                            {
                                flagOnA2 = 1;
                            }
                            else if (message.Trim() == "$SIIM3 Power 12V OK!#")
                            {
                                flagOnA3 = 1;
                            }
                            else if (message.Trim() == "$SIIM4 Power 12V OK!#")
                            {
                                flagOnA4 = 1;
                            }
                            else if (message.Trim() == "$SIIM5 Power 12V OK!#")
                            {
                                flagOnA5 = 1;
                            }
                            break;
                        }
                    // Each reply sets its flag to 1. Nothing in this file clears the flags, and
                    // they are static, so they are shared by every connection instance.
                    case "$Se":
                        {
                            if (message.Trim() == "$Set SIIM1 Current and Voltage Alarm Data Interval OK!#")
                            {
                                flagA1 = 1;
                            }
                            else if (message.Trim() == "$Set SIIM2 Current and Voltage Alarm Data Interval OK!#")
                            {
                                flagA2 = 1;
                            }
                            else if (message.Trim() == "$Set SIIM3 Current and Voltage Alarm Data Interval OK!#")
                            {
                                flagA3 = 1;
                            }
                            else if (message.Trim() == "$Set SIIM4 Current and Voltage Alarm Data Interval OK!#")
                            {
                                flagA4 = 1;
                            }
                            else if (message.Trim() == "$Set SIIM5 Current and Voltage Alarm Data Interval OK!#")
                            {
                                flagA5 = 1;
                            }

                            else if (message.Trim() == "$Set Control Cabin Temperature Alarm Data Interval OK!#")
                            {
                                flagATemp = 1;
                            }
                            else if (message.Trim() == "$Set Control Cabin sending data time interval OK!#")
                            {
                                flagInterval = 1;
                            }
                            break;
                        }
                        
                      //DO测量开始采集
                    case "D20":
                        {
                            // D20 frames are not counted, shown or added to the error table. Their
                            // raw text is already in seafloor_allData.
                            break;
                        }
                    // Unrecognized frames are stored raw under jBId '1' whatever connection they
                    // came from.
                    default:
                        {
                            DateTime saveDate = System.DateTime.Now;
                            string errorContent = "insert into seafloor_jBErrorMesg (jBId,saveDate,errorProtocol) values('1','"
                               + saveDate.ToString() + "','" + EscapeSqlValue(message) + "')";
                            SqlHelper.ExecuteNonQuery(errorContent);
                            break;
                        }
                }
                // Called after every frame, and again in the catch, so it runs once per frame
                // whether or not handling failed.
                Main.ClearMemory();
            }
            catch (Exception ex)
            {
                Main.ClearMemory();
                LogClass.WriteLogFile("处理信息异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 处理故障反馈信息
        /// </summary>
        /// <param name="message"></param>
        private void DealFaultFeedback(string message)
        {
            try
            {
                // The decision is made from the label text, so it depends on the UI state set by
                // ShowCanConnectMethod. It runs off the UI thread.
                if (f.canBConnect.Text == "连接")
                {
                    // Walks the list backwards so that Remove does not skip the next entry.
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        // Poll(1000, ...) waits up to 1000 microseconds, i.e. 1 ms, for each
                        // entry. A socket that is readable with 0 bytes available has been closed
                        // by the peer.
                        ReceieveMsgClass cip = MySerClass.userList[i];
                        // 判断连接socket是否断开：未连接，或可读且可用数据为0，则视为连接已断开
                        if ((!cip.tcpClient.Connected) || (cip.tcpClient.Poll(1000, SelectMode.SelectRead) && (cip.tcpClient.Available == 0)))
                        {
                            MySerClass.userList.Remove(cip);
                            continue;
                        }
                        else
                        {
                            // Only the first live connection whose nodeIP equals the trimmed
                            // txtBIP text is used, and the message is sent as ASCII (mode 2).
                            if (cip.nodeIP == f.txtBIP.Text.Trim())
                            {
                                cip.SendMessage(message, 2);
                                break;
                            }
                        }
                    }
                    // i is below 0 only when the loop runs out without a match, including when the
                    // list is empty or every entry was removed as dead.
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("给PIC单片机发送故障收到反馈异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 处理工作状态信息
        /// </summary>
        /// <param name="message"></param>
        private void DealStatusMessage(string message)
        {
            try
            {
                string statusType = null, Ch1CurText = null, Ch2CurText = null, Ch3CurText = null, Ch4CurText = null, Ch5CurText = null;
                string Ch1VolText = null, Ch2VolText = null, Ch3VolText = null, Ch4VolText = null, Ch5VolText = null;
                string tempText = null;
                string saveDate = null;

                string Ch1PowerValue = null;
                string Ch2PowerValue = null;
                string Ch3PowerValue = null;
                string Ch4PowerValue = null;
                string Ch5PowerValue = null;

                // 添加版本2的格式判断
                if ((message.StartsWith("$Data") && QuickValidate(expCabin, message)) ||
                    (message.StartsWith("$Data") && QuickValidate(expCabin2, message)))
                {
                    // Reached only when one of the two patterns matched. A "$Data" frame that
                    // matches neither is not shown, plotted or saved here, although its raw text
                    // is already in seafloor_allData.
                    statusType = "次接驳盒舱内状态信息";
                    // The offsets assume the exp1/exp2 layout. Voltage values start 12 characters
                    // after their current values (65 vs 53). Each value is six characters, e.g.
                    // "12.345".
                    Ch1VolText = message.Substring(65, 6);
                    Ch2VolText = message.Substring(89, 6);

                    Ch3VolText = message.Substring(113, 6);
                    Ch4VolText = message.Substring(137, 6);
                    Ch5VolText = message.Substring(161, 6);
                    Ch1CurText = message.Substring(53, 6);
                    Ch2CurText = message.Substring(77, 6);

                    Ch3CurText = message.Substring(101, 6);
                    Ch4CurText = message.Substring(125, 6);
                    Ch5CurText = message.Substring(149, 6);
                    // The 14-character header "$Data+01+Temp:" puts the sign at index 14, so the
                    // seven characters are the sign plus "dd.ddd", e.g. "+12.345" or "-03.250".
                    tempText = message.Substring(14, 7);
                    // The collection time is the host's time of parsing, formatted explicitly,
                    // since the frame carries no time field.
                    saveDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // Power is voltage times current rounded to two decimals, e.g. "12.000" and
                    // "01.500" give "18.00". If any parse here fails, the frame is not displayed,
                    // plotted or saved, and the catch only logs it.
                    Ch1PowerValue = (Convert.ToDouble(Ch1VolText) * Convert.ToDouble(Ch1CurText)).ToString("0.00");
                    Ch2PowerValue = (Convert.ToDouble(Ch2VolText) * Convert.ToDouble(Ch2CurText)).ToString("0.00");
                    Ch3PowerValue = (Convert.ToDouble(Ch3VolText) * Convert.ToDouble(Ch3CurText)).ToString("0.00");
                    Ch4PowerValue = (Convert.ToDouble(Ch4VolText) * Convert.ToDouble(Ch4CurText)).ToString("0.00");
                    Ch5PowerValue = (Convert.ToDouble(Ch5VolText) * Convert.ToDouble(Ch5CurText)).ToString("0.00");

                    //处理舱内数据显示
                    f.Invoke(showJunctionStatuscallback, 2, Ch1VolText, Ch2VolText, Ch3VolText, Ch4VolText, Ch5VolText, Ch1CurText,
                        Ch2CurText, Ch3CurText, Ch4CurText, Ch5CurText,
                        tempText, saveDate,
                        Ch1PowerValue, Ch2PowerValue, Ch3PowerValue, Ch4PowerValue, Ch5PowerValue);

                    //将读到的数据放到数组中，准备显示相应的图形
                    if (Main.draw1000flag == 1)
                    {

                        //数组存放数据
                        draw.arrayLCh1Vol.Add(Ch1VolText);
                        // Values are collected for plotting only while Main.draw1000flag is 1.
                        // Otherwise the frame is still shown and saved.
                        draw.arrayLCh1Cur.Add(Ch1CurText);
                        draw.arrayLCh2Vol.Add(Ch2VolText);
                        draw.arrayLCh2Cur.Add(Ch2CurText);
                        draw.arrayLCh3Vol.Add(Ch3VolText);
                        draw.arrayLCh3Cur.Add(Ch3CurText);
                        draw.arrayLCh4Vol.Add(Ch4VolText);
                        draw.arrayLCh4Cur.Add(Ch4CurText);
                        draw.arrayLCh5Vol.Add(Ch5VolText);
                        draw.arrayLCh5Cur.Add(Ch5CurText);
                        draw.arrayLTemp.Add(Convert.ToDouble(tempText).ToString("00.000"));
                        // saveDate is parsed back and written out again in the culture's default
                        // pattern.
                        draw.arrayLSaveDate.Add(Convert.ToDateTime(saveDate).ToString());

                        //lock：对某个线程加锁，其他线程等待，只有当前线程执行完后才能执行下一个线程。
                        //注意lock是多线程同步的
                        lock (lockACh1)
                        {
                            // Only channels 1 and 2 and the temperature are passed, each channel
                            // as current and then voltage.
                            drawExpACh1.refreshDrawLowStsArray(saveDate, Convert.ToDouble(Ch1CurText), Convert.ToDouble(Ch1VolText),
                                Convert.ToDouble(Ch2CurText), Convert.ToDouble(Ch2VolText), Convert.ToDouble(tempText), 8,
                                f);

                        }
                    }



                    //将数据保存到数据库中
                    DateTime saveDate1 = System.DateTime.Now;
                    // The numeric texts are inserted unescaped because the regex check above
                    // restricts them to digits, '.' and a sign. Only tempText and the raw message
                    // go through EscapeSqlValue.
                    string addData1 = "insert into seafloor_jBLowStsData (statusType,ch1Vol,ch2Vol,ch3Vol,ch4Vol,ch5Vol,ch1Cur,"
                        + "ch2Cur,ch3Cur,ch4Cur,ch5Cur,temp,saveDate,collectRawInfo,isDelete,ch1Power,ch2Power,ch3Power,ch4Power,ch5Power) values('" + statusType + "','"
                        + Ch1VolText + "','" + Ch2VolText + "','" + Ch3VolText + "','" + Ch4VolText + "','" + Ch5VolText + "','"
                        + Ch1CurText + "','" + Ch2CurText + "','" + Ch3CurText + "','" + Ch4CurText + "','" + Ch5CurText + "','"
                        + EscapeSqlValue(tempText) + "','" + saveDate1.ToString() + "','" + EscapeSqlValue(message) + "','0','"                    
                        + Ch1PowerValue + "','" + Ch2PowerValue + "','" + Ch3PowerValue + "','" + Ch4PowerValue + "','" + Ch5PowerValue + "')";
                    // The UI was already updated before this insert, so a database failure is only
                    // logged by the catch below and the display keeps the new values.
                    SqlHelper.ExecuteNonQuery(addData1);
                }

            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("处理舱内正常状态数据异常！" + ex.Message);
            }

        }

        ///<summary>
        ///处理故障信息
        ///</summary>
        ///<param name="content"></param>
        private void DealFaultMessage(object content)
        {
            try
            {
                string message = content.ToString();
                //获取故障通道号
                string faultChannelNo = message.Substring(4, 3);
                //故障码，用于查找词典
                string tempFaultKey = message.Substring(0, 17);
                //根据故障码查找相应的故障类型
                string faultType = GetFaultKeyValue(tempFaultKey);
                //故障数值
                string faultData = null;
                //报警时间
                string faultTime = null;
                string strHourMilliSecound = null;

                // The 17-character key read above ends with indexes 10 to 16, the same seven
                // characters the switch below reads as the fault kind. The value is the six
                // characters after index 17, so a frame shorter than 24 characters throws here,
                // before anything is displayed or saved.
                faultData = message.Substring(18, 6);

                // The recorded time is when this host parsed the frame, to the second, not a time
                // carried in the frame.
                faultTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Kept in an instance field because case 12 of ShowCabinFaultDataMethod reads this
                // field rather than its arguments. Concurrent fault frames on the same connection
                // can therefore show each other's time.
                showFaultTime = faultTime;
                //显示故障时间
                f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 12);

                // Each channel's voltage cases use grid case 2n-1 and its current cases use
                // 2n-1+1, while the fault marker uses channel n. Unlisted kinds skip the display
                // but are still saved below.
                switch (message.Substring(10, 7))
                {
                    // For example, a frame whose characters 10-16 are "CurC+AH" fills grid case 6
                    // and marks channel 3.
                    case "VolA+VH":
                        {
                            //Ch1Vol报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 1);
                            f.Invoke(showErrorSignalcallback, 1);
                            break;
                        }
                    case "VolA+VL":
                        {
                            //Ch1Vol报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 1);
                            f.Invoke(showErrorSignalcallback, 1);
                            break;
                        }
                    case "CurA+AH":
                        {
                            //Ch1Cur报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 2);
                            f.Invoke(showErrorSignalcallback, 1);
                            break;
                        }
                    case "CurA+AL":
                        {
                            //Ch1Cur报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 2);

                            f.Invoke(showErrorSignalcallback, 1);
                            break;
                        }
                    case "VolB+VH":
                        {
                            //Ch2Vol报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 3);
                            f.Invoke(showErrorSignalcallback, 2);
                            break;
                        }
                    case "VolB+VL":
                        {
                            //Ch2Vol报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 3);
                            f.Invoke(showErrorSignalcallback, 2);
                            break;
                        }
                    case "CurB+AH":
                        {
                            //Ch2Cur报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 4);
                            f.Invoke(showErrorSignalcallback, 2);
                            break;
                        }
                    case "CurB+AL":
                        {
                            //Ch2Cur报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 4);

                            f.Invoke(showErrorSignalcallback, 2);
                            break;
                        }
                    case "VolC+VH":
                        {
                            //Ch3Vol报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 5);
                            f.Invoke(showErrorSignalcallback, 3);
                            break;
                        }
                    case "VolC+VL":
                        {
                            //Ch3Vol报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 5);
                            f.Invoke(showErrorSignalcallback, 3);
                            break;
                        }
                    case "CurC+AH":
                        {
                            //Ch3Cur报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 6);
                            f.Invoke(showErrorSignalcallback, 3);
                            break;
                        }
                    case "CurC+AL":
                        {
                            //Ch3Cur报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 6);

                            f.Invoke(showErrorSignalcallback, 3);
                            break;
                        }
                    case "VolD+VH":
                        {
                            //Ch4Vol报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 7);
                            f.Invoke(showErrorSignalcallback, 4);
                            break;
                        }
                    case "VolD+VL":
                        {
                            //Ch4Vol报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 7);

                            f.Invoke(showErrorSignalcallback, 4);
                            break;
                        }
                    case "CurD+AH":
                        {
                            //Ch4Cur报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 8);
                            f.Invoke(showErrorSignalcallback, 4);
                            break;
                        }
                    case "CurD+AL":
                        {
                            //Ch4Cur报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 8);

                            f.Invoke(showErrorSignalcallback, 4);
                            break;
                        }
                    case "VolE+VH":
                        {
                            //Ch5Vol报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 9);
                            f.Invoke(showErrorSignalcallback, 5);
                            break;
                        }
                    case "VolE+VL":
                        {
                            //Ch5Vol报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 9);

                            f.Invoke(showErrorSignalcallback, 5);
                            break;
                        }
                    case "CurE+AH":
                        {
                            //Ch5Cur报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 10);
                            f.Invoke(showErrorSignalcallback, 5);
                            break;
                        }
                    case "CurE+AL":
                        {
                            //Ch5Cur报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 10);

                            f.Invoke(showErrorSignalcallback, 5);
                            break;
                        }

                    // Temperature faults fill case 11 but set no channel fault marker.
                    case "Temp+TH":
                        {
                            //温度报警超上限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 11);

                            //同一刷新不显示总接驳盒故障标识
                            break;
                        }
                    case "Temp+TL":
                        {
                            //温度报警超下限
                            f.Invoke(showCabinFaultDatacallback, faultType, faultData, Convert.ToDateTime(faultTime), 11);

                            //同一刷新不显示总接驳盒故障标识
                            break;
                        }
                }
                // The XML file name includes the time down to the second, so two faults saved in
                // the same second write to the same file. The D:\SONFault folder must already
                // exist or Save throws, after the first database insert has already run.
                XDocument saveFaultFile1 = new XDocument();
                // The document holds one SecondaryJunctionBoxFaultData element with FaultType and
                // FaultData. When faultType is null, SetElementValue adds no FaultType child.
                XElement xele1 = new XElement("SeafloorObservatoryNetWorkFaultFile-JiaozhouBay");
                XElement xele2 = new XElement("SecondaryJunctionBoxFaultData");
                xele2.SetElementValue("FaultType", faultType);
                xele2.SetElementValue("FaultData", faultData);
                xele1.Add(xele2);

                //将故障信息存储到数据库中
                DateTime saveDate1 = System.DateTime.Now;
                string saveFaultData = "insert into seafloor_jBFaultData (faultType,faultData,saveDate,collectRawInfo,isDelete) values('"
                    + EscapeSqlValue(faultType) + "','" + EscapeSqlValue(faultData) + "','"
                    + saveDate1.ToString() + "','" + EscapeSqlValue(message) + "','" + "0" + "')";
                SqlHelper.ExecuteNonQuery(saveFaultData);
                // The name uses "HHmmss" without separators because ':' is not allowed in Windows
                // file names.
                xele1.Save("D:\\SONFault\\" + saveDate1.ToString("yyyy-MM-dd HHmmss") + "SONFault.xml");

                // Each fault is written to two tables. A failure in the seafloor_jBFaultData
                // insert or the XML save prevents the faultlog insert.
                string OutPutFaultData = "insert into faultlog (faultType,faultData,time) values('"
                    + EscapeSqlValue(faultType) + "','" + EscapeSqlValue(faultData) + "','"
                    + saveDate1.ToString() + "')";
                // saveDate1 is the value already used for the first insert and the file name, so
                // both rows and the file carry the same time.
                SqlHelper.ExecuteNonQuery(OutPutFaultData);
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("处理故障信息异常！" + ex.Message);
            }
        }


        /// <summary>
        /// 根据故障码获取故障类型
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private string GetFaultKeyValue(string message)
        {
            // myFaultDic is the constructor's dictionary, stored by reference. If it is null,
            // TryGetValue throws inside DealFaultMessage's try, where the error is only logged. On
            // a miss the method returns null, which shows as an empty fault name and is stored as
            // an empty string.
            string key = null;

            // Keys must match the first 17 characters of the frame exactly, including case.
            if (myFaultDic.TryGetValue(message, out key) == true)
            {
                return key;
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// Header of a status frame whose temperature carries a '+' sign, e.g.
        /// "$Data+01+Temp:+12.345+LeakA:123.45+LeakB:123.45". The fixed digit counts are what make
        /// the Substring offsets in DealStatusMessage valid.
        /// </summary>
        private static string exp1 = @"(\$)(Data)(\+01)(\+Temp:)(\+)(\d{2})(\.)(\d{3})(\+LeakA:)(\d{3})(\.)(\d{2})(\+LeakB:)(\d{3})(\.)(\d{2})";

        /// <summary>
        /// Five 24-character channel blocks of the form "+CurX:dd.ddd+VolX:dd.ddd", ending with
        /// '#'. With the header, a matching frame is 168 characters long: CurA starts at 53, VolA
        /// at 65, CurB at 77, and so on in steps of 24 up to VolE at 161.
        /// </summary>
        private static string exp2 = @"(\+CurA:)(\d{2})(\.)(\d{3})(\+VolA:)(\d{2})(\.)(\d{3})(\+CurB:)(\d{2})(\.)(\d{3})(\+VolB:)(\d{2})(\.)(\d{3})(\+CurC:)(\d{2})(\.)(\d{3})(\+VolC:)(\d{2})(\.)(\d{3})(\+CurD:)(\d{2})(\.)(\d{3})(\+VolD:)(\d{2})(\.)(\d{3})(\+CurE:)(\d{2})(\.)(\d{3})(\+VolE:)(\d{2})(\.)(\d{3})(\#)";
        /// <summary>
        /// Differs from exp1 only in the temperature sign ('-' instead of '+'). Together the two
        /// patterns cover both signs, which is why expCabin and expCabin2 are both tried.
        /// </summary>
        private static string exp3 = @"(\$)(Data)(\+01)(\+Temp:)(\-)(\d{2})(\.)(\d{3})(\+LeakA:)(\d{3})(\.)(\d{2})(\+LeakB:)(\d{3})(\.)(\d{2})";

        #endregion

    }
}
