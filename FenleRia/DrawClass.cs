/*
 * Loads stored sensor readings from the database into charts and keeps a 1000-slot ring buffer for
 * each measured quantity so live samples can be plotted. The load methods run a query, sort the
 * rows by saveDate ascending, copy each value into the rows of one group in drawdata, append it to
 * lists on draw, plot it, and set that group's counters in drawIndex. The refresh methods store
 * each new live sample in the same rows and then call realTimeDrawLine, which replots the group on
 * the form's charts in time order. A load sets the counters that later refreshes continue from, so
 * loading a group again restarts its ring at the loaded row count. Exceptions in every public
 * method are written to the log and not rethrown.
 */
using System;
using System.Data;
using System.Linq;
using Steema.TeeChart;

namespace FenleRia
{
    /// <summary>
    /// One instance holds the buffers for all groups; a group is named by a 1-based index, row
    /// index - 1 is its first row, and its other quantities sit in the rows that follow.
    /// </summary>
    class DrawClass
    {
        //画曲线

        string[,] drawdataTime = new string[15, 1000];//定义的一个全局变量，用于存储绘制曲线的时间
        /// <summary>
        /// Sample values: the first index is a row holding one quantity (index - 1 plus that
        /// quantity's offset), the second is a slot from 0 to 999 in that row's ring.
        /// </summary>
        double[,] drawdata = new double[15, 1000];//定义的一个全局变量，用于存储绘制曲线的数据
        /// <summary>
        /// Ring counters per row: [row, 0] is the slot where drawing starts, which is also the next
        /// slot to overwrite once the ring is full; [row, 1] is how many slots are filled, growing
        /// to 1000 and then staying there. The refresh and drawing methods read only the counters
        /// of a group's first row.
        /// </summary>
        int[,] drawIndex = new int[15, 2];
        //  0 当前数据起始位置 1 代表  从0开始存储数据（二维数组）

        /// <summary>
        /// 初始化全局变量
        /// </summary>
        public DrawClass()
        {
            // Every counter starts at zero, so a group that was never loaded begins as an empty
            // ring filled from slot 0.
            drawdataTime = new string[15, 1000];
            drawdata = new double[15, 1000];
            drawIndex = new int[15, 2];
        }

        /// <summary>
        /// 将从数据库中得到定长数据进行画图
        /// </summary>
        public void drawLine(string strSql, TChart myChart1, TChart myChart2, TChart myChart3, TChart myChart4, TChart myChart5, TChart myChart6, int index)
        {

            try
            {

                // The query text is run as the caller passes it; its result needs a saveDate
                // column, because the sort below runs before any case, even for the case that then
                // reads collectdate.
                DataTable dt = SqlHelper.ExecuteDataTable(strSql);
                DataView dv = dt.DefaultView;
                // Ascending order puts the oldest row in slot 0, so x positions 1, 2, 3 on the
                // charts follow time order.
                dv.Sort = "saveDate asc";
                DataTable dtnew = dv.ToTable(); //获取排序好的数据
                // Only group indexes 1 and 6 are handled; any other value runs the query and
                // returns without drawing or changing any state.
                switch (index)
                {
                    // Group 1 uses rows 0 to 10: five channels, each current then voltage, then
                    // temperature in row 10; charts 1 to 5 take current as series 0 and voltage as
                    // series 1, chart 6 takes temperature.
                    case 1:
                        //画主集控柜-对氦舱采集值
                        if (dtnew.Rows.Count > 0)
                        {
                            // After the loop count equals the number of loaded rows, which the
                            // counters below are set from.
                            int count = 0;

                            //首先清除指定图形控件中的老版本数据点
                            myChart1.Series[0].Clear(); myChart2.Series[0].Clear(); myChart3.Series[0].Clear();
                            myChart4.Series[0].Clear(); myChart5.Series[0].Clear(); myChart6.Series[0].Clear();
                            // Chart 6 shows only temperature, so its second series is neither
                            // cleared nor filled.
                            myChart1.Series[1].Clear(); myChart2.Series[1].Clear(); myChart3.Series[1].Clear();
                            myChart4.Series[1].Clear(); myChart5.Series[1].Clear();

                            // Each row's position is its slot; more than 1000 rows would index
                            // past the second dimension of drawdata, and the exception would be
                            // caught below after the charts were partly filled.
                            for (; count < dtnew.Rows.Count; count++)
                            {
                                //1 ACH1Cur 2 ACH1Vol 3 ACH2Cur 4 ACH2Vol 5 ACH3Cur .....11 ATemp;12 ACollectDate
                                DataRow dr = dtnew.Rows[count];
                                this.drawdata[index - 1, count] = Convert.ToDouble(dr["ch1Cur"].ToString());
                                this.drawdata[index - 1 + 1, count] = Convert.ToDouble(dr["ch1Vol"].ToString());
                                this.drawdata[index - 1 + 2, count] = Convert.ToDouble(dr["ch2Cur"].ToString());
                                this.drawdata[index - 1 + 3, count] = Convert.ToDouble(dr["ch2Vol"].ToString());
                                this.drawdata[index - 1 + 4, count] = Convert.ToDouble(dr["ch3Cur"].ToString());
                                this.drawdata[index - 1 + 5, count] = Convert.ToDouble(dr["ch3Vol"].ToString());
                                this.drawdata[index - 1 + 6, count] = Convert.ToDouble(dr["ch4Cur"].ToString());
                                this.drawdata[index - 1 + 7, count] = Convert.ToDouble(dr["ch4Vol"].ToString());
                                this.drawdata[index - 1 + 8, count] = Convert.ToDouble(dr["ch5Cur"].ToString());
                                this.drawdata[index - 1 + 9, count] = Convert.ToDouble(dr["ch5Vol"].ToString());
                                this.drawdata[index - 1 + 10, count] = Convert.ToDouble(dr["temp"].ToString());

                                // Timestamps are kept as text, in the row one below the group's
                                // first row.
                                this.drawdataTime[index - 1 + 1, count] = Convert.ToString(dr["saveDate"]);

                                // Nothing here clears these lists first, so calling the load again
                                // appends the same rows after those already present.
                                draw.arrayACh1Cur.Add(Convert.ToDouble(dr["ch1Cur"].ToString()));
                                draw.arrayACh1Vol.Add(Convert.ToDouble(dr["ch1Vol"].ToString()));
                                draw.arrayACh2Cur.Add(Convert.ToDouble(dr["ch2Cur"].ToString()));
                                draw.arrayACh2Vol.Add(Convert.ToDouble(dr["ch2Vol"].ToString()));
                                draw.arrayACh3Cur.Add(Convert.ToDouble(dr["ch3Cur"].ToString()));
                                draw.arrayACh3Vol.Add(Convert.ToDouble(dr["ch3Vol"].ToString()));
                                // A DataRow column lookup ignores case unless the table is case
                                // sensitive, so ch4cur finds the ch4Cur column.
                                draw.arrayACh4Cur.Add(Convert.ToDouble(dr["ch4cur"].ToString()));
                                draw.arrayACh4Vol.Add(Convert.ToDouble(dr["ch4vol"].ToString()));
                                draw.arrayACh5Cur.Add(Convert.ToDouble(dr["ch5Cur"].ToString()));
                                draw.arrayACh5Vol.Add(Convert.ToDouble(dr["ch5Vol"].ToString()));
                                draw.arrayATemp.Add(Convert.ToDouble(dr["temp"].ToString()));
                                // The saveDate text is parsed back into a DateTime with the
                                // current culture; text it cannot parse throws and ends the load.
                                draw.arrayACollectDate.Add(Convert.ToDateTime(dr["saveDate"].ToString()));

                                //重画曲线
                                myChart1.Series[0].Add((count + 1), this.drawdata[index - 1, count]);
                                myChart1.Series[1].Add((count + 1), this.drawdata[index - 1 + 1, count]);
                                myChart2.Series[0].Add((count + 1), this.drawdata[index - 1 + 2, count]);
                                myChart2.Series[1].Add((count + 1), this.drawdata[index - 1 + 3, count]);
                                myChart3.Series[0].Add((count + 1), this.drawdata[index - 1 + 4, count]);
                                myChart3.Series[1].Add((count + 1), this.drawdata[index - 1 + 5, count]);
                                myChart4.Series[0].Add((count + 1), this.drawdata[index - 1 + 6, count]);
                                myChart4.Series[1].Add((count + 1), this.drawdata[index - 1 + 7, count]);
                                myChart5.Series[0].Add((count + 1), this.drawdata[index - 1 + 8, count]);
                                myChart5.Series[1].Add((count + 1), this.drawdata[index - 1 + 9, count]);
                                myChart6.Series[0].Add((count + 1), this.drawdata[index - 1 + 10, count]);
                            }
                            //查询索引设置变量
                            this.drawIndex[index - 1, 0] = count % 1000;
                            this.drawIndex[index - 1 + 1, 0] = count % 1000;
                            this.drawIndex[index - 1 + 2, 0] = count % 1000;
                            this.drawIndex[index - 1 + 3, 0] = count % 1000;
                            this.drawIndex[index - 1 + 4, 0] = count % 1000;
                            this.drawIndex[index - 1 + 5, 0] = count % 1000;
                            this.drawIndex[index - 1 + 6, 0] = count % 1000;
                            this.drawIndex[index - 1 + 7, 0] = count % 1000;
                            this.drawIndex[index - 1 + 8, 0] = count % 1000;
                            this.drawIndex[index - 1 + 9, 0] = count % 1000;
                            this.drawIndex[index - 1 + 10, 0] = count % 1000;
                            // The fill count is set on the group's first row only, the row the
                            // refresh methods check.
                            this.drawIndex[index - 1, 1] = count;
                        }
                        break;
                    // Group 6 uses rows 5 to 9: two channels of current and voltage on charts 1
                    // and 2, then temperature in row 9 on chart 3; its timestamps come from
                    // collectdate instead of saveDate.
                    case 6:
                        //接驳盒
                        if (dtnew.Rows.Count > 0)
                        {
                            int a = 0;
                            myChart1.Series[0].Clear();
                            myChart2.Series[0].Clear();
                            myChart3.Series[0].Clear();
                            myChart1.Series[1].Clear(); myChart2.Series[1].Clear();
                            //定义参数的最大最小值变量
                            double CurMax = Convert.ToDouble(dtnew.Rows[0]["temp"].ToString());
                            double CurMin = Convert.ToDouble(dtnew.Rows[0]["temp"].ToString());
                            for (; a < dtnew.Rows.Count; a++)
                            {
                                DataRow dr = dtnew.Rows[a];
                                this.drawdata[index - 1, a] = Convert.ToDouble(dr["ch1cur"].ToString());
                                this.drawdata[index - 1 + 1, a] = Convert.ToDouble(dr["ch1vol"].ToString());
                                this.drawdata[index - 1 + 2, a] = Convert.ToDouble(dr["ch2cur"].ToString());
                                this.drawdata[index - 1 + 3, a] = Convert.ToDouble(dr["ch2vol"].ToString());
                                this.drawdata[index - 1 + 4, a] = Convert.ToDouble(dr["temp"].ToString());

                                this.drawdataTime[index - 1 + 1, a] = Convert.ToString(dr["collectdate"]);

                                draw.arrayBCh1Cur.Add(Convert.ToDouble(dr["ch1cur"].ToString()));
                                draw.arrayBCh1Vol.Add(Convert.ToDouble(dr["ch1vol"].ToString()));
                                draw.arrayBCh2Cur.Add(Convert.ToDouble(dr["ch2cur"].ToString()));
                                draw.arrayBCh2Vol.Add(Convert.ToDouble(dr["ch2vol"].ToString()));
                                draw.arrayBTemp.Add(Convert.ToDouble(dr["temp"].ToString()));
                                draw.arrayBCollectDate.Add(Convert.ToString(dr["collectdate"]));

                                myChart1.Series[0].Add((a + 1), this.drawdata[index - 1, a]);
                                myChart1.Series[1].Add((a + 1), this.drawdata[index - 1 + 1, a]);
                                myChart2.Series[0].Add((a + 1), this.drawdata[index - 1 + 2, a]);
                                myChart2.Series[1].Add((a + 1), this.drawdata[index - 1 + 3, a]);
                                myChart3.Series[0].Add((a + 1), this.drawdata[index - 1 + 4, a]);

                                #region 获取Y轴的最大值
                                // Each temperature widens the range when it is above the running
                                // maximum or below the running minimum; temps 20, 25, 18 end with
                                // max 25 and min 18.
                                if (Convert.ToDouble(dr["temp"].ToString()) > CurMax)
                                    CurMax = Convert.ToDouble(dr["temp"].ToString());
                                #endregion
                                #region 获取Y轴的最小值
                                if (Convert.ToDouble(dr["temp"].ToString()) < CurMin)
                                    CurMin = Convert.ToDouble(dr["temp"].ToString());
                                #endregion
                            }
                            //查询索引设置变量
                            int id = myChart1.Series[1].Count;
                            this.drawIndex[index - 1, 0] = a % 1000;
                            this.drawIndex[index - 1 + 1, 0] = a % 1000;
                            this.drawIndex[index - 1 + 2, 0] = a % 1000;
                            this.drawIndex[index - 1 + 3, 0] = a % 1000;
                            this.drawIndex[index - 1 + 4, 0] = a % 1000;
                            // As in group 1, only the first row of the group receives the fill
                            // count.
                            this.drawIndex[index - 1, 1] = a;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the query itself, is only logged, so the charts can be
                // left cleared or partly drawn.
                LogClass.WriteLogFile("Load加载1000点出现异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 实时刷新动态数组中的数据并画图
        /// </summary>
        public void refreshDrawDataArray(string datatime, double data, int arrayIndex, Main f)
        {
            // Stores one value, in the group's first row only; the group's other rows keep
            // whatever that slot held before.
            int drawDataIndex;
            // Fill phase: while fewer than 1000 slots are used, the sample goes to the slot equal
            // to the fill count and the count grows by one.
            if (this.drawIndex[arrayIndex - 1, 1] < 1000)
            {
                //将当前到来的数据点放在这个数据点数组中
                drawDataIndex = this.drawIndex[arrayIndex - 1, 1];
                this.drawdata[arrayIndex - 1, drawDataIndex] = data;
                this.drawdataTime[arrayIndex - 1, drawDataIndex] = datatime;//将时间点放在时间数据点数组中
                //记录下一次存储数据的起始位置
                this.drawIndex[arrayIndex - 1, 1] += 1;
                // Start stays at 0 until the ring is full, because slot 0 still holds the oldest
                // sample.
                this.drawIndex[arrayIndex - 1, 0] = 0;
            }
            else
            {
                //将当前到来的数据点放在这个数据点数组中
                drawDataIndex = this.drawIndex[arrayIndex - 1, 0];
                // Wrap phase: the slot in [row, 0] holds the oldest sample, so it is overwritten
                // and start moves one step, wrapping 999 to 0; the fill count stays at 1000.
                // Example: start 999 gets the sample and start becomes 0.
                this.drawdata[arrayIndex - 1, drawDataIndex] = data;
                this.drawdataTime[arrayIndex - 1, drawDataIndex] = datatime;//将时间点放在时间数据点数组中
                //记录下一次存储数据的起始位置
                this.drawIndex[arrayIndex - 1, 0] = (++drawDataIndex) % 1000;
            }
            //画依次曲线(调用函数画依次曲线)
            this.realTimeDrawLine(f, arrayIndex);
        }

        /// <summary>
        /// 实时刷新动态数组中的数据(次集控柜高压舱状态数据)并画图
        /// </summary>
        public void refreshDrawHighStsArray(string datatime, double current0, double voltage0, double current1, double voltage1, double current2, double voltage2, double temp, int arrayIndex, Main f)
        {
            // Writes seven values into rows arrayIndex - 1 to arrayIndex + 5 at one shared slot,
            // so the seven quantities stay aligned by slot and all follow the first row's
            // counters.
            int drawDataIndex;
            // Same fill and wrap rule as refreshDrawDataArray, applied once for all seven rows.
            if (this.drawIndex[arrayIndex - 1, 1] < 1000)
            {
                //将当前到来的数据点放在这个数据点数组中
                drawDataIndex = this.drawIndex[arrayIndex - 1, 1];
                this.drawdata[arrayIndex - 1, drawDataIndex] = current0;
                this.drawdata[arrayIndex - 1 + 1, drawDataIndex] = voltage0;
                this.drawdata[arrayIndex - 1 + 2, drawDataIndex] = current1;
                this.drawdata[arrayIndex - 1 + 3, drawDataIndex] = voltage1;
                this.drawdata[arrayIndex - 1 + 4, drawDataIndex] = current2;
                this.drawdata[arrayIndex - 1 + 5, drawDataIndex] = voltage2;
                this.drawdata[arrayIndex - 1 + 6, drawDataIndex] = temp;

                // The time text shares the slot of the seven values, in the group's first row.
                this.drawdataTime[arrayIndex - 1, drawDataIndex] = datatime;//将时间点放在时间数据点数组中
                //记录下一次存储数据的起始位置
                this.drawIndex[arrayIndex - 1, 1] += 1;
                this.drawIndex[arrayIndex - 1, 0] = 0;
            }
            else
            {
                //将当前到来的数据点放在这个数据点数组中
                drawDataIndex = this.drawIndex[arrayIndex - 1, 0];
                // Once full, all seven rows overwrite the oldest slot together before start
                // advances.
                this.drawdata[arrayIndex - 1, drawDataIndex] = current0;
                this.drawdata[arrayIndex - 1 + 1, drawDataIndex] = voltage0;
                this.drawdata[arrayIndex - 1 + 2, drawDataIndex] = current1;
                this.drawdata[arrayIndex - 1 + 3, drawDataIndex] = voltage1;
                this.drawdata[arrayIndex - 1 + 4, drawDataIndex] = current2;
                this.drawdata[arrayIndex - 1 + 5, drawDataIndex] = voltage2;
                this.drawdata[arrayIndex - 1 + 6, drawDataIndex] = temp;
                this.drawdataTime[arrayIndex - 1, drawDataIndex] = datatime;//将时间点放在时间数据点数组中
                //记录下一次存储数据的起始位置
                this.drawIndex[arrayIndex - 1, 0] = (++drawDataIndex) % 1000;
            }
            //画依次曲线(调用函数画依次曲线)
            this.realTimeDrawLine(f, arrayIndex);
        }

        /// <summary>
        /// 实时刷新动态数组中的数据(次集控柜低压舱状态数据)并画图
        /// </summary>
        public void refreshDrawLowStsArray(string datatime, double current1, double voltage1, double current2, double voltage2, double temp, int arrayIndex, Main f)
        {
            // Same ring logic as the high-pressure method, with five values in rows arrayIndex - 1
            // to arrayIndex + 3.
            int drawDataIndex;
            if (this.drawIndex[arrayIndex - 1, 1] < 1000)
            {
                //将当前到来的数据点放在这个数据点数组中
                drawDataIndex = this.drawIndex[arrayIndex - 1, 1];
                this.drawdata[arrayIndex - 1, drawDataIndex] = current1;
                this.drawdata[arrayIndex - 1 + 1, drawDataIndex] = voltage1;
                this.drawdata[arrayIndex - 1 + 2, drawDataIndex] = current2;
                this.drawdata[arrayIndex - 1 + 3, drawDataIndex] = voltage2;
                this.drawdata[arrayIndex - 1 + 4, drawDataIndex] = temp;

                this.drawdataTime[arrayIndex - 1, drawDataIndex] = datatime;//将时间点放在时间数据点数组中
                //记录下一次存储数据的起始位置
                this.drawIndex[arrayIndex - 1, 1] += 1;
                this.drawIndex[arrayIndex - 1, 0] = 0;
            }
            else
            {
                //将当前到来的数据点放在这个数据点数组中
                drawDataIndex = this.drawIndex[arrayIndex - 1, 0];
                // Once full, all five rows overwrite the oldest slot together before start
                // advances.
                this.drawdata[arrayIndex - 1, drawDataIndex] = current1;
                this.drawdata[arrayIndex - 1 + 1, drawDataIndex] = voltage1;
                this.drawdata[arrayIndex - 1 + 2, drawDataIndex] = current2;
                this.drawdata[arrayIndex - 1 + 3, drawDataIndex] = voltage2;
                this.drawdata[arrayIndex - 1 + 4, drawDataIndex] = temp;
                this.drawdataTime[arrayIndex - 1, drawDataIndex] = datatime;//将时间点放在时间数据点数组中
                //记录下一次存储数据的起始位置
                this.drawIndex[arrayIndex - 1, 0] = (++drawDataIndex) % 1000;
            }
            //画依次曲线(调用函数画依次曲线)
            this.realTimeDrawLine(f, arrayIndex);
        }


        /// <summary>
        /// 实时画依次曲线
        /// </summary>
        private void realTimeDrawLine(Main f, int index)
        {
            try
            {
                // Only groups 1 and 8 have charts on the form here; for other indexes the values
                // stay stored but nothing is drawn.
                switch (index)
                {
                    // Group 1 draws rows 0 to 5 on three charts, current as series 0 and voltage
                    // as series 1; rows from 6 on are not plotted here.
                    case 1:
                        //画主集控柜-对氦舱采集值
                        int start = this.drawIndex[index - 1, 0];//起始数组下标
                        // start walks the ring from the oldest slot while count gives the x
                        // position; a full ring with start 250 plots slots 250 to 999 and then 0
                        // to 249 as x 1 to 1000.
                        int count = 0;
                        // Below 1000 points every series is cleared and rebuilt from all stored
                        // points on each call.
                        if (this.drawIndex[index - 1, 1] < 1000)
                        {
                            f.picACh0.Series[0].Clear(); f.picACh0.Series[1].Clear();
                            f.picACh1.Series[0].Clear(); f.picACh1.Series[1].Clear();
                            f.picACh2.Series[0].Clear(); f.picACh2.Series[1].Clear();
                            for (; count < this.drawIndex[index - 1, 1]; count++)
                            {
                                f.picACh0.Series[0].Add(count + 1, this.drawdata[index - 1, start]);
                                f.picACh0.Series[1].Add(count + 1, this.drawdata[index - 1 + 1, start]);
                                f.picACh1.Series[0].Add(count + 1, this.drawdata[index - 1 + 2, start]);
                                f.picACh1.Series[1].Add(count + 1, this.drawdata[index - 1 + 3, start]);
                                f.picACh2.Series[0].Add(count + 1, this.drawdata[index - 1 + 4, start]);
                                f.picACh2.Series[1].Add(count + 1, this.drawdata[index - 1 + 5, start]);
                                start = (++start) % 1000;
                            }
                            //画第1000个数据点为空，确保画第1000个数据点时，TeeChart空间知道第一个数据点的位置，防止第二次开始的时候数组越界
                            if (this.drawIndex[index - 1, 1] == 999)
                            {
                                // At exactly 999 points a null point at x 1000 brings each series
                                // to 1000 entries, so the next call, which finds the ring full,
                                // can assign XValues and YValues at indexes 0 to 999 without
                                // adding points.
                                f.picACh0.Series[0].Add(1000, null);
                                f.picACh0.Series[1].Add(1000, null);
                                f.picACh1.Series[0].Add(1000, null);
                                f.picACh1.Series[1].Add(1000, null);
                                f.picACh2.Series[0].Add(1000, null);
                                f.picACh2.Series[1].Add(1000, null);

                            }
                        }
                        else
                        {
                            //将第1000数据点设为空
                            f.picACh0.Series[0].SetNull(f.picACh0.Series[0].Count);
                            f.picACh0.Series[1].SetNull(f.picACh0.Series[1].Count);
                            f.picACh1.Series[0].SetNull(f.picACh1.Series[0].Count);
                            f.picACh1.Series[1].SetNull(f.picACh1.Series[1].Count);
                            f.picACh2.Series[0].SetNull(f.picACh2.Series[0].Count);
                            f.picACh2.Series[1].SetNull(f.picACh2.Series[1].Count);

                            // Full ring: no points are added or removed; each existing point gets
                            // a new x and the y of the next slot in ring order, so the curve
                            // shifts left by one sample per call.
                            for (; count < this.drawIndex[index - 1, 1]; count++)
                            {
                                f.picACh0.Series[0].XValues[count] = count + 1;
                                f.picACh0.Series[0].YValues[count] = this.drawdata[index - 1, start];
                                

                                f.picACh0.Series[1].XValues[count] = count + 1;
                                f.picACh0.Series[1].YValues[count] = this.drawdata[index - 1 + 1, start];


                                f.picACh1.Series[0].XValues[count] = count + 1;
                                f.picACh1.Series[0].YValues[count] = this.drawdata[index - 1 + 2, start];
                                f.picACh1.Series[1].XValues[count] = count + 1;
                                f.picACh1.Series[1].YValues[count] = this.drawdata[index - 1 + 3, start];

                                f.picACh2.Series[0].XValues[count] = count + 1;
                                f.picACh2.Series[0].YValues[count] = this.drawdata[index - 1 + 4, start];
                                f.picACh2.Series[1].XValues[count] = count + 1;
                                f.picACh2.Series[1].YValues[count] = this.drawdata[index - 1 + 5, start];

                                start = (++start) % 1000;
                            }
                        }
                        // Values written straight into XValues and YValues bypass Add, so each
                        // series is wrapped in BeginUpdate and EndUpdate so that the chart
                        // repaints.
                        f.picACh0.Series[0].BeginUpdate(); f.picACh0.Series[0].EndUpdate();
                        f.picACh0.Series[1].BeginUpdate(); f.picACh0.Series[1].EndUpdate();
                        f.picACh1.Series[0].BeginUpdate(); f.picACh1.Series[0].EndUpdate();
                        f.picACh1.Series[1].BeginUpdate(); f.picACh1.Series[1].EndUpdate();
                        f.picACh2.Series[0].BeginUpdate(); f.picACh2.Series[0].EndUpdate();
                        f.picACh2.Series[1].BeginUpdate(); f.picACh2.Series[1].EndUpdate();
                        break;
                    // Group 8 draws rows 7 to 10 as two current/voltage pairs and row 11 on the
                    // temperature chart.
                    case 8:
                        //画次集控柜-对氦舱采集值
                        int start1 = this.drawIndex[index - 1, 0];//起始数组下标
                        // start1 and count1 play the same roles as start and count in group 1.
                        int count1 = 0;
                        if (this.drawIndex[index - 1, 1] < 1000)
                        {
                            f.picBCh1.Series[0].Clear(); f.picBCh1.Series[1].Clear();
                            f.picBCh2.Series[0].Clear(); f.picBCh2.Series[1].Clear();
                            f.picTemp.Series[0].Clear();
                            for (; count1 < this.drawIndex[index - 1, 1]; count1++)
                            {

                                f.picBCh1.Series[0].Add(count1 + 1, this.drawdata[index - 1, start1]);
                                f.picBCh1.Series[1].Add(count1 + 1, this.drawdata[index - 1 + 1, start1]);
                                f.picBCh2.Series[0].Add(count1 + 1, this.drawdata[index - 1 + 2, start1]);
                                f.picBCh2.Series[1].Add(count1 + 1, this.drawdata[index - 1 + 3, start1]);
                                f.picTemp.Series[0].Add(count1 + 1, this.drawdata[index - 1 + 4, start1]);
                                start1 = (++start1) % 1000;
                            }
                            //画第1000个数据点为空，确保画第1000个数据点时，TeeChart空间知道第一个数据点的位置，防止第二次开始的时候数组越界
                            if (this.drawIndex[index - 1, 1] == 999)
                            {
                                // Same padding as in group 1: five series reach 1000 entries
                                // before the ring fills.
                                f.picBCh1.Series[0].Add(1000, null);
                                f.picBCh1.Series[1].Add(1000, null);
                                f.picBCh2.Series[0].Add(1000, null);
                                f.picBCh2.Series[1].Add(1000, null);
                                f.picTemp.Series[0].Add(1000, null);
                            }
                        }
                        else
                        {
                            //将第1000数据点设为空
                            f.picBCh1.Series[0].SetNull(1000);
                            f.picBCh1.Series[1].SetNull(1000);
                            f.picBCh2.Series[0].SetNull(1000);
                            f.picBCh2.Series[1].SetNull(1000);
                            f.picTemp.Series[0].SetNull(1000);

                            // Same in-place shift as group 1, over five series.
                            for (; count1 < this.drawIndex[index - 1, 1]; count1++)
                            {

                                f.picBCh1.Series[0].XValues[count1] = count1 + 1;
                                f.picBCh1.Series[0].YValues[count1] = this.drawdata[index - 1, start1];

                                f.picBCh1.Series[1].XValues[count1] = count1 + 1;
                                f.picBCh1.Series[1].YValues[count1] = this.drawdata[index - 1 + 1, start1];

                                f.picBCh2.Series[0].XValues[count1] = count1 + 1;
                                f.picBCh2.Series[0].YValues[count1] = this.drawdata[index - 1 + 2, start1];

                                f.picBCh2.Series[1].XValues[count1] = count1 + 1;
                                f.picBCh2.Series[1].YValues[count1] = this.drawdata[index - 1 + 3, start1];

                                f.picTemp.Series[0].XValues[count1] = count1 + 1;
                                f.picTemp.Series[0].YValues[count1] = this.drawdata[index - 1 + 4, start1];
                                start1 = (++start1) % 1000;
                            }
                        }
                        f.picBCh1.Series[0].BeginUpdate(); f.picBCh1.Series[0].EndUpdate();
                        f.picBCh1.Series[1].BeginUpdate(); f.picBCh1.Series[1].EndUpdate();
                        f.picBCh2.Series[0].BeginUpdate(); f.picBCh2.Series[0].EndUpdate();
                        f.picBCh2.Series[1].BeginUpdate(); f.picBCh2.Series[1].EndUpdate();
                        f.picTemp.Series[0].BeginUpdate(); f.picTemp.Series[0].EndUpdate();
                        break;
                }
            }
            catch (Exception ex)
            {
                // The index in the message shows which group failed; only this call's drawing
                // stops, and the next refresh tries again.
                LogClass.WriteLogFile("画采集值图" + index.ToString() + "出现异常！" + ex.Message.ToString());
            }
        }




        /// <summary>
        /// 将从数据库中得到定长数据进行画图
        /// </summary>
        public void drawJbHighStsLine(string strSql, TChart myChart1, TChart myChart2, TChart myChart3, TChart myChart4, int index)
        {
            // Loads group 1 in the layout refreshDrawHighStsArray writes: rows 0 to 6 hold fCur,
            // fVol, bCur1, bVol1, bCur2, bVol2 and temp, so live samples continue in the same
            // rows.
            try
            {
                DataTable dt = SqlHelper.ExecuteDataTable(strSql);
                DataView dv = dt.DefaultView;
                dv.Sort = "saveDate asc";
                DataTable dtnew = dv.ToTable(); //获取排序好的数据
                // Only index 1 is handled; any other value runs the query and does nothing more.
                switch (index)
                {
                    case 1:
                        if (dtnew.Rows.Count > 0)
                        {
                            int count = 0;
                            myChart1.Series[0].Clear();
                            myChart2.Series[0].Clear();
                            myChart3.Series[0].Clear();
                            myChart1.Series[1].Clear();
                            myChart2.Series[1].Clear();
                            myChart3.Series[1].Clear();
                            // The same 1000-row limit applies; an extra row throws on drawdata and
                            // the load stops at the catch.
                            for (; count < dtnew.Rows.Count; count++)
                            {
                                //1 fCur 2 fVol 3 bCur1 4 bVol1 5 bCur2 6 bVol2 7 temp
                                DataRow dr = dtnew.Rows[count];
                                this.drawdata[index - 1, count] = Convert.ToDouble(dr["fCur"].ToString());
                                this.drawdata[index - 1 + 1, count] = Convert.ToDouble(dr["fVol"].ToString());
                                this.drawdata[index - 1 + 2, count] = Convert.ToDouble(dr["bCur1"].ToString());
                                this.drawdata[index - 1 + 3, count] = Convert.ToDouble(dr["bVol1"].ToString());
                                this.drawdata[index - 1 + 4, count] = Convert.ToDouble(dr["bCur2"].ToString());
                                this.drawdata[index - 1 + 5, count] = Convert.ToDouble(dr["bVol2"].ToString());
                                this.drawdata[index - 1 + 6, count] = Convert.ToDouble(dr["temp"].ToString());

                                this.drawdataTime[index - 1 + 1, count] = Convert.ToString(dr["saveDate"]);

                                draw.arrayHCh0Cur.Add(Convert.ToDouble(dr["fCur"].ToString()));
                                draw.arrayHCh0Vol.Add(Convert.ToDouble(dr["fVol"].ToString()));
                                draw.arrayHCh1Cur.Add(Convert.ToDouble(dr["bCur1"].ToString()));
                                draw.arrayHCh1Vol.Add(Convert.ToDouble(dr["bVol1"].ToString()));
                                draw.arrayHCh2Cur.Add(Convert.ToDouble(dr["bCur2"].ToString()));
                                draw.arrayHCh2Vol.Add(Convert.ToDouble(dr["bVol2"].ToString()));
                                draw.arrayHTemp.Add(Convert.ToDouble(dr["temp"].ToString()));
                                // The saveDate text is parsed into a DateTime; an unparsable value
                                // throws and ends the load.
                                draw.arrayHSaveDate.Add(Convert.ToDateTime(dr["saveDate"].ToString()));
                                //重画曲线
                                myChart1.Series[0].Add((count + 1), this.drawdata[index - 1, count]);
                                myChart1.Series[1].Add((count + 1), this.drawdata[index - 1 + 1, count]);
                                myChart2.Series[0].Add((count + 1), this.drawdata[index - 1 + 2, count]);
                                myChart2.Series[1].Add((count + 1), this.drawdata[index - 1 + 3, count]);
                                myChart3.Series[0].Add((count + 1), this.drawdata[index - 1 + 4, count]);
                                myChart3.Series[1].Add((count + 1), this.drawdata[index - 1 + 5, count]);
                            }
                            //查询索引设置变量
                            this.drawIndex[index - 1, 0] = count % 1000;
                            this.drawIndex[index - 1 + 1, 0] = count % 1000;
                            this.drawIndex[index - 1 + 2, 0] = count % 1000;
                            this.drawIndex[index - 1 + 3, 0] = count % 1000;
                            this.drawIndex[index - 1 + 4, 0] = count % 1000;
                            this.drawIndex[index - 1 + 5, 0] = count % 1000;
                            this.drawIndex[index - 1 + 6, 0] = count % 1000;
                            this.drawIndex[index - 1, 1] = count;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("Load加载主接驳盒高压舱电电参数1000点出现异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 将从数据库中得到定长数据进行画图
        /// </summary>
        public void drawJbLowStsLine(string strSql, TChart myChart1, TChart myChart2, TChart myChart3, int index)
        {
            // Loads group 8 in the layout that refreshDrawLowStsArray and realTimeDrawLine use:
            // rows 7 to 11 hold ch1Cur, ch1Vol, ch2Cur, ch2Vol and temp.
            try
            {
                DataTable dt = SqlHelper.ExecuteDataTable(strSql);
                DataView dv = dt.DefaultView;
                dv.Sort = "saveDate asc";
                DataTable dtnew = dv.ToTable(); //获取排序好的数据
                // Only index 8 is handled, the group realTimeDrawLine draws on the temperature
                // chart.
                switch (index)
                {
                    case 8:
                        if (dtnew.Rows.Count > 0)
                        {
                            int count = 0;
                            myChart1.Series[0].Clear();
                            myChart2.Series[0].Clear();
                            myChart1.Series[1].Clear();
                            myChart2.Series[1].Clear();
                            myChart3.Series[0].Clear();
                            for (; count < dtnew.Rows.Count; count++)
                            {
                                //1 ch1Cur 2 ch1Vol 3 ch2Cur 4 ch2Vol 5 temp
                                DataRow dr = dtnew.Rows[count];

                                this.drawdata[index - 1, count] = Convert.ToDouble(dr["ch1Cur"].ToString());
                                this.drawdata[index - 1 + 1, count] = Convert.ToDouble(dr["ch1Vol"].ToString());
                                this.drawdata[index - 1 + 2, count] = Convert.ToDouble(dr["ch2Cur"].ToString());
                                this.drawdata[index - 1 + 3, count] = Convert.ToDouble(dr["ch2Vol"].ToString());
                                this.drawdata[index - 1 + 4, count] = Convert.ToDouble(dr["temp"].ToString());

                                this.drawdataTime[index - 1 + 1, count] = Convert.ToString(dr["saveDate"]);

                                // Values for draw are kept as text in the 00.000 format: at least
                                // two integer digits and three decimals, so 3.14159 becomes 03.142
                                // and 123.4 becomes 123.400.
                                draw.arrayLCh1Cur.Add(Convert.ToDouble(dr["ch1Cur"].ToString()).ToString("00.000"));
                                draw.arrayLCh1Vol.Add(Convert.ToDouble(dr["ch1Vol"].ToString()).ToString("00.000"));
                                draw.arrayLCh2Cur.Add((Convert.ToDouble(dr["ch2Cur"].ToString())).ToString("00.000"));
                                draw.arrayLCh2Vol.Add((Convert.ToDouble(dr["ch2Vol"].ToString())).ToString("00.000"));
                                draw.arrayLTemp.Add(Convert.ToDouble(dr["temp"].ToString()).ToString("00.000"));
                                draw.arrayLSaveDate.Add(Convert.ToDateTime(dr["saveDate"].ToString()));
                                // Channels 3 to 5 are only collected as text, not stored in
                                // drawdata or plotted; a result without these columns makes the
                                // lookup throw and the load stops at the catch.
                                draw.arrayLCh3Cur.Add((Convert.ToDouble(dr["ch3Cur"].ToString())).ToString("00.000"));
                                draw.arrayLCh3Vol.Add((Convert.ToDouble(dr["ch3Vol"].ToString())).ToString("00.000"));
                                draw.arrayLCh4Cur.Add((Convert.ToDouble(dr["ch4Cur"].ToString())).ToString("00.000"));
                                draw.arrayLCh4Vol.Add((Convert.ToDouble(dr["ch4Vol"].ToString())).ToString("00.000"));
                                draw.arrayLCh5Cur.Add((Convert.ToDouble(dr["ch5Cur"].ToString())).ToString("00.000"));
                                draw.arrayLCh5Vol.Add((Convert.ToDouble(dr["ch5Vol"].ToString())).ToString("00.000"));

                                //重画曲线
                                myChart1.Series[0].Add((count + 1), this.drawdata[index - 1, count]);
                                myChart1.Series[1].Add((count + 1), this.drawdata[index - 1 + 1, count]);
                                myChart2.Series[0].Add((count + 1), this.drawdata[index - 1 + 2, count]);
                                myChart2.Series[1].Add((count + 1), this.drawdata[index - 1 + 3, count]);
                                myChart3.Series[0].Add((count + 1), this.drawdata[index - 1 + 4, count]);
                            }
                            //查询索引设置变量
                            this.drawIndex[index - 1, 0] = count % 1000;
                            this.drawIndex[index - 1 + 1, 0] = count % 1000;
                            this.drawIndex[index - 1 + 2, 0] = count % 1000;
                            this.drawIndex[index - 1 + 3, 0] = count % 1000;
                            this.drawIndex[index - 1 + 4, 0] = count % 1000;
                            this.drawIndex[index - 1, 1] = count;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("Load加载次接驳盒低压舱状态参数1000点出现异常！" + ex.Message);
            }
        }

        /// <summary>
        /// 将数据采集器数据添加到动态数组中
        /// </summary>
        public void addDynamicArray(string strSql, int index)
        {
            // Appends one reading per call, not a series, and never touches drawdata, drawIndex or
            // any chart.
            try
            {
                DataTable dt = SqlHelper.ExecuteDataTable(strSql);
                DataView dv = dt.DefaultView;
                dv.Sort = "saveDate asc";
                DataTable dtnew = dv.ToTable(); //获取排序好的数据
                // Index 1 to 5 picks that channel's current and voltage lists, index 6 the
                // temperature list; other values add nothing.
                switch (index)
                {
                    case 1:
                        if (dtnew.Rows.Count > 0)
                        {
                            // Rows are sorted ascending, so Rows[0] is the row with the earliest
                            // saveDate in the result.
                            DataRow dr = dtnew.Rows[0];
                            // Current and voltage are formatted like the low-pressure lists, so
                            // 2.5 becomes 02.500.
                            draw.arrayDCCh1Cur.Add((Convert.ToDouble(dr["current"].ToString())).ToString("00.000"));
                            draw.arrayDCCh1Vol.Add((Convert.ToDouble(dr["voltage"].ToString())).ToString("00.000"));
                        }
                        break;
                    case 2:
                        if (dtnew.Rows.Count > 0)
                        {
                            DataRow dr = dtnew.Rows[0];
                            draw.arrayDCCh2Cur.Add((Convert.ToDouble(dr["current"].ToString())).ToString("00.000"));
                            draw.arrayDCCh2Vol.Add((Convert.ToDouble(dr["voltage"].ToString())).ToString("00.000"));
                        }
                        break;
                    case 3:
                        if (dtnew.Rows.Count > 0)
                        {
                            DataRow dr = dtnew.Rows[0];
                            draw.arrayDCCh3Cur.Add((Convert.ToDouble(dr["current"].ToString())).ToString("00.000"));
                            draw.arrayDCCh3Vol.Add((Convert.ToDouble(dr["voltage"].ToString())).ToString("00.000"));
                        }
                        break;
                    case 4:
                        if (dtnew.Rows.Count > 0)
                        {
                            DataRow dr = dtnew.Rows[0];
                            draw.arrayDCCh4Cur.Add((Convert.ToDouble(dr["current"].ToString())).ToString("00.000"));
                            draw.arrayDCCh4Vol.Add((Convert.ToDouble(dr["voltage"].ToString())).ToString("00.000"));
                        }
                        break;
                    case 5:
                        if (dtnew.Rows.Count > 0)
                        {
                            DataRow dr = dtnew.Rows[0];
                            draw.arrayDCCh5Cur.Add((Convert.ToDouble(dr["current"].ToString())).ToString("00.000"));
                            draw.arrayDCCh5Vol.Add((Convert.ToDouble(dr["voltage"].ToString())).ToString("00.000"));
                        }
                        break;
                    case 6:
                        if (dtnew.Rows.Count > 0)
                        {
                            DataRow dr = dtnew.Rows[0];
                            // This case reads only the temp column, so the result needs no current
                            // or voltage columns.
                            draw.arrayDCTemp.Add((Convert.ToDouble(dr["temp"].ToString())).ToString("00.000"));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A missing column, a null value or a failed query is only logged, and no value is
                // appended for this call.
                LogClass.WriteLogFile("将数据采集器状态数据添加到动态数组中出现异常！" + ex.Message);
            }
        }

    }
}
