using System;
using System.Windows.Forms;

namespace Formato
{
    public partial class frmAcercaDe : Form
    {
        public frmAcercaDe()
        {
            InitializeComponent();
            lblVersion.Text = "Versión " + typeof(frmAcercaDe).Assembly.GetName().Version;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
