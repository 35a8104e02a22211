/*
 * Reuses cmdSet's form, validation and command building for one data collector, changing only the
 * limits type and the sending step. Send hands the command and the collector number to
 * MyClientClass3. Only when that reports success does it copy the four values from the command
 * into seafloor_elecLimits for the channel.
 */
using MySql.Data.MySqlClient;

namespace FenleRia
{
    /// <summary>
    /// 数据采集器指令设置：通道1-5的电流、电压报警上下限，经MyClientClass3发给水下控制板，
    /// 确认后更新seafloor_elecLimits中该数据采集器通道的上下限
    /// </summary>
    public class cmdCollectSet : cmdSet
    {
        private int collector;

        public cmdCollectSet(int collector, Main f) : base(f)
        {
            this.collector = collector;
            // This is set after the base constructor runs, but showLimits first reads it in
            // OnLoad, which comes later, so the collector rows are the ones loaded.
            limitsType = "数据采集器";
        }

        protected override bool Send(string command, int channel)
        {
            MyClientClass3 client = new MyClientClass3(f);
            bool done = client.ExecuteCmd(command, 2, collector);
            if (done)
            {
                // The offsets follow the fixed command layout. "$SET+01+CurAH" is 13 characters,
                // so 13-18 holds the current upper limit such as "02.000". Each later value starts
                // 12 characters further on, at 25, 37 and 49.
                SqlHelper.ExecuteNonQuery("update seafloor_elecLimits set limitsCurHigh = @curHigh, limitsCurLow = @curLow, limitsVolHigh = @volHigh, limitsVolLow = @volLow where limitsType = '数据采集器' and limitsNum = @num",
                    new MySqlParameter("@curHigh", command.Substring(13, 6)), new MySqlParameter("@curLow", command.Substring(25, 6)),
                    new MySqlParameter("@volHigh", command.Substring(37, 6)), new MySqlParameter("@volLow", command.Substring(49, 6)),
                    new MySqlParameter("@num", channel));
            }
            return done;
        }
    }
}
