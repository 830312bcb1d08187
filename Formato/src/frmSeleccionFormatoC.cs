using System;
using System.Windows.Forms;

namespace Formato
{
    public partial class frmSeleccionFormatoC : Form
    {
        public bool gConMovimientos { get; set; }
        public string nombreArchivo { get; set; }

        public frmSeleccionFormatoC()
        {
            InitializeComponent();
            nombreArchivo = "";
            cboSemestre.Items.AddRange(new object[] { "ENERO_JUNIO", "JULIO_DICIEMBRE" });
            cboSemestre.SelectedIndex = DateTime.Now.Month <= 6 ? 0 : 1;
            cboAño.Items.AddRange(new object[] { (DateTime.Now.Year - 1).ToString(), DateTime.Now.Year.ToString() });
            cboAño.SelectedIndex = 1;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            gConMovimientos = optConMovimientos.Checked;
            nombreArchivo = cboSemestre.Text + "_" + cboAño.Text;
            Close();
        }
    }
}
