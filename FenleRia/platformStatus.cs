/*
 * Reads the newest stored record of each kind from MySQL and lays it into fixed-row grids on the
 * main form. Each search method keeps only the highest Id per group, so one row comes back per
 * fault kind, fault device or sensor. If the query fails, it logs and returns null. Each list
 * method rebuilds its grid through prepareGrid and writes every record into a row worked out from
 * the record's own content. A null or empty table therefore leaves the rows blank, and any
 * exception while filling is logged and leaves the remaining rows unfilled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FenleRia
{
    /// <summary>
    /// 启动时显示实时状态：次接驳盒故障（dataGridView2）、数据采集器故障（dataGridView4）和
    /// 数据采集器实时数据（dataGridView3）。表格的行与接收线程写入的行一一对应，之后收到的数据落在同一行。
    /// </summary>
    static class platformStatus
    {
        /// <summary>
        /// 次接驳盒每类故障（原始报文第11-17个字符，如VolA+VH）的最新一条
        /// </summary>
        public static DataTable searchBFaultData()
        {
            try
            {
                // MySQL substring is 1-based, so each group is the 7 characters starting at the
                // 11th of collectRawInfo. That is the same text listBCabinFaultData takes with the
                // 0-based Substring(10, 7). Ordering by Id means that when two kinds map to the
                // same grid row (they differ only after the fourth character), the newer one is
                // written last and wins.
                string sql = "select faultType, faultData, saveDate, collectRawInfo from seafloor_jBFaultData where isDelete = 0 and Id in "
                    + "(select max(Id) from seafloor_jBFaultData where isDelete = 0 group by substring(collectRawInfo, 11, 7)) order by Id";
                return SqlHelper.ExecuteDataTable(sql);
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询次接驳盒实时故障数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// dataGridView2第7-17行：通道1-5的电压、电流故障及温度故障（与ReceieveMsgClass.ShowCabinFaultDataMethod相同）
        /// </summary>
        public static void listBCabinFaultData(DataTable dt, Main f)
        {
            try
            {
                // 18 rows are created, but only rows 7-17 are filled here; rows 0-6 stay blank.
                prepareGrid(f.dataGridView2, 18, "故障名称", "报警数据", "故障时间");
                if (dt == null)
                    return;
                foreach (DataRow dr in dt.Rows)
                {
                    // A collectRawInfo shorter than 17 characters throws here; the catch below
                    // logs it and the later records are not shown.
                    string kind = dr["collectRawInfo"].ToString().Substring(10, 7);   //如VolA+VH、CurB+AL、Temp+TH
                    // Within a channel letter the voltage code is odd and the current code even;
                    // temperature is 11. VolA gives 0*2+1 = 1, CurB gives 1*2+2 = 4 and VolE gives
                    // 4*2+1 = 9. With the +6 below these land on rows 7, 10 and 15, and Temp lands
                    // on row 17.
                    int code = kind.StartsWith("Temp") ? 11 : (kind[3] - 'A') * 2 + (kind.StartsWith("Cur") ? 2 : 1);
                    fillRow(f.dataGridView2.Rows[code + 6], dr["faultType"], dr["faultData"], dr["saveDate"]);
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("显示次接驳盒实时故障数据出现异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 该数据采集器每个故障设备的最新一条
        /// </summary>
        public static DataTable searchRealTimeFault(int collector)
        {
            try
            {
                string sql = "select srcInfoCode, srcInfoName, faultData, collectDate from seafloor_srcFaultData where Id in "
                    + "(select max(Id) from seafloor_srcFaultData where isDelete = 0 and srcId = @srcId group by srcInfoCode) order by Id";
                // srcId is matched as 4-digit uppercase hex text: collector 1 becomes 0001,
                // collector 26 becomes 001A.
                return SqlHelper.ExecuteDataTable(sql, new MySqlParameter("@srcId", collector.ToString("X4")));
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询数据采集器实时故障数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// dataGridView4第0-5行：故障设备号40N*的N为1-6（与ReceieveMsgClass2.dealFaultMessage相同）
        /// </summary>
        public static void listRealTimeFault(DataTable dt, DataGridView dgv)
        {
            try
            {
                prepareGrid(dgv, 6, "故障名称", "报警数据", "故障时间");
                if (dt == null)
                    return;
                foreach (DataRow dr in dt.Rows)
                {
                    // The third character of srcInfoCode picks the row: 403 gives '3' - '1' = 2. A
                    // code shorter than three characters throws and ends the loop through the
                    // catch; a digit outside 1-6 is skipped by the check below.
                    int row = dr["srcInfoCode"].ToString()[2] - '1';
                    if (row >= 0 && row < 6)
                        fillRow(dgv.Rows[row], dr["srcInfoName"], dr["faultData"], dr["collectDate"]);
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("显示数据采集器实时故障数据出现异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 该数据采集器每个传感器的最新一条
        /// </summary>
        public static DataTable searchRealTimeSensor(int collector)
        {
            try
            {
                string sql = "select deviceId, collectData, collectData1, collectData2, collectData3, collectDate from seafloor_srcSensorData where Id in "
                    + "(select max(Id) from seafloor_srcSensorData where isDelete = 0 and srcId = @srcId group by deviceId) order by Id";
                return SqlHelper.ExecuteDataTable(sql, new MySqlParameter("@srcId", collector.ToString("X4")));
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询数据采集器实时数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// dataGridView3第0-8行：CTD电导率、温度、深度、盐度，PH，溶解氧，叶绿素、浊度、温度
        /// （与ReceieveMsgClass2.dealSensorMessage相同）
        /// </summary>
        public static void listRealTimeData(DataTable dt, DataGridView dgv)
        {
            try
            {
                prepareGrid(dgv, 9, "传感器名称", "采集值", "采集时间");
                if (dt == null)
                    return;
                foreach (DataRow dr in dt.Rows)
                {
                    // Device ids are compared as exact 4-character strings; any other id is
                    // ignored.
                    switch (dr["deviceId"].ToString())
                    {
                        // This device carries four values, in collectData to collectData3, which
                        // fill rows 0-3 with one shared time.
                        case "0004":
                            fillRow(dgv.Rows[0], "CTD-电导率(mS/cm)", dr["collectData"], dr["collectDate"]);
                            fillRow(dgv.Rows[1], "CTD-温度(℃)", dr["collectData1"], dr["collectDate"]);
                            fillRow(dgv.Rows[2], "CTD-深度(m)", dr["collectData2"], dr["collectDate"]);
                            fillRow(dgv.Rows[3], "CTD-盐度", dr["collectData3"], dr["collectDate"]);
                            break;
                        case "0002":
                            fillRow(dgv.Rows[4], "PH", dr["collectData"], dr["collectDate"]);
                            break;
                        case "0001":
                            fillRow(dgv.Rows[5], "山仪所溶解氧(mg/L)", dr["collectData"], dr["collectDate"]);
                            break;
                        case "0003":
                            fillRow(dgv.Rows[6], "叶绿素(μg/L)", dr["collectData"], dr["collectDate"]);
                            fillRow(dgv.Rows[7], "浊度(μg/L)", dr["collectData1"], dr["collectDate"]);
                            fillRow(dgv.Rows[8], "温度(℃)", dr["collectData2"], dr["collectDate"]);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("显示数据采集器实时数据出现异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 给表格三列（列名即标题）和固定的行数
        /// </summary>
        private static void prepareGrid(DataGridView dgv, int rows, string name, string value, string time)
        {
            // Removing every column also drops every row, so a repeated call rebuilds exactly rows
            // rows instead of adding to them.
            dgv.Columns.Clear();
            dgv.Columns.Add(name, name);
            dgv.Columns.Add(value, value);
            dgv.Columns.Add(time, time);
            // Without the new-row placeholder the grid holds exactly the fixed rows that the list
            // methods index.
            dgv.AllowUserToAddRows = false;
            // Heights must be set before Rows.Add, because rows added afterwards copy their height
            // from RowTemplate.
            fitRowsToFont(dgv);
            dgv.Rows.Add(rows);
        }

        /// <summary>
        /// 行高与标题高按字体设置（Mono不在比字体矮的单元格中绘制文字，其自动行高也偏矮）
        /// </summary>
        public static void fitRowsToFont(DataGridView dgv)
        {
            // While the mode is AutoSize the header height is computed by the grid, so the mode is
            // switched before the height is set.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            // Font height plus 6 pixels: a 12-pixel font gives 18-pixel headers and rows.
            dgv.ColumnHeadersHeight = dgv.ColumnHeadersDefaultCellStyle.Font.Height + 6;
            dgv.RowTemplate.Height = dgv.DefaultCellStyle.Font.Height + 6;
        }

        /// <summary>
        /// Name and value are written first, so a row whose time cannot be converted still keeps
        /// them. Convert.ToDateTime throws on DBNull or unparsable text, and the caller's catch
        /// then stops filling.
        /// </summary>
        private static void fillRow(DataGridViewRow row, object name, object value, object time)
        {
            row.Cells[0].Value = name;
            row.Cells[1].Value = value;
            row.Cells[2].Value = Convert.ToDateTime(time).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
