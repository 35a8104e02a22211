/*
 * Builds time-range queries over several tables, returns the rows as DataTables, and binds a
 * chosen table to the main form's grid. Every Search method reads the start and end pickers on the
 * Main form and puts the two times in ascending order. It then concatenates a select with display
 * aliases, an inclusive date range and extra row filters. The query runs through
 * SqlHelper.ExecuteDataTable and a copy of the result is returned. Any exception in that step is
 * logged through LogClass and becomes a null return, so callers must check for null before handing
 * the table to listData.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace FenleRia
{
    /// <summary>
    /// Holds only static helpers; each query method builds its SQL again on every call and keeps
    /// nothing between calls.
    /// </summary>
    class dataList
    {
        /// <summary>
        /// Reads status rows from seafloor_jBHighStsData for the picked period. It renames each
        /// column to its grid header and returns saveDate as text in year-month-day
        /// hour:minute:second form.
        /// </summary>
        public static DataTable SearchACabinStatusData(Main f)
        {
            string sql = null;
            // DateTime.ToString() follows the current culture's format, and that text goes into
            // the SQL as is, so the database must read it as a date for the range to match.
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            // The comparison uses the DateTime values, not the strings. When the pickers are
            // reversed, the strings are swapped so the range still runs low to high. Example: a
            // start of 10:00 and an end of 08:00 become saveDate >= 08:00 and <= 10:00 instead of
            // an empty range.
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select statusType as '信息类型'";
                sql += ",fvol as '前端电压/V',fcur as '前端电流/A',bVol1 as '后端1路电压/V',bCur1 as '后端1路电流/A',bVol2 as '后端2路电压/V',bCur2 as '后端2路电流/A' ,temp as '舱体温度/℃' ";
                // Both bounds are inclusive, so a row stamped exactly at either picker time is
                // returned. Only rows whose isDelete is 0 are kept.
                sql += ",date_format(saveDate,'%Y-%m-%d %H:%i:%s')  as '保存时间' from seafloor_jBHighStsData  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and isDelete = 0 ";
                // Rows come back oldest first, which is the order the grid will show them in.
                sql += "order by saveDate;";
                // Any exception from building, running or copying the query is caught below, not
                // thrown to the caller.
                dt = SqlHelper.ExecuteDataTable(sql);
                // DataTable.Copy duplicates both the structure and the rows, so the returned table
                // is separate from dt.
                return dt.Copy();
            }
            catch (Exception ex)
            {
                // The exception message is appended to a fixed text so the log shows which query
                // failed.
                LogClass.WriteLogFile("查询主接驳盒状态数据数据出现异常！" + ex.Message);
                // Null here is the only failure signal; callers cannot tell an error apart from a
                // missing table in any other way.
                return null;
            }
        }
        /// <summary>
        /// Follows the same flow as SearchACabinStatusData but reads seafloor_jBLowStsData. It
        /// shows two channel voltage and current pairs plus temperature.
        /// </summary>
        public static DataTable SearchBCabinStatusData(Main f)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select statusType as '信息类型'";
                sql += ",ch1Vol as '通道1电压/V',ch1Cur as '通道1电流/A',ch2Vol as '通道2电压',ch2Cur as '通道2电流',temp as '舱体温度/℃' ";
                sql += ",date_format(saveDate,'%Y-%m-%d %H:%i:%s')  as '保存时间' from seafloor_jBLowStsData  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "'  and isDelete = 0 ";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询次接驳盒状态数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Differs from the other queries in several ways. It reads the sensordata table, ranges
        /// and sorts on collectdate instead of saveDate, and filters on the serial argument as a
        /// quoted string. It has no isDelete condition.
        /// </summary>
        public static DataTable SearchDOSensorData(Main f,int serial)
        {
            string sql = null;
            string startDate = null, endDate = null;
            startDate = f.searchStartTime.Value.ToString();
            endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select platname as '平台名称'";
                sql += ",collectdata as '采集值'";
                // The serial number is put into the text through ToString, so serial 5 becomes the
                // condition serial = '5'.
                sql += ",date_format(collectdate,'%Y-%m-%d %H:%i:%s')  as '采集时间', date_format(savedate,'%Y-%m-%d %H:%i:%s') as '保存时间' from sensordata  where collectdate >= '" +
                    startDate + "' and collectdate <= '" + endDate + "' and serial = '" + serial.ToString() + "'";
                sql += "order by collectdate ;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询溶解氧传感器数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads fault rows from seafloor_jBFaultData, a table shared with SearchBCabinFaultData.
        /// The two methods differ only in the faultType prefix matched by like.
        /// </summary>
        public static DataTable SearchACabinFaultData(Main f)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select faultType as '故障类型'";
                sql += ",faultData as '报警数据'";
                // The like pattern ends in %, so any faultType that begins with the fixed prefix
                // passes. A type whose text lacks that exact prefix is left out.
                sql += ",date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_jBFaultData  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and  faultType like '主接驳盒%' and isDelete = 0 ";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询主接驳盒故障数据数据出现异常！" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Mirrors SearchACabinFaultData with the other faultType prefix. Both must change together
        /// if the fault table's columns change.
        /// </summary>
        public static DataTable SearchBCabinFaultData(Main f)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select faultType as '故障类型'";
                sql += ",faultData as '报警数据'";
                sql += ", date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_jBFaultData where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and faultType like '次接驳盒%' and isDelete = 0 ";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询次接驳盒故障数据数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads seafloor_srcFaultData and shows srcInfoName as the fault type. The range is
        /// applied to saveDate, while collectDate is only displayed.
        /// </summary>
        public static DataTable SearchCollectFaultData(Main f, int serial)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select srcInfoName as '故障类型'";
                sql += ",faultData as '报警数据'";
                sql += ",date_format(collectDate,'%Y-%m-%d %H:%i:%s')  as '采集时间', date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_srcFaultData  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and isDelete = 0 ";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询数据采集器故障数据数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads seafloor_srcTempData and shows one temperature per status type. It uses the same
        /// saveDate range and isDelete rule as the fault query above.
        /// </summary>
        public static DataTable SearchCollectStatusData(Main f, int serial)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select statusType as '信息类型'";
                sql += ",temp as '温度值/℃'";
                sql += ",date_format(collectDate,'%Y-%m-%d %H:%i:%s')  as '采集时间', date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_srcTempData  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and isDelete = 0 ";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询数据采集器舱内状态数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads seafloor_srcElecData and shows current, voltage and power per status type in one
        /// row each.
        /// </summary>
        public static DataTable SearchCollectElectricalData(Main f, int serial)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select statusType as '电参数类型'";
                sql += ",current as '电流值/A', voltage as '电压值/V', power as '功率值/W'";
                sql += ",date_format(collectDate,'%Y-%m-%d %H:%i:%s')  as '采集时间', date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_srcElecData  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and isDelete = 0 ";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询数据采集器各个通道电参数数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The four sensor queries that follow all read seafloor_srcsensordata. They differ only in
        /// the deviceID literal and in how many collectData columns they show. This one keeps
        /// deviceID '0001' with a single value column.
        /// </summary>
        public static DataTable SearchCollectDOData(Main f)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select sensorType as '传感器类型'";
                sql += ",collectData as '采集值(mg/L)'";
                // The deviceID literal is the only filter that tells the four sensor queries
                // apart, so two methods given the same literal would return the same rows.
                sql += ",date_format(collectDate,'%Y-%m-%d %H:%i:%s')  as '采集时间', date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_srcsensordata  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and  isDelete = 0 and deviceID = '0001'";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询溶解氧传感器数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs the same query as SearchCollectDOData but with deviceID '0002' and one value
        /// column.
        /// </summary>
        public static DataTable SearchCollectPHData(Main f)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select sensorType as '传感器类型'";
                sql += ",collectData as '采集值'";
                sql += ",date_format(collectDate,'%Y-%m-%d %H:%i:%s')  as '采集时间', date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_srcsensordata  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and  isDelete = 0 and deviceID = '0002'";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询PH传感器数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses deviceID '0003' and shows three value columns, collectData through collectData2,
        /// side by side.
        /// </summary>
        public static DataTable SearchCollectChlTurData(Main f)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;
                sql = "select sensorType as '传感器类型'";
                sql += ",collectData as '叶绿素(μg/L)', collectData1 as '浊度(μg/L)', collectData2 as '温度(℃)'";
                sql += ",date_format(collectDate,'%Y-%m-%d %H:%i:%s')  as '采集时间', date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_srcsensordata  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and  isDelete = 0 and deviceID = '0003'";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询叶绿素浊度传感器数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses deviceID '0004' and shows four value columns, collectData through collectData3,
        /// side by side.
        /// </summary>
        public static DataTable SearchCollectCTDData(Main f)
        {
            string sql = null;
            string startDate = f.searchStartTime.Value.ToString();
            string endDate = f.searchEndTime.Value.ToString();
            if (f.searchStartTime.Value > f.searchEndTime.Value)
            {
                string tempDate = null;
                tempDate = startDate;
                startDate = endDate;
                endDate = tempDate;
            }
            try
            {
                DataTable dt = null;

                sql = "select sensorType as '传感器类型'";
                sql += ",collectData as '电导率(mS/cm)', collectData1 as '温度(℃)', collectData2 as '深度(m)', collectData3 as '盐度'";
                sql += ",date_format(collectDate,'%Y-%m-%d %H:%i:%s')  as '采集时间', date_format(saveDate,'%Y-%m-%d %H:%i:%s') as '保存时间' from seafloor_srcsensordata  where saveDate >= '" +
                    startDate + "' and saveDate <= '" + endDate + "' and  isDelete = 0 and deviceID = '0004'";
                sql += "order by saveDate;";
                dt = SqlHelper.ExecuteDataTable(sql);
                return dt.Copy();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("查询CTD传感器数据出现异常！" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Binds a table returned by a Search method to the Main form's grid and makes the grid
        /// view-only.
        /// </summary>
        public static void listData(DataTable dt, Main f)
        {
            // Clearing first rebuilds the grid's columns from dt alone, instead of mixing them
            // with columns left from an earlier binding.
            f.dgwData.Columns.Clear();
            platformStatus.fitRowsToFont(f.dgwData);
            f.dgwData.DataSource = dt;
            //表头居中
            f.dgwData.ColumnHeadersDefaultCellStyle.Alignment =
                System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // ReadOnly stops cell edits but leaves the row add and delete flags as they were, so
            // those are turned off separately below.
            f.dgwData.ReadOnly = true;
            // The chained assignment sets AllowUserToDeleteRows to false and then gives that same
            // value to AllowUserToAddRows.
            f.dgwData.AllowUserToAddRows =
            f.dgwData.AllowUserToDeleteRows = false;
        }

    }
}
