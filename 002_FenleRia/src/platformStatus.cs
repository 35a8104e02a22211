using System.Data;
using System.Windows.Forms;

namespace FenleRia
{
    // Shell until issue 4 (platformStatus) lands.
    static class platformStatus
    {
        public static DataTable searchBFaultData() { return null; }
        public static void listBCabinFaultData(DataTable dt, Main f) { }
        public static DataTable searchRealTimeFault(int collector) { return null; }
        public static void listRealTimeFault(DataTable dt, DataGridView dgv) { }
        public static DataTable searchRealTimeSensor(int collector) { return null; }
        public static void listRealTimeData(DataTable dt, DataGridView dgv) { }
    }
}
