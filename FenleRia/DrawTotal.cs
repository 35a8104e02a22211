/*
 * Plots one named column of a query result as the first series of the Main form's chart and keeps
 * the plotted values and save times in two static lists. Each call replaces what the previous call
 * plotted and stored.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using Steema.TeeChart.Functions;

namespace FenleRia
{
    class drawTotal
    {
        public static ArrayList arrayAllData = new ArrayList();
        public static ArrayList arrayAllSaveTime = new ArrayList();

        public static void drawAllLine(string sql, Main f, string strMatch)
        {
            try
            {
                DataTable dt = SqlHelper.ExecuteDataTable(sql);
                // Clearing both lists and the series before the loop keeps all three in step, with
                // list index i matching chart point x = i + 1.
                arrayAllData.Clear();
                arrayAllSaveTime.Clear();
                f.totalPic.Series[0].Clear();
                f.totalPic.Zoom.Undo();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    f.totalPic.Series[0].Add(i + 1, Convert.ToDouble(dr[strMatch].ToString()));
                    arrayAllData.Add(Convert.ToDouble(dr[strMatch].ToString()));
                    arrayAllSaveTime.Add(Convert.ToString(dr["saveDate"]));
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("画采集值图出现异常！" + ex.Message);
            }
        }        
    }
}
