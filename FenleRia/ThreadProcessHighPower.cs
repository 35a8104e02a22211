/*
 * Checks one Modbus reply from the main junction box and converts its first seven registers to
 * values. It shows them on the form, appends them to the shared draw arrays when Main.draw1000flag
 * is 1, and inserts one row into seafloor_jBHighStsData with the raw frame as hex. Form updates go
 * through Invoke on Main, and the insert runs last. An exception at any step is logged and ends
 * processing, so earlier steps keep their effect.
 */
using System;
using MySql.Data.MySqlClient;

namespace FenleRia
{
    /// <summary>
    /// 处理主接驳盒（Modbus从站4）对读数指令0403000000098599的回答：04 03 12 + 18字节数据 + CRC
    /// </summary>
    class ThreadProcessHighPower
    {
        /// <summary>
        /// buf may be larger than the reply; only the first length bytes belong to it.
        /// </summary>
        private byte[] buf;
        private int length;
        private Main f;
        /// <summary>
        /// Static, so one lock is shared by every instance and the chart refresh calls below run
        /// one at a time.
        /// </summary>
        private static object lockHigh = new object();

        private delegate void delShowHighPower(double[] values, string saveDate);

        public ThreadProcessHighPower(byte[] buf, int length, Main f)
        {
            this.buf = buf;
            this.length = length;
            this.f = f;
        }

        /// <summary>
        /// 9个寄存器（每个16位无符号数，高字节在前，单位0.01）：0前端电压 1前端电流 2后端1路电压 3后端1路电流
        /// 4后端2路电压 5后端2路电流 6舱体温度，7-8未用
        /// </summary>
        public void DealHighPowerMessage()
        {
            try
            {
                // Capped at buf.Length so a length larger than the buffer can still be logged.
                // Bytes 04 03 12 become "040312".
                string rawInfo = BitConverter.ToString(buf, 0, Math.Min(length, buf.Length)).Replace("-", "");
                // 23 bytes = 3 header bytes + 18 data bytes + 2 CRC bytes. The CRC covers bytes
                // 0-20 and arrives low byte first, so a CRC of 0x1234 must arrive as 34 12.
                if (length != 23 || ModbusCrc(buf, 21) != (buf[21] | (buf[22] << 8)))
                {
                    LogClass.WriteLogFile("主接驳盒回复长度或CRC校验错误，已丢弃：" + rawInfo);
                    return;
                }
                double[] values = new double[7];
                // Register i sits in bytes 3+2i (high) and 4+2i (low). Register 0 with bytes 05 DC
                // is 0x05DC = 1500, giving 15.00.
                for (int i = 0; i < 7; i++)
                {
                    values[i] = ((buf[3 + 2 * i] << 8) | buf[4 + 2 * i]) / 100.0;
                }
                // One timestamp is used for the display, the chart arrays and the database row, so
                // all three match.
                DateTime saveDate = DateTime.Now;

                // The display is updated before the chart and the database, so it appears even if
                // a later step throws.
                f.Invoke(new delShowHighPower(ShowHighPowerMethod), values, saveDate.ToString("yyyy-MM-dd HH:mm:ss"));

                if (Main.draw1000flag == 1)
                {
                    draw.arrayHCh0Vol.Add(values[0]);
                    draw.arrayHCh0Cur.Add(values[1]);
                    draw.arrayHCh1Vol.Add(values[2]);
                    draw.arrayHCh1Cur.Add(values[3]);
                    draw.arrayHCh2Vol.Add(values[4]);
                    draw.arrayHCh2Cur.Add(values[5]);
                    draw.arrayHTemp.Add(values[6]);
                    draw.arrayHSaveDate.Add(saveDate);
                    lock (lockHigh)
                    {
                        // Each channel is passed as current then voltage (values[1], values[0]),
                        // the reverse of the register order, followed by temperature.
                        f.Invoke(new Action(() => f.drawExp.refreshDrawHighStsArray(saveDate.ToString(), values[1], values[0],
                            values[3], values[2], values[5], values[4], values[6], 1, f)));
                    }
                }

                string sql = "insert into seafloor_jBHighStsData (statusType,fVol,fCur,bVol1,bCur1,bVol2,bCur2,temp,saveDate,collectRawInfo,isDelete) "
                    + "values (@statusType,@fVol,@fCur,@bVol1,@bCur1,@bVol2,@bCur2,@temp,@saveDate,@collectRawInfo,0)";
                // Measurements are stored as two-decimal text, e.g. 15 becomes "15.00", while
                // saveDate is passed as a DateTime.
                SqlHelper.ExecuteNonQuery(sql,
                    new MySqlParameter("@statusType", "主接驳盒舱内状态信息"),
                    new MySqlParameter("@fVol", values[0].ToString("0.00")),
                    new MySqlParameter("@fCur", values[1].ToString("0.00")),
                    new MySqlParameter("@bVol1", values[2].ToString("0.00")),
                    new MySqlParameter("@bCur1", values[3].ToString("0.00")),
                    new MySqlParameter("@bVol2", values[4].ToString("0.00")),
                    new MySqlParameter("@bCur2", values[5].ToString("0.00")),
                    new MySqlParameter("@temp", values[6].ToString("0.00")),
                    new MySqlParameter("@saveDate", saveDate),
                    new MySqlParameter("@collectRawInfo", rawInfo));
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("处理主接驳盒状态数据异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 在主接驳盒电能输出通道信息中显示三路电压、电流、功率、时间及舱体温度（状态由开关指令显示）
        /// </summary>
        private void ShowHighPowerMethod(double[] values, string saveDate)
        {
            FontClass fclass = new FontClass();
            // Rows are channels 0-2. Columns are voltage, current, power and time, and channel ch
            // takes values[2ch] and values[2ch+1].
            System.Windows.Forms.TextBox[,] boxes = {
                { f.txtACh0Vol, f.txtACh0Cur, f.txtACh0Power, f.txtACh0Time },
                { f.txtACh1Vol, f.txtACh1Cur, f.txtACh1Power, f.txtACh1Time },
                { f.txtACh2Vol, f.txtACh2Cur, f.txtACh2Power, f.txtACh2Time } };
            for (int ch = 0; ch < 3; ch++)
            {
                double vol = values[2 * ch], cur = values[2 * ch + 1];
                for (int k = 0; k < 4; k++)
                    boxes[ch, k].Font = fclass.fontLed;
                boxes[ch, 0].Text = vol.ToString("0.00");
                boxes[ch, 1].Text = cur.ToString("0.00");
                // Power is voltage times current: 24.00 V at 1.50 A shows 36.00.
                boxes[ch, 2].Text = (vol * cur).ToString("0.00");
                boxes[ch, 3].Text = saveDate;
            }
            f.txtATemp.Font = fclass.fontLed;
            f.txtATemp.Text = values[6].ToString("0.00");
        }

        /// <summary>
        /// Modbus CRC-16（多项式0xA001，初值0xFFFF），结果低字节在前发送
        /// </summary>
        private static int ModbusCrc(byte[] data, int count)
        {
            // Each byte is XORed into the low byte. Then come eight right shifts, each XORing in
            // 0xA001 when the bit shifted out is 1.
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
