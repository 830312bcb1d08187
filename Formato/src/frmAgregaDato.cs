using System;
using System.Windows.Forms;

namespace Formato
{
    public partial class frmAgregaDato : Form
    {
        public bool ValidaDato = false;

        public frmAgregaDato()
        {
            InitializeComponent();
        }

        public string SolicitaDato(string titulo, string mensaje, bool mayusculas)
        {
            this.Text = titulo;
            lblMensaje.Text = mensaje;
            txtDato.CharacterCasing = mayusculas ? CharacterCasing.Upper : CharacterCasing.Normal;
            ShowDialog();
            return ValidaDato ? txtDato.Text.Trim() : "";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            ValidaDato = txtDato.Text.Trim() != "";
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            ValidaDato = false;
            Close();
        }
    }
}
