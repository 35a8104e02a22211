/*
 * Turns one hex text message into bytes, checks its length fields, parses the ASCII
 * "longitude,latitude" content and passes the six-decimal strings to the form through Invoke. The
 * constructor stores the hex string and the Main form, and dealGPS logs and drops any message that
 * fails instead of throwing.
 */
using System;
using System.Globalization;
using System.Text;

namespace FenleRia
{
    /// <summary>
    /// 处理北斗模块串口送来的$TXXX通信信息（十六进制文本），显示其中的位置
    /// </summary>
    class ThreadProcessBeidou
    {
        private Main f;
        private string hex;

        private delegate void delShowGPS(string longitude, string latitude);

        public ThreadProcessBeidou(Main f, string hex)
        {
            this.f = f;
            this.hex = hex;
        }

        /// <summary>
        /// $TXXX报文（字节）：0-4 "$TXXX"，5-6 报文总长度，7-9 用户地址，10 信息类别，11-13 发信方地址，
        /// 14-15 发信时间（时、分），16-17 电文长度（比特数），18起 电文内容，之后CRC标志、校验和各1字节。
        /// 电文内容为ASCII文本“经度,纬度”，十进制度数，西经、南纬为负，如“120.354211,36.067234”。
        /// </summary>
        public void dealGPS()
        {
            try
            {
                // Two hex digits per byte; an odd trailing digit is dropped by the integer
                // division.
                byte[] msg = new byte[hex.Length / 2];
                for (int i = 0; i < msg.Length; i++)
                    msg[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
                // The total length is big-endian in bytes 5-6. It defaults to 0 when the message
                // is too short, and the check below rejects that.
                int total = msg.Length >= 7 ? (msg[5] << 8) | msg[6] : 0;
                // Bytes 16-17 count bits, so they are divided by 8: 0x00A0 = 160 bits gives 20
                // bytes, which is exactly "120.354211,36.067234".
                int contentLength = msg.Length >= 18 ? ((msg[16] << 8) | msg[17]) / 8 : 0;
                // Rejects messages that are too short, claim more bytes than arrived, have content
                // running past the claimed total, or carry no content.
                if (msg.Length < 18 || total > msg.Length || 18 + contentLength > total || contentLength == 0)
                {
                    LogClass.WriteLogFile("北斗通信信息长度不足，不含位置：" + hex);
                    return;
                }
                string[] position = Encoding.ASCII.GetString(msg, 18, contentLength).Split(',');
                // InvariantCulture keeps '.' as the decimal separator on any machine locale.
                // Content without a comma makes position[1] throw, which the catch below logs.
                double longitude = double.Parse(position[0], CultureInfo.InvariantCulture);
                double latitude = double.Parse(position[1], CultureInfo.InvariantCulture);
                // Invoke runs ShowGPSMethod on the thread that owns the controls and waits until
                // it returns.
                f.Invoke(new delShowGPS(ShowGPSMethod), longitude.ToString("0.000000"), latitude.ToString("0.000000"));
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("处理北斗通信信息异常！" + ex.Message + " " + hex);
            }
        }

        /// <summary>
        /// 在经纬度文本框和GPS页面（baidu.html的showPosition）显示位置
        /// </summary>
        private void ShowGPSMethod(string longitude, string latitude)
        {
            f.txtLongitude.Text = longitude;
            f.txtLatitude.Text = latitude;
            // Document is null until the page has loaded, and the position then appears only in
            // the text boxes.
            if (f.webGPS.Document != null)
                f.webGPS.Document.InvokeScript("showPosition", new object[] { longitude, latitude });
        }
    }
}
