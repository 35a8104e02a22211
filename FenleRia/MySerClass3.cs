/*
 * Listens for TCP connections for the A junction box on the srvJunctionBoxAPort port from the
 * local XML file, wrapping each accepted socket in a ReceieveMsgClass that gets its own receive
 * thread. StartListener binds the socket and launches the accept loop on a separate thread.
 * AcceptClient adds each client to the static userList3. When a client's nodeIP equals
 * AJunctionIP, it marshals a call onto the form's thread to fill the A address boxes. The command
 * dictionary is built once in the constructor by MySerClass.SetFaultKeyValue and handed to every
 * client.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace FenleRia
{
    /// <summary>
    /// Listener for the A junction box; mirrors MySerClass but uses its own client list and sends
    /// index 2 to the display callback.
    /// </summary>
    class MySerClass3
    {
        private Socket tcpListener;
        private Main f; //Main包含服务器端的GUI程序
        /// <summary>
        /// Static and separate from MySerClass.userList; it is filled from the accept thread.
        /// </summary>
        public static List<ReceieveMsgClass> userList3 = new List<ReceieveMsgClass>();//创建一个list对象，用来存储客户端的信息（ReceieveMsgClass中包含）

        /// <summary>
        /// Read from the AJunctionIP config column and compared as an exact string with each
        /// client's nodeIP.
        /// </summary>
        public static string AJunctionIP;
        public static int APort;
        //改端口显示框的回调方法
        private delegate void delShowIPandPort(string IP, string port, int i);
        /// <summary>
        /// Passed to Main's Invoke so ShowIPandPortMethod runs on the UI thread instead of the
        /// accept thread.
        /// </summary>
        private delShowIPandPort showIPandPortcallback;
        private Dictionary<string, string> mydic;  //定义了一个字典泛型变量，字典变量里将存储读取的数据库命令和对应的指令字符串

        public MySerClass3(Main frm)
        {
            f = frm;
            showIPandPortcallback = new delShowIPandPort(ShowIPandPortMethod);
            // Loads the same junction box table as MySerClass, so both boxes use the same
            // command lookup.
            mydic = MySerClass.SetFaultKeyValue();
        }

        //回调方法显示IP和port
        private void ShowIPandPortMethod(string IP, string port, int i)
        {
            // This class always passes 2, so the else branch that fills the A boxes is the one
            // taken here.
            if (i == 1)
            {
                f.txtBIP.Text = IP.Trim();
                f.txtBPort.Text = port.Trim();
            }
            else
            {
                f.txtAIP.Text = IP.Trim();
                f.txtAPort.Text = port.Trim();
            }
        }

        #region 监听，分派线程
        public void StartListener()
        {
            try
            {
                //将网络协议对象和本地IP、端口绑定
                System.Data.DataSet ds = new System.Data.DataSet();
                // Only Tables[0].Rows[0] is read; a missing file or column throws into the catch,
                // leaving no listener and no accept thread.
                ds.ReadXml(".\\LocalIPandPort.xml");

                System.Net.IPAddress ipAddress_local = IPAddress.Parse(ds.Tables[0].Rows[0]["srvIP"].ToString());
                int portNumber_local = Convert.ToInt32(ds.Tables[0].Rows[0]["srvJunctionBoxAPort"].ToString());
                AJunctionIP = ds.Tables[0].Rows[0]["AJunctionIP"].ToString();
                
                //实例化服务端侦听器对象tcpListener
                tcpListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Bind throws if the address is not local or the port is already in use, for
                // example when srvJunctionBoxAPort equals the B port; the error is only logged.
                tcpListener.Bind(new IPEndPoint(ipAddress_local, portNumber_local));

                //启动监听
                tcpListener.Listen(100);


                //创建一个新线程等待客户端，防止程序主线程陷入等待状态
                Thread myThread = new Thread(AcceptClient);
                // Starts only after Bind and Listen, so Accept always runs on a listening socket.
                myThread.Start();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("建立本地socket侦听对象出现异常！" + ex.Message);
            }

        }

        private void AcceptClient()
        {
            try
            {
                while (true)
                {
                    //接收客户端GUI连接，每接收一个就为此客户端创建一个对象保存和管理
                    //阻断式，连接成功后返回一个新的Socket对象
                    Socket newClient = tcpListener.Accept();

                    //连接成功，处理连接的会话
                    // 一个连接建立时出错只丢下这个连接，继续接收后面的连接
                    try
                    {
                        if (newClient != null)
                        {
                            ReceieveMsgClass user3 = new ReceieveMsgClass(newClient, f, APort,mydic);
                            // Stored in userList3, which is kept apart from MySerClass.userList, so
                            // code looking up the A box has to search this list.
                            MySerClass3.userList3.Add(user3);

                            // Other clients stay in userList3 with their own receive threads; only
                            // the configured address updates the form.
                            if (user3.nodeIP == AJunctionIP)
                            {
                                // Invoke blocks this accept thread until the UI thread has set the
                                // text boxes, so the next Accept waits for the form.
                                f.Invoke(showIPandPortcallback, user3.nodeIP, user3.port.ToString(), 2);
                            }
                            //创建线程，用来接收此客户端的消息
                            Thread receT = new Thread(user3.ReceiveMessage);
                            receT.Start();
                        }
                    }
                    catch (Exception e)
                    {
                        LogClass.WriteLogFile("建立客户端连接出现异常！" + e.Message);
                        // Accept returns a socket or throws, so newClient is non-null here, and
                        // closing it drops only the failed connection.
                        newClient.Close();
                    }
                    Main.ClearMemory();//有些内存回收是在完成后再实时执行的，没有压力，可不需要
                }
            }
            catch (Exception e)
            {
                Main.ClearMemory();//清理内存

                // Reached only when Accept throws, after which this listener accepts no more
                // clients.
                LogClass.WriteLogFile("接收客户端连接线程出现异常！" + e.Message);
            }
        }
        #endregion

        #region 获取本机IP，现在原始代码是自动获取本机IP地址的，有时出现问题，所以还是固定用配置文件里的IP地址来设置监听器tcpListener
        /// <summary>
        /// 获取本机的IPv4址
        /// </summary>
        /// <returns></returns>
        private System.Net.IPAddress getIP()
        {
            // Stays empty when no IPv4 address is present, so Parse throws and null comes back
            // from the catch.
            string hostName = string.Empty;
            try
            {
                IPAddress[] addressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;//获取设备的IPv4和IPv6的地址集合
                foreach (IPAddress ip in addressList)
                {
                    // Later IPv4 matches overwrite earlier ones, so the last one listed is
                    // returned.
                    if (ip.AddressFamily.ToString() == "InterNetwork") //判断是否是IPv4的地址
                    {
                        hostName = ip.ToString();
                    }
                }
                return IPAddress.Parse(hostName);
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("自动获取本机IP地址异常！" + ex.Message);
                return null;
            }
        }
        #endregion
    }
}
