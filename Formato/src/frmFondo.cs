using System;
using System.Windows.Forms;
using Formato.General;
using Formato.Modelo.Clases;
using Microsoft.Win32;

namespace Formato
{
    public partial class frmFondo : Form
    {
        private const string llaveRegistro = @"SOFTWARE\Velnora\FORMATOB_V6\";

        public frmFondo()
        {
            InitializeComponent();
            foreach (Cliente cliente in Cliente.ObtenerListadoCliente())
            {
                cboFondo.Items.Add(new ItemCombo { Value = cliente.getPkCliente(), ValueStr = cliente.CveCliente, Text = cliente.CveCliente + "-" + cliente.NomCte });
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (cboFondo.SelectedItem == null)
            {
                ControlExcepciones.Mensaje("Faltan datos", "Seleccione el asegurador");
                return;
            }
            ItemCombo fondo = (ItemCombo)cboFondo.SelectedItem;
            RegistryKey llave = Registry.LocalMachine.CreateSubKey(llaveRegistro);
            llave.SetValue("CveCliente", fondo.ValueStr);
            llave.SetValue("PkCliente", fondo.Value.ToString());
            llave.Close();
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmFondo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sin asegurador registrado el programa no puede trabajar
            if (Registry.LocalMachine.OpenSubKey(llaveRegistro, false) == null)
            {
                Environment.Exit(0);
            }
        }
    }
}
