using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Formato.General;
using Formato.Modelo.Clases;

namespace Formato
{
    public partial class frmSeleccionaRiesgos : Form
    {
        public frmSeleccionaRiesgos()
        {
            InitializeComponent();
        }

        public string ObtenerRiesgos(int tipoSeguro, string formato)
        {
            lstRiesgos.Items.Clear();
            foreach (Riesgo riesgo in Riesgo.ObtenerListadoRiesgo(tipoSeguro))
            {
                lstRiesgos.Items.Add(new ItemCombo { Value = riesgo.getCveRiesgo(), Text = riesgo.getCveRiesgo() + " - " + riesgo.NomRiesgo });
            }
            if (ShowDialog() != DialogResult.OK)
            {
                return "";
            }
            List<string> claves = new List<string>();
            foreach (ItemCombo item in lstRiesgos.CheckedItems)
            {
                claves.Add(item.Value.ToString());
            }
            return string.Join(",", claves.ToArray());
        }
    }
}
