using System.Windows.Forms;

namespace FenleRia
{
    // Shell until issue 10 (SensorConfig) lands.
    class SensorConfig : Form
    {
    }
}
