/*
 * Holds many static ArrayList buffers that any part of the program can read and fill, and fills
 * two of them from a query. addTemp runs the given SQL and, for each row, appends the statusdata
 * value to arrayTemp and the collectdate text to arraySaveDateTemp. The statusdata value has any
 * plus sign removed and is parsed as a double. Each row adds to both lists in turn. Nothing here
 * clears the lists, so repeated calls stack onto earlier results. A query or parse failure is only
 * logged, and the rows appended before it stay.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;


namespace FenleRia
{
    /// <summary>
    /// Has only static members, so each list exists once per process and is shared by every caller.
    /// </summary>
    class draw
    {
        /// <summary>
        /// Filled by addTemp in this class; entry i here and entry i of arraySaveDateTemp come from
        /// the same result row.
        /// </summary>
        public static ArrayList arrayTemp = new ArrayList();
        public static ArrayList arraySaveDateTemp = new ArrayList();

        /// <summary>
        /// Like every list here, this is an untyped ArrayList, so code that reads it must cast each
        /// entry back to the type that was stored.
        /// </summary>
        public static ArrayList arrayACh1Vol = new ArrayList();
        public static ArrayList arrayACh1Cur = new ArrayList();
        public static ArrayList arrayACh2Vol = new ArrayList();
        public static ArrayList arrayACh2Cur = new ArrayList();
        public static ArrayList arrayACh3Vol = new ArrayList();
        public static ArrayList arrayACh3Cur = new ArrayList();
        public static ArrayList arrayACh4Vol = new ArrayList();
        public static ArrayList arrayACh4Cur = new ArrayList();
        public static ArrayList arrayACh5Vol = new ArrayList();
        public static ArrayList arrayACh5Cur = new ArrayList();
		public static ArrayList arrayATemp = new ArrayList();
        public static ArrayList arrayACollectDate = new ArrayList();

        public static ArrayList arrayHCh0Vol = new ArrayList();
        public static ArrayList arrayHCh0Cur = new ArrayList();
        public static ArrayList arrayHCh1Vol = new ArrayList();
        public static ArrayList arrayHCh1Cur = new ArrayList();
        public static ArrayList arrayHCh2Vol = new ArrayList();
        public static ArrayList arrayHCh2Cur = new ArrayList();
        public static ArrayList arrayHTemp = new ArrayList();
        public static ArrayList arrayHSaveDate = new ArrayList();

        public static ArrayList arrayLCh1Vol = new ArrayList();
        public static ArrayList arrayLCh1Cur = new ArrayList();
        public static ArrayList arrayLCh2Vol = new ArrayList();
        public static ArrayList arrayLCh2Cur = new ArrayList();
        public static ArrayList arrayLCh3Vol = new ArrayList();
        public static ArrayList arrayLCh3Cur = new ArrayList();
        public static ArrayList arrayLCh4Vol = new ArrayList();
        public static ArrayList arrayLCh4Cur = new ArrayList();
        public static ArrayList arrayLCh5Vol = new ArrayList();
        public static ArrayList arrayLCh5Cur = new ArrayList();
        public static ArrayList arrayLTemp = new ArrayList();
        public static ArrayList arrayLSaveDate = new ArrayList();

        public static ArrayList arrayBCh1Vol = new ArrayList();
        public static ArrayList arrayBCh1Cur = new ArrayList();
        public static ArrayList arrayBCh2Vol = new ArrayList();
        public static ArrayList arrayBCh2Cur = new ArrayList();
        public static ArrayList arrayBTemp = new ArrayList();
        public static ArrayList arrayBCollectDate = new ArrayList();

        public static ArrayList arrayDOValue = new ArrayList();
        public static ArrayList arrayDODate = new ArrayList();

        public static ArrayList arrayChlValue = new ArrayList();
        public static ArrayList arrayTurValue = new ArrayList();
        public static ArrayList arrayCTTemp = new ArrayList();
        public static ArrayList arrayChlTurDate = new ArrayList();

        public static ArrayList arrayADLValue = new ArrayList();
        public static ArrayList arrayADLDate = new ArrayList();

        public static ArrayList arrayCTD_CValue = new ArrayList();
        public static ArrayList arrayCTD_TValue = new ArrayList();
        public static ArrayList arrayCTD_DValue = new ArrayList();
        public static ArrayList arrayCTD_SValue = new ArrayList();
        public static ArrayList arrayCTDDate = new ArrayList();

        public static ArrayList arrayM_ChlValue = new ArrayList();
        public static ArrayList arrayM_TurValue = new ArrayList();
        public static ArrayList arrayM_PhyValue = new ArrayList();
        public static ArrayList arrayMultiDate = new ArrayList();

        public static ArrayList arrayCDOMValue = new ArrayList();
        public static ArrayList arrayCDOMDate = new ArrayList();

        public static ArrayList arrayDCCh1Vol = new ArrayList();
        public static ArrayList arrayDCCh2Vol = new ArrayList();
        public static ArrayList arrayDCCh3Vol = new ArrayList();
        public static ArrayList arrayDCCh4Vol = new ArrayList();
        public static ArrayList arrayDCCh5Vol = new ArrayList();
        public static ArrayList arrayDCCh1Cur = new ArrayList();
        public static ArrayList arrayDCCh2Cur = new ArrayList();
        public static ArrayList arrayDCCh3Cur = new ArrayList();
        public static ArrayList arrayDCCh4Cur = new ArrayList();
        public static ArrayList arrayDCCh5Cur = new ArrayList();
        public static ArrayList arrayDCTemp = new ArrayList();
        /// <summary>
        /// The query must return columns named statusdata and collectdate; a missing column throws
        /// and is caught below.
        /// </summary>
        public static void addTemp(string sql, Main f)
        {
            try
            {
                DataTable dt = SqlHelper.ExecuteDataTable(sql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];

                    arrayTemp.Add(Convert.ToDouble(dr["statusdata"].ToString().Replace("+", "")));
                    // The date is kept as text, not a DateTime, so readers get back whatever form
                    // the database value takes when converted to a string.
                    arraySaveDateTemp.Add(Convert.ToString(dr["collectdate"]));
                }
            }
                   catch (Exception ex)
            {
                // The exception ends the loop early; entries already added to either list are not
                // removed.
                LogClass.WriteLogFile("load中取温度值异常！" + ex.Message);
            }
        }

    }
}
