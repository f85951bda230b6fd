using System.Windows.Forms;

namespace pridaLia.Duplicate_Eliminator.GUI {
    /// <summary>
    /// Asks for a serial number; OK returns DialogResult.OK.
    /// </summary>
    public partial class SerialNumber : Form {
        public SerialNumber() {
            InitializeComponent();
        }

        public string SerialNumberStr {
            get { return textBoxSerialNumber.Text; }
        }
    }
}
