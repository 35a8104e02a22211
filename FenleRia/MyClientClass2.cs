/*
 * Keeps one TCP socket to a device server whose address is read from a local XML file, and writes
 * commands to it either as hex text turned into raw bytes or as ASCII text. A caller first calls
 * ConnectToServer to create and connect tcpClient, then ExecuteCmd or SendMessage for each
 * command, and finally Disconnect to close it; all of these share that one socket field. Sending
 * here does not wait for a reply: the result only says whether the write raised an exception. The
 * class also holds a receive helper with a timeout and a table that maps each command to the
 * acknowledgement text the device is expected to answer with.
 */
using System;
using System.Data;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace FenleRia
{
    public class MyClientClass2
    {
        /// <summary>
        /// Set by ConnectToServer and then used by every send, receive and close. It stays null
        /// until the first connect, so a SendMessage before that throws inside its try, is logged
        /// and returns 0.
        /// </summary>
        public Socket tcpClient;

        /// <summary>
        /// Returns true when SendMessage reports 1, which here only means the bytes were handed to
        /// the socket without an exception; no reply is read. It reuses tcpClient as it is, so
        /// ConnectToServer must have run first. Errors inside SendMessage are logged there and come
        /// back as 0, so they reach the message box below only if they escape that method.
        /// </summary>
        public bool ExecuteCmd(string cmd, int i, int serial)          //发送指令内容
        {
            try
            {
                if (SendMessage(cmd, i) == 1)
                {
                    return true;
                }
                else                  //一级反馈失败
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("执行异常！" + ex.Message);
                return false;
            }
        }
        //连接服务器
        public bool ConnectToServer(int serial)
        {
            try
            {
                // A fresh socket is created on each call and stored in tcpClient, replacing
                // whatever socket the field held before.
                tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // serial picks the config file: 1 reads IPandPortConfig.xml and 2 reads
                // IPandPortConfig2.xml from the working directory, and both take srvIP and srvPort
                // from the first row of the first table. For any other serial no connection is
                // attempted, but the method still waits and returns true.
                if (serial == 1)
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(@".\IPandPortConfig.xml");
                    string ip = ds.Tables[0].Rows[0]["srvIP"].ToString();   //得到服务器IP
                    // Convert.ToInt32 throws on a non-numeric port and IPAddress.Parse on
                    // malformed address text; like a missing file or a refused Connect, that lands
                    // in the catch and the method returns false.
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
                // Busy-waits for about one second after the connect, keeping the calling thread
                // occupied for that whole time before returning.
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
        /// i == 1 means msg is hex text that StrToHexByte turns into bytes; any other value sends
        /// msg's ASCII bytes. Returns 1 once Send returns, and 0 if anything throws, including a
        /// null tcpClient, a closed socket or non-hex characters in msg.
        /// </summary>
        public int SendMessage(string msg, int i)
        {
            try
            {

                if (i == 1)                              //2015.06.24
                {
                    tcpClient.Send(StrToHexByte(msg));
                    return 1;
                }
                else
                {
                    tcpClient.Send(Encoding.ASCII.GetBytes(msg));
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // The exception is written through LogClass rather than rethrown, so callers only
                // ever see the 0.
                LogClass.WriteLogFile("给下位机发送指令异常！" + ex.Message);
                return 0;
            }
        }

        //接收来自服务器的信息
        private string ReceiveMessage()
        {
            // Each call sets a 2000 ms receive timeout. A single Receive reads whatever has
            // arrived, up to 8192 bytes, so a reply split over several TCP segments comes back
            // only in part. A timeout or any other SocketException is logged and turns into the
            // string "1"; a peer that has closed the connection gives 0 bytes and so an empty
            // string.
            tcpClient.ReceiveTimeout = 2000;                ///20150624超时时间由3s改为2s
            try
            {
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
        /// Closes the socket but leaves tcpClient pointing at it, so a later Send throws
        /// ObjectDisposedException, which SendMessage catches and turns into 0.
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
            // Each pair of characters is parsed as one base-16 byte, so "55BB0A" gives 0x55, 0xBB,
            // 0x0A. Length / 2 rounds down, so an odd length drops the last character, and a
            // non-hex pair makes Convert.ToByte throw FormatException.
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
            // Holds the exact reply text expected for cmd; it stays null when cmd matches nothing
            // below.
            string msg = null;                //返回的反馈消息
            if (cmd.StartsWith("55BB"))        //操作开关类指令
            {
                // For hex commands, the eight characters after the "55BB" prefix pick the reply: a
                // cmd whose characters 4 to 11 are "00013041" yields "$SET DO INT OK#". cmd must
                // be at least 12 characters here, or Substring throws ArgumentOutOfRangeException;
                // unmatched codes leave msg null.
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
                        // The switch codes also read the two characters at index 32: "31" gives
                        // the OP reply and "30" the CL reply. Any other pair leaves msg null, and
                        // a cmd shorter than 34 characters throws.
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
                // Text commands get a reply only while the static Main.mark equals 1; otherwise
                // anything not starting with "55BB" returns null. Exact matches are looked up
                // first and the prefix checks below run afterwards.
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
                // The prefix checks stop at the first hit. None of them matches the "$SET+01+SIIM"
                // texts in the switch above, so they never overwrite a switch result.
                if (cmd.StartsWith("T"))              //测试2015/06/01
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
            }
            return msg;
        }
    }
}
