/*
 * Partial of the frmFormatoB form that holds its event handlers and its Dispose override. The
 * handlers that do work fall into two groups. Each of five agricultural tariff text boxes calls
 * CalculaTotalTarifaAgricola when its text changes, and each of five livestock tariff text boxes
 * calls CalculaTotalTarifaGanadero in the same way. Dispose releases the designer's component
 * container before handing off to the base Form.
 */
using System;
using System.Windows.Forms;

namespace Formato
{
    partial class frmFormatoB
    {
        private void gbxAgricola_Enter(object sender, EventArgs e)
        {
        }
        private void label48_Click(object sender, EventArgs e)
        {
        }
        private void gbxGanadero_Enter(object sender, EventArgs e)
        {
        }
        private void pnlPrincipal_Paint(object sender, PaintEventArgs e)
        {
        }
        private void label9_Click(object sender, EventArgs e)
        {
        }
        private void groupBox12_Enter(object sender, EventArgs e)
        {
        }
        private void Chk32D_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void ChkRFC_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void chkIndigena_CheckedChanged(object sender, EventArgs e)
        {
        }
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
        /// TextChanged fires on every change to Text, both on each keystroke and when code assigns
        /// the property, so the agricultural total is recalculated many times while a value is
        /// typed or loaded. All five agricultural handlers share one method, so an edit to any one
        /// of these fields runs the same recalculation.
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

        /// <summary>
        /// This handler belongs to the same agricultural group as the four above it and calls the
        /// same method.
        /// </summary>
        private void txtGtosExpPolizaAgr_TextChanged_1(object sender, EventArgs e)
        {
            CalculaTotalTarifaAgricola();
        }


        /// <summary>
        /// The five livestock handlers below mirror the agricultural ones but call
        /// CalculaTotalTarifaGanadero. None of these handlers calls the agricultural method, so an
        /// edit to a livestock field does not, from here, trigger the agricultural calculation.
        /// </summary>
        private void txtPmaRiesgoGan_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaGanadero();
        }                                                     
                                                              
        private void txtGtosAdqGan_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaGanadero();
        }                                                     
                                                              
        private void txtGtosOperGan_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaGanadero();
        }                                                     
                                                              
        private void txtUtilidadGan_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaGanadero();
        }                                                  

        private void txtGtosExpGan_TextChanged(object sender, EventArgs e)
        {
            CalculaTotalTarifaGanadero();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components field can be null, for example when the designer created no
            // container. The check avoids a NullReferenceException in that case. When disposing is
            // false the call comes from the finalizer, so managed objects are left alone because
            // they may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whether disposing is true or false, so the Form still frees its own window
            // handle and child controls. Leaving it out would keep those resources alive after the
            // form is disposed.
            base.Dispose(disposing);
        }

        #endregion
    }
}
