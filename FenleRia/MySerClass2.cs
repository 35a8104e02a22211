/*
 数据采集器网络服务类，方便扩展
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;  //引用它，才能用BinaryReader类
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace FenleRia
{
    class MySerClass2
    {
        /// <summary>
        /// Uses TcpListener rather than a raw Socket, and accepted clients are not kept in any list
        /// here; each ReceieveMsgClass2 and its thread are the only holders.
        /// </summary>
        private TcpListener tcpListener;
        private Main f; //Main包含服务器端的GUI程序
        private Dictionary<string, string> mydic; //定义了一个字典泛型变量，字典变量里将存储读取的数据库命令和对应的指令字符串

        /// <summary>
        /// 构造函数，从数据库读取命令对照表
        /// </summary>
        /// <param name="frm"></param>
        public MySerClass2(Main frm)
        {
            f = frm;

            // Loads seafloor_srcConfigInfo, not the junction box table, so data collectors get a
            // separate command lookup.
            mydic = SetKeyValue();
        }

        #region 监听，分派线程
        public void StartListener()
        {
            try
            {
                //将网络协议对象和本地IP、端口绑定
                System.Data.DataSet ds = new System.Data.DataSet();
                // Same file and row as the junction box listeners, which also read srvIP, but each
                // of them reads its own port column; here it is srvDataCollectPort.
                ds.ReadXml(".\\LocalIPandPort.xml"); //读配置文件里的本地IP和端口！
                System.Net.IPAddress ipAddress_local = IPAddress.Parse(ds.Tables[0].Rows[0]["srvIP"].ToString());
                // A missing file or column, or a non-numeric port, throws into the catch below,
                // and the accept thread is then never started.
                int portNumber_local = Convert.ToInt32(ds.Tables[0].Rows[0]["srvDataCollectPort"].ToString());

                //实例化服务端侦听器对象tcpListener
                tcpListener = new TcpListener(ipAddress_local, portNumber_local);

                //启动tcpListener
                tcpListener.Start();

                //创建一个新线程等待客户端，防止程序主线程陷入等待状态
                Thread myThread = new Thread(AcceptClient);
                // Started only once the listener is running, so AcceptTcpClient always has a
                // started listener to wait on.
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
                    //接收客户端连接，每接收一个就为此客户端创建一个对象保存和管理
                    //阻断式，连接成功后返回一个新的TcpClient对象
                    TcpClient newClient = tcpListener.AcceptTcpClient();

                    //连接成功，处理连接的会话
                    // 一个连接建立时出错只丢下这个连接，继续接收后面的连接
                    try
                    {
                        if (newClient != null)
                        {
                            // The reader and writer both wrap this one stream, so all reads and
                            // writes for the client go over the same connection and share its
                            // lifetime.
                            NetworkStream stream = newClient.GetStream();//SDU的网络流，传递所有的消息
                            BinaryReader reader = new BinaryReader(stream);
                            BinaryWriter writer = new BinaryWriter(stream);

                            // The client, stream, reader and writer all pass to ReceieveMsgClass2;
                            // this loop keeps no reference to them after starting the thread.
                            ReceieveMsgClass2 user = new ReceieveMsgClass2(newClient, reader, writer, stream, f, mydic);

                            //创建线程，用来接收此客户端的消息
                            Thread receT = new Thread(user.ReceiveMessage);
                            receT.Start();
                        }
                    }
                    catch (Exception e)
                    {
                        LogClass.WriteLogFile("建立客户端连接出现异常！" + e.Message);
                        // Closing the TcpClient also closes its stream, so a failed setup does not
                        // leave the connection open.
                        newClient.Close();
                    }

                    // Called after each accepted connection, including ones whose setup failed.
                    Main.ClearMemory();//有些内存回收是在完成后再实时执行的，没有压力，可不需要
                }
            }
            catch (Exception e)
            {
                Main.ClearMemory();//清理内存

                LogClass.WriteLogFile("接收客户端连接线程出现异常！" + e.Message);
            }
        }
        #endregion

        #region 获取本机IP，现在原始代码是自动获取本机IP地址的，有时出现问题，所以还是固定用配置文件里的IP地址来设置监听器tcpListener
        /// <summary>
        /// 获取本机的IP
        /// </summary>
        /// <returns></returns>
        private System.Net.IPAddress getIP()
        {
            // Left empty if no IPv4 address exists; Parse then throws and null is returned from
            // the catch.
            string hostName = string.Empty;
            try
            {
                IPAddress[] addressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;//获取设备的IPv4和IPv6的地址集合
                foreach (IPAddress ip in addressList)
                {
                    // Keeps overwriting, so the last IPv4 address reported by DNS is the one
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

        #region !!!数据采集器程序用到的方法
        /// <summary>
        /// 从数据库读出数据采集器的信息，并放于字典泛型中，以提高速度
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> SetKeyValue()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                MySqlDataReader myReader;
                //读取出错时也要关闭读取器和它的连接
                using (myReader = SqlHelper.ExecuteReader("select * from seafloor_srcConfigInfo"))
                while (myReader.Read())
                {
                    // The key comes from column 2 and the value from column 1; a repeated key
                    // makes Add throw, which stops reading and keeps the rows already added.
                    dic.Add(myReader.GetString(2), myReader.GetString(1));
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("读入数据库seafloor_srcConfigInfo时出现异常！" + ex.Message);
            }
            // Never null: a failed or empty query yields an empty dictionary.
            return dic;
        }    //将数据库里的指令集都读取出来，放入字典泛型中

        /// <summary>
        /// 得到即将发送的指令，若不存在则返回null
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private string GetKeyValue(string message)
        {
            string str = null;
            // On a miss TryGetValue leaves str null and the else branch returns null as well; a
            // null message makes TryGetValue throw ArgumentNullException, which is not caught
            // here.
            if (mydic.TryGetValue(message, out str))
            {
                return str;
            }
            else
            {
                return null;
            }

        } 
        #endregion
    }
}
