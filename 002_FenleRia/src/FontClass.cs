using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace FenleRia
{
    class FontClass
    {
        public  Font fontLed;
        public  Font fontCollectorData;
      
        private PrivateFontCollection privateFonts;

        public FontClass()
        {
            privateFonts = new PrivateFontCollection();
            // The font file must sit beside the executable, and both readout fonts use its first
            // family.
            privateFonts.AddFontFile(Application.StartupPath + "/digifaw.ttf");
            fontLed = new Font(privateFonts.Families[0], 13.0F);
            fontCollectorData = new Font(privateFonts.Families[0],10.0F);
        }

    }
}
