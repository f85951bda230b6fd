using System.Windows.Forms;

namespace pridaLia.Duplicate_Eliminator.GUI {
    /// <summary>
    /// Shows the program's name, its version and the serial number it is given.
    /// </summary>
    public partial class About : Form {
        public About(string serialNumber) {
            InitializeComponent();
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = "Version " + typeof(About).Assembly.GetName().Version;
            labelSerialNumber.Text = "Serial Number: " + serialNumber;
        }
    }
}
