/*
 * Screen-side input handling for a form that captures either a livestock (Ganadero) or an
 * agricultural (Agrícola) record. KeyPress filters decide character by character what may be
 * typed. Numeric and amount boxes accept a minus sign only while the endorsement-type combo holds
 * one of a fixed set of values. Picking a species refills the function combo. A coordinates grid
 * stores each latitude and longitude as one "degrees_minutes_seconds" string that the add, modify
 * and click handlers build and split again, and premium boxes trigger total recalculation on every
 * text change.
 */
using System;
using System.Windows.Forms;
using Formato.Modelo.Clases;
using Formato.General;

namespace Formato
{
    public partial class frmFormatoB : Form
    {
        #region KeyPress

        /// <summary>
        /// Judges each keystroke alone without reading the text already in the box. Digits, control
        /// keys, comma and period always pass. '-' passes only when an endorsement type is selected
        /// and its Value is 5, 6, 7, 8, 11 or 15: with Value 6 the minus is typed, with Value 4 or
        /// no selection it is suppressed. Setting Handled to true is what stops the character from
        /// reaching the box.
        /// </summary>
        private void txtTipoCambioGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Whole-number filter: no comma or period, so head counts cannot take decimals, but a
        /// minus is allowed under the same endorsement values 5, 6, 7, 8, 11 and 15 used by the
        /// amount boxes.
        /// </summary>
        private void txtCabezasGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Same whole-number rule as the head-count box: digits and control keys, plus '-' only for
        /// endorsement Values 5, 6, 7, 8, 11 or 15.
        /// </summary>
        private void txtUnidadesGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Digits and control keys only, so Backspace still works while letters, separators and '-'
        /// are suppressed. A payment number can never be entered negative or decimal.
        /// </summary>
        private void txtNumeroPagoGan1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Same digits-only rule as the first payment-number box.
        /// </summary>
        private void txtNumeroPagoGan2_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Leaves e.Handled at its default false, so every typed character reaches the postal-code
        /// box unfiltered.
        /// </summary>
        private void txtCodigoPostal_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        //Agricola
        private void txtNumeroPagoAgr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Digits-only filter matching the other agricultural payment-number box.
        /// </summary>
        private void txtNumeroPagoAgr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Decimal amount filter: comma or period admitted at any time, minus only under
        /// endorsement Values 5, 6, 7, 8, 11 or 15. Typing here also raises TextChanged, which
        /// recalculates the agricultural total.
        /// </summary>
        private void txtPrimasCobradasAseguradoAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Same decimal-with-conditional-minus rule as the insured collected premium. TextChanged
        /// on this box also feeds the agricultural total.
        /// </summary>
        private void txtPrimasCobradasGobFederalAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Same decimal rule applied to the total box. Because typed keys pass the filter, the box
        /// can be edited by hand as well as being recalculated.
        /// </summary>
        private void txtPrimasCobradasTotalAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Issued-premium amount filter, identical to the collected-premium filters: separators
        /// always, minus only for the listed endorsement Values.
        /// </summary>
        private void txtPrimasEmitidasAseguradoAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Same conditional-minus decimal rule for the federal-government issued premium.
        /// </summary>
        private void txtPrimasEmitidasGobFederalAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Same decimal rule for the issued total.
        /// </summary>
        private void txtPrimasEmitidasTotalAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Exchange-rate filter: decimals allowed, and a minus is admitted under the same six
        /// endorsement Values as the other amounts.
        /// </summary>
        private void txtTipoCambioAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Insured-sum filter: comma or period, plus a minus for endorsement Values 5, 6, 7, 8, 11
        /// or 15.
        /// </summary>
        private void txtSumaAseguradaAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Insured-surface filter using the same decimal and conditional-minus rule as the
        /// agricultural amounts.
        /// </summary>
        private void txtSuperficieAseguradaAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }

        //Ganadero
        private void txtSumaAseguradaGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Punto, Coma y Guion o Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else if (
                   e.KeyChar == ','
                || e.KeyChar == '.'
                ) e.Handled = false;
            else if (
                e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null &&
                (
               (cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11
            || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15
                )
                ) e.Handled = false;
            else e.Handled = true;
        }

        #endregion KeyPress

        /// <summary>
        /// Closes the form directly; no confirmation is asked and nothing is saved here.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboEspecieGan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is the species combo, so index -1 (no selection) is checked on the
            // control that raised the event.
            ComboBox combo = (ComboBox)sender;

            // Skips the refill when the selection was cleared, leaving the function combo as it
            // was.
            if (combo.SelectedIndex != -1)
            {
                int idEspecie = 0;
                // Value is turned into text and parsed back to int; a Value whose text is not an
                // integer throws here.
                idEspecie = int.Parse((cboEspecieGan.SelectedItem as ItemCombo).Value.ToString());

                //Eliminar la lista de la combo anterior
                cboFuncionGan.Items.Clear();

                // Fetches the species for the id, then that species' functions, and adds one combo
                // item per function in the order returned.
                foreach (Funcion f in new Especie().ObtenerEspecie(idEspecie).ObtenerListadoFunciones())
                {
                    // Item Value holds the function key and Text the display name, the same
                    // ItemCombo pairing that the endorsement-type checks read Value from.
                    ItemCombo item = new ItemCombo();
                    item.Value = f.getCveFuncion();
                    item.Text = f.NomFuncion;

                    cboFuncionGan.Items.Add(item);
                }
            }
        }

        #region "Coordenadas"

        //Click en la celda
        private void grdCoordenas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // With no current row there is nothing to load, so the coordinate boxes keep their
            // contents.
            if (grdCoordenas.CurrentRow == null) return;
            string latitud = grdCoordenas.CurrentRow.Cells["Latitud"].Value.ToString();
            // Rows built by the add and modify handlers are always "deg_min_sec", so splitting on
            // '_' yields three parts. For example "19_25_30.50" becomes "19", "25" and "30.50".
            string[] lat = latitud.Split('_');
            string longitud = grdCoordenas.CurrentRow.Cells["Longitud"].Value.ToString();
            string[] lon = longitud.Split('_');

            // Parts go back into the same boxes they came from, so clicking a row and pressing
            // modify round-trips the values.
            TxtGradosLatitud.Text = lat[0];
            TxtMinutosLatitud.Text = lat[1];
            TxtSegundosLatitud.Text = lat[2];
            TxtGrandosLong.Text = lon[0];
            TxtMinutosLongitud.Text = lon[1];
            TxtSegundosLong.Text = lon[2];            
        }

        //Agregar
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                // Degrees need at least two characters, minutes exactly two and seconds exactly
                // five, as in the reset values "00" and "00.00". A one-digit degree such as "9"
                // fails and must be typed "09".
                if (TxtGradosLatitud.Text.Length > 1 && TxtMinutosLatitud.Text.Length == 2 && TxtSegundosLatitud.Text.Length == 5
                    && TxtGrandosLong.Text.Length > 1 && TxtMinutosLongitud.Text.Length == 2 && TxtSegundosLong.Text.Length == 5)
                {
                    // Cell order must match the columns created in AplicaFormatoCoordenadas:
                    // sequence number, latitude, longitude. The number is Rows.Count + 1 taken
                    // before the add, e.g. 3 existing rows give "4". Lat "19","25","30.50" is
                    // stored as "19_25_30.50".
                    string[] renglon = new string[] { (grdCoordenas.Rows.Count + 1).ToString(), (TxtGradosLatitud.Text + "_" + TxtMinutosLatitud.Text + "_" + TxtSegundosLatitud.Text), (TxtGrandosLong.Text + "_" + TxtMinutosLongitud.Text + "_" + TxtSegundosLong.Text) };

                    grdCoordenas.Rows.Add(renglon);
                    // Called right after the add, as the delete handler does after a removal, so
                    // the sequence column is recomputed whenever the row count changes.
                    ReordenarCoordenadas();
                    // Degrees are emptied while minutes and seconds go back to "00" and "00.00",
                    // so they already have the lengths the check above requires.
                    TxtGradosLatitud.Text = ""; TxtMinutosLatitud.Text = "00"; TxtSegundosLatitud.Text = "00.00";
                    TxtGrandosLong.Text = ""; TxtMinutosLongitud.Text = "00"; TxtSegundosLong.Text = "00.00";
                }
                else
                    MessageBox.Show("Falta valores por llenar", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Any exception in building or adding the row is reported through
                // ControlExcepciones with message and stack trace instead of escaping the click
                // handler.
                ControlExcepciones.Error("Error", "Error al agregar coordenada: " + ex.Message, ex.StackTrace);
            }
        }

        //Modificar
        private void btnModificar_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row the handler does nothing and shows no message, unlike the
                // delete handler.
                if (grdCoordenas.CurrentRow != null)
                {
                    // Same length rules as adding: degrees over one character, minutes two,
                    // seconds five.
                    if (TxtGradosLatitud.Text.Length > 1 && TxtMinutosLatitud.Text.Length == 2 && TxtSegundosLatitud.Text.Length == 5
                    && TxtGrandosLong.Text.Length > 1 && TxtMinutosLongitud.Text.Length == 2 && TxtSegundosLong.Text.Length == 5)
                    {
                        string latitud, longitud;
                        // Rebuilds the "deg_min_sec" strings in the format that the cell-click
                        // handler splits.
                        latitud = TxtGradosLatitud.Text + "_" + TxtMinutosLatitud.Text + "_" + TxtSegundosLatitud.Text;
                        longitud = TxtGrandosLong.Text + "_" + TxtMinutosLongitud.Text + "_" + TxtSegundosLong.Text;
                        // Only latitude and longitude are overwritten; the row's sequence number
                        // stays the same, so no renumbering is needed.
                        grdCoordenas.CurrentRow.Cells["Latitud"].Value = latitud;
                        grdCoordenas.CurrentRow.Cells["Longitud"].Value = longitud;
                        // Resets the boxes to the same starting values the add handler uses.
                        TxtGradosLatitud.Text = ""; TxtMinutosLatitud.Text = "00"; TxtSegundosLatitud.Text = "00.00";
                        TxtGrandosLong.Text = ""; TxtMinutosLongitud.Text = "00"; TxtSegundosLong.Text = "00.00";
                    }
                    else
                        MessageBox.Show("Falta valores por llenar", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Failures while editing the current row go through the shared error reporter.
                ControlExcepciones.Error("Error", "Error modificar la coordenada: " + ex.Message, ex.StackTrace);
            }
        }

        //Eliminar
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row the user is told to pick one and nothing is removed.
                if (grdCoordenas.CurrentRow != null)
                {
                    // Removes the selected row, which leaves a gap in the sequence numbers until
                    // ReordenarCoordenadas runs below.
                    grdCoordenas.Rows.Remove(grdCoordenas.CurrentRow);
                    // Clears the boxes so they do not keep showing the coordinates of the deleted
                    // row.
                    TxtGradosLatitud.Text = ""; TxtMinutosLatitud.Text = "00"; TxtSegundosLatitud.Text = "00.00";
                    TxtGrandosLong.Text = ""; TxtMinutosLongitud.Text = "00"; TxtSegundosLong.Text = "00.00";
                    ReordenarCoordenadas();
                }
                else
                    MessageBox.Show("Seleccione la coordenada a eliminar", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Any failure during removal or renumbering is reported instead of propagating.
                ControlExcepciones.Error("Error", "Error al intentar eliminar el renglon: " + ex.Message, ex.StackTrace);
            }
        }

        #region "Coordenadas Keypress"

        /// <summary>
        /// Degrees accept digits and control keys only; with no sign character allowed, the value
        /// typed here is never negative.
        /// </summary>
        private void TxtGradosLatitud_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Minutes: digits and control keys only.
        /// </summary>
        private void TxtMinutosLatitud_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Seconds: digits and control keys only, so comma and period are suppressed in this box.
        /// </summary>
        private void TxtSegundosLatitud_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }

        /// <summary>
        /// Longitude degrees use the same digits-only rule as latitude degrees, so no sign can be
        /// typed here either.
        /// </summary>
        private void TxtGrandosLong_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Longitude minutes: digits and control keys only.
        /// </summary>
        private void TxtMinutosLongitud_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }
        /// <summary>
        /// Longitude seconds: digits and control keys only, as for latitude seconds.
        /// </summary>
        private void TxtSegundosLong_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Tecla Digita y Teclas de control
            if (Char.IsDigit(e.KeyChar)) e.Handled = false;
            else if (Char.IsControl(e.KeyChar)) e.Handled = false;
            else e.Handled = true;
        }

        #endregion

        #endregion "Coordenadas"

        #region Calcular Prima

        /// <summary>
        /// TextChanged fires on every change, typed or set in code, so the agricultural total is
        /// recomputed after each keystroke.
        /// </summary>
        private void txtPrimasCobradasAseguradoAgr_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasAgricola();
        }
        /// <summary>
        /// The federal-government collected premium feeds the same agricultural total as the
        /// insured one.
        /// </summary>
        private void txtPrimasCobradasGobFederalAgr_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasAgricola();
        }
        /// <summary>
        /// Livestock issued premiums use their own total routine, separate from the collected one.
        /// </summary>
        private void txtPrimasEmitidasAseguradoGan_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasEmiGanadero();
        }
        /// <summary>
        /// Either issued-premium component changing recomputes the livestock issued total.
        /// </summary>
        private void txtPrimasEmitidasGobFederalGan_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasEmiGanadero();
        }
        /// <summary>
        /// Livestock collected premiums go to a routine distinct from the issued-premium total.
        /// </summary>
        private void txtPrimasCobradasAseguradoGan_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasCobGanadero();
        }
        /// <summary>
        /// Both collected components trigger the same livestock collected total.
        /// </summary>
        private void txtPrimasCobradasGobFederalGan_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasCobGanadero();
        }

        #endregion Calcular Prima

        /// <summary>
        /// Shows the livestock layout: the Ganadero group, issued and collected premium groups and
        /// the exchange-rate group, and hides the Agrícola group.
        /// </summary>
        private void AplicaFormatoGanadero()
        {
            // Does nothing unless the livestock option is checked, so calling it while the
            // agricultural option is active leaves the layout unchanged.
            if (optGanadero.Checked)
            {
                lblDescripciónTipo.Text = "Ganadero";
                gbxAgricola.Visible = false;
                gbxGanadero.Visible = true;
                // Issued premiums are editable in this mode; the agricultural layout disables the
                // same group.
                groupBoxPrimasEmitidas.Enabled = true;
                gbxPmasCobradas.Visible = true;

                grbxTpoCambio.Visible = true;
            }
        }

        /// <summary>
        /// Switches to the agricultural layout: hides livestock, collected-premium and
        /// exchange-rate groups, disables issued premiums and rebuilds the coordinates grid.
        /// </summary>
        private void AplicaFormatoAgricola()
        {
            // Only acts while the agricultural option is checked.
            if (optAgricola.Checked)
            {
                lblDescripciónTipo.Text = "Agrícola";
                gbxGanadero.Visible = false;

                gbxPmasCobradas.Visible = false;
                grbxTpoCambio.Visible = false;

                gbxAgricola.Visible = true;

                // The issued-premium group stays visible but disabled, whereas the
                // collected-premium group is hidden outright.
                groupBoxPrimasEmitidas.Enabled = false;

                // Rebuilds the grid from scratch, so any coordinates already in it are discarded
                // every time this layout is applied.
                AplicaFormatoCoordenadas();
            }
        }

        //Aplica el formato a la tabla de coordenadas
        private void AplicaFormatoCoordenadas()
        {
            // One row at a time, selected whole, with no in-cell typing: rows can only change
            // through the add, modify and delete buttons, which keeps every cell in "deg_min_sec"
            // form.
            grdCoordenas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grdCoordenas.MultiSelect = false;
            grdCoordenas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdCoordenas.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdCoordenas.RowHeadersVisible = false;

            // Rows are cleared before columns, leaving an empty three-column grid ready for the
            // add handler.
            grdCoordenas.Rows.Clear();
            grdCoordenas.Columns.Clear();

            // Column names "Latitud" and "Longitud" are the keys the click and modify handlers
            // look up, and this order (number, latitude, longitude) is the order the add handler's
            // cell array relies on; renaming or reordering breaks them.
            grdCoordenas.Columns.Add("Coordenada", "Coordenada");
            grdCoordenas.Columns.Add("Latitud", "Latitud");
            grdCoordenas.Columns.Add("Longitud", "Longitud");
        }
    }
}
