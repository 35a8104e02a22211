/*
 * Sends one command to a device server per call, opening and closing a new TCP connection each
 * time and checking the reply against the expected acknowledgement text. ExecuteCmd runs
 * ConnectToServer, then SendMessage, then Disconnect on every path, so the shared tcpClient field
 * holds a live socket only during that sequence. SendMessage encodes the command as hex bytes or
 * ASCII, sends it, reads one reply, trims it and compares it with the text from
 * dealFeedBackMessage, sending up to three times in all. Which replies count as success depends on
 * the command prefix and, for text commands, on the static Main.mark flag.
 */
using System;
using System.Data;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace FenleRia
{
    class MyClientClass3
    {
        /// <summary>
        /// Created by ConnectToServer and closed by Disconnect within each ExecuteCmd call. A
        /// SendMessage called without a prior connect throws inside its try and returns 0.
        /// </summary>
        public Socket tcpClient;

        private Main f;
        public MyClientClass3(Main frm)
        { 
            f=frm;
        }

        /// <summary>
        /// Returns true only when the connect succeeds and SendMessage saw a matching
        /// acknowledgement. Every path, exceptions included, ends in Disconnect, so no socket
        /// outlives the call. The worst case takes about one second of connect wait plus three
        /// sends, each waiting up to three seconds for a reply. serial only selects which config
        /// file ConnectToServer reads.
        /// </summary>
        public bool ExecuteCmd(string cmd, int i, int serial)          //发送指令内容
        {
            try
            {
                if (ConnectToServer(serial))
                {
                    if (SendMessage(cmd,i) == 1)
                    {
                        Disconnect();
                        return true;
                    }
                    else                  //一级反馈失败
                    {
                        Disconnect();
                        return false;
                    }
                }
                else
                {
                    // Disconnect also runs after a failed connect, because ConnectToServer may
                    // already have created a socket that never connected, and Close still releases
                    // it.
                    Disconnect();
                    return false;
                }
            }
            catch (Exception)
            {
                Disconnect();
                return false;
            }
        }
        //连接服务器
        public bool ConnectToServer(int serial)                          
        {
            try
            {
                // Created anew on every call, since ExecuteCmd closes the socket after each
                // command.
                tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // 1 selects IPandPortConfig.xml and 2 selects IPandPortConfig2.xml, each read for
                // srvIP and srvPort from row 0 of table 0. Other values skip the connect yet still
                // return true, after which the first Send throws on the unconnected socket and
                // SendMessage returns 0.
                if (serial == 1)
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(@".\IPandPortConfig.xml");
                    string ip = ds.Tables[0].Rows[0]["srvIP"].ToString();   //得到服务器IP
                    // A missing file, a non-numeric port, bad address text or a refused connection
                    // throws, and the catch returns false.
                    int port = Convert.ToInt32(ds.Tables[0].Rows[0]["srvPort"].ToString());   //得到端口
                    IPAddress ipadd = IPAddress.Parse(ip);
                    tcpClient.Connect(ipadd, port);
                }
                else if (serial == 2)
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(@".\IPandPortConfig2.xml");
                    string ip = ds.Tables[0].Rows[0]["srvIP"].ToString();   //得到服务器IP
                    int port = Convert.ToInt32(ds.Tables[0].Rows[0]["srvPort"].ToString());   //得到端口
                    IPAddress ipadd = IPAddress.Parse(ip);
                    tcpClient.Connect(ipadd, port);
                }
                // Spins in place for about one second, holding the calling thread, before
                // returning and letting the socket be used.
                DateTime time1 = System.DateTime.Now;
                while (time1.AddSeconds(1) > System.DateTime.Now)
                {
                }
                if (tcpClient != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            
        }           

        /// <summary>
        /// Both branches follow one pattern: send, read one reply, trim it and compare it with
        /// dealFeedBackMessage(msg). A match returns 1 at once; otherwise the same bytes are sent
        /// again, for three sends at most before returning 0. For example, if the first reply times
        /// out, ReceiveMessage gives "1", the comparison fails and the second send follows.
        /// </summary>
        public int SendMessage(string msg,int i)                                //向下位机发送指令信息
        {
            try
            {

                if (i == 1)                              //2015.06.24
                {
                    tcpClient.Send(StrToHexByte(msg));
                    // The left operand is evaluated first, so the reply is read before
                    // dealFeedBackMessage runs. If msg is too short for its substrings, that
                    // exception comes after the read and is caught below as a failure.
                    if (ReceiveMessage().Trim() == dealFeedBackMessage(msg))
                    {
                        return 1;
                    }
                    else
                    {
                        // Reached after a mismatch or a timeout. When no acknowledgement is known
                        // for msg, the expected value is null and no trimmed string equals it, so
                        // such commands always use all three sends and end with 0.
                        tcpClient.Send(StrToHexByte(msg));
                        if (ReceiveMessage().Trim() == dealFeedBackMessage(msg))
                        {
                            return 1;
                        }
                        else
                        {
                            tcpClient.Send(StrToHexByte(msg));

                            if (ReceiveMessage().Trim() == dealFeedBackMessage(msg))
                            {
                                return 1;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                    }
                }
                else
                {
                    // Text commands go out as ASCII bytes. Here the expected reply is worked out
                    // before reading, so an exception from dealFeedBackMessage happens after the
                    // send but before ReceiveMessage is called.
                    tcpClient.Send(Encoding.ASCII.GetBytes(msg));
                    string xingying = dealFeedBackMessage(msg);
                    // Trim strips leading and trailing whitespace, such as a trailing CR/LF, from
                    // the reply. Beyond that the comparison is exact and case-sensitive.
                    string xingyingmsg = ReceiveMessage().Trim();
                    if (xingyingmsg == xingying)
                    {
                        return 1;
                    }
                    else
                    {
                        tcpClient.Send(Encoding.ASCII.GetBytes(msg));
                        if (ReceiveMessage().Trim() == dealFeedBackMessage(msg))
                        {
                            return 1;
                        }
                        else
                        {
                            tcpClient.Send(Encoding.ASCII.GetBytes(msg));

                            if (ReceiveMessage().Trim() == dealFeedBackMessage(msg))
                            {
                                return 1;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from encoding, sending or building the expected text is logged and
                // reported as 0, the same result as three mismatches.
                LogClass.WriteLogFile("给下位机发送指令异常！" + ex.Message);
                return 0;
            }
        }

        //接收来自服务器的信息
        private string ReceiveMessage()
        {
            // Three-second timeout per receive, one second longer than in MyClientClass2. On
            // timeout it returns "1", which never equals any acknowledgement.
            tcpClient.ReceiveTimeout = 3000;
            try
            {
                // One Receive takes up to 8192 bytes of whatever has arrived. A reply split across
                // TCP segments yields only its first part, which does not equal the full expected
                // text. Exceptions other than SocketException, such as use of a closed socket, are
                // not caught here and reach SendMessage's catch.
                byte[] recvBytes = new byte[8192];
                int bytes = 0;
                bytes = tcpClient.Receive(recvBytes, 0, recvBytes.Length, SocketFlags.None);
                string strRevMsg = null;
                strRevMsg = Encoding.ASCII.GetString(recvBytes, 0, bytes);
                return strRevMsg;
            }
            catch (SocketException ex)
            {
                LogClass.WriteLogFile("上位机超时没有接到反馈！" + ex.Message);
                return "1";
            }
        }

        /// <summary>
        /// Runs at the end of every ExecuteCmd path and skips a null tcpClient. The field keeps the
        /// closed socket until the next ConnectToServer replaces it.
        /// </summary>
        public void Disconnect()
        {
            if (tcpClient != null)
            {
                tcpClient.Close();
            }
        }

        //将16进制格式的字符串转成多个字节
        private byte[] StrToHexByte(string val)
        {
            // Reads val two characters at a time as base-16 bytes, so "55BB01" becomes 0x55, 0xBB,
            // 0x01. Length / 2 rounds down, so an odd trailing character is dropped; a non-hex
            // pair throws FormatException, which SendMessage catches.
            byte[] buffer = new byte[val.Length / 2];
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = Convert.ToByte(val.Substring(i * 2, 2), 16);
            }
            return buffer;
        }

        //处理反馈消息
        private string dealFeedBackMessage(string cmd)
        {
            // Holds the exact reply text that SendMessage waits for; it stays null when the
            // command has no known reply.
            string msg = null;                //返回的反馈消息
            if (cmd.StartsWith("55BB"))        //操作开关类指令
            {
                // For "55BB" commands the eight characters from index 4 select the reply:
                // characters 4 to 11 equal to "00013010" give "$SET TIME OK#". A cmd shorter than
                // 12 characters throws here.
                switch (cmd.Substring(4, 8))
                {
                    case "00013010":                //设置设备的时间指令（55BB001110 1000 0000 00 210401 160637 30 AA5500040 0AAA）
                        msg = "$SET TIME OK#";
                        break;
                    case "00013041":                //设置设备回传溶解氧数据时间间隔指令（55BB0011104100000020 0E --- 14个小时 40 AA550004 00AAA）
                        msg = "$SET DO INT OK#";
                        break;
                    case "00013042":                //设置设备回传余氯数据时间间隔指令（55BB0011104200000020 0E --- 14个小时 40 AA550004 50AAA）
                        msg = "$SET ME INT OK#";
                        break;
                    case "00013043":                //设置设备回传叶绿素数据时间间隔指令（55BB0011104300000020 0E --- 14个小时 40 AA550004 10AAA）
                        msg = "$SET CH INT OK#";
                        break;
                    case "00013044":                //设置设备回传悬浮物浓度数据时间间隔指令（55BB0011104400000020 0E --- 14个小时 40 AA550004 20AAA）
                        msg = "$SET TU INT OK#";
                        break;
                    case "00013045":                //设置设备回传电导率数据时间间隔指令（55BB0011104500000020 0E --- 14个小时 40 AA550004 30AAA）
                        msg = "$SET CD INT OK#";
                        break;
                    case "00013046":                //采样后自动上传数据指令（55BB0011104600000010 0D --- 13个小时 40 AA550003 60AAA）
                        msg = "$SET AD INT OK#";
                        break;
                    case "00013051":                //设置溶解氧动态报警初始值指令（55BB0011105100000030 0F --- 15个小时 40 AA550005 00AAA）
                        msg = "$SET DO LEV OK#";
                        break;
                    case "00013052":                //设置余氯动态报警初始值指令（55BB0011105200000030 0F --- 15个小时 40 AA550005 50AAA）
                        msg = "$SET ME LEV OK#";
                        break;
                    case "00013053":                //设置叶绿素动态报警初始值指令（55BB0011105300000030 0F --- 15个小时 40 AA550005 10AAA）
                        msg = "$SET CH LEV OK#";
                        break;
                    case "00013054":                //设置悬浮物浓度动态报警初始值指令（55BB0011105400000030 0F --- 15个小时 40 AA550005 20AAA）
                        msg = "$SET TU LEV OK#";
                        break;
                    case "00013055":                //设置电导率动态报警初始值指令（55BB0011105500000030 0F --- 15个小时 40 AA550005 30AAA）
                        msg = "$SET CD LEV OK#";
                        break;
                    case "00013056":                //设置海面风浪噪声监测仪动态报警初始值指令（55BB0011105600000030 0F --- 15个小时 40 AA550005 70AAA）
                        msg = "$SET TL LEV OK#";
                        break;
                    case "00013061":                //设定溶解氧开启关闭指令（红绿两色开送和换底指令也为此指令）（55BB0011106100000011 0E --- 14个小时 40 AA550005 00 1 AAA）
                        // The switch codes also test the two characters at index 32: "31" selects
                        // the OP reply, "30" the CL reply, and anything else leaves null. cmd
                        // needs at least 34 characters for this check.
                        if (cmd.Substring(32, 2) == "31")
                            msg = "$SET DO SW OP#"; 
                        else if (cmd.Substring(32, 2) == "30")
                            msg = "$SET DO SW CL#";
                        break;
                    case "00013062":                //设定余氯开启关闭指令（红绿两色开送和换底指令也为此指令）（55BB0011106200000011 0E --- 14个小时 40 AA550005 50 1 AAA）
                        if (cmd.Substring(32, 2) == "31")
                            msg = "$SET ME SW OP#"; 
                        else if (cmd.Substring(32, 2) == "30")
                            msg = "$SET ME SW CL#";
                        break;
                    case "00013063":                //设定叶绿素开启关闭指令（红绿两色开送和换底指令也为此指令）（55BB0011106300000011 0E --- 14个小时 40 AA550005 10 1 AAA）
                        if (cmd.Substring(32, 2) == "31")
                            msg = "$SET CH SW OP#"; 
                        else if (cmd.Substring(32, 2) == "30")
                            msg = "$SET CH SW CL#";
                        break;
                    case "00013064":                //设定悬浮物浓度开启关闭指令（红绿两色开送和换底指令也为此指令）（55BB0011106400000011 0E --- 14个小时 40 AA550005 20 1 AAA）
                        if (cmd.Substring(32, 2) == "31")
                            msg = "$SET TU SW OP#"; 
                        else if (cmd.Substring(32, 2) == "30")
                           msg = "$SET TU SW CL#";
                        break;
                    case "00013065":                //设定电导率开启关闭指令（红绿两色开送和换底指令也为此指令）（55BB0011106500000011 0E --- 14个小时 40 AA550005 30 1 AAA）
                        if (cmd.Substring(32, 2) == "31")
                            msg = "$SET CD SW OP#"; 
                        else if (cmd.Substring(32, 2) == "30")
                            msg = "$SET CD SW CL#";
                        break;
                }
            }
            else if (Main.mark == 1)
            {       //下位机反馈
                // Text commands are mapped only while the static Main.mark is 1. With any other
                // value, every command not starting with "55BB" gets null and so fails all three
                // attempts.
                switch (cmd)
                {
                    case "$SET+01+SIIM1+Power12V#":
                        msg = "$SIIM1 Power 12V OK!#";
                        break;
                    case "$SET+01+SIIM1+Close#":
                        msg = "$SIIM1 Power Close!#";
                        break;
                    case "$SET+01+SIIM2+Power12V#":
                        msg = "$SIIM2 Power 12V OK!#";
                        break;
                    case "$SET+01+SIIM2+Close#":
                        msg = "$SIIM2 Power Close!#";
                        break;
                    case "$SET+01+SIIM3+Power12V#":
                        msg = "$SIIM3 Power 12V OK!#";
                        break;
                    case "$SET+01+SIIM3+Close#":
                        msg = "$SIIM3 Power Close!#";
                        break;
                    case "$SET+01+SIIM4+Power12V#":
                        msg = "$SIIM4 Power 12V OK!#";
                        break;
                    case "$SET+01+SIIM4+Close#":
                        msg = "$SIIM4 Power Close!#";
                        break;
                    case "$SET+01+SIIM5+Power12V#":
                        msg = "$SIIM5 Power 12V OK!#";
                        break;
                    case "$SET+01+SIIM5+Close#":
                        msg = "$SIIM5 Power Close!#";
                        break;
                }
                // These checks run after the switch and stop at the first hit. None of them
                // matches the "$SET+01+SIIM" texts above, so they never replace a switch result.
                if (cmd.StartsWith("T"))              //测试2015/06/01
                {
                    msg = "$ok!#";
                }
                else if (cmd.Trim() == "#A0104")          //2015.09.28
                {
                    msg = "$ok!#";
                }
                else if (cmd.StartsWith("#A0105"))          //2015.10.09
                {
                    msg = "$ok!#";
                }
                else if (cmd.StartsWith("$SET+01+CurAH"))          //2015.09.28
                {
                    msg = "$Set SIIM1 Current and Voltage Alarm Data Interval OK!#";
                }
                else if (cmd.StartsWith("$SET+01+CurBH"))          //2015.09.28
                {
                    msg = "$Set SIIM2 Current and Voltage Alarm Data Interval OK!#";
                }
                else if (cmd.StartsWith("$SET+01+CurCH"))          //2015.09.28
                {
                    msg = "$Set SIIM3 Current and Voltage Alarm Data Interval OK!#";
                }
                else if (cmd.StartsWith("$SET+01+CurDH"))          //2015.09.28
                {
                    msg = "$Set SIIM4 Current and Voltage Alarm Data Interval OK!#";
                }
                else if (cmd.StartsWith("$SET+01+CurEH"))          //2015.09.28
                {
                    msg = "$Set SIIM5 Current and Voltage Alarm Data Interval OK!#";
                }
                else if (cmd.StartsWith("$SET+01+TempH"))          //2015.09.28
                {
                    msg = "$Set Control Cabin Temperature Alarm Data Interval OK!#";
                }
                else if (cmd.StartsWith("$SET+01+INT"))          //2015.09.28
                {
                    msg = "$Set Control Cabin sending data time interval OK!#";
                }
                else if (cmd.StartsWith("$SETSal:"))          //2015.10.27
                {
                    msg = "$SETSalOK#";
                }
            }
            return msg;
        }
    }
}
