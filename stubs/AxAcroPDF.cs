// Stand-in for AxAcroPDFLib.AxAcroPDF, an ActiveX PDF viewer, which can't be had here:
// a plain control that shows the path of the file it is given.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Label, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void LoadFile(string path)
        {
            Text = path;
        }
    }
}
