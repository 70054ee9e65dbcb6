// Plain stand-ins for the two applications that the container hosts (QR ACCESS and EASILYS):
// each form shows its own name, so a person sees which one opened.
using System.Windows.Forms;
using System.Xml.Linq;

namespace QRCODE
{
    /// <summary>Creating it loads the application's assembly.</summary>
    public class ForceLoad { }

    public class QRCODEForm : Form
    {
        private readonly Label _label = new Label { Dock = DockStyle.Fill, Text = "QRCODEForm" };
        private XElement _config;

        public QRCODEForm()
        {
            Controls.Add(_label);
        }

        public XElement SetCongfig
        {
            get { return _config; }
            set { _config = value; _label.Text = "QRCODEForm " + value; }
        }
    }
}

namespace Easilys_x_Orcadia
{
    /// <summary>Creating it loads the application's assembly.</summary>
    public class ForceLoad { }
}

namespace MappingForm
{
    public class MappingAppForm : Form
    {
        public MappingAppForm()
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "MappingAppForm" });
        }
    }
}
