using System.Windows.Forms;

namespace FenleRia
{
    // Shell until issue 10 (cmdCollectSet) lands.
    class cmdCollectSet : Form
    {
        public cmdCollectSet(int collector, Main f) { }
    }
}
