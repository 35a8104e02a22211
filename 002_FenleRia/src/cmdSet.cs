using System.Windows.Forms;

namespace FenleRia
{
    // Shell until issue 10 (cmdSet) lands.
    class cmdSet : Form
    {
        public cmdSet(Main f) { }
    }
}
