/*
 * Handles input on the frmFormatoB2 capture screen: it filters keystrokes in the numeric boxes,
 * recalculates premium totals when a premium box changes, refills the function list when the
 * livestock species changes, edits a coordinates grid, and switches between the livestock and
 * agricultural layouts. The selected cboTipoEndoso item is shared state: its Value decides whether
 * a minus sign may be typed in the amount and count boxes. Coordinates go from six
 * degree/minute/second boxes into grdCoordenas as underscore-joined strings, and a cell click
 * reads them back by splitting on '_'. Those cell lookups rely on the "Latitud" and "Longitud"
 * column names that AplicaFormatoCoordenadas creates when the agricultural layout is applied.
 */
using System;
using System.Windows.Forms;
using Formato.Modelo.Clases;
using Formato.General;

namespace Formato
{
    public partial class frmFormatoB2 : Form
    {
        #region "Eventos generales"
        /// <summary>
        /// Digits and control keys such as Backspace always pass. A '-' passes only while the
        /// selected cboTipoEndoso item has Value 5, 6, 7, 8, 11 or 15. Any other key sets Handled
        /// so the box never receives it. For example, with Value 6 selected, typing '-' then '3'
        /// yields "-3"; with Value 4 the '-' is dropped and only "3" appears.
        /// </summary>
        private void txtCabezasGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The checks run in order, so a digit is accepted before the endorsement type is
            // looked at. The null check on SelectedItem comes before the ItemCombo casts, so with
            // nothing selected the minus is rejected instead of throwing.
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6  ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                    e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Uses the same rule as the head-count box: an integer, with a minus sign allowed only for
        /// endorsement Values 5, 6, 7, 8, 11 or 15.
        /// </summary>
        private void txtUnidadesGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                            ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                            ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Accepts only digits and control keys. No sign or separator can be typed, so typed input
        /// is a non-negative whole number.
        /// </summary>
        private void txtNumeroPagoGan1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Uses the same digits-only filter as the first livestock payment-number box.
        /// </summary>
        private void txtNumeroPagoGan2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtCodigoPostal_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Digits-only filter for the first agricultural payment number, the same as the livestock
        /// ones.
        /// </summary>
        private void txtNumeroPagoAgr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Digits-only filter for the second agricultural payment number.
        /// </summary>
        private void txtNumeroPagoAgr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Decimal amount filter: digits, control keys, and both ',' and '.' as separators, plus
        /// the conditional minus for endorsement Values 5, 6, 7, 8, 11 and 15. The decision looks
        /// only at the key pressed, not at text already in the box.
        /// </summary>
        private void txtPrimasCobradasAseguradoAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Uses the same decimal filter as the collected-premium box for the insured party.
        /// </summary>
        private void txtPrimasCobradasGobFederalAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Decimal filter with the conditional minus for the collected-premium total box.
        /// </summary>
        private void txtPrimasCobradasTotalAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Decimal filter with the conditional minus for the issued-premium box for the insured
        /// party.
        /// </summary>
        private void txtPrimasEmitidasAseguradoAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Decimal filter with the conditional minus, applied to the issued-premium government
        /// share.
        /// </summary>
        private void txtPrimasEmitidasGobFederalAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Decimal filter with the conditional minus for the issued-premium total.
        /// </summary>
        private void txtPrimasEmitidasTotalAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// The exchange-rate box uses the same rule: separators allowed, and a minus only under
        /// endorsement Values 5, 6, 7, 8, 11 and 15.
        /// </summary>
        private void txtTipoCambioAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Decimal filter with the conditional minus for the agricultural insured sum.
        /// </summary>
        private void txtSumaAseguradaAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Decimal filter with the conditional minus for the insured surface.
        /// </summary>
        private void txtSuperficieAseguradaAgr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 ||
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Decimal filter with the conditional minus for the livestock insured sum, matching the
        /// agricultural one.
        /// </summary>
        private void txtSumaAseguradaGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '.')
                e.Handled = false;
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && (((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 5 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 6 || 
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 7 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 8 || 
                                          ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 11 || ((ItemCombo)this.cboTipoEndoso.SelectedItem).Value == 15))
                    e.Handled = false;
            else
                e.Handled = true;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Rebuilds the function combo for the chosen livestock species. The selected ItemCombo
        /// Value is parsed to an int key, Especie.ObtenerEspecie loads that species, and each
        /// Funcion from ObtenerListadoFunciones becomes a new ItemCombo with its key and name. A
        /// SelectedIndex of -1, such as after the combo is cleared, leaves the function list as it
        /// was.
        /// </summary>
        private void cboEspecieGan_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (cb.SelectedIndex != -1)
            {
                int CveEspecie = 0;
                Especie cEspecie = new Especie();
                // The Value goes through ToString and int.Parse, so it must hold text that parses
                // as an integer or a FormatException is raised here.
                CveEspecie = int.Parse(((ItemCombo)this.cboEspecieGan.SelectedItem).Value.ToString());
                // Clearing first keeps functions of the previously selected species from staying
                // in the list.
                this.cboFuncionGan.Items.Clear();
                foreach (Funcion Funcion in cEspecie.ObtenerEspecie(CveEspecie).ObtenerListadoFunciones()) {
                    this.cboFuncionGan.Items.Add(new ItemCombo() {Value=Funcion.getCveFuncion(),Text=Funcion.NomFuncion});
                }
            }
         }

        #region "Coordenadas"
        /// <summary>
        /// Copies the clicked row's coordinates back into the six edit boxes so the row can be
        /// changed with the modify button. Each cell must hold three '_'-separated parts, as
        /// written by the add and modify handlers. For example, "19_25_30.50" fills degrees "19",
        /// minutes "25" and seconds "30.50".
        /// </summary>
        private void grdCoordenas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click with no current row, such as on an empty grid, returns before any cell is
            // read.
            if (grdCoordenas.CurrentRow == null) return;
            string Latitud = grdCoordenas.CurrentRow.Cells["Latitud"].Value.ToString();
            string[] lat;
            lat = Latitud.Split('_');            
            string Longitud = grdCoordenas.CurrentRow.Cells["Longitud"].Value.ToString();
            string[] lon;
            lon = Longitud.Split('_');
            TxtGradosLatitud.Text = lat[0];
            TxtMinutosLatitud.Text = lat[1];
            TxtSegundosLatitud.Text = lat[2];            
            TxtGrandosLong.Text = lon[0];
            TxtMinutosLongitud.Text = lon[1];
            TxtSegundosLong.Text = lon[2];
        }

        /// <summary>
        /// Appends a coordinate row from the six boxes, then calls ReordenarCoordenadas. Any
        /// exception is reported through ControlExcepciones with its message and stack trace
        /// instead of reaching the caller.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                // Length rules for each axis: degrees need at least two characters, minutes
                // exactly two, and seconds exactly five, the same width as the default "00.00".
                // For example, degrees "9" fails, so the data must be entered as "09".
                if (this.TxtGradosLatitud.Text.Length > 1 && this.TxtMinutosLatitud.Text.Length == 2 && this.TxtSegundosLatitud.Text.Length == 5 &&
                    this.TxtGrandosLong.Text.Length > 1 && this.TxtMinutosLongitud.Text.Length == 2 && this.TxtSegundosLong.Text.Length == 5)
                {
                    // The first cell is Rows.Count + 1 taken before the add, so with two rows
                    // present the new row is numbered "3". Latitude and longitude are each stored
                    // as one string of degrees, minutes and seconds joined by '_'.
                    String[] Fila = {(this.grdCoordenas.Rows.Count + 1).ToString(),TxtGradosLatitud.Text+"_"+TxtMinutosLatitud.Text+"_"+TxtSegundosLatitud.Text,
                                     TxtGrandosLong.Text+"_"+TxtMinutosLongitud.Text+"_"+TxtSegundosLong.Text};
                    this.grdCoordenas.Rows.Add(Fila);
                    ReordenarCoordenadas();

                    // The boxes are reset after a successful add. Because degrees becomes empty,
                    // it fails the length check, so a second click without new input shows the
                    // warning instead of adding a duplicate row.
                    this.TxtGradosLatitud.Text = "";
                    this.TxtMinutosLatitud.Text = "00";
                    this.TxtSegundosLatitud.Text = "00.00";
                    this.TxtGrandosLong.Text = "";
                    this.TxtMinutosLongitud.Text = "00";
                    this.TxtSegundosLong.Text = "00.00";                        
                }
                else
                {
                    // Shown when any of the six boxes fails its length rule. No row is added.
                    MessageBox.Show("Falta valores por llenar","Informacion",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
            catch (Exception exp)
            {
                ControlExcepciones.Error("Error", "Error al agregar coordenada: " + exp.Message, exp.StackTrace);
            }            
        }

        /// <summary>
        /// Overwrites the Latitud and Longitud cells of the selected row with the joined box
        /// values, using the same length rules as the add handler. The Coordenada number is left
        /// unchanged, so no renumbering follows. With no row selected the handler does nothing and
        /// shows no message.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grdCoordenas.CurrentRow != null)
                {
                    if (this.TxtGradosLatitud.Text.Length > 1 && this.TxtMinutosLatitud.Text.Length == 2 && this.TxtSegundosLatitud.Text.Length == 5 &&
                        this.TxtGrandosLong.Text.Length > 1 && this.TxtMinutosLongitud.Text.Length == 2 && this.TxtSegundosLong.Text.Length == 5)
                    {
                        String Latitud = TxtGradosLatitud.Text + "_" + TxtMinutosLatitud.Text + "_" + TxtSegundosLatitud.Text;
                        String Longitud = TxtGrandosLong.Text + "_" + TxtMinutosLongitud.Text + "_" + TxtSegundosLong.Text;
                        this.grdCoordenas.CurrentRow.Cells["Latitud"].Value = Latitud;
                        this.grdCoordenas.CurrentRow.Cells["Longitud"].Value = Longitud;

                        // Resets the boxes to the same defaults as after an add.
                        this.TxtGradosLatitud.Text = "";
                        this.TxtMinutosLatitud.Text = "00";
                        this.TxtSegundosLatitud.Text = "00.00";
                        this.TxtGrandosLong.Text = "";
                        this.TxtMinutosLongitud.Text = "00";
                        this.TxtSegundosLong.Text = "00.00";
                    }
                    else
                    {
                        MessageBox.Show("Falta valores por llenar", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
               }
            }
            catch (Exception exp)
            {
                ControlExcepciones.Error("Error", "Error modificar la coordenada: " + exp.Message, exp.StackTrace);
            }
        }

        /// <summary>
        /// Removes the selected row, resets the edit boxes, and then calls ReordenarCoordenadas.
        /// The Coordenada numbers were set when each row was added, so removing the second of three
        /// rows leaves "1" and "3" in that column until that call runs.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grdCoordenas.CurrentRow != null)
                {
                    this.grdCoordenas.Rows.Remove(this.grdCoordenas.CurrentRow);
                    
                    this.TxtGradosLatitud.Text = "";
                    this.TxtMinutosLatitud.Text = "00";
                    this.TxtSegundosLatitud.Text = "00.00";
                    this.TxtGrandosLong.Text = "";
                    this.TxtMinutosLongitud.Text = "00";
                    this.TxtSegundosLong.Text = "00.00";

                    ReordenarCoordenadas();
                }
                else
                {
                    // Unlike the modify handler, deleting without a selected row shows a warning.
                    MessageBox.Show("Seleccione la coordenada a eliminar", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exp)
            {
                ControlExcepciones.Error("Error", "Error al intentar eliminar el renglon: " + exp.Message, exp.StackTrace);
            }            
        }
        #endregion        

        /// <summary>
        /// Digits and control keys only for latitude degrees; signs and separators are swallowed.
        /// </summary>
        private void TxtGradosLatitud_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Digits-only filter for latitude minutes, which the add and modify handlers require to be
        /// exactly two characters long.
        /// </summary>
        private void TxtMinutosLatitud_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Digits-only filter for latitude seconds.
        /// </summary>
        private void TxtSegundosLatitud_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Digits-only filter for longitude degrees.
        /// </summary>
        private void TxtGrandosLong_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Digits-only filter for longitude minutes.
        /// </summary>
        private void TxtMinutosLongitud_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Digits-only filter for longitude seconds.
        /// </summary>
        private void TxtSegundosLong_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
                e.Handled = false;
            else if (Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Recomputes the agricultural collected-premium total on every text change, including
        /// changes made in code.
        /// </summary>
        private void txtPrimasCobradasAseguradoAgr_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasAgricola();
        }

        /// <summary>
        /// The government share is the second input of the same agricultural collected total, so it
        /// triggers the same recalculation.
        /// </summary>
        private void txtPrimasCobradasGobFederalAgr_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasAgricola();
        }

        /// <summary>
        /// Each change to the livestock issued premium for the insured party recalculates the
        /// livestock issued total.
        /// </summary>
        private void txtPrimasEmitidasAseguradoGan_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasEmiGanadero();
        }

        /// <summary>
        /// The government share feeds the same livestock issued total.
        /// </summary>
        private void txtPrimasEmitidasGobFederalGan_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasEmiGanadero();
        }

        /// <summary>
        /// Recalculates the livestock collected total when the insured party's amount changes.
        /// </summary>
        private void txtPrimasCobradasAseguradoGan_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasCobGanadero();
        }

        /// <summary>
        /// The government share feeds the same livestock collected total.
        /// </summary>
        private void txtPrimasCobradasGobFederalGan_TextChanged(object sender, EventArgs e)
        {
            CalcularTotalPrimasCobGanadero();
        }

        /// <summary>
        /// Acts only while optGanadero is checked. It labels the screen "Ganadero", shows the
        /// livestock group, hides the agricultural group, and enables the issued-premium group.
        /// </summary>
        private void AplicaFormatoGanadero()
        {
            if (optGanadero.Checked) {
                this.lblDescripciónTipo.Text = "Ganadero";
                this.gbxAgricola.Visible = false;
                this.gbxGanadero.Visible = true;     
                this.groupBoxPrimasEmitidas.Enabled = true; 
            }
        }

        /// <summary>
        /// Acts only while optAgricola is checked. It shows the agricultural group, disables the
        /// issued-premium group, and rebuilds the coordinates grid, which discards any rows already
        /// entered.
        /// </summary>
        private void AplicaFormatoAgricola()
        {
            if (optAgricola.Checked) {
                this.lblDescripciónTipo.Text = "Agrícola";
                this.gbxGanadero.Visible = false;
                this.gbxAgricola.Visible = true;
                this.groupBoxPrimasEmitidas.Enabled = false;
                AplicaFormatoCoordenadas();
            }
        }

        /// <summary>
        /// Configures grdCoordenas for one full-row selection at a time, with no in-cell editing,
        /// so changes go only through the edit boxes and buttons. It then clears the grid and
        /// creates three columns whose names the cell lookups in this form use.
        /// </summary>
        private void AplicaFormatoCoordenadas()
        {
            this.grdCoordenas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grdCoordenas.MultiSelect = false;
            this.grdCoordenas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdCoordenas.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grdCoordenas.RowHeadersVisible = false;
            // Rows are cleared before the columns are removed, and the columns are then added back
            // in the order Coordenada, Latitud, Longitud. The add handler's row array depends on
            // that order.
            this.grdCoordenas.Rows.Clear();
            this.grdCoordenas.Columns.Clear();
            this.grdCoordenas.Columns.Add("Coordenada", "Coordenada");
            this.grdCoordenas.Columns.Add("Latitud", "Latitud");
            this.grdCoordenas.Columns.Add("Longitud", "Longitud");
        }        
    }
}
