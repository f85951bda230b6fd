using System;
using System.Windows.Forms;
using pridaLia.Duplicate_Eliminator.Shareware;

namespace pridaLia.Duplicate_Eliminator.GUI {
    /// <summary>
    /// Shown when an unregistered copy asks for a protected feature; offers to buy a license.
    /// </summary>
    public partial class Evaluation : Form {
        private bool _registered = false;

        public Evaluation() {
            InitializeComponent();
        }

        /// <summary>
        /// True only when a purchase made from this dialog registered the copy.
        /// </summary>
        public bool Registered {
            get { return _registered; }
        }

        private void buttonPurchase_Click(object sender, EventArgs e) {
            string responseStr = "";
            SharewareLicense sl = new SharewareLicense();
            _registered = sl.Register(ref responseStr);
            MessageBox.Show(responseStr, "Duplicate Eliminator Registration");
            if (_registered)
                this.Close();
        }
    }
}
