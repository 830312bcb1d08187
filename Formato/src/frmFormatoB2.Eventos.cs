/*
 * Handles events for the frmFormatoB2 form as one partial part of that class. Editing any of the
 * five text boxes txtPmaRiesgoAgr, txtGtosAdquisicionAgr, txtGtosOperAgr, txtUtilidadAgr and
 * txtGtosExpPolizaAgr leads to the same call, CalculaTotalTarifaAgricola, so the total is redone
 * after a change to any one of them. Dispose releases the designer's components before the base
 * form's own cleanup.
 */
using System;
using System.Windows.Forms;

namespace Formato
{
    public partial class frmFormatoB2: Form
    {
        private void label28_Click(object sender, EventArgs e)
        {
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtApMaterno_Benef_TextChanged(object sender, EventArgs e)
        {
        }

        private void label25_Click(object sender, EventArgs e)
        {
        }

        private void label35_Click(object sender, EventArgs e)
        {
        }

        private void gbxPersonaMoral_Enter(object sender, EventArgs e)
        {
        }

        private void label27_Click(object sender, EventArgs e)
        {
        }

        private void txtRazonSocial_TextChanged(object sender, EventArgs e)
        {
        }

        private void label26_Click(object sender, EventArgs e)
        {
        }

        private void txtRFC_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {
        }

        private void txtCurpPersonaFisica_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void txtRFCPersonaFisica_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void cboTipoEndoso_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void grdCoordenas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cboAñoPresup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// TextChanged fires on every character typed and also whenever code assigns Text, so this
        /// recalculation runs on each keystroke and on programmatic fills of the field.
        /// </summary>
        private void txtPmaRiesgoAgr_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaAgricola();
        }

        private void txtGtosAdquisicionAgr_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaAgricola();
        }

        private void txtGtosOperAgr_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaAgricola();
        }

        private void txtUtilidadAgr_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaAgricola();
        }

        private void txtGtosExpPolizaAgr_TextChanged_1(object sender, EventArgs e)
        {
            CalculaTotalTarifaAgricola();
        }

        /// <summary>
        /// The components are released only on the disposing path, which is an explicit Dispose
        /// call rather than finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose designer created no component container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs on both paths so the base Form always does its own cleanup.
            base.Dispose(disposing);
        }
    }
}
