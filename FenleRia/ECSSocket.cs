/*
 * Relays channel open/close commands and limit-setting commands from a remote server socket to
 * local equipment, and shows each outcome on the main form. A 30-second timer checks the server
 * socket and calls ConnectToServer when it is lost. ConnectToServer opens a new socket from the
 * XML config and starts a ReceiveMessage thread. That thread strips a leading B or A and hands
 * junction-box work to ExecuteJbChnl or ExecuteJBLimits, or collector work to a new
 * MyClientClass3. Junction-box results come from reply flags in ReceieveMsgClass, which these
 * methods clear before sending and read after each wait. Form updates go through f.Invoke with
 * codes 1-20, and ConnectToServer must run once before the timer checks can do anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySql.Data.MySqlClient;

namespace FenleRia
{
    /// <summary>
    /// Bridges the remote control server and the local equipment. Commands arrive on one TCP socket
    /// and are relayed either to a junction box, through the connected clients in
    /// MySerClass.userList, or to a data collector, through MyClientClass3. Each result is
    /// shown on the form f.
    /// </summary>
    class ECSSocket
    {
        /// <summary>
        /// Replaced on every ConnectToServer call and read by both the timer check and the receive
        /// loop, so both threads use whichever socket was made last.
        /// </summary>
        Socket ECSClient;                                  //声明一个套接字
        /// <summary>
        /// The form that every status method writes to. Its txtBIP and canBConnect values decide
        /// whether a junction-box command is sent and to which client. It is set once, by the
        /// constructor.
        /// </summary>
        public Main f;
        /// <summary>
        /// Created once in the constructor and passed to f.Invoke with a result code from 1 to 20,
        /// so ShowJBInfoMethod runs on the form's thread rather than on the receive thread.
        /// </summary>
        private delShowJBInfo showJBInfocallback;          //声明一个回调函数
        /// <summary>
        /// The data-collector counterpart of showJBInfocallback, used the same way with
        /// ShowDataInfoMethod and the same 1-20 code scheme.
        /// </summary>
        private delShowDataInfo showDataInfocallback;      //声明一个回调函数
        /// <summary>
        /// The loop condition of ReceiveMessage. ConnectToServer sets it to true before starting a
        /// receive thread, and the timer sets it from its health check or from the reconnect
        /// result. A loop already blocked in Receive only sees a change once its current read
        /// returns.
        /// </summary>
        bool isExist = false;             //设置为全局变量，作为连接服务器是否存在的标志位

        //检测连接的计时器
        System.Timers.Timer Timer_Check = new System.Timers.Timer(); 

        /*构造函数*/
        public ECSSocket(Main frm)
        {
            //实例化计时器并配置属性
            Timer_Check.Interval = 30000;
            // Enabling the timer here starts the countdown, so the first check comes 30 seconds
            // after construction; the constructor itself does not connect.
            Timer_Check.Enabled = true;
            // No SynchronizingObject is set, so Elapsed is raised on a thread-pool thread rather
            // than on the form's thread.
            Timer_Check.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Check_Elapsed);
            f = frm;
            showJBInfocallback = new delShowJBInfo(ShowJBInfoMethod);
            showDataInfocallback = new delShowDataInfo(ShowDataInfoMethod);
        }

        #region//处理界面接驳盒信息
        /*处理界面接驳盒信息*/
        void ShowJBInfoMethod(int i)
        {
            // Decodes a junction-box result code into one channel's status box and its Open/Close
            // buttons. The code is the channel number for an open success, channel+5 for an open
            // failure, channel+10 for a close success and channel+15 for a close failure. For
            // example, 13 is 3+10, a successful close of channel 3, and 18 is 3+15, the same close
            // failing. Codes outside 1 to 20 change nothing, and the empty catch drops any error
            // raised by the controls.
            try
            {
                switch (i)
                {
                    #region
                    // Open success: the box turns green with white text, and Close becomes the
                    // only enabled button for this channel.
                    case 1:
                        f.txtBCh1Status.Text = "打开";
                        f.txtBCh1Status.BackColor = Color.DarkSeaGreen;
                        f.txtBCh1Status.ForeColor = Color.White;
                        f.Ch1Open.Enabled = false;
                        f.Ch1Close.Enabled = true;
                        break;
                    case 2:
                        f.txtBCh2Status.Text = "打开";
                        f.txtBCh2Status.BackColor = Color.DarkSeaGreen;
                        f.txtBCh2Status.ForeColor = Color.White;
                        f.Ch2Open.Enabled = false;
                        f.Ch2Close.Enabled = true;
                        break;
                    case 3:
                        f.txtBCh3Status.Text = "打开";
                        f.txtBCh3Status.BackColor = Color.DarkSeaGreen;
                        f.txtBCh3Status.ForeColor = Color.White;
                        f.Ch3Open.Enabled = false;
                        f.Ch3Close.Enabled = true;
                        break;
                    case 4:
                        f.txtBCh4Status.Text = "打开";
                        f.txtBCh4Status.BackColor = Color.DarkSeaGreen;
                        f.txtBCh4Status.ForeColor = Color.White;
                        f.Ch4Open.Enabled = false;
                        f.Ch4Close.Enabled = true;
                        break;
                    case 5:       
                        f.txtBCh5Status.Text = "打开";
                        f.txtBCh5Status.BackColor = Color.DarkSeaGreen;
                        f.txtBCh5Status.ForeColor = Color.White;
                        f.Ch5Open.Enabled = false;
                        f.Ch5Close.Enabled = true;
                        break;
                    // Open failure: the buttons return to the closed layout, Open enabled and
                    // Close disabled, and the box turns yellow with black text. Both kinds of
                    // failure use this colour pair.
                    case 6:
                        f.Ch1Open.Enabled = true;
                        f.Ch1Close.Enabled = false;
                        f.txtBCh1Status.Text = "打开失败";
                        f.txtBCh1Status.ForeColor = Color.Black;
                        f.txtBCh1Status.BackColor = Color.Yellow;
                        break;
                    case 7:
                        f.Ch2Open.Enabled = true;
                        f.Ch2Close.Enabled = false;
                        f.txtBCh2Status.Text = "打开失败";
                        f.txtBCh2Status.ForeColor = Color.Black;
                        f.txtBCh2Status.BackColor = Color.Yellow;
                        break;
                    case 8:
                        f.Ch3Open.Enabled = true;
                        f.Ch3Close.Enabled = false;
                        f.txtBCh3Status.Text = "打开失败";
                        f.txtBCh3Status.ForeColor = Color.Black;
                        f.txtBCh3Status.BackColor = Color.Yellow;
                        break;
                    case 9:
                        f.Ch4Open.Enabled = true;
                        f.Ch4Close.Enabled = false;
                        f.txtBCh4Status.Text = "打开失败";
                        f.txtBCh4Status.ForeColor = Color.Black;
                        f.txtBCh4Status.BackColor = Color.Yellow;
                        break;
                    case 10:
                        f.Ch5Open.Enabled = true;
                        f.Ch5Close.Enabled = false;
                        f.txtBCh5Status.Text = "打开失败";
                        f.txtBCh5Status.ForeColor = Color.Black;
                        f.txtBCh5Status.BackColor = Color.Yellow;
                        break;
                    // Close success: besides the red status box, this also resets the channel's
                    // txtBCh1Logo box to a green 正常. The open and failure codes leave that box
                    // unchanged.
                    case 11:
                        f.Ch1Close.Enabled = false;
                        f.Ch1Open.Enabled = true;
                        f.txtBCh1Status.Text = "关闭";
                        f.txtBCh1Status.BackColor = Color.Red;
                        f.txtBCh1Status.ForeColor = Color.White;

                        f.txtBCh1Logo.Text = "正常";
                        f.txtBCh1Logo.BackColor = Color.DarkSeaGreen;
                        f.txtBCh1Logo.ForeColor = Color.White;
                        break;
                    case 12:       
                        f.Ch2Close.Enabled = false;
                        f.Ch2Open.Enabled = true;
                        f.txtBCh2Status.Text = "关闭";
                        f.txtBCh2Status.BackColor = Color.Red;
                        f.txtBCh2Status.ForeColor = Color.White;

                        f.txtBCh2Logo.Text = "正常";
                        f.txtBCh2Logo.BackColor = Color.DarkSeaGreen;
                        f.txtBCh2Logo.ForeColor = Color.White;
                        break;
                    case 13:       
                        f.Ch3Close.Enabled = false;
                        f.Ch3Open.Enabled = true;
                        f.txtBCh3Status.Text = "关闭";
                        f.txtBCh3Status.BackColor = Color.Red;
                        f.txtBCh3Status.ForeColor = Color.White;

                        f.txtBCh3Logo.Text = "正常";
                        f.txtBCh3Logo.BackColor = Color.DarkSeaGreen;
                        f.txtBCh3Logo.ForeColor = Color.White;
                        break;
                    case 14:
                        f.Ch4Close.Enabled = false;
                        f.Ch4Open.Enabled = true;
                        f.txtBCh4Status.Text = "关闭";
                        f.txtBCh4Status.BackColor = Color.Red;
                        f.txtBCh4Status.ForeColor = Color.White;   

                        f.txtBCh4Logo.Text = "正常";
                        f.txtBCh4Logo.BackColor = Color.DarkSeaGreen;
                        f.txtBCh4Logo.ForeColor = Color.White;
                        break;
                    case 15:
                        f.Ch5Close.Enabled = false;
                        f.Ch5Open.Enabled = true;
                        f.txtBCh5Status.Text = "关闭";
                        f.txtBCh5Status.BackColor = Color.Red;
                        f.txtBCh5Status.ForeColor = Color.White;

                        f.txtBCh5Logo.Text = "正常";
                        f.txtBCh5Logo.BackColor = Color.DarkSeaGreen;
                        f.txtBCh5Logo.ForeColor = Color.White;
                        break;
                    // Close failure: the channel keeps the open layout, with Close enabled and
                    // Open disabled, so the close can be sent again.
                    case 16:
                        f.txtBCh1Status.Text = "关闭失败";
                        f.txtBCh1Status.ForeColor = Color.Black;
                        f.txtBCh1Status.BackColor = Color.Yellow;
                        f.Ch1Close.Enabled = true;
                        f.Ch1Open.Enabled = false;
                        break;
                    case 17:       
                        f.txtBCh2Status.Text = "关闭失败";
                        f.txtBCh2Status.ForeColor = Color.Black;
                        f.txtBCh2Status.BackColor = Color.Yellow;
                        f.Ch2Close.Enabled = true;
                        f.Ch2Open.Enabled = false;
                        break;
                    case 18:
                        f.txtBCh3Status.Text = "关闭失败";
                        f.txtBCh3Status.ForeColor = Color.Black;
                        f.txtBCh3Status.BackColor = Color.Yellow;
                        f.Ch3Close.Enabled = true;
                        f.Ch3Open.Enabled = false;
                        break;
                    case 19:
                        f.txtBCh4Status.Text = "关闭失败";
                        f.txtBCh4Status.ForeColor = Color.Black;
                        f.txtBCh4Status.BackColor = Color.Yellow;
                        f.Ch4Close.Enabled = true;
                        f.Ch4Open.Enabled = false;
                        break;
                    case 20:
                        f.txtBCh5Status.Text = "关闭失败";
                        f.txtBCh5Status.ForeColor = Color.Black;
                        f.txtBCh5Status.BackColor = Color.Yellow;
                        f.Ch5Close.Enabled = true;
                        f.Ch5Open.Enabled = false;
                        break;
                        #endregion
                }
            }
            catch { }
        }
        #endregion

        #region//处理界面数据采集器信息
        /*处理界面数据采集器的信息*/
        void ShowDataInfoMethod(int i)
        {
            // Uses the same code scheme as ShowJBInfoMethod, applied to the collector's sensor
            // status boxes and its chOne to chFive buttons: 1-5 open success, 6-10 open failure,
            // 11-15 close success, 16-20 close failure. Unlike the junction-box version, a close
            // success sets no second box. For example, 7 is 2+5, channel two failing to open, so
            // sensorTwoStatus turns yellow and chTwoOpen is enabled again.
            try
            {
                switch (i)
                {
                    #region
                    case 1:
                        f.sensorOneStatus.Text = "打开";
                        f.sensorOneStatus.BackColor = Color.DarkSeaGreen;
                        f.sensorOneStatus.ForeColor = Color.White;
                        f.chOneOpen.Enabled = false;
                        f.chOneClose.Enabled = true;
                        break;
                    case 2:       
                        f.sensorTwoStatus.Text = "打开";
                        f.sensorTwoStatus.BackColor = Color.DarkSeaGreen;
                        f.sensorTwoStatus.ForeColor = Color.White;
                        f.chTwoOpen.Enabled = false;
                        f.chTwoClose.Enabled = true;
                        break;
                    case 3:
                        f.sensorThreeStatus.Text = "打开";
                        f.sensorThreeStatus.BackColor = Color.DarkSeaGreen;
                        f.sensorThreeStatus.ForeColor = Color.White;
                        f.chThreeOpen.Enabled = false;
                        f.chThreeClose.Enabled = true;
                        break;
                    case 4:
                        f.sensorFourStatus.Text = "打开";
                        f.sensorFourStatus.BackColor = Color.DarkSeaGreen;
                        f.sensorFourStatus.ForeColor = Color.White;  
                        f.chFourOpen.Enabled = false;
                        f.chFourClose.Enabled = true;    
                        break;
                    case 5:  
                        f.sensorFiveStatus.Text = "打开";
                        f.sensorFiveStatus.BackColor = Color.DarkSeaGreen;
                        f.sensorFiveStatus.ForeColor = Color.White;
                        f.chFiveOpen.Enabled = false;
                        f.chFiveClose.Enabled = true;
                        break;
                    // Open failure puts the buttons back in the closed layout, because ExecuteCmd
                    // reported that the channel did not open.
                    case 6:
                        f.chOneOpen.Enabled = true;
                        f.chOneClose.Enabled = false;
                        f.sensorOneStatus.Text = "打开失败";
                        f.sensorOneStatus.ForeColor = Color.Black;
                        f.sensorOneStatus.BackColor = Color.Yellow;
                        break;
                    case 7:      
                        f.chTwoOpen.Enabled = true;
                        f.chTwoClose.Enabled = false;
                        f.sensorTwoStatus.Text = "打开失败";
                        f.sensorTwoStatus.ForeColor = Color.Black;
                        f.sensorTwoStatus.BackColor = Color.Yellow;
                        break;
                    case 8:
                        f.chThreeOpen.Enabled = true;
                        f.chThreeClose.Enabled = false;
                        f.sensorThreeStatus.Text = "打开失败";
                        f.sensorThreeStatus.ForeColor = Color.Black;
                        f.sensorThreeStatus.BackColor = Color.Yellow; 
                        break;
                    case 9:
                        f.chFourOpen.Enabled = true;
                        f.chFourClose.Enabled = false;
                        f.sensorFourStatus.Text = "打开失败";
                        f.sensorFourStatus.ForeColor = Color.Black;
                        f.sensorFourStatus.BackColor = Color.Yellow;
                        break;
                    case 10:
                        f.chFiveOpen.Enabled = true;
                        f.chFiveClose.Enabled = false;
                        f.sensorFiveStatus.Text = "打开失败";
                        f.sensorFiveStatus.ForeColor = Color.Black;
                        f.sensorFiveStatus.BackColor = Color.Yellow;
                        break;
                    case 11:
                        f.chOneClose.Enabled = false;
                        f.chOneOpen.Enabled = true;
                        f.sensorOneStatus.Text = "关闭";
                        f.sensorOneStatus.BackColor = Color.Red;
                        f.sensorOneStatus.ForeColor = Color.White;
                        break;
                    case 12:     
                        f.chTwoClose.Enabled = false;
                        f.chTwoOpen.Enabled = true;
                        f.sensorTwoStatus.Text = "关闭";
                        f.sensorTwoStatus.BackColor = Color.Red;
                        f.sensorTwoStatus.ForeColor = Color.White;
                        break;
                    case 13:
                        f.chThreeClose.Enabled = false;
                        f.chThreeOpen.Enabled = true;
                        f.sensorThreeStatus.Text = "关闭";
                        f.sensorThreeStatus.BackColor = Color.Red;
                        f.sensorThreeStatus.ForeColor = Color.White;
                        break;
                    case 14:
                        f.chFourClose.Enabled = false;
                        f.chFourOpen.Enabled = true;
                        f.sensorFourStatus.Text = "关闭";
                        f.sensorFourStatus.BackColor = Color.Red;
                        f.sensorFourStatus.ForeColor = Color.White;
                        break;
                    case 15:     
                        f.chFiveClose.Enabled = false;
                        f.chFiveOpen.Enabled = true;
                        f.sensorFiveStatus.Text = "关闭";
                        f.sensorFiveStatus.BackColor = Color.Red;
                        f.sensorFiveStatus.ForeColor = Color.White;
                        break;
                    case 16:
                        f.sensorOneStatus.Text = "关闭失败";
                        f.sensorOneStatus.ForeColor = Color.Black;
                        f.sensorOneStatus.BackColor = Color.Yellow;
                        f.chOneClose.Enabled = true;
                        f.chOneOpen.Enabled = false;
                        break;
                    case 17:      
                        f.sensorTwoStatus.Text = "关闭失败";
                        f.sensorTwoStatus.ForeColor = Color.Black;
                        f.sensorTwoStatus.BackColor = Color.Yellow;
                        f.chTwoClose.Enabled = true;
                        f.chTwoOpen.Enabled = false;
                        break;
                    case 18:
                        f.sensorThreeStatus.Text = "关闭失败";
                        f.sensorThreeStatus.ForeColor = Color.Black;
                        f.sensorThreeStatus.BackColor = Color.Yellow;
                        f.chThreeClose.Enabled = true;
                        f.chThreeOpen.Enabled = false;
                        break;
                    case 19:
                        f.sensorFourStatus.Text = "关闭失败";
                        f.sensorFourStatus.ForeColor = Color.Black;
                        f.sensorFourStatus.BackColor = Color.Yellow;
                        f.chFourClose.Enabled = true;
                        f.chFourOpen.Enabled = false;
                        break;
                    case 20:
                        f.sensorFiveStatus.Text = "关闭失败";
                        f.sensorFiveStatus.ForeColor = Color.Black;
                        f.sensorFiveStatus.BackColor = Color.Yellow;
                        f.chFiveClose.Enabled = true;
                        f.chFiveOpen.Enabled = false;
                        break;
                        #endregion
                }
            }
            catch { }
        }
        #endregion

        //计时器的方法，倒计时结束后重新开启报警连接 
        private void Timer_Check_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //设置isExist的指，是否继续连接服务器
            Thread.CurrentThread.IsBackground=true;
            // Stopped first so that a slow reconnect, which includes a blocking Connect and a
            // one-second spin, cannot overlap the next tick. The timer is enabled again at the
            // end, whatever happened.
            Timer_Check.Enabled = false;
            // The socket counts as lost when it is not connected, or when a 1 ms Poll reports it
            // readable while Available is 0, which is how a socket shows that the peer has closed.
            // A live socket only sets isExist. Before the first ConnectToServer, ECSClient is
            // null, so the check throws into the empty catch and that tick reconnects nothing.
            try {

                //如果套接字已断开连接，则重新连接，若连接成功则再开启侦听
                if (!ECSClient.Connected || (ECSClient.Poll(1000, SelectMode.SelectRead) && (ECSClient.Available == 0)))
                {
                      // isExist follows the reconnect result. A successful ConnectToServer has
                      // already started a new receive thread by the time it returns.
                      if(  ConnectToServer() ) isExist=true; else isExist=false;
                }
                else 
                {
                    isExist=true;
                }
                                    
                
            }
            catch
            {
            } 
            // Runs on every tick, whether the check passed, reconnected or threw.
            Main.ClearMemory();
            Timer_Check.Enabled = true;   
        }


        #region//连接到远程服务器
        //连接到远程服务器
        public bool ConnectToServer()
        {
            // Builds a fresh socket, reads the address from the config file, connects, spins for
            // one second, then starts a background receive thread and returns true. A failure at
            // any step is logged and returns false without starting a thread. Such failures
            // include a missing file, a non-numeric port, a host name in place of a literal IP, or
            // a refused connection.
            try
            {
                // A new socket is created on every call, and the previous one is closed first, so a
                // receive thread still blocked on it ends. The receive thread always reads through
                // the field, so any running loop switches to the newest socket.
                if (ECSClient != null) ECSClient.Close();
                ECSClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                //取得IP地址和端口号
                DataSet myPort = new DataSet();
                // The path is relative to the process's current directory. Only the first row of
                // the first table is read. A missing row or column throws, and so does
                // Convert.ToInt32 on a non-numeric port; each lands in the catch below.
                myPort.ReadXml(".\\IPandPortConfig.xml");
                string strIP = myPort.Tables[0].Rows[0]["ECSSrvIP"].ToString();
                int nPort = Convert.ToInt32(myPort.Tables[0].Rows[0]["ECSSrvPort"].ToString());

                // IPAddress.Parse accepts only a literal address, so a host name in ECSSrvIP makes
                // this call throw.
                IPAddress ip = IPAddress.Parse(strIP);
                // Connect blocks until the TCP handshake completes or fails; a refusal throws a
                // SocketException, which is logged below.
                ECSClient.Connect(ip, nPort);

                // A busy loop that keeps one core spinning for one second after connecting, before
                // the receive thread starts.
                DateTime delay = DateTime.Now;
                while (delay.AddSeconds(1) > DateTime.Now)
                { }

                if (ECSClient != null)
                {
                    // Set before the thread starts so that its while condition is already true on
                    // the first check.
                    isExist = true;      //置为可以接受数据状态

                    //开启线程
                    Thread ECS_Receiver = new Thread(new ThreadStart(ReceiveMessage));
                    // A background thread, so that one blocked in Receive does not keep the
                    // process alive after the program exits.
                    ECS_Receiver.IsBackground = true;
                    ECS_Receiver.Start();

                    return true;
                }
                else
                {
                    isExist = false;
                    return false;
                }

            }
            catch (Exception e)
            {
                // Config, parse and connect errors all end here. ECSClient keeps the new,
                // unconnected socket, so the next timer tick finds it not connected and calls this
                // method again.
                LogClass.WriteLogFile("连接云服务器出现异常！" + e.Message);
                return false;
            }

        }
        #endregion

        //接收线程的方法：一直循环侦听
        #region//接收线程的方法：一直循环侦听
        public void ReceiveMessage()
        {
            // Runs on the thread that ConnectToServer starts. Each pass reads one buffer and
            // treats it as exactly one whole command, with no framing. A command split across two
            // reads, or two commands in one read, therefore matches no case and is dropped. A
            // zero-byte read or a SocketException ends the loop.
            Socket client = ECSClient;   //本线程开始时的套接字，重连后ECSClient换成新的
            try
            {
                // isExist is checked only between reads; clearing it does not interrupt a Receive
                // that is already blocking.
                while (isExist)      //接收线程开启后一直循环...
                {
                    // A new 8192-byte buffer on each pass; only the first receiveCount bytes of it
                    // are decoded.
                    byte[] szData = new byte[8192];
                    Int32 receiveCount = 0;
                    //接收数据
                    receiveCount = ECSClient.Receive(szData, 0, szData.Length, SocketFlags.None);
                    // Zero bytes means the peer closed the connection in an orderly way. The
                    // thread ends without closing the socket, and the timer's Poll check then
                    // finds it closed and reconnects.
                    if (receiveCount == 0) break;
                    string ReceiveContent = null;
                    // ASCII decoding turns any byte above 127 into '?', so only 7-bit text can
                    // match the commands below.
                    ReceiveContent = Encoding.ASCII.GetString(szData, 0, receiveCount);
                    // Trim removes surrounding whitespace, such as a trailing CR LF, which the
                    // exact-match cases below depend on.
                    ReceiveContent = ReceiveContent.Trim();
                    #region//解析数据并发送给海床采集器或接驳盒
                    // The first character picks the target: B for the junction box, A for the data
                    // collector. Any other first character, or empty text, does nothing.
                    if (ReceiveContent.StartsWith("B"))
                    {
                        // Strips the leading letter; the rest is relayed as is. For example,
                        // B$SET+01+SIIM2+Close# becomes $SET+01+SIIM2+Close#, which maps to code
                        // 12.
                        ReceiveContent = ReceiveContent.Substring(1, ReceiveContent.Length - 1);
                        // A length of 56 separates two command kinds: short channel commands are
                        // matched whole, and long limit commands are matched by their first 13
                        // characters. Short text that matches no case is ignored.
                        if (ReceiveContent.Length < 56)
                        {
                            switch (ReceiveContent)
                            {
                                #region
                                // The second argument is the code that ExecuteJbChnl shows on
                                // success: 1-5 for opening a channel, 11-15 for closing one.
                                case "$SET+01+SIIM1+Power12V#":
                                    ExecuteJbChnl(ReceiveContent, 1);
                                    break;
                                case "$SET+01+SIIM2+Power12V#":
                                    ExecuteJbChnl(ReceiveContent, 2);
                                    break;
                                case "$SET+01+SIIM3+Power12V#":
                                    ExecuteJbChnl(ReceiveContent, 3);
                                    break;
                                case "$SET+01+SIIM4+Power12V#":
                                    ExecuteJbChnl(ReceiveContent, 4);
                                    break;
                                case "$SET+01+SIIM5+Power12V#":
                                    ExecuteJbChnl(ReceiveContent, 5);
                                    break;
                                case "$SET+01+SIIM1+Close#":
                                    ExecuteJbChnl(ReceiveContent, 11);
                                    break;
                                case "$SET+01+SIIM2+Close#":
                                    ExecuteJbChnl(ReceiveContent, 12);
                                    break;
                                case "$SET+01+SIIM3+Close#":
                                    ExecuteJbChnl(ReceiveContent, 13);
                                    break;
                                case "$SET+01+SIIM4+Close#":
                                    ExecuteJbChnl(ReceiveContent, 14);
                                    break;
                                case "$SET+01+SIIM5+Close#":
                                    ExecuteJbChnl(ReceiveContent, 15);
                                    break;
                                #endregion
                            }
                        }
                        else if (ReceiveContent.Length >= 56)
                        {
                            // The 13-character head names the channel, from $SET+01+CurAH for
                            // channel 1 to CurEH for channel 5. A length of 56 or more guarantees
                            // that the four 6-character fields at offsets 13, 25, 37 and 49 fit,
                            // since the last one ends at index 54.
                            switch (ReceiveContent.Substring(0, 13))
                            {
                                #region
                                case "$SET+01+CurAH":
                                    ExecuteJBLimits(ReceiveContent, 1);
                                    break;
                                case "$SET+01+CurBH":
                                    ExecuteJBLimits(ReceiveContent, 2);
                                    break;
                                case "$SET+01+CurCH":
                                    ExecuteJBLimits(ReceiveContent, 3);
                                    break;
                                case "$SET+01+CurDH":
                                    ExecuteJBLimits(ReceiveContent, 4);
                                    break;
                                case "$SET+01+CurEH":
                                    ExecuteJBLimits(ReceiveContent, 5);
                                    break;
                                #endregion
                            }
                        }
                    }
                    else if (ReceiveContent.StartsWith("A"))
                    {
                        // Same stripping as in the B branch.
                        ReceiveContent = ReceiveContent.Substring(1, ReceiveContent.Length - 1);
                        // A new MyClientClass3 is made for every A message, before the command is
                        // matched, and it is used for at most one ExecuteCmd call.
                        MyClientClass3 dataClassClient = new MyClientClass3(f);  //创建TCP对象准备发数据
                        if (ReceiveContent.Length < 56)
                        {
                            // Exact-match cases; each sends a literal command string equal to
                            // ReceiveContent.
                            switch (ReceiveContent)
                            {
                                #region
                                case "$SET+01+SIIM1+Power12V#":
                                    {
                                        // On a true result the log records success and code 1 is
                                        // shown; otherwise code 6, channel 1 plus 5, is shown.
                                        // Each open case below follows the same pattern with its
                                        // own channel.
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM1+Power12V#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道1打开成功！");
                                            // Invoke blocks this receive thread until the form's
                                            // thread has run the update, so no new command is read
                                            // in the meantime.
                                            f.Invoke(showDataInfocallback, 1);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道1打开失败！");
                                            f.Invoke(showDataInfocallback, 6);
                                        }
                                    }
                                    break;

                                case "$SET+01+SIIM2+Power12V#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM2+Power12V#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道2打开成功！");
                                            f.Invoke(showDataInfocallback, 2);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道2打开失败！");
                                            f.Invoke(showDataInfocallback, 7);
                                        }
                                    }
                                    break;
                                case "$SET+01+SIIM3+Power12V#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM3+Power12V#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道3打开成功！");
                                            f.Invoke(showDataInfocallback, 3);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道3打开失败！");
                                            f.Invoke(showDataInfocallback, 8);
                                        }
                                    }

                                    break;
                                case "$SET+01+SIIM4+Power12V#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM4+Power12V#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器执行数据采集器通道4打开成功！");
                                            f.Invoke(showDataInfocallback, 4);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道4打开失败！");
                                            f.Invoke(showDataInfocallback, 9);
                                        }
                                    }
                                    break;
                                case "$SET+01+SIIM5+Power12V#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM5+Power12V#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道5打开成功！");
                                            f.Invoke(showDataInfocallback, 5);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道5打开失败！");
                                            f.Invoke(showDataInfocallback, 10);
                                        }
                                    }
                                    break;
                                // Close codes are the channel plus 10 for success and the channel
                                // plus 15 for failure, so channel 1 uses 11 and 16.
                                case "$SET+01+SIIM1+Close#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM1+Close#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道1关闭成功！");
                                            f.Invoke(showDataInfocallback, 11);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道1关闭失败！");
                                            f.Invoke(showDataInfocallback, 16);
                                        }
                                    }
                                    break;
                                case "$SET+01+SIIM2+Close#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM2+Close#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道2关闭成功！");
                                            f.Invoke(showDataInfocallback, 12);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道2关闭失败！");
                                            f.Invoke(showDataInfocallback, 17);
                                        }
                                    }
                                    break;
                                case "$SET+01+SIIM3+Close#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM3+Close#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道3关闭成功！");
                                            f.Invoke(showDataInfocallback, 13);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道3关闭失败！");
                                            f.Invoke(showDataInfocallback, 18);
                                        }
                                    }
                                    break;
                                case "$SET+01+SIIM4+Close#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM4+Close#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道4关闭成功！");
                                            f.Invoke(showDataInfocallback, 14);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道4关闭失败！");
                                            f.Invoke(showDataInfocallback, 19);
                                        }
                                    }
                                    break;
                                case "$SET+01+SIIM5+Close#":
                                    {
                                        if (dataClassClient.ExecuteCmd("$SET+01+SIIM5+Close#", 2, 1))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道5关闭成功！");
                                            f.Invoke(showDataInfocallback, 15);
                                        }
                                        else
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行数据采集器通道5关闭失败！");
                                            f.Invoke(showDataInfocallback, 20);
                                        }
                                    }
                                    break;
                                #endregion
                            }
                        }
                        else if (ReceiveContent.Length >= 56)
                        {
                            // Same 13-character head and field offsets as in the B branch, but
                            // here the whole command goes to the collector through ExecuteCmd.
                            switch (ReceiveContent.Substring(0, 13))
                            {
                                #region
                                case "$SET+01+CurAH":
                                    // Only after ExecuteCmd succeeds are the four fields written
                                    // to the collector's row, which has limitsType 数据采集器 and a
                                    // numeric limitsNum. Each field is escaped with
                                    // MySqlHelper.EscapeString before it is placed between quotes.
                                    if (dataClassClient.ExecuteCmd(ReceiveContent, 2, 1))
                                    {
                                        LogCommand.WriteLogFile("云服务器远程执行设置数据采集器通道1报警阈值成功！");
                                        // For a 56-character command, characters 13-18, 25-30,
                                        // 37-42 and 49-54 are stored as current high, current low,
                                        // voltage high and voltage low.
                                        string str1 = "update seafloor_elecLimits  set limitsCurHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(13, 6)) + "',limitsCurLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(25, 6)) + "',limitsVolHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(37, 6)) + "', limitsVolLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(49, 6)) + "' where limitsType = '数据采集器' and limitsNum = 1";
                                        SqlHelper.ExecuteNonQuery(str1);
                                    }
                                    else
                                    {
                                        // For limit commands a failure changes nothing on the
                                        // form; only the log records it.
                                        LogCommand.WriteLogFile("云服务器执行设置数据采集器通道1报警阈值失败！");
                                    }
                                    break;
                                case "$SET+01+CurBH":
                                    if (dataClassClient.ExecuteCmd(ReceiveContent, 2, 1))
                                    {
                                        LogCommand.WriteLogFile("云服务器远程执行设置数据采集器通道2报警阈值成功！");
                                        string str1 = "update seafloor_elecLimits  set limitsCurHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(13, 6)) + "',limitsCurLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(25, 6)) + "',limitsVolHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(37, 6)) + "', limitsVolLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(49, 6)) + "' where limitsType = '数据采集器' and limitsNum = 2";
                                        SqlHelper.ExecuteNonQuery(str1);
                                    }
                                    else
                                    {
                                        LogCommand.WriteLogFile("云服务器执行设置数据采集器通道2报警阈值失败！");
                                    }
                                    break;
                                case "$SET+01+CurCH":
                                    if (dataClassClient.ExecuteCmd(ReceiveContent, 2, 1))
                                    {
                                        LogCommand.WriteLogFile("云服务器远程执行设置数据采集器通道3报警阈值成功！");
                                        string str1 = "update seafloor_elecLimits  set limitsCurHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(13, 6)) + "',limitsCurLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(25, 6)) + "',limitsVolHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(37, 6)) + "', limitsVolLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(49, 6)) + "' where limitsType = '数据采集器' and limitsNum = 3";
                                        SqlHelper.ExecuteNonQuery(str1);
                                    }
                                    else
                                    {
                                        LogCommand.WriteLogFile("云服务器执行设置数据采集器通道3报警阈值失败！");
                                    }
                                    break;
                                case "$SET+01+CurDH":
                                    if (dataClassClient.ExecuteCmd(ReceiveContent, 2, 1))
                                    {
                                        LogCommand.WriteLogFile("云服务器远程执行设置数据采集器通道4报警阈值成功！");
                                        string str1 = "update seafloor_elecLimits  set limitsCurHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(13, 6)) + "',limitsCurLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(25, 6)) + "',limitsVolHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(37, 6)) + "', limitsVolLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(49, 6)) + "' where limitsType = '数据采集器' and limitsNum = 4";
                                        SqlHelper.ExecuteNonQuery(str1);
                                    }
                                    else
                                    {
                                        LogCommand.WriteLogFile("云服务器执行设置数据采集器通道4报警阈值失败！");
                                    }
                                    break;
                                case "$SET+01+CurEH":
                                    if (dataClassClient.ExecuteCmd(ReceiveContent, 2, 1))
                                    {
                                        LogCommand.WriteLogFile("云服务器远程执行设置数据采集器通道5报警阈值成功！");
                                        string str1 = "update seafloor_elecLimits  set limitsCurHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(13, 6)) + "',limitsCurLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(25, 6)) + "',limitsVolHigh = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(37, 6)) + "', limitsVolLow = '" + MySqlHelper.EscapeString(ReceiveContent.Substring(49, 6)) + "' where limitsType = '数据采集器' and limitsNum = 5";
                                        SqlHelper.ExecuteNonQuery(str1);
                                    }
                                    else
                                    {
                                        LogCommand.WriteLogFile("云服务器执行设置数据采集器通道5报警阈值失败！");
                                    }
                                    break;
                                    #endregion
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (SocketException e)
            {
                // It is logged and the loop has already ended, so this thread stops until a
                // reconnect starts another one.
                LogClass.WriteLogFile("上位机超时没有接到反馈！" + e.Message);
            } 
            catch (Exception e)
            {
                // Any other failure, such as a database update or the form closing, ends this
                // thread too. Its socket is closed so that the timer reconnects.
                LogClass.WriteLogFile("处理云服务器指令出现异常！" + e.Message);
                client.Close();
            }
        }
        #endregion
        /// <summary>
        /// Relays an open or close command to the junction box whose nodeIP equals txtBIP, and
        /// confirms it through a ReceieveMsgClass reply flag over up to three sends. showFlag is
        /// the success code: 1-5 open a channel, 11-15 close one, and showFlag+5 is shown on
        /// failure. For example, closing channel 2 uses 12; it shows 12 once confirmed, or 17 after
        /// three unconfirmed sends. Any other value selects no flag: the command is still sent, but
        /// no result is logged or shown.
        /// </summary>
        public void ExecuteJbChnl(string content, int showFlag)
        {
            // The flag for this command is cleared before sending, so a 1 read later counts as the
            // reply to this command.
            switch (showFlag)
            {
                case 1:
                    ReceieveMsgClass.flagOnA1 = 0;
                    break;
                case 2:
                    ReceieveMsgClass.flagOnA2 = 0;
                    break;
                case 3:
                    ReceieveMsgClass.flagOnA3 = 0;
                    break;
                case 4:
                    ReceieveMsgClass.flagOnA4 = 0;
                    break;
                case 5:
                    ReceieveMsgClass.flagOnA5 = 0;
                    break;
                case 11:
                    ReceieveMsgClass.flagOffA1 = 0;
                    break;
                case 12:
                    ReceieveMsgClass.flagOffA2 = 0;
                    break;
                case 13:
                    ReceieveMsgClass.flagOffA3 = 0;
                    break;
                case 14:
                    ReceieveMsgClass.flagOffA4 = 0;
                    break;
                case 15:
                    ReceieveMsgClass.flagOffA5 = 0;
                    break;
            }


            try
            {
                if ((showFlag >= 1) && (showFlag <= 5))
                {
                    // Logged before anything is sent, so the attempt appears in the log even when
                    // canBConnect blocks sending or no client matches.
                    LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + showFlag.ToString() + "打开！");
                }
                else if ((showFlag >= 11) && (showFlag <= 15))
                {
                    LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + (showFlag - 10).ToString() + "关闭！");
                }

                // Nothing is sent unless the form's canBConnect text is exactly 连接. Otherwise only
                // the log line above is written and the flags are cleared.
                if (f.canBConnect.Text == "连接")
                {
                    #region//遍历周围通讯的接驳盒，给目标接驳盒发送指令
                    // Walks userList from the end, so removing a dead client only shifts entries
                    // already visited and none is skipped.
                    for (int count = MySerClass.userList.Count - 1; count >= 0; count--)
                    {
                        ReceieveMsgClass user = MySerClass.userList[count];
                        // A client counts as dead when it is not connected, or when Poll reports
                        // it readable with no bytes available, meaning its peer closed. Relaying
                        // therefore also prunes dead entries from the shared list.
                        if ((!user.tcpClient.Connected) || (user.tcpClient.Poll(1000, SelectMode.SelectRead) && user.tcpClient.Available == 0))
                        {
                            MySerClass.userList.Remove(user);
                            continue;
                        }
                        // Only the first live client whose nodeIP matches the trimmed txtBIP,
                        // scanning from the end, receives the command. The break below ends the
                        // scan after it, whatever the result.
                        if (user.nodeIP == f.txtBIP.Text.Trim())
                        {
                            //将字符串写入网络流，此方法会自动附加上‘\r\n’发送到服务器端
                            user.SendMessage(content,2);
                            //等待1秒
                            if (Main.Delay(1))
                            {
                                // Reached only when Main.Delay(1) returned true. Otherwise the
                                // command is sent once, and no result is logged or shown.
                                int flag = 0;
                                // Reads the reply flag that matches showFlag; the same switch is
                                // repeated after each retry.
                                switch (showFlag)
                                {
                                    case 1:
                                        flag = ReceieveMsgClass.flagOnA1;
                                        break;
                                    case 2:
                                        flag = ReceieveMsgClass.flagOnA2;
                                        break;
                                    case 3:
                                        flag = ReceieveMsgClass.flagOnA3;
                                        break;
                                    case 4:
                                        flag = ReceieveMsgClass.flagOnA4;
                                        break;
                                    case 5:
                                        flag = ReceieveMsgClass.flagOnA5;
                                        break;
                                    case 11:
                                        flag = ReceieveMsgClass.flagOffA1;
                                        break;
                                    case 12:
                                        flag = ReceieveMsgClass.flagOffA2;
                                        break;
                                    case 13:
                                        flag = ReceieveMsgClass.flagOffA3;
                                        break;
                                    case 14:
                                        flag = ReceieveMsgClass.flagOffA4;
                                        break;
                                    case 15:
                                        flag = ReceieveMsgClass.flagOffA5;
                                        break;
                                }
                                // Confirmed on the first read: the success code shown is showFlag
                                // itself.
                                if (flag == 1)
                                {
                                    if ((showFlag >= 1) && (showFlag <= 5))
                                    {
                                        LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + showFlag.ToString() + "打开成功！");
                                        f.Invoke(showJBInfocallback, showFlag);
                                    }
                                    else if ((showFlag >= 11) && (showFlag <= 15))
                                    {
                                        LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + (showFlag - 10).ToString() + "关闭成功！");
                                        f.Invoke(showJBInfocallback, showFlag);
                                    }
                                }
                                else//再次发送给接驳盒指令
                                {
                                    // Second send. Unlike the first wait, the result of
                                    // Main.Delay(2) is ignored, so the flag is read whatever it
                                    // returns.
                                    user.SendMessage(content, 2);
                                    Main.Delay(2);
                                    switch (showFlag)
                                    {
                                        case 1:
                                            flag = ReceieveMsgClass.flagOnA1;
                                            break;
                                        case 2:
                                            flag = ReceieveMsgClass.flagOnA2;
                                            break;
                                        case 3:
                                            flag = ReceieveMsgClass.flagOnA3;
                                            break;
                                        case 4:
                                            flag = ReceieveMsgClass.flagOnA4;
                                            break;
                                        case 5:
                                            flag = ReceieveMsgClass.flagOnA5;
                                            break;
                                        case 11:
                                            flag = ReceieveMsgClass.flagOffA1;
                                            break;
                                        case 12:
                                            flag = ReceieveMsgClass.flagOffA2;
                                            break;
                                        case 13:
                                            flag = ReceieveMsgClass.flagOffA3;
                                            break;
                                        case 14:
                                            flag = ReceieveMsgClass.flagOffA4;
                                            break;
                                        case 15:
                                            flag = ReceieveMsgClass.flagOffA5;
                                            break;
                                    }
                                    if (flag == 1)
                                    {
                                        if ((showFlag >= 1) && (showFlag <= 5))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + showFlag.ToString() + "打开成功！");
                                            f.Invoke(showJBInfocallback, showFlag);
                                        }
                                        else if ((showFlag >= 11) && (showFlag <= 15))
                                        {
                                            LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + (showFlag - 10).ToString() + "关闭成功！");
                                            f.Invoke(showJBInfocallback, showFlag);
                                        }
                                    }
                                    else
                                    {
                                        // Third and last send; if the flag is still not 1 after
                                        // it, the failure code is shown.
                                        user.SendMessage(content, 2);
                                        Main.Delay(2);
                                        switch (showFlag)
                                        {
                                            case 1:
                                                flag = ReceieveMsgClass.flagOnA1;
                                                break;
                                            case 2:
                                                flag = ReceieveMsgClass.flagOnA2;
                                                break;
                                            case 3:
                                                flag = ReceieveMsgClass.flagOnA3;
                                                break;
                                            case 4:
                                                flag = ReceieveMsgClass.flagOnA4;
                                                break;
                                            case 5:
                                                flag = ReceieveMsgClass.flagOnA5;
                                                break;
                                            case 11:
                                                flag = ReceieveMsgClass.flagOffA1;
                                                break;
                                            case 12:
                                                flag = ReceieveMsgClass.flagOffA2;
                                                break;
                                            case 13:
                                                flag = ReceieveMsgClass.flagOffA3;
                                                break;
                                            case 14:
                                                flag = ReceieveMsgClass.flagOffA4;
                                                break;
                                            case 15:
                                                flag = ReceieveMsgClass.flagOffA5;
                                                break;
                                        }
                                        if (flag == 1)
                                        {
                                            if ((showFlag >= 1) && (showFlag <= 5))
                                            {
                                                LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + showFlag.ToString() + "打开成功！");
                                                f.Invoke(showJBInfocallback, showFlag);
                                            }
                                            else if ((showFlag >= 11) && (showFlag <= 15))
                                            {
                                                LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + (showFlag - 10).ToString() + "关闭成功！");
                                                f.Invoke(showJBInfocallback, showFlag);
                                            }
                                        }
                                        else
                                        {
                                            if ((showFlag >= 1) && (showFlag <= 5))
                                            {
                                                LogCommand.WriteLogFile("云服务器远程执行接驳盒执行通道" + showFlag.ToString() + "打开失败！");
                                                // The open-failure code is showFlag+5, so channel 4
                                                // (showFlag 4) shows 9.
                                                f.Invoke(showJBInfocallback, showFlag + 5);
                                            }
                                            else if ((showFlag >= 11) && (showFlag <= 15))
                                            {
                                                LogCommand.WriteLogFile("云服务器远程执行接驳盒通道" + (showFlag-10).ToString() + "关闭失败！");
                                                // The close-failure code is also showFlag+5, so
                                                // closing channel 4 (showFlag 14) shows 19.
                                                f.Invoke(showJBInfocallback, showFlag + 5);
                                            }
                                        }
                                    }
                                }
                            }
                            // Ends the scan after the target client, whether or not it confirmed.
                            break;
                        }
                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // The logged number is the raw showFlag, so closing channel 3 logs 13. The flag
                // reset below still runs after an exception.
                LogClass.WriteLogFile("云服务器远程执行接驳盒执行通道" + showFlag.ToString() + "异常！" + ex.Message);
            }
            // Only the open flags are cleared here. A close flag keeps the value it reached until
            // the next close command for that channel clears it at the start.
            switch (showFlag)
            {
                case 1:
                    ReceieveMsgClass.flagOnA1 = 0;
                    break;
                case 2:
                    ReceieveMsgClass.flagOnA2 = 0;
                    break;
                case 3:
                    ReceieveMsgClass.flagOnA3 = 0;
                    break;
                case 4:
                    ReceieveMsgClass.flagOnA4 = 0;
                    break;
                case 5:
                    ReceieveMsgClass.flagOnA5 = 0;
                    break;
            }
        }

        /// <summary>
        /// Relays a limit command to the junction box in txtBIP and stores the four limits as soon
        /// as any of up to three attempts is confirmed, and returns whether one was. The showFlag
        /// value is the channel, 1-5, and it selects flagA1-flagA5.
        /// </summary>
        public bool ExecuteJBLimits(string content, int showFlag)
        {
            // These fields are cut out before the try, so content shorter than 55 characters
            // throws straight to the caller; ReceiveMessage passes only text of 56 characters or
            // more. Escaping stops a quote inside a field from ending the SQL string literal.
            string currentHigh1 = MySqlHelper.EscapeString(content.Substring(13, 6));
            string currentLow1 = MySqlHelper.EscapeString(content.Substring(25, 6));
            string voltageHigh1 = MySqlHelper.EscapeString(content.Substring(37, 6));
            string voltageLow1 = MySqlHelper.EscapeString(content.Substring(49, 6));
            // Clears this channel's flag before sending, for the same reason as in ExecuteJbChnl:
            // a later 1 counts as the reply to this command.
            switch (showFlag)
            {
                case 1:
                    ReceieveMsgClass.flagA1 = 0;
                    break;
                case 2:
                    ReceieveMsgClass.flagA2 = 0;
                    break;
                case 3:
                    ReceieveMsgClass.flagA3 = 0;
                    break;
                case 4:
                    ReceieveMsgClass.flagA4 = 0;
                    break;
                case 5:
                    ReceieveMsgClass.flagA5 = 0;
                    break;
            }            
            // Declared outside the try so the return can read it. It stays 0, and the method
            // returns false, when nothing is sent, no client matches, or Main.Delay(1) returns
            // false.
            int flag = 0;
            try
            {
                if (f.canBConnect.Text == "连接")
                {
                    #region//遍历周围通讯的接驳盒，给目标接驳盒发送指令
                    // Same backward walk and dead-client removal as in ExecuteJbChnl.
                    for (int count = MySerClass.userList.Count - 1; count >= 0; count--)
                    {
                        ReceieveMsgClass user = MySerClass.userList[count];
                        if ((!user.tcpClient.Connected) || (user.tcpClient.Poll(1000, SelectMode.SelectRead) && user.tcpClient.Available == 0))
                        {
                            MySerClass.userList.Remove(user);
                            continue;
                        }
                        // Same single-target rule as in ExecuteJbChnl: the first matching live
                        // client gets the command, then the scan stops.
                        if (user.nodeIP == f.txtBIP.Text.Trim())
                        {
                            //将字符串写入网络流，此方法会自动附加上‘\r\n’发送到服务器端
                            user.SendMessage(content,2);
                            //等待1秒
                            if (Main.Delay(1))
                            {
                                switch (showFlag)
                                {
                                    case 1:
                                        flag = ReceieveMsgClass.flagA1;
                                        break;
                                    case 2:
                                        flag = ReceieveMsgClass.flagA2;
                                        break;
                                    case 3:
                                        flag = ReceieveMsgClass.flagA3;
                                        break;
                                    case 4:
                                        flag = ReceieveMsgClass.flagA4;
                                        break;
                                    case 5:
                                        flag = ReceieveMsgClass.flagA5;
                                        break;
                                }
                                // A confirmed reply stores the limits in the junction box's row,
                                // which has limitsType 次级接驳盒 and limitsNum given as a quoted
                                // channel number such as '3'.
                                if (flag == 1)
                                {
                                    LogCommand.WriteLogFile("云服务器远程设置通道" + showFlag.ToString() + "上下限指令成功！");
                                    string str1 = "update seafloor_elecLimits set limitsCurHigh='" + currentHigh1.ToString() + "' ,limitsCurLow='" + currentLow1.ToString() + "', limitsVolHigh='" + voltageHigh1.ToString() + "',limitsVolLow='" + voltageLow1.ToString() + "' where limitsNum = '" + showFlag.ToString() + "' and limitsType = '次级接驳盒'";
                                    SqlHelper.ExecuteNonQuery(str1);
                                }
                                else//再次发送给接驳盒指令
                                {
                                    // Up to two more sends follow, each read after Main.Delay(2)
                                    // with its result ignored; the first read that finds 1 writes
                                    // the row and stops retrying. For example, a reply that
                                    // arrives only after the second send gives 1 at the second
                                    // read, one update and a true result.
                                    user.SendMessage(content, 2);
                                    Main.Delay(2);
                                    switch (showFlag)
                                    {
                                        case 1:
                                            flag = ReceieveMsgClass.flagA1;
                                            break;
                                        case 2:
                                            flag = ReceieveMsgClass.flagA2;
                                            break;
                                        case 3:
                                            flag = ReceieveMsgClass.flagA3;
                                            break;
                                        case 4:
                                            flag = ReceieveMsgClass.flagA4;
                                            break;
                                        case 5:
                                            flag = ReceieveMsgClass.flagA5;
                                            break;
                                    }
                                    if (flag == 1)
                                    {
                                        LogCommand.WriteLogFile("云服务器远程设置通道" + showFlag.ToString() + "上下限指令成功！");
                                        string str1 = "update seafloor_elecLimits set limitsCurHigh='" + currentHigh1.ToString() + "' ,limitsCurLow='" + currentLow1.ToString() + "', limitsVolHigh='" + voltageHigh1.ToString() + "',limitsVolLow='" + voltageLow1.ToString() + "' where limitsNum = '" + showFlag.ToString() + "' and limitsType = '次级接驳盒'";
                                        SqlHelper.ExecuteNonQuery(str1);
                                    }
                                    else
                                    {
                                        user.SendMessage(content, 2);
                                        Main.Delay(2);
                                        switch (showFlag)
                                        {
                                            case 1:
                                                flag = ReceieveMsgClass.flagA1;
                                                break;
                                            case 2:
                                                flag = ReceieveMsgClass.flagA2;
                                                break;
                                            case 3:
                                                flag = ReceieveMsgClass.flagA3;
                                                break;
                                            case 4:
                                                flag = ReceieveMsgClass.flagA4;
                                                break;
                                            case 5:
                                                flag = ReceieveMsgClass.flagA5;
                                                break;
                                        }
                                        if (flag == 1)
                                        {
                                            LogCommand.WriteLogFile("云服务器远程设置通道" + showFlag.ToString() + "上下限指令成功！");
                                            string str1 = "update seafloor_elecLimits set limitsCurHigh='" + currentHigh1.ToString() + "' ,limitsCurLow='" + currentLow1.ToString() + "', limitsVolHigh='" + voltageHigh1.ToString() + "',limitsVolLow='" + voltageLow1.ToString() + "' where limitsNum = '" + showFlag.ToString() + "' and limitsType = '次级接驳盒'";
                                            SqlHelper.ExecuteNonQuery(str1);
                                        }
                                        else
                                        {
                                            // After three unconfirmed sends only the log records
                                            // the failure; the form shows nothing for limit
                                            // commands.
                                            LogCommand.WriteLogFile("云服务器远程设置接驳盒通道" + showFlag.ToString() + "上下限失败！");
                                        }

                                    }
                                }
                            }
                            // Ends the scan after the target client.
                            break;
                        }
                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // An exception leaves flag at the value it last read, and the flag reset below
                // still runs.
                LogClass.WriteLogFile("云服务器远程执行接驳盒通道上下限设置异常！" + ex.Message);
            }
            // The static flag is cleared again, but the local flag still holds the outcome for the
            // return value.
            switch (showFlag)
            {
                case 1:
                    ReceieveMsgClass.flagA1 = 0;
                    break;
                case 2:
                    ReceieveMsgClass.flagA2 = 0;
                    break;
                case 3:
                    ReceieveMsgClass.flagA3 = 0;
                    break;
                case 4:
                    ReceieveMsgClass.flagA4 = 0;
                    break;
                case 5:
                    ReceieveMsgClass.flagA5 = 0;
                    break;
            }
            return flag == 1;
        }

        /// <summary>
        /// Both delegates take a result code and match ShowDataInfoMethod and ShowJBInfoMethod, so
        /// f.Invoke can run those methods on the form's thread with the code as their argument.
        /// </summary>
        private delegate void delShowDataInfo(int i);
        private delegate void delShowJBInfo(int i);
    }
}
