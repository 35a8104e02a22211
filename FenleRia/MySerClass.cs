/*
 * Listens for TCP connections on the B junction box port, taking the IP and port from a local XML
 * file, and hands each accepted socket to a ReceieveMsgClass that runs on its own receive thread.
 * StartListener binds the socket and starts a separate accept loop. AcceptClient adds every client
 * to the static userList. When a client's address equals the configured BJunctionIP, it fills the
 * B address boxes on the form through Invoke. The constructor loads a command lookup from the
 * database once and passes that same dictionary to every client object.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FenleRia
{
    class MySerClass
    {
        private Socket tcpListener;
        private Main f; //Main包含服务器端的GUI程序
        /// <summary>
        /// Static, so clients from every MySerClass instance land in the same list; entries are
        /// added on the accept thread, not on the UI thread.
        /// </summary>
        public static List<ReceieveMsgClass> userList = new List<ReceieveMsgClass>();//创建一个list对象，用来存储客户端的信息（ReceieveMsgClass中包含）

        /// <summary>
        /// Set by StartListener from the config row and compared with each client's nodeIP as an
        /// exact string, so any extra whitespace or different notation in the config makes the
        /// match fail.
        /// </summary>
        public static string BJunctionIP;
        public static int BPort;
        //改端口显示框的回调方法
        private delegate void delShowIPandPort(string IP, string port, int i);
        /// <summary>
        /// Held as a delegate so Main's Invoke can run ShowIPandPortMethod on the form's UI thread,
        /// since the text boxes are not set directly from the accept thread.
        /// </summary>
        private delShowIPandPort showIPandPortcallback;

       private Dictionary<string, string> mydic;  //定义了一个字典泛型变量，字典变量里将存储读取的数据库命令和对应的指令字符串

        public MySerClass(Main frm)
        {
            f = frm;
            showIPandPortcallback = new delShowIPandPort(ShowIPandPortMethod);
            // Read once here; a database failure leaves the dictionary empty rather than throwing,
            // so clients still start, just with nothing to look up.
            mydic = SetFaultKeyValue();
        }

        //回调方法显示IP和port
        private void ShowIPandPortMethod(string IP, string port, int i)
        {
            // A value of 1 selects the B boxes; any other value, such as the 2 that MySerClass3
            // passes, writes the A boxes.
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
                // Only the first table's first row is used; a missing file, table or column
                // throws, is logged below, and then no listener or accept thread exists.
                ds.ReadXml(".\\LocalIPandPort.xml");

                System.Net.IPAddress ipAddress_local = IPAddress.Parse(ds.Tables[0].Rows[0]["srvIP"].ToString());
               
                // Convert.ToInt32 throws on a non-numeric value and IPEndPoint rejects ports
                // outside 0 to 65535; both end in the catch below.
                int portNumber_local = Convert.ToInt32(ds.Tables[0].Rows[0]["srvJunctionBoxBPort"].ToString());
                BJunctionIP = ds.Tables[0].Rows[0]["BJunctionIP"].ToString();
                // BPort keeps the local listening port, not the remote one; AcceptClient passes it
                // to every ReceieveMsgClass it creates.
                BPort = portNumber_local;
                tcpListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                tcpListener.Bind(new IPEndPoint(ipAddress_local, portNumber_local));

                //启动监听
                tcpListener.Listen(100);


                //创建一个新线程等待客户端，防止程序主线程陷入等待状态
                Thread myThread = new Thread(AcceptClient);
                // Started only after Bind and Listen succeed, so the loop never calls Accept on an
                // unbound socket.
                myThread.Start();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("建立本地socket侦听对象出现异常！" + ex.Message);
            }

        }

        /// <summary>
        /// Runs on its own thread because Accept blocks; a failure in setting up one connection
        /// drops that connection only, while a failure of Accept itself ends the loop.
        /// </summary>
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
                            ReceieveMsgClass user = new ReceieveMsgClass(newClient, f, BPort,mydic);
                            // Added before the receive thread starts, so the client is already in
                            // userList by the time its receive thread runs.
                            MySerClass.userList.Add(user);

                            // Only the configured box address updates the form; other clients are
                            // still listed and get their own receive thread.
                            if (user.nodeIP == BJunctionIP)
                            {
                                f.Invoke(showIPandPortcallback, user.nodeIP, user.port.ToString(), 1);
                            }

                            //创建线程，用来接收此客户端的消息
                            Thread receT = new Thread(user.ReceiveMessage);
                            receT.Start();
                        }
                    }
                    catch (Exception e)
                    {
                        LogClass.WriteLogFile("建立客户端连接出现异常！" + e.Message);
                        // Accept either returns a socket or throws, so newClient is set here, and
                        // closing it drops only the connection whose setup failed.
                        newClient.Close();
                    }
                    // Runs after every accepted connection, whether its setup succeeded or not.
                    Main.ClearMemory();//有些内存回收是在完成后再实时执行的，没有压力，可不需要
                }
            }
            catch (Exception e)
            {
                Main.ClearMemory();//清理内存
                // Reached only when Accept itself throws; the while loop is over and this instance
                // accepts no further clients.
                LogClass.WriteLogFile("接收客户端连接线程出现异常！" + e.Message);
            }
        }
        #endregion



        #region 获取本机IP，现在原始代码是自动获取本机IP地址的，有时出现问题，所以还是固定用配置文件里的IP地址来设置监听
        /// <summary>
        /// 获取本机的IP
        /// </summary>
        /// <returns></returns>
        private System.Net.IPAddress getIP()
        {
            // Stays empty when no IPv4 address is found, so Parse throws and the method returns
            // null through the catch.
            string hostName = string.Empty;
            try
            {
                IPAddress[] addressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;//获取设备的IPv4和IPv6的地址集合
                foreach (IPAddress ip in addressList)
                {
                    // Each later IPv4 match overwrites the earlier one, so the last IPv4 address
                    // in the list wins; with two adapters, for example, the second one's address
                    // is returned.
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


        #region 从数据库读出接线盒的指令集，并放于字典泛型中，以提高速度
        /// <summary>
        /// 从数据库读出接线盒的指令集，并放于字典泛型中，以提高速度
        /// 由于这个字典泛型每个MySerClass对象都要创建，所以设为一个静态方法供引用
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> SetFaultKeyValue()
        {
            // Every instance and MySerClass3 build their own copy from the same table, so each
            // listener reads the database once at construction.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                MySqlDataReader myReader;
                //读取出错时也要关闭读取器和它的连接
                using (myReader = SqlHelper.ExecuteReader("select * from seafloor_jBConfigInfo"))
                while (myReader.Read())
                {
                    // Column 2 becomes the key and column 1 the value; Add throws on a repeated
                    // key, which ends the loop and keeps only the rows read before it.
                    dic.Add(myReader.GetString(2), myReader.GetString(1));
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("读入数据库seafloor_jBConfigInfo时出现异常！" + ex.Message);
            }
            // Returned even after a failure, so callers get an empty or partial dictionary, never
            // null.
            return dic;
        }    //将数据库里的指令集都读取出来，放入字典泛型中

        #endregion

    }
}
