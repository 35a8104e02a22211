/*
 * Keeps up to 1000 recent readings for each of nine sensor rows and draws them on TeeChart series.
 * drawSensorLine loads history from the database into the row buffers and the chart. The refresh
 * methods then push one new reading, or a group of three or four, into a ring buffer and call
 * realTimeDrawLine, which redraws the series from oldest to newest. drawdata, drawdataTime and
 * drawIndex are shared by all of these methods, so a row should be loaded before it is refreshed.
 * Row numbers are passed 1-based and used as index minus 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Steema.TeeChart.Styles;
using Steema.TeeChart;
using Steema.TeeChart.Themes;
using Steema.TeeChart.Tools;
using MySql.Data.MySqlClient;
using System.Net.Mail;

namespace FenleRia
{
    /// <summary>
    /// Each instance holds its own buffers, so the load and the later refresh calls for one chart
    /// must go through the same instance.
    /// </summary>
    class DrawSensor
    {
        /// <summary>
        /// Reading timestamps, one row per sensor index minus 1 and one column per slot; the group
        /// refresh methods write a time only to the group's first row.
        /// </summary>
        private string[,] drawdataTime = new string[9, 1000];
        /// <summary>
        /// Reading values in the same layout; a group uses consecutive rows, e.g. arrayIndex 5
        /// fills rows 4 to 7 and arrayIndex 2 fills rows 1 to 3.
        /// </summary>
        private double[,] drawdata = new double[9, 1000];
        /// <summary>
        /// Per row, column 1 is the number of stored points and column 0 is the slot of the oldest
        /// point once 1000 are stored (0 while still filling); no other columns are read or
        /// written.
        /// </summary>
        private int[,] drawIndex = new int[9, 2];
        /// <summary>
        /// Allocates fresh zeroed buffers, so every row starts with a count of 0 and an empty ring.
        /// </summary>
        public DrawSensor()
        {
            this.drawdataTime = new string[9, 1000];
            this.drawdata = new double[9, 1000];
            this.drawIndex = new int[9, 1000];
        }
        /// <summary>
        /// 绘制传感器采集值曲线
        /// </summary>
        /// <param name="strSql">获取传感器的SQL语句</param>
        /// <param name="myChart">获取需要绘制的chart容器</param>
        /// <param name="index"></param>
        public void drawSensorLine(string strSql, Steema.TeeChart.TChart myChart, int index)
        {
            try
            {
                // The result is re-sorted by savedate ascending through a DataView copy, so the
                // loop below stores the oldest row in slot 0; the query must return a savedate
                // column or the sort throws and the catch logs it.
                DataTable dt = new DataTable();
                dt = SqlHelper.ExecuteDataTable(strSql);
                DataView dv = dt.DefaultView;
                dv.Sort = "savedate asc";
                dt = dv.ToTable();
                // The index picks the value column, series and draw lists: 1, 2, 5 and 9 read
                // collectData into Series[0]; 3 and 6 read collectData1 into Series[1]; 4 and 7
                // read collectData2 into Series[2]; 8 reads collectData3 into Series[3]. Any other
                // index does nothing.
                switch (index)
                {
                    case 1: //画溶氧
                        // An empty result leaves the series, buffers, counters and lists as they
                        // were; this holds in every case below.
                        if (dt.Rows.Count > 0)
                        {
                            // Declared outside the loop so that its final value, the row count, is
                            // still available for the counters after the loop.
                            int datacount=0;
                            myChart.Series[0].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                // The row position becomes the slot, so the result has to fit the
                                // 1000 columns of the buffer; the text is trimmed and parsed with
                                // the current culture.
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                // Besides the buffer, each point is appended to lists on draw,
                                // formatted to two decimals; nothing here clears them, so a second
                                // load adds to what they already hold.
                                draw.arrayDOValue.Add(Convert.ToDouble(dr["collectData"].ToString().Trim()).ToString("00.00"));
                                draw.arrayDODate.Add(Convert.ToString(dr["collectDate"]));
                                // X is the 1-based row position, not the timestamp.
                                myChart.Series[0].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            // After a load, column 1 holds the row count and column 0 its
                            // remainder by 1000: 1000 rows give count 1000 with the oldest point
                            // at slot 0, while 300 rows give 300 and 300, and the next refresh
                            // resets column 0 to 0 while the count is below 1000.
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                    case 2://画叶绿素
                        if (dt.Rows.Count > 0)
                        {
                            int datacount = 0;
                            myChart.Series[0].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                // Case 3 appends turbidity values to arrayTurValue but no date, so
                                // arrayChlTurDate receives entries only from this case.
                                draw.arrayChlValue.Add(Convert.ToDouble(dr["collectData"].ToString().Trim()).ToString("000.00"));
                                draw.arrayChlTurDate.Add(Convert.ToString(dr["collectDate"]));
                                myChart.Series[0].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                    case 3://画浊度
                        if (dt.Rows.Count > 0)
                        {
                            int datacount = 0;
                            // Rows 3, 4, 6, 7 and 8 are filled here with their own counters, but
                            // realTimeDrawLine redraws them only as part of the group for index 2
                            // or 5, using the counter of row 1 or 4.
                            myChart.Series[1].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData1"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                draw.arrayTurValue.Add(Convert.ToDouble(dr["collectData1"].ToString().Trim()).ToString("000.00"));
                                myChart.Series[1].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                    case 4://画温度
                        if (dt.Rows.Count > 0)
                        {
                            int datacount = 0;
                            myChart.Series[2].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData2"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                // arrayCTTemp here and arrayADLValue in case 9 take the parsed
                                // double, while the other lists take formatted strings.
                                draw.arrayCTTemp.Add(Convert.ToDouble(dr["collectData2"].ToString().Trim()));
                                myChart.Series[2].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                    case 5://画电导率
                        if (dt.Rows.Count > 0)
                        {
                            int datacount = 0;
                            myChart.Series[0].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                draw.arrayCTD_CValue.Add(Convert.ToDouble(dr["collectData"].ToString().Trim()).ToString("00.00"));
                                draw.arrayCTDDate.Add(Convert.ToString(dr["collectDate"]));
                                myChart.Series[0].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                    case 6: //CTD_T
                        if (dt.Rows.Count > 0)
                        {
                            int datacount = 0;
                            myChart.Series[1].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData1"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                draw.arrayCTD_TValue.Add(Convert.ToDouble(dr["collectData1"].ToString().Trim()).ToString("00.00"));
                                myChart.Series[1].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                    case 7: //CTD_D
                        if (dt.Rows.Count > 0)
                        {
                            int datacount = 0;
                            myChart.Series[2].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData2"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                draw.arrayCTD_DValue.Add(Convert.ToDouble(dr["collectData2"].ToString().Trim()).ToString("00.00"));
                                myChart.Series[2].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                    case 8://CTD_S
                        if (dt.Rows.Count > 0)
                        {
                            int datacount = 0;
                            myChart.Series[3].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData3"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                draw.arrayCTD_SValue.Add(Convert.ToDouble(dr["collectData3"].ToString().Trim()).ToString("00.00"));
                                myChart.Series[3].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                    case 9: //画辅助电压
                        if (dt.Rows.Count > 0)
                        {
                            int datacount = 0;
                            myChart.Series[0].Clear();
                            for (; datacount < dt.Rows.Count; datacount++)
                            {
                                // 获得查询到的行
                                DataRow dr = dt.Rows[datacount];
                                this.drawdata[index - 1, datacount] = Convert.ToDouble(dr["collectData"].ToString().Trim());
                                this.drawdataTime[index - 1, datacount] = Convert.ToString(dr["collectDate"]);
                                draw.arrayADLValue.Add(Convert.ToDouble(dr["collectData"].ToString().Trim()));
                                draw.arrayADLDate.Add(Convert.ToString(dr["collectDate"]));
                                myChart.Series[0].Add(datacount + 1, drawdata[index - 1, datacount]);
                            }
                            this.drawIndex[index - 1, 0] = datacount % 1000;
                            this.drawIndex[index - 1, 1] = datacount;
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a parse error or a row past slot 999, stops the load
                // part-way; points already added to the series, buffers and lists stay.
                LogClass.WriteLogFile("Load加载传感器1000个点出现异常！" + e.Message);
            }
        }
        /// <summary>
        /// Adds one reading to a single-series row and redraws. While fewer than 1000 points are
        /// stored the reading is appended at slot count; once 1000 are stored it overwrites the
        /// oldest slot given by column 0 and advances that pointer, wrapping at 1000.
        /// </summary>
        public void refreshDrawDataArray(string datatime, double data, int arrayIndex, Steema.TeeChart.TChart myChart)
        {
            int index;
            if (drawIndex[arrayIndex - 1, 1] < 1000)
            {
                index = drawIndex[arrayIndex - 1, 1];
                drawdata[arrayIndex - 1, index] = data;
                drawdataTime[arrayIndex - 1, index] = datatime;
                drawIndex[arrayIndex - 1, 1]++;
                // Keeping column 0 at 0 while filling makes realTimeDrawLine start its read at
                // slot 0.
                drawIndex[arrayIndex - 1, 0] = 0;
            }
            else
            {
                index = drawIndex[arrayIndex - 1, 0];
                drawdata[arrayIndex - 1, index] = data;
                drawdataTime[arrayIndex - 1, index] = datatime;
                // Example: with column 0 at 999 the reading goes to slot 999 and the pointer wraps
                // to 0, which is now the oldest slot.
                drawIndex[arrayIndex - 1, 0] = (++index) % 1000;
            }
            realTimeDrawLine(myChart, arrayIndex);
        }

        /// <summary>
        /// Same ring logic for a group of four rows starting at arrayIndex-1: the values share one
        /// slot, while the timestamp and both counters are kept only on the first row. arrayIndex
        /// must be at most 6 so the fourth row stays within the nine rows, and realTimeDrawLine
        /// draws a four-row group only for arrayIndex 5.
        /// </summary>
        public void refreshDrawCTDDataArray(string datatime,double conductance, double temperature, double depth, double salinity, int arrayIndex, Steema.TeeChart.TChart mychart)
        {
            int index;
            if (drawIndex[arrayIndex - 1, 1] < 1000)
            {
                index = drawIndex[arrayIndex - 1, 1];
                drawdata[arrayIndex - 1, index] = conductance;
                drawdata[arrayIndex - 1 + 1, index] = temperature;
                drawdata[arrayIndex - 1 + 2, index] = depth;
                drawdata[arrayIndex - 1 + 3, index] = salinity;
                drawdataTime[arrayIndex - 1, index] = datatime;
                drawIndex[arrayIndex - 1, 1]++;
                drawIndex[arrayIndex - 1, 0] = 0;
            }
            else
            {
                index = drawIndex[arrayIndex - 1, 0];
                drawdata[arrayIndex - 1, index] = conductance;
                drawdata[arrayIndex - 1 + 1, index] = temperature;
                drawdata[arrayIndex - 1 + 2, index] = depth;
                drawdata[arrayIndex - 1 + 3, index] = salinity;
                drawdataTime[arrayIndex - 1, index] = datatime;
                drawIndex[arrayIndex - 1, 0] = (++index) % 1000;
            }
            realTimeDrawLine(mychart, arrayIndex);
        }

        /// <summary>
        /// Three-row form of the same logic: chl, tur and phy share one slot in rows arrayIndex-1
        /// to arrayIndex+1, and only arrayIndex 2 is redrawn as a three-series group by
        /// realTimeDrawLine.
        /// </summary>
        public void refreshDrawMultiDataArray(string datatime,double chl,double tur,double phy, int arrayIndex, Steema.TeeChart.TChart mychart)
        {
            int index;
            if (drawIndex[arrayIndex - 1, 1] < 1000)
            {
                index = drawIndex[arrayIndex - 1, 1];
                drawdata[arrayIndex - 1, index] = chl;
                drawdata[arrayIndex - 1 + 1, index] = tur;
                drawdata[arrayIndex - 1 + 2, index] = phy;
                drawdataTime[arrayIndex - 1, index] = datatime;
                drawIndex[arrayIndex - 1, 1]++;
                drawIndex[arrayIndex - 1, 0] = 0;
            }
            else
            {
                index = drawIndex[arrayIndex - 1, 0];
                drawdata[arrayIndex - 1, index] = chl;
                drawdata[arrayIndex - 1 + 1, index] = tur;
                drawdata[arrayIndex - 1 + 2, index] = phy;
                drawdataTime[arrayIndex - 1, index] = datatime;
                drawIndex[arrayIndex - 1, 0] = (++index) % 1000;
            }
            realTimeDrawLine(mychart, arrayIndex);
        }

        /// <summary>
        /// Redraws from the ring buffer: indexes 1 and 9 redraw Series[0] from one row, 5 redraws
        /// four series from rows 4 to 7, and 2 redraws three series from rows 1 to 3. All of them
        /// read the counters of the row given by index, and any other index leaves the chart
        /// unchanged.
        /// </summary>
        private void realTimeDrawLine(Steema.TeeChart.TChart myChart, int index)
        {
            try
            {
                if (index == 1||index==9)
                {
                    // i starts at the oldest slot, and stepping it mod 1000 walks the ring from
                    // oldest to newest; with column 0 at 250, X 1 reads slot 250, X 750 reads slot
                    // 999, X 751 reads slot 0 and X 1000 reads slot 249.
                    int i = this.drawIndex[index - 1, 0];
                    int j = 0;
                    if (this.drawIndex[index - 1, 1] < 1000)
                    {
                        // While filling, the series is cleared and rebuilt with Add on every call,
                        // so its length tracks the count.
                        myChart.Series[0].Clear();
                        for (; j < this.drawIndex[index - 1, 1]; j++)
                        {
                            myChart.Series[0].Add(j + 1, this.drawdata[index - 1, i]);
                            i = (++i) % 1000;
                        }
                        // At 999 points, a point with null Y is added at X 1000, which gives the
                        // series a thousandth entry. The next reading raises the count to 1000,
                        // and the branch below then writes entries 0 to 999 in place, which needs
                        // that entry to exist.
                        if (this.drawIndex[index - 1, 1] == 999)
                            myChart.Series[0].Add(1000, null);
                    }
                    else
                    {
                        myChart.Series[0].SetNull(myChart.Series[0].Count);
                        // Once full, the values are written in place through XValues and YValues
                        // rather than clearing and re-adding 1000 points on each reading.
                        for (; j < this.drawIndex[index - 1, 1]; j++)
                        {
                            myChart.Series[0].XValues[j] = j + 1;
                            myChart.Series[0].YValues[j] = this.drawdata[index - 1, i];
                            i = (++i) % 1000;
                        }
                    }
                    // The empty BeginUpdate/EndUpdate pair is used to make the series repaint
                    // after the direct value writes, which do not go through Add.
                    myChart.Series[0].BeginUpdate();
                    myChart.Series[0].EndUpdate();
                }
                else
                {
                    switch (index)
                    {
                        case 5:
                            // Same scheme as indexes 1 and 9, with one slot pointer shared by all
                            // four rows, because the CTD refresh stores the four values at the
                            // same slot.
                            int countIndex = this.drawIndex[index - 1, 0];
                            int j = 0;
                            if (this.drawIndex[index - 1, 1] < 1000)
                            {
                                myChart.Series[0].Clear();
                                myChart.Series[1].Clear();
                                myChart.Series[2].Clear();
                                myChart.Series[3].Clear();
                                for (; j < this.drawIndex[index - 1, 1]; j++)
                                {
                                    myChart.Series[0].Add(j + 1, this.drawdata[index - 1, countIndex]);
                                    myChart.Series[1].Add(j + 1, this.drawdata[index - 1 + 1, countIndex]);
                                    myChart.Series[2].Add(j + 1, this.drawdata[index - 1 + 2, countIndex]);
                                    myChart.Series[3].Add(j + 1, this.drawdata[index - 1 + 3, countIndex]);
                                    countIndex = (++countIndex) % 1000;
                                }
                                // The same placeholder at X 1000 is added to each of the four
                                // series, so all of them have 1000 entries when the in-place
                                // branch first runs.
                                if (this.drawIndex[index - 1, 1] == 999)
                                {
                                    myChart.Series[0].Add(1000, null);
                                    myChart.Series[1].Add(1000, null);
                                    myChart.Series[2].Add(1000, null);
                                    myChart.Series[3].Add(1000, null);
                                }

                            }
                            else
                            {
                                myChart.Series[0].SetNull(myChart.Series[0].Count);
                                myChart.Series[1].SetNull(myChart.Series[1].Count);
                                myChart.Series[2].SetNull(myChart.Series[2].Count);
                                myChart.Series[3].SetNull(myChart.Series[3].Count);
                                for (; j < this.drawIndex[index - 1, 1]; j++)
                                {
                                    myChart.Series[0].XValues[j] = j + 1;
                                    myChart.Series[0].YValues[j] = this.drawdata[index - 1, countIndex];

                                    myChart.Series[1].XValues[j] = j + 1;
                                    myChart.Series[1].YValues[j] = this.drawdata[index - 1 + 1, countIndex];

                                    myChart.Series[2].XValues[j] = j + 1;
                                    myChart.Series[2].YValues[j] = this.drawdata[index - 1 + 2, countIndex];

                                    myChart.Series[3].XValues[j] = j + 1;
                                    myChart.Series[3].YValues[j] = this.drawdata[index - 1 + 3, countIndex];
                                    countIndex = (++countIndex) % 1000;
                                }
                            }
                            myChart.Series[0].BeginUpdate();
                            myChart.Series[0].EndUpdate();
                            myChart.Series[1].BeginUpdate();
                            myChart.Series[1].EndUpdate();
                            myChart.Series[2].BeginUpdate();
                            myChart.Series[2].EndUpdate();
                            myChart.Series[3].BeginUpdate();
                            myChart.Series[3].EndUpdate();
                            break;
                        case 2:
                            // Three-row form for index 2: facount is the ring slot and facount2 is
                            // X minus 1.
                            int facount = this.drawIndex[index - 1, 0];
                            int facount2 = 0;
                            if (this.drawIndex[index - 1, 1] < 1000)
                            {
                                myChart.Series[0].Clear();
                                myChart.Series[1].Clear();
                                myChart.Series[2].Clear();
                                for (; facount2 < this.drawIndex[index - 1, 1]; facount2++)
                                {
                                    myChart.Series[0].Add(facount2 + 1, this.drawdata[index - 1, facount]);
                                    myChart.Series[1].Add(facount2 + 1, this.drawdata[index - 1 + 1, facount]);
                                    myChart.Series[2].Add(facount2 + 1, this.drawdata[index - 1 + 2, facount]);
                                    facount = (++facount) % 1000;
                                }
                                if (this.drawIndex[index - 1, 1] == 999)
                                {
                                    myChart.Series[0].Add(1000, null);
                                    myChart.Series[1].Add(1000, null);
                                    myChart.Series[2].Add(1000, null);
                                }
                            }
                            else
                            {
                                myChart.Series[0].SetNull(myChart.Series[0].Count);
                                myChart.Series[1].SetNull(myChart.Series[1].Count);
                                myChart.Series[2].SetNull(myChart.Series[2].Count);
                                for (; facount2 < this.drawIndex[index - 1, 1]; facount2++)
                                {
                                    myChart.Series[0].XValues[facount2] = facount2 + 1;
                                    myChart.Series[0].YValues[facount2] = this.drawdata[index - 1, facount];

                                    myChart.Series[1].XValues[facount2] = facount2 + 1;
                                    myChart.Series[1].YValues[facount2] = this.drawdata[index - 1 + 1, facount];

                                    myChart.Series[2].XValues[facount2] = facount2 + 1;
                                    myChart.Series[2].YValues[facount2] = this.drawdata[index - 1 + 2, facount];
                                    facount = (++facount) % 1000;
                                }
                            }
                            myChart.Series[0].BeginUpdate();
                            myChart.Series[0].EndUpdate();
                            myChart.Series[1].BeginUpdate();
                            myChart.Series[1].EndUpdate();
                            myChart.Series[2].BeginUpdate();
                            myChart.Series[2].EndUpdate();
                            break;
                    }
                }
            }
            catch (Exception exe)
            {
                // Drawing errors are logged and swallowed, so a refresh never throws to its
                // caller.
                LogClass.WriteLogFile("实时更新传感器采集值曲线异常！" + exe.Message);
                return;
            }
        }
    }
}
