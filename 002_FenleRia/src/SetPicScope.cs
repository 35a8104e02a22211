using System.Windows.Forms;

namespace FenleRia
{
    // Shell until issue 9 (SetPicScope) lands.
    class SetPicScope : Form
    {
        public SetPicScope(int chartNo, Main f) { }
    }
}
