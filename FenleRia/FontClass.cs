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
            // family, made by its name: Mono's libgdiplus cannot measure a font made from a private
            // collection's family, so the family must also be installed (fonts-dseg).
            privateFonts.AddFontFile(Application.StartupPath + "/digifaw.ttf");
            fontLed = new Font(privateFonts.Families[0].Name, 13.0F);
            fontCollectorData = new Font(privateFonts.Families[0].Name, 10.0F);
        }

    }
}
