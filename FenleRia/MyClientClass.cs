/*
 * Sends one command to a remote device over TCP and checks its reply. ExecuteCmd opens a fresh
 * socket to an address read from one of two XML files. SendMessage then sends the command as hex
 * bytes or ASCII up to three times, until the trimmed reply equals the acknowledgement text chosen
 * by dealFeedBackMessage. ExecuteCmd closes the socket on each of its paths. Every send raises the
 * static sendNum, which all instances share and which is shown on the Main form through Invoke,
 * and results are reported in message boxes that block the caller until they are closed.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data;

namespace FenleRia
{
    class MyClientClass
    {
        /// <summary>
        /// Counts every send from every instance; nothing in this class resets it.
        /// </summary>
        public static int sendNum;
        /// <summary>
        /// Replaced by a new socket on each ConnectToServer call and closed by Disconnect;
        /// SendMessage and ReceiveMessage need it connected.
        /// </summary>
        public Socket tcpClient;

        private Main f;
        delegate void delShowSendNum();
        private delShowSendNum showSendNumcallback;

        /// <summary>
        /// Runs on the form's thread through f.Invoke, so sends made from another thread can still
        /// update the label.
        /// </summary>
        private void ShowSendNumMethod()
        {
            this.f.canSendNum.Text = sendNum.ToString();
        }

        public MyClientClass(Main frm)
        {
            this.f = frm;
            showSendNumcallback = new delShowSendNum(ShowSendNumMethod);
        }

        /// <summary>
        /// 执行指令
        /// </summary>
        /// <param name="cmd">要执行的指令</param>
        /// <param name="i">是十六进制发送（1代表十六进制）</param>
        /// <param name="serial">选择哪个串口（1代表串口1，2代表串口2）</param>
        /// <returns></returns>
        public bool ExecuteCmd(string cmd,int i,int serial)
        {
            // Returns true only when SendMessage reports a matched reply (1); a failed connection,
            // three unmatched replies or any exception give false, and the socket is closed in
            // each case.
            try
            {
                if (this.ConnectToServer(serial))
                {
                    if (this.SendMessage(cmd, i) == 1)
                    {
                        this.Disconnect();
                        return true;
                    }
                    else
                    {
                        this.Disconnect();
                        return false;
                    }
                }

                else
                {
                    MessageBox.Show("连接失败！");
                    this.Disconnect();
                    return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("执行异常！" + e.Message);
                this.Disconnect();
                return false;
            }
        }

        /// <summary>
        /// 以选择的方式连接到服务器
        /// </summary>
        /// <param name="serial">选择串口，1串口1，2串口2</param>
        /// <returns></returns>
        public bool ConnectToServer(int serial)
        {
            try
            {
                // A new socket is created per call, so each command goes over its own connection.
                this.tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                if (serial == 1)
                {
                    DataSet conStrPort1 = new DataSet();
                    // The path is relative to the process's current directory, and the first row
                    // of the first table must hold srvIP and srvPort; a missing file, bad address
                    // or refused connection throws, and the method returns false.
                    conStrPort1.ReadXml(".\\IPandPortConfig.xml");
                    String srvIP = conStrPort1.Tables[0].Rows[0]["srvIP"].ToString();//服务器IP或服务器地址
                    Int32 srvPort = Convert.ToInt32(conStrPort1.Tables[0].Rows[0]["srvPort"].ToString());//服务器端口

                    //定义服务器的IP和端口
                    IPAddress ip = IPAddress.Parse(srvIP); //解析用户输入的字符形式的ip地址
                    this.tcpClient.Connect(ip, srvPort);
                }
                else if (serial == 2)
                {
                    DataSet conStrPort2 = new DataSet();
                    // Same layout as the first file, used for serial 2.
                    conStrPort2.ReadXml(".\\IPandPortConfig2.xml");
                    String srvIP = conStrPort2.Tables[0].Rows[0]["srvIP"].ToString();//服务器IP或服务器地址
                    Int32 srvPort = Convert.ToInt32(conStrPort2.Tables[0].Rows[0]["srvPort"].ToString());//服务器端口

                    //定义服务器的IP和端口
                    IPAddress ip = IPAddress.Parse(srvIP); //解析用户输入的字符形式的ip地址
                    this.tcpClient.Connect(ip, srvPort);
                }
                // After connecting, the calling thread busy-waits for one second before returning.
                DateTime dateStart = System.DateTime.Now;
                while (dateStart.AddSeconds(1) > System.DateTime.Now)
                {

                }
                // tcpClient was assigned at the top, so this returns true whenever nothing above
                // threw.
                if (tcpClient != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="msg">所要发送的信息</param>
        /// <param name="i">i用来转换是以什么进制发送（如果等于1的话以十六进制发送，其他ASCII码发送）</param>
        /// <returns></returns>
        public int SendMessage(string msg,int i)
        {
            // Returns 1 on a matched reply and 0 otherwise; each attempt sends the whole command,
            // raises sendNum, refreshes the label and waits for one reply, and the command goes
            // out at most three times.
            try
            {
                // With i equal to 1, msg must be pairs of hex digits, which StrToHexByte turns
                // into raw bytes; any other i sends msg as ASCII text.
                if (i == 1)
                {
                    this.tcpClient.Send(StrToHexByte(msg));
                    sendNum++;
                    this.f.Invoke(this.showSendNumcallback);
                    // dealFeedBackMessage returns null for commands it does not know, and a
                    // trimmed reply never equals null, so such commands are always sent three
                    // times and then reported as failed.
                    if (ReceiveMessage().Trim() == dealFeedBackMessage(msg))
                    {
                        MessageBox.Show("执行成功！");
                        return 1;
                    }
                    else
                    {
                        this.tcpClient.Send(StrToHexByte(msg));
                        sendNum++;
                        this.f.Invoke(this.showSendNumcallback);
                        if (ReceiveMessage().Trim() == dealFeedBackMessage(msg))
                        {
                            MessageBox.Show("执行成功！");
                            return 1;
                        }
                        else
                        {
                            this.tcpClient.Send(StrToHexByte(msg));
                            sendNum++;
                            this.f.Invoke(this.showSendNumcallback);
                            if (ReceiveMessage().Trim() == dealFeedBackMessage(msg))
                            {
                                MessageBox.Show("执行成功！");
                                return 1;
                            }
                            else
                            {
                                MessageBox.Show("执行失败！");
                                return 0;
                            }
                        }
                    }
                }
                else
                {
                    this.tcpClient.Send(System.Text.Encoding.ASCII.GetBytes(msg));
                    sendNum++;
                    this.f.Invoke(this.showSendNumcallback);
                    // In the ASCII path the expected text is computed once and reused for both
                    // retries.
                    string feedBackInfo = dealFeedBackMessage(msg);
                    string receiveInfo = ReceiveMessage().Trim();
                    if (receiveInfo == feedBackInfo)
                    {
                        MessageBox.Show("执行成功！");
                        return 1;
                    }
                    else
                    {
                        // Each resend raises sendNum, as in the hex path.
                        this.tcpClient.Send(System.Text.Encoding.ASCII.GetBytes(msg));
                        sendNum++;
                        this.f.Invoke(this.showSendNumcallback);
                        if (ReceiveMessage().Trim() == feedBackInfo)
                        {
                            MessageBox.Show("执行成功！");
                            return 1;
                        }
                        else
                        {
                            this.tcpClient.Send(System.Text.Encoding.ASCII.GetBytes(msg));
                            sendNum++;
                            this.f.Invoke(this.showSendNumcallback);
                            if (ReceiveMessage().Trim() == feedBackInfo)
                            {
                                MessageBox.Show("执行成功！");
                                return 1;
                            }
                            else
                            {
                                MessageBox.Show("执行失败！");
                                return 0;
                            }
                        }
                    }
                }
                
            }
            catch(Exception e)
            {
                // Socket errors, bad hex digits and out-of-range Substring calls in
                // dealFeedBackMessage all end here and count as a failure.
                LogClass.WriteLogFile("给下位机发送指令异常！"+e.Message);
                MessageBox.Show("执行失败！");
                return 0;
            }
        }


        /// <summary>
        /// 接收到一条信息的处理程序
        /// </summary>
        /// <returns></returns>
        private string ReceiveMessage()
        {
            // Each read waits at most 3000 ms, and a timeout arrives as a SocketException.
            this.tcpClient.ReceiveTimeout = 3000;
            try
            {
                Byte[] receiveBytes = new Byte[8192];
                Int32 bytes = 0;
                // One Receive call, so only the bytes delivered by this read (at most 8192) are
                // compared; bytes outside the ASCII range decode to '?'.
                bytes = this.tcpClient.Receive(receiveBytes, 0, receiveBytes.Length, SocketFlags.None);
                string receiveMsg = null;
                receiveMsg = System.Text.Encoding.ASCII.GetString(receiveBytes, 0, bytes);
                return receiveMsg;
            }
            catch (SocketException se)
            {
                LogClass.WriteLogFile("上位机超时没有接到反馈！"+se.Message);
                // "1" never equals any expected acknowledgement, since all of them begin with '$',
                // so a timeout counts as a failed attempt.
                return "1";
            }
        }
        /// <summary>
        /// 断开连接
        /// </summary>
        public void Disconnect()
        {
            // Does nothing before the first connection; after Close, the field still refers to the
            // closed socket.
            if (this.tcpClient != null)
            {
                this.tcpClient.Close();
            }
        }
        /// <summary>
        /// 转换成16进制发送
        /// </summary>
        /// <param name="val"></param>
        /// <returns>返回转换后的字节数组</returns>
        private byte[] StrToHexByte(string val)
        {
            // Each pair of characters becomes one byte parsed in base 16, and an odd trailing
            // character is dropped. For example, "55BB0A" gives 0x55, 0xBB and 0x0A. A pair that
            // is not hex throws FormatException.
            byte[] buffer = new byte[(val.Length / 2)];
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = Convert.ToByte(val.Substring((i * 2), 2),16);
            }
            return buffer;
        }
        /// <summary>
        /// 验证发送内容及返回值是否匹配
        /// </summary>
        /// <param name="cmd">发送的调查内容</param>
        /// <returns>返回反馈内容与发送内容是否匹配</returns>
        private string dealFeedBackMessage(string cmd)
        {
            // Stays null when nothing matches, which makes every attempt in SendMessage fail.
            string feedBackInfo = null;
            //判断发送的消息是否是55bb开头，是的话就是问询，反馈接受；不是的话就是给上位机发消息
            if (cmd.StartsWith("55BB"))
            {
                // The eight characters after the prefix select the reply; for example,
                // "55BB00013041…" yields "00013041" and expects "$SET DO INT OK#". A command
                // shorter than 12 characters throws here.
                switch (cmd.Substring(4, 8))
                {
                    case "00013010":
                        feedBackInfo = "$SET TIME OK#";
                        break;
                    case "00013041":
                        feedBackInfo = "$SET DO INT OK#";
                        break;
                    case "00013042":
                        feedBackInfo = "$SET ME INT OK#";
                        break;
                    case "00013043":
                        feedBackInfo = "$SET CH INT OK#";
                        break;
                    case "00013044":
                        feedBackInfo = "$SET TU INT OK#";
                        break;
                    case "00013045":
                        feedBackInfo = "$SET CD INT OK#";
                        break;
                    case "00013046":
                        feedBackInfo = "$SET AD INT OK#";
                        break;
                    case "00013051":
                        feedBackInfo = "$SET DO LEV OK#";
                        break;
                    case "00013052":
                        feedBackInfo = "$SET ME LEV OK#";
                        break;
                    case "00013053":
                        feedBackInfo = "$SET CH LEV OK#";
                        break;
                    case "00013054":
                        feedBackInfo = "$SET TU LEV OK#";
                        break;
                    case "00013055":
                        feedBackInfo = "$SET CD LEV OK#";
                        break;
                    case "00013056":
                        feedBackInfo = "$SET TL LEV OK#";
                        break;
                    case "00013061":
                        // For these codes the two characters at position 32 decide the reply: "31"
                        // picks the one ending in OP and "30" the one ending in CL. Any other pair
                        // leaves null, and the command must be at least 34 characters long.
                        if (cmd.Substring(32, 2) == "31")
                            feedBackInfo = "$SET DO SW OP#";
                        else if (cmd.Substring(32, 2) == "30")
                            feedBackInfo = "$SET DO SW CL#";
                        break;
                    case "00013062":
                        if (cmd.Substring(32, 2) == "31")
                            feedBackInfo = "$SET ME SW OP#";
                        else if (cmd.Substring(32, 2) == "30")
                            feedBackInfo = "$SET ME SW CL#";
                        break;
                    case "00013063":
                        if (cmd.Substring(32, 2) == "31")
                            feedBackInfo = "$SET CH SW OP#";
                        else if (cmd.Substring(32, 2) == "30")
                            feedBackInfo = "$SET CH SW CL#";
                        break;
                    case "00013064":
                        if (cmd.Substring(32, 2) == "31")
                            feedBackInfo = "$SET TU SW OP#";
                        else if (cmd.Substring(32, 2) == "30")
                            feedBackInfo = "$SET TU SW CL#";
                        break;
                    case "00013065":
                        if (cmd.Substring(32, 2) == "31")
                            feedBackInfo = "$SET CD SW OP#";
                        else if (cmd.Substring(32, 2) == "30")
                            feedBackInfo = "$SET CD SW CL#";
                        break;
                }
            }
            else
            {
                // Text commands get an expected reply only while Main.mark is 1; otherwise null is
                // returned, and the command is reported as failed after three sends.
                if (Main.mark == 1)
                {
                    // The switch matches the whole command exactly, case included, for the five
                    // SIIM power commands.
                    switch (cmd)
                    {
                        case "$SET+01+SIIM1+Power12V#":
                            feedBackInfo = "$SIIM1 Power 12V OK!#";
                            break;
                        case "$SET+01+SIIM1+Close#":
                            feedBackInfo = "$SIIM1 Power Close!#";
                            break;
                        case "$SET+01+SIIM2+Power12V#":
                            feedBackInfo = "$SIIM2 Power 12V OK!#";
                            break;
                        case "$SET+01+SIIM2+Close#":
                            feedBackInfo = "$SIIM2 Power Close!#";
                            break;
                        case "$SET+01+SIIM3+Power12V#":
                            feedBackInfo = "$SIIM3 Power 12V OK!#";
                            break;
                        case "$SET+01+SIIM3+Close#":
                            feedBackInfo = "$SIIM3 Power Close!#";
                            break;
                        case "$SET+01+SIIM4+Power12V#":
                            feedBackInfo = "$SIIM4 Power 12V OK!#";
                            break;
                        case "$SET+01+SIIM4+Close#":
                            feedBackInfo = "$SIIM4 Power Close!#";
                            break;
                        case "$SET+01+SIIM5+Power12V#":
                            feedBackInfo = "$SIIM5 Power 12V OK!#";
                            break;
                        case "$SET+01+SIIM5+Close#":
                            feedBackInfo = "$SIIM5 Power Close!#";
                            break;
                    }
                    // These prefix tests run after the switch and overwrite its result only when
                    // one matches. StartsWith also takes commands shorter than the prefix.
                    if (cmd.StartsWith("T", StringComparison.Ordinal))
                        feedBackInfo = "$ok!#";
                    else if (cmd.Trim() == "#A0104")
                        feedBackInfo = "$ok!#";
                    else if (cmd.StartsWith("#A0105", StringComparison.Ordinal))
                        feedBackInfo = "$ok!#";
                    else if (cmd.StartsWith("$SET+01+CurAH", StringComparison.Ordinal))
                        feedBackInfo = "$Set SIIM1 Current and Voltage Alarm Data Interval OK!#";
                    else if (cmd.StartsWith("$SET+01+CurBH", StringComparison.Ordinal))
                        feedBackInfo = "$Set SIIM2 Current and Voltage Alarm Data Interval OK!#";
                    else if (cmd.StartsWith("$SET+01+CurCH", StringComparison.Ordinal))
                        feedBackInfo = "$Set SIIM3 Current and Voltage Alarm Data Interval OK!#";
                    else if (cmd.StartsWith("$SET+01+CurDH", StringComparison.Ordinal))
                        feedBackInfo = "$Set SIIM4 Current and Voltage Alarm Data Interval OK!#";
                    else if (cmd.StartsWith("$SET+01+CurEH", StringComparison.Ordinal))
                        feedBackInfo = "$Set SIIM5 Current and Voltage Alarm Data Interval OK!#";
                    else if (cmd.StartsWith("$SET+01+TempH", StringComparison.Ordinal))
                        feedBackInfo = "$Set Control Cabin Temperature Alarm Data Interval OK!#";
                    else if (cmd.StartsWith("$SET+01+INT", StringComparison.Ordinal))
                        feedBackInfo = "$Set Control Cabin sending data time interval OK!#";
                    else if (cmd.StartsWith("$SETSal:", StringComparison.Ordinal))
                        feedBackInfo = "$SETSalOK#";
                }
            }
            return feedBackInfo;
        }
    }
}
