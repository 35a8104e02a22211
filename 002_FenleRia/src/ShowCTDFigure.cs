using System.Windows.Forms;
using Steema.TeeChart;

namespace FenleRia
{
    // Shell until issue 9 (ShowCTDFigure) lands.
    class ShowCTDFigure : Form
    {
        public ShowCTDFigure(TChart chart) { }
    }
}
