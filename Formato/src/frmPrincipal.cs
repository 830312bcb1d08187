/*
 * Runs the main window of a capture tool for two kinds of records, Formato B and Formato C, each
 * split into agricultural and livestock data. Two toolbar buttons pick the format and two radio
 * buttons pick the type. Every handler reads those four controls to decide which column layout
 * AplicarFormatoGrid builds, which CargaDatosGrid method fills the rows, and which model class
 * receives an add, edit, delete, wipe, import or export. The grid keeps hidden key columns at
 * fixed indices, and edit and delete read them back to reload a record. ObtenerAsegurado reads the
 * client keys from the registry into two fields, which are handed to the import and export
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Formato.General;
using Formato.Modelo.Clases;


namespace Formato
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Numeric client key, kept as text. It is empty until ObtenerAsegurado reads it from the
        /// registry. It is passed to the import and export forms and goes through int.Parse when
        /// the export builds file names and consecutive numbers, so it must hold digits by the time
        /// those run.
        /// </summary>
        private string PkCliente = "";
        /// <summary>
        /// Client code, also filled by ObtenerAsegurado. It prefixes every exported file name (for
        /// example "&lt;folder&gt;\&lt;CveCliente&gt;_..."), appears in lblFondo, and is passed to
        /// the import and export forms and to Consecutivos.
        /// </summary>
        private string CveCliente = "";

        /// <summary>
        /// Only builds the controls. Loading data waits for the Load event, so the grid stays empty
        /// until frmPrincipal_Load runs.
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the starting mode to Formato B. optAgricola starts checked from
        /// InitializeComponent, which is why the agricultural loader is called here directly
        /// without testing the radio buttons.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            tbaBtnFormatoB.Checked = true;
            // The status text and wait cursor are set before the work, and DoEvents lets the
            // window repaint them, because everything below runs on the UI thread and blocks it
            // until it finishes.
            stlDescripcion.Text = "Cargando información...";
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            // ObtenerAsegurado must come first: it keeps showing frmFondo until the registry key
            // exists, so the grid is never filled before a client is configured.
            // AplicarFormatoGrid must run before the loader, because the loader's row arrays are
            // sized to the column layout it creates (69 columns for agricultural Formato B).
            ObtenerAsegurado();
            AplicarFormatoGrid();
            CargaDatosGridAgricola();
            Cursor = Cursors.Default;
            stlDescripcion.Text = "Información actualizada";
            Application.DoEvents();
        }

        /// <summary>
        /// Opens a blank capture form for whichever format button is checked. The form is modal, so
        /// the code after ShowDialog runs only once the user closes it. The grid is reloaded for
        /// the type chosen by the radio buttons, and only when the form reports Modificado. If
        /// neither toolbar button is checked, nothing happens.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            if (tbaBtnFormatoB.Checked)
            {
                var frmFormatoB = new frmFormatoB();
                frmFormatoB.ShowDialog();
                stlDescripcion.Text = "Cargando información...";
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                // Modificado gates the reload, so closing the form without saving keeps the
                // current rows and skips a full reload. The status text goes back to "Conectado"
                // in either case.
                if (frmFormatoB.Modificado && optAgricola.Checked)
                    CargaDatosGridAgricola();
                else if (frmFormatoB.Modificado && optGanadero.Checked)
                    CargaDatosGridGanadero();
                stlDescripcion.Text = "Conectado";
                Cursor = Cursors.Default;
                Application.DoEvents();
            }
            else if (tbaBtnSiniestro.Checked)
            {
                // Mirrors the Formato B path, using frmSiniestro. The column layout is not
                // rebuilt, because the checked format has not changed since AplicarFormatoGrid
                // last ran for it.
                var frmSiniestro = new frmSiniestro();
                frmSiniestro.ShowDialog();
                stlDescripcion.Text = "Cargando información...";
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                if (frmSiniestro.Modificado && optAgricola.Checked)
                    CargaDatosGridAgricola();
                else if (frmSiniestro.Modificado && optGanadero.Checked)
                    CargaDatosGridGanadero();
                stlDescripcion.Text = "Conectado";
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wired to the Importar toolbar button in InitializeComponent. Passes the client key and
        /// code to the import form of the checked format. After the dialog closes it always reloads
        /// the rows through btnCargarDatos_Click, whatever the dialog did. Any exception from
        /// showing the dialog or from the reload is reported through ControlExcepciones.Error with
        /// its stack trace instead of leaving the event.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbaBtnFormatoB.Checked)
                {
                    var frmImportar = new frmImportar();
                    frmImportar.PkCliente = PkCliente;
                    frmImportar.CveCliente = CveCliente;
                    frmImportar.ShowDialog();
                    // Called with null arguments. btnCargarDatos_Click never reads sender or e, so
                    // this is a plain reload of the current type's rows and does not rebuild the
                    // columns.
                    btnCargarDatos_Click(null, null);
                }
                else if (tbaBtnSiniestro.Checked)
                {
                    var frmImportarFormatoC = new FrmImportarFc();
                    frmImportarFormatoC.PkCliente = PkCliente;
                    frmImportarFormatoC.CveCliente = CveCliente;
                    frmImportarFormatoC.ShowDialog();
                    btnCargarDatos_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ControlExcepciones.Error("", @"Error al importar: " + ex.Message, ex.StackTrace);
            }
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same effect as btnCerrar_Click.
            Close();
        }

        /// <summary>
        /// When the configuration dialog closes, ObtenerAsegurado rereads the registry, so
        /// lblFondo, PkCliente and CveCliente show any new client before the next import or export.
        /// The grid rows are not reloaded here.
        /// </summary>
        private void configuraciónInicialAseguradorDirectoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmFondo = new frmFondo();
            frmFondo.ShowDialog();
            ObtenerAsegurado();
        }

        private void acerdaDeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmAcercaDe = new frmAcercaDe();
            frmAcercaDe.ShowDialog();
        }

        /// <summary>
        /// Both toolbar buttons have CheckOnClick set, so a click can toggle the clicked button
        /// off. Setting both states here forces exactly one format to be active, so the two buttons
        /// behave as a pair and the if below is always entered. The columns are rebuilt for Formato
        /// B before rows are loaded for the selected type.
        /// </summary>
        private void tbaBtnFormatoB_Click(object sender, EventArgs e)
        {
            tbaBtnSiniestro.Checked = false;
            tbaBtnFormatoB.Checked = true;
            if (tbaBtnFormatoB.Checked)
            {
                stlDescripcion.Text = "Cargando información...";
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                AplicarFormatoGrid();
                if (optAgricola.Checked)
                    CargaDatosGridAgricola();
                else if (optGanadero.Checked)
                    CargaDatosGridGanadero();
                stlDescripcion.Text = "Conectado";
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Forces the two buttons the same way as tbaBtnFormatoB_Click, then rebuilds the columns
        /// for Formato C and reloads. The loaders report their own errors. If an exception still
        /// escapes, for example from AplicarFormatoGrid, the catch only restores the cursor and
        /// shows no message.
        /// </summary>
        private void tbaBtnSiniestro_Click(object sender, EventArgs e)
        {
            try
            {
                tbaBtnFormatoB.Checked = false;
                tbaBtnSiniestro.Checked = true;
                if (tbaBtnSiniestro.Checked)
                {
                    stlDescripcion.Text = "Cargando información...";
                    Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    AplicarFormatoGrid();
                    if (optAgricola.Checked)
                        CargaDatosGridAgricola();
                    else if (optGanadero.Checked)
                        CargaDatosGridGanadero();
                    Cursor = Cursors.Default;
                    stlDescripcion.Text = "Información actualizada";
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads rows for the checked type without touching the column layout, so the layout must
        /// already match the checked format and type. The import and export handlers also call it
        /// directly, with null arguments, after their dialogs close.
        /// </summary>
        private void btnCargarDatos_Click(object sender, EventArgs e)
        {
            if (optAgricola.Checked)
            {
                stlDescripcion.Text = "Cargando información...";
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                CargaDatosGridAgricola();
                Cursor = Cursors.Default;
                stlDescripcion.Text = "Información actualizada";
            }
            else if (optGanadero.Checked)
            {
                stlDescripcion.Text = "Cargando información...";
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                CargaDatosGridGanadero();
                Cursor = Cursors.Default;
                stlDescripcion.Text = "Información actualizada";
            }
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged when the selection moves, one on losing the
        /// check and one on gaining it. The Checked test means only the newly selected button
        /// rebuilds and reloads, so one switch causes one load, not two.
        /// </summary>
        private void optAgricola_CheckedChanged(object sender, EventArgs e)
        {
            if (optAgricola.Checked)
            {
                stlDescripcion.Text = "Cargando información...";
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                // The columns must be rebuilt here because the agricultural and livestock layouts
                // differ in count and order: 69 against 71 columns in Formato B, and 23 against 19
                // in Formato C.
                AplicarFormatoGrid();
                CargaDatosGridAgricola();
                stlDescripcion.Text = "Información actualizada";
                Cursor = Cursors.Default;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Livestock counterpart of optAgricola_CheckedChanged, with the same guard so only the
        /// newly checked button loads.
        /// </summary>
        private void optGanadero_CheckedChanged(object sender, EventArgs e)
        {
            if (optGanadero.Checked)
            {
                stlDescripcion.Text = "Cargando información...";
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                AplicarFormatoGrid();
                CargaDatosGridGanadero();
                Cursor = Cursors.Default;
                stlDescripcion.Text = "Información actualizada";
            }
        }

        /// <summary>
        /// The edit button and a double click on the grid both go through EditarRegistro, so key
        /// extraction and the conditional reload are handled in one place.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            EditarRegistro();
        }

        private void grdPrincipal_DoubleClick(object sender, EventArgs e)
        {
            EditarRegistro();
        }

        /// <summary>
        /// Deletes the selected record of the current format and type. Each branch reads the
        /// record's key from hidden grid columns and reloads the record from the model to confirm
        /// it was found (getEstaCargado). It asks for confirmation and only then deletes.
        /// Afterwards it removes just that row from the grid and recomputes the total and the count
        /// instead of reloading every row. With no selected row nothing happens.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (grdPrincipal.SelectedRows.Count > 0)
            {
                if (tbaBtnFormatoB.Checked)
                {
                    // Slot 0 holds the type tag. Slots 1 to 7 take the seven key cells in the
                    // order ObtenerSolicitudAgricola receives them: fondo, month, year, policy,
                    // endorsement type, inciso and cycle.
                    var registro = new string[8];
                    if (optAgricola.Checked)
                    {
                        registro[0] = "AGR";
                        // In this branch optAgricola is checked, and both radio buttons sit in the
                        // same panel, so optGanadero is unchecked and the offset is 0. The cells
                        // read are 53 to 59: the hidden CveFondo, MesSolicitud, AnioSolicitud,
                        // CvePoliza, CveTipoEndoso, CveInciso and Ciclo columns that
                        // AplicarFormatoGrid adds for agricultural Formato B.
                        registro[1] = grdPrincipal.SelectedRows[0].Cells[53 + (optGanadero.Checked ? 6 : 0)].Value.ToString();
                        registro[2] = grdPrincipal.SelectedRows[0].Cells[54 + (optGanadero.Checked ? 6 : 0)].Value.ToString();
                        registro[3] = grdPrincipal.SelectedRows[0].Cells[55 + (optGanadero.Checked ? 6 : 0)].Value.ToString();
                        registro[4] = grdPrincipal.SelectedRows[0].Cells[56 + (optGanadero.Checked ? 6 : 0)].Value.ToString();
                        registro[5] = grdPrincipal.SelectedRows[0].Cells[57 + (optGanadero.Checked ? 6 : 0)].Value.ToString();
                        registro[6] = grdPrincipal.SelectedRows[0].Cells[58 + (optGanadero.Checked ? 6 : 0)].Value.ToString();
                        registro[7] = grdPrincipal.SelectedRows[0].Cells[59 + (optGanadero.Checked ? 6 : 0)].Value.ToString();
                        // Slots 2, 3 and 5 come from MesSolicitud, AnioSolicitud and
                        // CveTipoEndoso, which the loader wrote with ToString. int.Parse turns
                        // them back into the integers the lookup takes. These parses sit outside
                        // any try, so non-digit text throws out of the handler.
                        var solAgricola = new SolicitudAgricola().ObtenerSolicitudAgricola(
                            registro[1], int.Parse(registro[2]), int.Parse(registro[3]), registro[4], int.Parse(registro[5]), registro[6],
                            registro[7]);
                        // getEstaCargado tells whether the lookup found a stored record for the
                        // key. When it is false the user gets a message and nothing is deleted or
                        // removed from the grid.
                        if (solAgricola.getEstaCargado())
                        {
                            // Only Yes deletes; No and Cancel both leave the record alone. The if
                            // has no braces, so the whole try/catch/finally below is its body and
                            // is skipped unless the answer is Yes.
                            if (MessageBox.Show("¿Está seguro(a) de eliminar el registro seleccionado?", "Confirmación",
                                MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                                try
                                {
                                    stlDescripcion.Text = "Eliminando registro...";
                                    Cursor = Cursors.WaitCursor;
                                    // The grid is disabled so the selection cannot change while
                                    // the delete runs. SelectedRows[0] is read again after the
                                    // delete and must still be the row whose key was used.
                                    grdPrincipal.Enabled = false;
                                    Application.DoEvents();
                                    solAgricola.Eliminar();
                                    // Blocks the UI thread for 2000 ms after the delete, with the
                                    // grid disabled and the wait cursor showing.
                                    System.Threading.Thread.Sleep(2000);
                                    var filaBorrar = grdPrincipal.SelectedRows[0];
                                    // Only the deleted row is removed locally and the other rows
                                    // are not reloaded. The count shown next comes from the grid's
                                    // own Rows.Count, while the total is recomputed by a query
                                    // over the stored records.
                                    grdPrincipal.Rows.Remove(filaBorrar);
                                    grdPrincipal.Refresh();
                                    stlDescripcion.Text = "Cargando información...";
                                    // ToString("C") formats the total as currency in the current
                                    // culture.
                                    lblTotalGobFed.Text = @"Total Cobrado Gobierno Federal: " +
                                                          SolicitudAgricola.ObtenerTotalCobradoGobiernoFederal().ToString("C");
                                    lblNumeroRegistros.Text = grdPrincipal.Rows.Count + @" Registros";
                                }
                                catch (Exception ex)
                                {
                                    ControlExcepciones.Error("", @"Error al intentar eliminar: " + ex.Message, ex.StackTrace);
                                }
                                finally
                                {
                                    // The finally runs whether the delete succeeded or threw, so
                                    // the grid is always re-enabled and the cursor restored. On
                                    // failure the catch only shows the error, and the row stays in
                                    // the grid.
                                    grdPrincipal.Enabled = true;
                                    Cursor = Cursors.Default;
                                    stlDescripcion.Text = "Conectado";
                                    Application.DoEvents();
                                }
                        }
                        else
                        {
                            ControlExcepciones.Mensaje("", "No fue posible cargar el registro seleccionado. Intente nuevamente o llame al administrador.");
                        }
                    }
                    else if (optGanadero.Checked)
                    {
                        // Livestock Formato B keys sit three columns further right than the
                        // agricultural ones because that layout has more columns before them.
                        // Cells 56 to 62 are CveFondo, MesSolicitud, AnioSolicitud, CvePoliza,
                        // CveTipoEndoso, CveInciso and AnioContrata.
                        registro[0] = "GAN";
                        registro[1] = grdPrincipal.SelectedRows[0].Cells[56].Value.ToString();
                        registro[2] = grdPrincipal.SelectedRows[0].Cells[57].Value.ToString();
                        registro[3] = grdPrincipal.SelectedRows[0].Cells[58].Value.ToString();
                        registro[4] = grdPrincipal.SelectedRows[0].Cells[59].Value.ToString();
                        registro[5] = grdPrincipal.SelectedRows[0].Cells[60].Value.ToString();
                        registro[6] = grdPrincipal.SelectedRows[0].Cells[61].Value.ToString();
                        registro[7] = grdPrincipal.SelectedRows[0].Cells[62].Value.ToString();
                        // Unlike the agricultural lookup, the seventh key here is the contract
                        // year, and it is parsed to int as well.
                        var solGanadero = new SolicitudGanadero().ObtenerSolicitudGanadero(
                            registro[1], int.Parse(registro[2]), int.Parse(registro[3]), registro[4], int.Parse(registro[5]), registro[6],
                            int.Parse(registro[7]));
                        if (solGanadero.getEstaCargado())
                        {
                            if (MessageBox.Show("¿Está seguro(a) de eliminar el registro seleccionado?", "Confirmación",
                                MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                                try
                                {
                                    stlDescripcion.Text = "Eliminando registro...";
                                    Cursor = Cursors.WaitCursor;
                                    grdPrincipal.Enabled = false;
                                    Application.DoEvents();
                                    solGanadero.Eliminar();
                                    System.Threading.Thread.Sleep(2000);
                                    var filaBorrar = grdPrincipal.SelectedRows[0];
                                    grdPrincipal.Rows.Remove(filaBorrar);
                                    grdPrincipal.Refresh();
                                    stlDescripcion.Text = "Cargando información...";
                                    lblTotalGobFed.Text = @"Total Cobrado Gobierno Federal: " +
                                                          SolicitudGanadero.ObtenerTotalCobradoGobiernoFederal().ToString("C");
                                    lblNumeroRegistros.Text = grdPrincipal.Rows.Count + @" Registros";
                                }
                                catch (Exception ex)
                                {
                                    ControlExcepciones.Error("", @"Error al intentar eliminar: " + ex.Message, ex.StackTrace);
                                }
                                finally
                                {
                                    grdPrincipal.Enabled = true;
                                    Cursor = Cursors.Default;
                                    stlDescripcion.Text = "Conectado";
                                    Application.DoEvents();
                                }
                        }
                        else
                        {
                            ControlExcepciones.Mensaje("", "No fue posible cargar el registro seleccionado. Intente nuevamente o llame al administrador.");
                        }
                    }
                }
                else if (tbaBtnSiniestro.Checked)
                {
                    // A Formato C record is identified by a single primary key, kept in the last,
                    // hidden column: index 22 in the 23-column agricultural layout and index 18 in
                    // the 19-column livestock layout.
                    var registro = new string[2];
                    registro[0] = optAgricola.Checked ? "AGR" : "GAN";
                    if (optAgricola.Checked)
                    {
                        registro[1] = grdPrincipal.SelectedRows[0].Cells[22].Value.ToString();
                    }
                    else if (optGanadero.Checked)
                    {
                        registro[1] = grdPrincipal.SelectedRows[0].Cells[18].Value.ToString();
                    }
                    if (optAgricola.Checked)
                    {
                        // int.Parse reverses the text the loader wrote from
                        // getPkAgricolaFc().ToString().
                        var solAgricola = new SolicitudAgricolaFormatoC().ObtenerSolicitudAgricolaFormatoC(int.Parse(registro[1]));
                        if (solAgricola.getEstaCargado())
                        {
                            if (MessageBox.Show("¿Está seguro(a) de eliminar el registro seleccionado?", "Confirmación",
                                MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                                try
                                {
                                    stlDescripcion.Text = "Eliminando registro...";
                                    Cursor = Cursors.WaitCursor;
                                    grdPrincipal.Enabled = false;
                                    Application.DoEvents();
                                    solAgricola.Eliminar();
                                    System.Threading.Thread.Sleep(2000);
                                    var filaBorrar = grdPrincipal.SelectedRows[0];
                                    grdPrincipal.Rows.Remove(filaBorrar);
                                    grdPrincipal.Refresh();
                                    stlDescripcion.Text = "Cargando información...";
                                    // Formato C shows the total indemnity instead of the federal
                                    // collected total, matching what the loaders display for this
                                    // format.
                                    lblTotalGobFed.Text = @"Total Indemnización: " +
                                                          SolicitudAgricolaFormatoC.ObtenerTotalIndemnizaciones().ToString("C");
                                    lblNumeroRegistros.Text = grdPrincipal.Rows.Count + @" Registros";
                                }
                                catch (Exception ex)
                                {
                                    ControlExcepciones.Error("", @"Error al intentar eliminar: " + ex.Message, ex.StackTrace);
                                }
                                finally
                                {
                                    grdPrincipal.Enabled = true;
                                    Cursor = Cursors.Default;
                                    stlDescripcion.Text = "Conectado";
                                    Application.DoEvents();
                                }
                        }
                        else
                        {
                            ControlExcepciones.Mensaje("", "No fue posible cargar el registro seleccionado. Intente nuevamente o llame al administrador.");
                            stlDescripcion.Text = "Conectado";
                        }
                    }
                    else if (optGanadero.Checked)
                    {
                        var solGanadero = new SolicitudGanaderoFormatoC().ObtenerSolicitudGanaderoFormatoC(int.Parse(registro[1]));
                        if (solGanadero.getEstaCargado())
                        {
                            if (MessageBox.Show("¿Está seguro(a) de eliminar el registro seleccionado?", "Confirmación",
                                MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                                try
                                {
                                    stlDescripcion.Text = "Eliminando registro...";
                                    Cursor = Cursors.WaitCursor;
                                    grdPrincipal.Enabled = false;
                                    Application.DoEvents();
                                    solGanadero.Eliminar();
                                    System.Threading.Thread.Sleep(2000);
                                    var filaBorrar = grdPrincipal.SelectedRows[0];
                                    grdPrincipal.Rows.Remove(filaBorrar);
                                    grdPrincipal.Refresh();
                                    stlDescripcion.Text = "Cargando información...";
                                    lblTotalGobFed.Text = @"Total Indemnización: " +
                                                          SolicitudGanaderoFormatoC.ObtenerTotalIndemnizaciones().ToString("C");
                                    lblNumeroRegistros.Text = grdPrincipal.Rows.Count + @" Registros";
                                }
                                catch (Exception ex)
                                {
                                    ControlExcepciones.Error("", @"Error al intentar eliminar: " + ex.Message, ex.StackTrace);
                                }
                                finally
                                {
                                    grdPrincipal.Enabled = true;
                                    Cursor = Cursors.Default;
                                    stlDescripcion.Text = "Conectado";
                                    Application.DoEvents();
                                }
                        }
                        else
                        {
                            ControlExcepciones.Mensaje("", "No fue posible cargar el registro seleccionado. Intente nuevamente o llame al administrador.");
                        }
                    }
                }
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// For Formato B, everything goes to frmExportar and the rows are reloaded afterwards. For
        /// Formato C, frmSeleccionFormatoC first reports whether the period has movements. With
        /// movements, FrmExportarFc runs. Without them, ExportarInformacionArchivoFcSinDatos writes
        /// a fixed file under the name the selection form returns.
        /// </summary>
        private void tbaBtnExportar_Click(object sender, EventArgs e)
        {
            if (tbaBtnFormatoB.Checked)
            {
                stlDescripcion.Text = "Exportando información...";
                var frmExportar = new frmExportar();
                frmExportar.PkCliente = PkCliente;
                frmExportar.CveCliente = CveCliente;
                frmExportar.ShowDialog();
                btnCargarDatos_Click(null, null);
                stlDescripcion.Text = "Conectado";
            }
            else if (tbaBtnSiniestro.Checked)
            {
                stlDescripcion.Text = "Exportando información...";
                // This form only chooses the export path. Its gConMovimientos and nombreArchivo
                // are read after ShowDialog returns, so it must set them before it closes.
                var frmValidacionFormatoC = new frmSeleccionFormatoC();
                frmValidacionFormatoC.ShowDialog();
                if (frmValidacionFormatoC.gConMovimientos)
                {
                    frmValidacionFormatoC.Close();
                    var frmExportarFormatoC = new FrmExportarFc();
                    frmExportarFormatoC.PkCliente = PkCliente;
                    frmExportarFormatoC.CveCliente = CveCliente;
                    // The semester and year passed to FrmExportarFc come from cells 0 and 1 of the
                    // selected row. In the Formato C layout these hold the period text
                    // ("ENERO_JUNIO" or "JULIO_DICIEMBRE") and the year. With no selected row,
                    // both properties are left unset.
                    if (grdPrincipal.SelectedRows.Count > 0)
                    {
                        frmExportarFormatoC.semestre = grdPrincipal.SelectedRows[0].Cells[0].Value.ToString();
                        frmExportarFormatoC.año = grdPrincipal.SelectedRows[0].Cells[1].Value.ToString();
                    }
                    frmExportarFormatoC.ShowDialog();
                    btnCargarDatos_Click(null, null);
                }
                else
                {
                    // No reload follows this branch because no stored record is read or changed;
                    // only a file is written.
                    ExportarInformacionArchivoFcSinDatos(frmValidacionFormatoC.nombreArchivo);
                }
                stlDescripcion.Text = "Conectado";
            }
        }

        /// <summary>
        /// Deletes every stored record of the current format and type through the matching static
        /// model method. It then empties the grid rows but keeps the columns, so the layout still
        /// fits the next load. The labels are blanked rather than recomputed, since no rows remain.
        /// Errors are reported through ControlExcepciones.Error, and the cursor is reset to default
        /// only on the success path.
        /// </summary>
        private void btnBorrarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                // YesNoCancel: only Yes goes on. No and Cancel both leave everything as it was.
                if (MessageBox.Show("¿Está seguro(a) de eliminar todos los registros?", "Confirmación",
                    MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                {
                    stlDescripcion.Text = "Eliminando registros...";
                    Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    if (tbaBtnFormatoB.Checked)
                    {
                        if (optAgricola.Checked)
                        {
                            SolicitudAgricola.BorraTodosRegistros();
                            grdPrincipal.Rows.Clear();
                        }
                        else if (optGanadero.Checked)
                        {
                            SolicitudGanadero.BorrarRegistros();
                            grdPrincipal.Rows.Clear();
                        }
                    }
                    else if (tbaBtnSiniestro.Checked)
                    {
                        if (optAgricola.Checked)
                        {
                            SolicitudAgricolaFormatoC.BorraRegistros();
                            grdPrincipal.Rows.Clear();
                        }
                        else if (optGanadero.Checked)
                        {
                            SolicitudGanaderoFormatoC.BorraRegistros();
                            grdPrincipal.Rows.Clear();
                        }
                    }
                    stlDescripcion.Text = "Conectado";
                    Cursor = Cursors.Default;
                    ControlExcepciones.Mensaje("Información", "Los registros fueron eliminados");
                    // Blanked instead of showing a zero total. The next load fills both labels
                    // again.
                    lblTotalGobFed.Text = "";
                    lblNumeroRegistros.Text = "";
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                ControlExcepciones.Error("", @"Error al intentar eliminar la base de datos: " + ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch for the current format and type. It clears rows and
        /// columns, adds one column per slot of the row arrays the loaders build, and hides columns
        /// kept for keys, address and other detail. Column order is a contract: the loaders fill
        /// arrays by position, and EditarRegistro and btnEliminar_Click read keys back by index, so
        /// inserting or moving a column shifts all of them.
        /// </summary>
        public void AplicarFormatoGrid()
        {
            // Starts as "AGR", so a state with neither radio button checked still gets the
            // agricultural layout.
            var Cultivo = "AGR";
            grdPrincipal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Single full-row selection means SelectedRows holds at most one row, which is why
            // edit, delete and export only ever look at SelectedRows[0].
            grdPrincipal.MultiSelect = false;
            grdPrincipal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // EditProgrammatically, together with ReadOnly from InitializeComponent, stops users
            // typing into cells, so changes only go through the capture forms.
            grdPrincipal.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdPrincipal.RowHeadersVisible = false;
            // Both rows and columns are cleared, so calling this discards any loaded data, and a
            // loader must run afterwards to fill the new layout.
            grdPrincipal.Rows.Clear();
            grdPrincipal.Columns.Clear();

            if (optAgricola.Checked)
                Cultivo = "AGR";
            else if (optGanadero.Checked)
                Cultivo = "GAN";

            // If neither format button is checked, no columns are added and the grid stays empty.
            if (tbaBtnFormatoB.Checked)
            {
                if (Cultivo == "AGR")
                {
                    // Agricultural Formato B layout: 69 columns, indices 0 to 68, matching new
                    // string[69] in CargaDatosGridAgricola.
                    grdPrincipal.Columns.Add("Poliza", "Poliza");
                    grdPrincipal.Columns.Add("Endoso", "Endoso");
                    grdPrincipal.Columns.Add("TipoEndoso", "TipoEndoso");
                    grdPrincipal.Columns.Add("Inciso", "Inciso");
                    grdPrincipal.Columns.Add("ApPaterno", "Ap. Paterno");
                    grdPrincipal.Columns.Add("ApMaterno", "Ap. Materno");
                    grdPrincipal.Columns.Add("Nombre(s)", "Nombre(s)");
                    grdPrincipal.Columns.Add("ApPaterno_Benef", "Ap. Pat. Beneficiario");
                    grdPrincipal.Columns.Add("ApMaterno_Benef", "Ap. Mat. Beneficiario");
                    grdPrincipal.Columns.Add("Nombre_Benef", "Nombre Beneficiario");
                    grdPrincipal.Columns.Add("CURP", "CURP");
                    grdPrincipal.Columns.Add("RFC", "RFC");
                    grdPrincipal.Columns.Add("Estado", "Estado");
                    grdPrincipal.Columns.Add("Municipio", "Municipio");
                    grdPrincipal.Columns.Add("Ciclo", "Ciclo");
                    grdPrincipal.Columns.Add("Cultivo", "Cultivo");
                    grdPrincipal.Columns.Add("TipoCultivo", "TipoCultivo");
                    grdPrincipal.Columns.Add("InicioVigencia", "Inicio Vigencia");
                    grdPrincipal.Columns.Add("TerminoVigencia", "Termino Vigencia");
                    grdPrincipal.Columns.Add("SuperficieAseg", "Superficie Aseg");
                    grdPrincipal.Columns.Add("SumaAseg", "Suma Aseg");
                    grdPrincipal.Columns.Add("PrimaCobAseg", "Prima Cob Aseg");
                    grdPrincipal.Columns.Add("PrimaCobGobFed", "Prima Cob Gob Fed");
                    grdPrincipal.Columns.Add("TotalCobrado", "Total Cobrado");
                    grdPrincipal.Columns.Add("Pago", "Pago");
                    grdPrincipal.Columns.Add("DePagos", "De Pagos");
                    grdPrincipal.Columns.Add("FechaPago", "Fecha Pago");
                    grdPrincipal.Columns.Add("TipoCambio", "Tipo Cambio");
                    grdPrincipal.Columns.Add("Riesgos", "Riesgos");
                    grdPrincipal.Columns.Add("TipoSeguro", "Tipo Seguro");
                    grdPrincipal.Columns.Add("TipoVialidad", "Tipo Vialidad");
                    grdPrincipal.Columns.Add("NombreVialidad", "Nombre Vialidad");
                    grdPrincipal.Columns.Add("NúmeroExterior1", "Número Exterior 1");
                    grdPrincipal.Columns.Add("NúmeroExterior2", "Número Exterior 2");
                    grdPrincipal.Columns.Add("NúmeroInterior", "Número Interior");
                    grdPrincipal.Columns.Add("TipoAsentamiento", "Tipo Asentamiento");
                    grdPrincipal.Columns.Add("NombreAsentamiento", "Nombre Asentamiento");
                    grdPrincipal.Columns.Add("CódigoPostal", "Código Postal");
                    grdPrincipal.Columns.Add("MunicipioSocio", "Municipio Socio");
                    grdPrincipal.Columns.Add("EntidadFederativaSocio", "Entidad Federativa Socio");
                    grdPrincipal.Columns.Add("CveLoc", "Clave Localidad");
                    grdPrincipal.Columns.Add("Localidad", "Localidad");
                    grdPrincipal.Columns.Add("TipoVialidad1", "Tipo Vialidad 1");
                    grdPrincipal.Columns.Add("NombreVialidad1", "Nombre Vialidad 1");
                    grdPrincipal.Columns.Add("TipoVialidad2", "Tipo Vialidad 2");
                    grdPrincipal.Columns.Add("NombreValidad2", "Nombre Validad 2");
                    grdPrincipal.Columns.Add("TipoVialidadPosterior", "Tipo Vialidad Posterior");
                    grdPrincipal.Columns.Add("NombreVialidadPosterior", "Nombre Vialidad Posterior");
                    grdPrincipal.Columns.Add("DescripciónUbicación", "Descripción Ubicación");
                    grdPrincipal.Columns.Add("Coordenada1", "Coordenada1");
                    grdPrincipal.Columns.Add("Coordenada2", "Coordenada2");
                    grdPrincipal.Columns.Add("Coordenada3", "Coordenada3");
                    grdPrincipal.Columns.Add("Coordenada4", "Coordenada4");
                    grdPrincipal.Columns.Add("CveFondo", "CveFondo");
                    grdPrincipal.Columns.Add("MesSolicitud", "MesSolicitud");
                    grdPrincipal.Columns.Add("AnioSolicitud", "AnioSolicitud");
                    grdPrincipal.Columns.Add("CvePoliza", "CvePoliza");
                    grdPrincipal.Columns.Add("CveTipoEndoso", "CveTipoEndoso");
                    grdPrincipal.Columns.Add("CveInciso", "CveInciso");
                    // Index 59 reuses the name "Ciclo" already given to index 14. This file
                    // reaches columns only by index, never by name.
                    grdPrincipal.Columns.Add("Ciclo", "Ciclo");
                    grdPrincipal.Columns.Add("IdPredio", "Id Predio");
                    grdPrincipal.Columns.Add("Discapacidad", "Discapacidad");
                    grdPrincipal.Columns.Add("Indigena", "Indigena");
                    grdPrincipal.Columns.Add("EstadoCivil", "Estado Civil");
                    grdPrincipal.Columns.Add("PrimaRiesgo", "PmaRiesgo");
                    grdPrincipal.Columns.Add("GastosAdquisicion", "GtosAdquisicion");
                    grdPrincipal.Columns.Add("GastosOperacionAdmon", "GtosOperacionAdmon");
                    grdPrincipal.Columns.Add("Utilidad", "Utilidad");
                    grdPrincipal.Columns.Add("GastosExpedicionPoliza", "GtosExpedicionPoliza");
                    // Hidden columns: 12, 13, 15 and 16, which the loader leaves empty, and 29 to
                    // 60, the address, coordinate and key block. Indices 53 to 59 must stay in the
                    // grid even while hidden, because edit and delete read the record key from
                    // them.
                    grdPrincipal.Columns[12].Visible = false;
                    grdPrincipal.Columns[13].Visible = false;
                    grdPrincipal.Columns[15].Visible = false;
                    grdPrincipal.Columns[16].Visible = false;
                    grdPrincipal.Columns[29].Visible = false;
                    grdPrincipal.Columns[30].Visible = false;
                    grdPrincipal.Columns[31].Visible = false;
                    grdPrincipal.Columns[32].Visible = false;
                    grdPrincipal.Columns[33].Visible = false;
                    grdPrincipal.Columns[34].Visible = false;
                    grdPrincipal.Columns[35].Visible = false;
                    grdPrincipal.Columns[36].Visible = false;
                    grdPrincipal.Columns[37].Visible = false;
                    grdPrincipal.Columns[38].Visible = false;
                    grdPrincipal.Columns[39].Visible = false;
                    grdPrincipal.Columns[40].Visible = false;
                    grdPrincipal.Columns[41].Visible = false;
                    grdPrincipal.Columns[42].Visible = false;
                    grdPrincipal.Columns[43].Visible = false;
                    grdPrincipal.Columns[44].Visible = false;
                    grdPrincipal.Columns[45].Visible = false;
                    grdPrincipal.Columns[46].Visible = false;
                    grdPrincipal.Columns[47].Visible = false;
                    grdPrincipal.Columns[48].Visible = false;
                    grdPrincipal.Columns[49].Visible = false;
                    grdPrincipal.Columns[50].Visible = false;
                    grdPrincipal.Columns[51].Visible = false;
                    grdPrincipal.Columns[52].Visible = false;
                    grdPrincipal.Columns[53].Visible = false;
                    grdPrincipal.Columns[54].Visible = false;
                    grdPrincipal.Columns[55].Visible = false;
                    grdPrincipal.Columns[56].Visible = false;
                    grdPrincipal.Columns[57].Visible = false;
                    grdPrincipal.Columns[58].Visible = false;
                    grdPrincipal.Columns[59].Visible = false;
                    grdPrincipal.Columns[60].Visible = false;
                }
                else if (Cultivo == "GAN")
                {
                    // Livestock Formato B layout: 71 columns, indices 0 to 70, matching new
                    // string[71] in CargaDatosGridGanadero. The extra species, function, head
                    // count and emitted-premium columns push the key block to 56 to 62.
                    grdPrincipal.Columns.Add("Poliza", "Poliza");
                    grdPrincipal.Columns.Add("Endoso", "Endoso");
                    grdPrincipal.Columns.Add("TipoEndoso", "Tipo Endoso");
                    grdPrincipal.Columns.Add("Inciso", "Inciso");
                    grdPrincipal.Columns.Add("Ap.Paterno", "Ap. Paterno");
                    grdPrincipal.Columns.Add("Ap.Materno", "Ap. Materno");
                    grdPrincipal.Columns.Add("Nombres", "Nombres");
                    grdPrincipal.Columns.Add("ApPaterno_Benef", "Ap. Pat. Beneficiario");
                    grdPrincipal.Columns.Add("ApMaterno_Benef", "Ap. Mat. Beneficiario");
                    grdPrincipal.Columns.Add("Nombre_Benef", "Nombre Beneficiario");
                    grdPrincipal.Columns.Add("CURP", "CURP");
                    grdPrincipal.Columns.Add("RFC", "RFC");
                    grdPrincipal.Columns.Add("Estado", "Estado");
                    grdPrincipal.Columns.Add("Municipio", "Municipio");
                    grdPrincipal.Columns.Add("Especie", "Especie");
                    grdPrincipal.Columns.Add("Funcion", "Función");
                    grdPrincipal.Columns.Add("AñoContratacion", "Año Contratación");
                    grdPrincipal.Columns.Add("InicioVigencia", "Inicio Vigencia");
                    grdPrincipal.Columns.Add("FinVigencia", "Fin Vigencia");
                    grdPrincipal.Columns.Add("CabezasAseg", "Cabezas Aseg");
                    grdPrincipal.Columns.Add("UnidadesAseg", "Unidades Aseg");
                    grdPrincipal.Columns.Add("SumaAseg", "Suma Aseg");
                    grdPrincipal.Columns.Add("PrimaEmitAseg", "Prima Emit Aseg");
                    grdPrincipal.Columns.Add("PrimaEmitGobFed", "Prima Emit Gob Fed");
                    grdPrincipal.Columns.Add("PrimaCobFed", "Prima Cob Fed");
                    grdPrincipal.Columns.Add("PrimaCobGobFed", "Prima Cob Gob Fed");
                    grdPrincipal.Columns.Add("ToitalEmitido", "Toital Emitido");
                    grdPrincipal.Columns.Add("TotalCobrado", "Total Cobrado");
                    grdPrincipal.Columns.Add("Pago", "Pago");
                    grdPrincipal.Columns.Add("De", "De");
                    grdPrincipal.Columns.Add("FechaPago", "Fecha Pago");
                    grdPrincipal.Columns.Add("TipoCambio", "Tipo Cambio");
                    grdPrincipal.Columns.Add("TipoSeguro", "Tipo Seguro");
                    grdPrincipal.Columns.Add("Riesgos", "Riesgos");
                    grdPrincipal.Columns.Add("EntidadFederativa", "Entidad Federativa");
                    grdPrincipal.Columns.Add("MunicipioSocio", "Municipio Socio");
                    grdPrincipal.Columns.Add("ClaveLocalidad", "Clave Localidad");
                    grdPrincipal.Columns.Add("Localidad", "Localidad");
                    grdPrincipal.Columns.Add("TipoAsentamiento", "Tipo Asentamiento");
                    grdPrincipal.Columns.Add("NombreAsentamientoHumano", "Nombre Asentamiento Humano");
                    grdPrincipal.Columns.Add("TipoVialidad", "Tipo Vialidad");
                    grdPrincipal.Columns.Add("Carretera", "Carretera");
                    grdPrincipal.Columns.Add("Camino", "Camino");
                    grdPrincipal.Columns.Add("NumeroExtNum", "Número Ext Num");
                    grdPrincipal.Columns.Add("NumeroExtAlf", "Número Ext Alf");
                    grdPrincipal.Columns.Add("NumeroExt2", "Número Ext 2");
                    grdPrincipal.Columns.Add("NumeroIntNum", "Número Int Num");
                    grdPrincipal.Columns.Add("NumeroIntAlf", "Número Int Alf");
                    grdPrincipal.Columns.Add("C.P.", "C.P.");
                    grdPrincipal.Columns.Add("TipoVialidad1", "Tipo Vialidad 1");
                    grdPrincipal.Columns.Add("NombreVialidad1", "Nombre Vialidad 1");
                    grdPrincipal.Columns.Add("TipoVialidad2", "Tipo Vialidad 2");
                    grdPrincipal.Columns.Add("NombreVialidad2", "Nombre Vialidad 2");
                    grdPrincipal.Columns.Add("TipoVialidadPost", "Tipo Vialidad Post");
                    grdPrincipal.Columns.Add("NombreVialidadPosterior", "Nombre Vialidad Posterior");
                    grdPrincipal.Columns.Add("DescripcionUbicacion", "Descripción Ubicación");
                    grdPrincipal.Columns.Add("CveFondo", "CveFondo");
                    grdPrincipal.Columns.Add("MesSolicitud", "MesSolicitud");
                    grdPrincipal.Columns.Add("AnioSolicitud", "AnioSolicitud");
                    grdPrincipal.Columns.Add("CvePoliza", "CvePoliza");
                    grdPrincipal.Columns.Add("CveTipoEndoso", "CveTipoEndoso");
                    grdPrincipal.Columns.Add("CveInciso", "CveInciso");
                    grdPrincipal.Columns.Add("AnioContrata", "AnioContrata");
                    grdPrincipal.Columns.Add("Discapacidad", "Discapacidad");
                    grdPrincipal.Columns.Add("Indigena", "Indigena");
                    grdPrincipal.Columns.Add("EstadoCivil", "Estado Civil");
                    grdPrincipal.Columns.Add("PrimaRiesgo", "PmaRiesgo");
                    grdPrincipal.Columns.Add("GastosAdquisicion", "GtosAdquisicion");
                    grdPrincipal.Columns.Add("GastosOperacionAdmon", "GtosOperacionAdmon");
                    grdPrincipal.Columns.Add("Utilidad", "Utilidad");
                    grdPrincipal.Columns.Add("GastosExpedicionPoliza", "GtosExpedicionPoliza");
                    // Hidden columns: 12 to 15 and 34 to 62, covering the address block and the
                    // key block 56 to 62 that edit and delete read.
                    grdPrincipal.Columns[12].Visible = false;
                    grdPrincipal.Columns[13].Visible = false;
                    grdPrincipal.Columns[14].Visible = false;
                    grdPrincipal.Columns[15].Visible = false;
                    grdPrincipal.Columns[34].Visible = false;
                    grdPrincipal.Columns[35].Visible = false;
                    grdPrincipal.Columns[36].Visible = false;
                    grdPrincipal.Columns[37].Visible = false;
                    grdPrincipal.Columns[38].Visible = false;
                    grdPrincipal.Columns[39].Visible = false;
                    grdPrincipal.Columns[40].Visible = false;
                    grdPrincipal.Columns[41].Visible = false;
                    grdPrincipal.Columns[42].Visible = false;
                    grdPrincipal.Columns[43].Visible = false;
                    grdPrincipal.Columns[44].Visible = false;
                    grdPrincipal.Columns[45].Visible = false;
                    grdPrincipal.Columns[46].Visible = false;
                    grdPrincipal.Columns[47].Visible = false;
                    grdPrincipal.Columns[48].Visible = false;
                    grdPrincipal.Columns[49].Visible = false;
                    grdPrincipal.Columns[50].Visible = false;
                    grdPrincipal.Columns[51].Visible = false;
                    grdPrincipal.Columns[52].Visible = false;
                    grdPrincipal.Columns[53].Visible = false;
                    grdPrincipal.Columns[54].Visible = false;
                    grdPrincipal.Columns[55].Visible = false;
                    grdPrincipal.Columns[56].Visible = false;
                    grdPrincipal.Columns[57].Visible = false;
                    grdPrincipal.Columns[58].Visible = false;
                    grdPrincipal.Columns[59].Visible = false;
                    grdPrincipal.Columns[60].Visible = false;
                    grdPrincipal.Columns[61].Visible = false;
                    grdPrincipal.Columns[62].Visible = false;
                }
            }
            else if (tbaBtnSiniestro.Checked)
            {
                if (Cultivo == "AGR")
                {
                    // Agricultural Formato C layout: 23 columns. The four coordinate columns and
                    // the PkSolicitud key at 18 to 22 are hidden.
                    grdPrincipal.Columns.Add("Semestre", "Semestre");
                    grdPrincipal.Columns.Add("Anio", "Año");
                    grdPrincipal.Columns.Add("Poliza", "Poliza");
                    grdPrincipal.Columns.Add("Inciso", "Inciso");
                    grdPrincipal.Columns.Add("Ap.Paterno", "Ap. Paterno");
                    grdPrincipal.Columns.Add("Ap.Materno", "Ap. Materno");
                    grdPrincipal.Columns.Add("Nombre(s)", "Nombre(s)");
                    grdPrincipal.Columns.Add("CURP", "CURP");
                    grdPrincipal.Columns.Add("RFC", "RFC");
                    grdPrincipal.Columns.Add("Ciclo", "Ciclo");
                    grdPrincipal.Columns.Add("Cultivo", "Cultivo");
                    grdPrincipal.Columns.Add("TipoCultivo", "Tipo Cultivo");
                    grdPrincipal.Columns.Add("Estado", "Estado");
                    grdPrincipal.Columns.Add("Municipio", "Municipio");
                    grdPrincipal.Columns.Add("TipoSeguro", "Tipo Seguro");
                    grdPrincipal.Columns.Add("Riesgos", "Riesgos");
                    grdPrincipal.Columns.Add("SuperficieSiniestrada", "Superficie Siniestrada");
                    grdPrincipal.Columns.Add("Indemnizacion", "Indemnización");
                    grdPrincipal.Columns.Add("Coordenada1", "Coordenada1");
                    grdPrincipal.Columns.Add("Coordenada2", "Coordenada2");
                    grdPrincipal.Columns.Add("Coordenada3", "Coordenada3");
                    grdPrincipal.Columns.Add("Coordenada4", "Coordenada4");
                    grdPrincipal.Columns.Add("PkSolicitud", "PkSolicitud");
                    grdPrincipal.Columns[18].Visible = false;
                    grdPrincipal.Columns[19].Visible = false;
                    grdPrincipal.Columns[20].Visible = false;
                    grdPrincipal.Columns[21].Visible = false;
                    grdPrincipal.Columns[22].Visible = false;
                }
                else if (Cultivo == "GAN")
                {
                    // Livestock Formato C layout: 19 columns, with only PkSolicitud at index 18
                    // hidden.
                    grdPrincipal.Columns.Add("Semestre", "Semestre");
                    grdPrincipal.Columns.Add("Anio", "Año");
                    grdPrincipal.Columns.Add("Poliza", "Poliza");
                    grdPrincipal.Columns.Add("Inciso", "Inciso");
                    grdPrincipal.Columns.Add("Ap.Paterno", "Ap. Paterno");
                    grdPrincipal.Columns.Add("Ap.Materno", "Ap. Materno");
                    grdPrincipal.Columns.Add("Nombre(s)", "Nombre(s)");
                    grdPrincipal.Columns.Add("CURP", "CURP");
                    grdPrincipal.Columns.Add("RFC", "RFC");
                    grdPrincipal.Columns.Add("Especie", "Especie");
                    grdPrincipal.Columns.Add("Funcion", "Función");
                    grdPrincipal.Columns.Add("Estado", "Estado");
                    grdPrincipal.Columns.Add("Municipio", "Municipio");
                    grdPrincipal.Columns.Add("TipoSeguro", "Tipo Seguro");
                    grdPrincipal.Columns.Add("Riesgos", "Riesgos");
                    grdPrincipal.Columns.Add("CabezasAseguradas", "Cabezas Aseguradas");
                    grdPrincipal.Columns.Add("UnidadesAseguradas", "Unidades Aseguradas");
                    grdPrincipal.Columns.Add("Indemnizacion", "Indemnización");
                    grdPrincipal.Columns.Add("PkSolicitud", "PkSolicitud");
                    grdPrincipal.Columns[18].Visible = false;
                }
            }
        }

        /// <summary>
        /// Reads the configured client from a read-only subkey under HKEY_LOCAL_MACHINE. If the
        /// subkey exists, it shows "Asegurador: &lt;CveCliente&gt;-&lt;client name&gt;" in
        /// lblFondo, looks the name up with Cliente by the numeric PkCliente, and stores both
        /// values in the form's fields. If the subkey is missing, it opens frmFondo and calls
        /// itself again, so it returns only once the subkey is present.
        /// </summary>
        private void ObtenerAsegurado()
        {
            var mregAppGeneral = Microsoft.Win32.Registry.LocalMachine;
            mregAppGeneral = mregAppGeneral.OpenSubKey(@"SOFTWARE\Velnora\FORMATOB_V6\", false);
            if (mregAppGeneral != null)
            {
                // A missing value makes GetValue return null, so ToString throws, and non-digit
                // text makes int.Parse throw. Neither is caught here, so the exception reaches the
                // caller: the Load event or the configuration menu handler.
                lblFondo.Text = @"Asegurador: " + mregAppGeneral.GetValue("CveCliente").ToString() + @"-" +
                                new Cliente().ObtenerCliente(int.Parse(mregAppGeneral.GetValue("PkCliente").ToString()))
                                    .NomCte;
                // The fields are set after the label. If the lookup above throws, PkCliente and
                // CveCliente keep their previous values.
                CveCliente = mregAppGeneral.GetValue("CveCliente").ToString();
                PkCliente = mregAppGeneral.GetValue("PkCliente").ToString();
            }
            else
            {
                lblFondo.Text = @"No existe";
                var frmFondo = new frmFondo();
                frmFondo.ShowDialog();
                // A recursive retry: each time frmFondo closes without creating the subkey, the
                // label reads "No existe" again and the dialog reopens.
                ObtenerAsegurado();
            }
        }

        /// <summary>
        /// Fills the grid with agricultural rows for the checked format and expects
        /// AplicarFormatoGrid to have built the matching columns. It gets the stored count for
        /// progress, then walks the listing, turning codes into names through lookup classes, and
        /// adds one row per record while updating a progress label. At the end it shows the federal
        /// collected total (Formato B) or the total indemnity (Formato C) with the record count,
        /// then resizes. Any exception is reported, and rows added before it stay.
        /// </summary>
        public void CargaDatosGridAgricola()
        {
            try
            {
                var cont = 0;
                var TotalRegistros = 0;
                lblTotalGobFed.Text = "";
                // Labels are cleared first so totals from the previous format or type never show
                // while loading.
                lblNumeroRegistros.Text = "";
                if (tbaBtnFormatoB.Checked)
                {
                    // One array is reused for every record. Rows.Add copies its values into the
                    // new row's cells, and each written slot is rewritten on every pass. Slots 12,
                    // 13, 15, 16 and 29 to 52 are never assigned and stay null, leaving those
                    // hidden cells empty.
                    var registro = new string[69];
                    // Only rows are cleared; the columns from AplicarFormatoGrid stay.
                    grdPrincipal.Rows.Clear();
                    TotalRegistros = SolicitudAgricola.ObtenerTotalRegistros();
                    foreach (var mrow in SolicitudAgricola.ObtenerListadoSolicitudAgricola())
                    {
                        registro[0] = mrow.CvePoliza ?? "";
                        registro[1] = mrow.CveEndoso ?? "";
                        // Shows the endorsement type's name instead of its code. The code itself
                        // goes into hidden slot 57 for edit and delete.
                        registro[2] = new TipoEndoso().ObtenerTipoEndoso(mrow.CveTipoEndoso).NomTipoEndoso;
                        registro[3] = mrow.CveInciso ?? "";
                        registro[4] = mrow.ApPaterno ?? "";
                        registro[5] = mrow.ApMaterno ?? "";
                        registro[6] = mrow.Nombre ?? "";
                        registro[7] = mrow.ApPaterno_Benef ?? "";
                        registro[8] = mrow.ApMaterno_Benef ?? "";
                        registro[9] = mrow.Nombre_Benef ?? "";
                        registro[10] = mrow.CURP ?? "";
                        registro[11] = mrow.RFC ?? "";
                        registro[14] = mrow.Ciclo ?? "";
                        // Dates are written as day/month/year text: day 5 of month 3 becomes
                        // "05/03/" followed by the four-digit year.
                        registro[17] = mrow.VigenciaAsegIni.ToString("dd/MM/yyyy");
                        registro[18] = mrow.VigenciaAsegFin.ToString("dd/MM/yyyy");
                        registro[19] = mrow.SuperficieAseg.ToString();
                        registro[20] = mrow.SumaAsegurada.ToString();
                        registro[21] = mrow.PrimaCAseg.ToString();
                        registro[22] = mrow.PrimaCGobFed.ToString();
                        registro[23] = mrow.TotalCobrado.ToString();
                        registro[24] = mrow.NumPagoIni.ToString();
                        registro[25] = mrow.NumPagoFin.ToString();
                        registro[26] = mrow.FecPago.ToString("dd/MM/yyyy");
                        registro[27] = mrow.TipoCambio.ToString();
                        registro[28] = mrow.Riesgos ?? "";
                        // Slots 53 to 59 hold the record key in the order edit and delete read it
                        // back. CvePoliza, CveInciso and Ciclo repeat values already written to
                        // slots 0, 3 and 14.
                        registro[53] = mrow.CveFondo ?? "";
                        registro[54] = mrow.MesSolicitud.ToString();
                        registro[55] = mrow.AnioSolicitud.ToString();
                        registro[56] = mrow.CvePoliza ?? "";
                        registro[57] = mrow.CveTipoEndoso.ToString();
                        registro[58] = mrow.CveInciso ?? "";
                        registro[59] = mrow.Ciclo ?? "";
                        registro[60] = mrow.IdPredio ?? "";
                        registro[61] = mrow.Discapacidad ?? "";
                        registro[62] = mrow.Indigena ?? "";
                        // Reset to "" on every pass because the lookup below runs only when the
                        // record has a value. Without the reset, a record with no value would show
                        // the previous record's description, since the array is reused.
                        registro[63] = "";
                        if (!string.IsNullOrEmpty(mrow.EstadoCivil))
                        {
                            // EstadoCivil is stored as text and parsed as an integer id. Non-digit
                            // text throws, and the catch then ends the whole load.
                            registro[63] = new EstadoCivil().ObtenerEstadoCivil(int.Parse(mrow.EstadoCivil)).Descripcion;
                        }
                        registro[64] = mrow.PrimaRiesgo.ToString();
                        registro[65] = mrow.GastosAdquisicion.ToString();
                        registro[66] = mrow.GastosOperacionAdmon.ToString();
                        registro[67] = mrow.Utilidad.ToString();
                        registro[68] = mrow.GastosExpedicionPoliza.ToString();
                        // cont counts rows added so far, giving progress text such as "120 de 500
                        // registros". DoEvents repaints for each row and also lets other pending
                        // UI events run during the load.
                        cont++;
                        grdPrincipal.Rows.Add(registro);
                        lblNumeroRegistros.Text = cont + @" de " + TotalRegistros + @" registros";
                        Application.DoEvents();
                    }
                    // After the loop, the progress text is replaced by the count from
                    // ObtenerTotalRegistros, not by cont.
                    lblTotalGobFed.Text = @"Total Cobrado Gobierno Federal: " +
                                          SolicitudAgricola.ObtenerTotalCobradoGobiernoFederal().ToString("C");
                    lblNumeroRegistros.Text = TotalRegistros + @" Registros";
                    Application.DoEvents();
                }
                else if (tbaBtnSiniestro.Checked)
                {
                    var registro = new string[23];
                    grdPrincipal.Rows.Clear();
                    TotalRegistros = SolicitudAgricolaFormatoC.ObtenerTotalRegistros();
                    foreach (var mrow in SolicitudAgricolaFormatoC.ObtenerListadoSolicitudAgricolaFormatoC())
                    {
                        // Semestre 1 shows as "ENERO_JUNIO" and any other value as
                        // "JULIO_DICIEMBRE". The Formato C export later reads cells 0 and 1 back
                        // as semester and year.
                        registro[0] = mrow.Semestre == 1 ? "ENERO_JUNIO" : "JULIO_DICIEMBRE";
                        registro[1] = mrow.Anio.ToString();
                        registro[2] = mrow.Poliza ?? "";
                        registro[3] = mrow.Inciso ?? "";
                        registro[4] = mrow.ApPaterno ?? "";
                        registro[5] = mrow.ApMaterno ?? "";
                        registro[6] = mrow.Nombres ?? "";
                        registro[7] = mrow.CURP ?? "";
                        registro[8] = mrow.RFC ?? "";
                        registro[9] = mrow.Ciclo;
                        registro[10] = new Cultivo().ObtenerCultivo(mrow.CveCultivo).NomCultivo;
                        registro[11] = new TipoCultivo().ObtenerTipoCultivo(mrow.CveTipoCultivo).NomTipoCultivo;
                        // The municipality is looked up twice: once for its state's name and once
                        // for its own name.
                        registro[12] = new Municipio().ObtenerMunicipio(mrow.pkMunicipio).objEstado.NomEstado;
                        registro[13] = new Municipio().ObtenerMunicipio(mrow.pkMunicipio).NomMunicipio;
                        registro[14] = new TipoSeguroAgricola().ObtenerTipoSeguroAgricola(mrow.cveTipoSegAgr).NomSeguro;
                        // Riesgos holds a numeric id as text. An empty value shows as "". Anything
                        // else is parsed and looked up with second argument 1, while the livestock
                        // loader passes 2.
                        registro[15] = string.IsNullOrEmpty(mrow.Riesgos) ? "" : new Riesgo().ObtenerRiesgo(int.Parse(mrow.Riesgos), 1).NomRiesgo;
                        registro[16] = mrow.SuperfSinies.ToString();
                        registro[17] = mrow.Indemnizacion.ToString();
                        // Coordinate cells 18 to 21 are left blank in this grid.
                        registro[18] = "";
                        registro[19] = "";
                        registro[20] = "";
                        registro[21] = "";
                        // Primary key in hidden column 22, read back by EditarRegistro and
                        // btnEliminar_Click.
                        registro[22] = mrow.getPkAgricolaFc().ToString();
                        grdPrincipal.Rows.Add(registro);
                        cont++;
                        lblNumeroRegistros.Text = cont + @" de " + TotalRegistros + @" registros";
                        Application.DoEvents();
                    }
                    lblTotalGobFed.Text = @"Total Indemnización: " +
                                          SolicitudAgricolaFormatoC.ObtenerTotalIndemnizaciones().ToString("C");
                    lblNumeroRegistros.Text = TotalRegistros + @" Registros";
                    Application.DoEvents();
                }
                // Sizing runs once after all rows are in, so the AllCells mode measures the final
                // set in a single pass.
                grdPrincipal.AutoResizeColumns();
                grdPrincipal.AutoResizeRows();
            }
            catch (Exception ex)
            {
                ControlExcepciones.Error("", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Livestock counterpart of CargaDatosGridAgricola, with the same flow: count, listing, one
        /// row per record with progress, totals, resize, and errors caught and reported. Formato B
        /// rows fill a 71-slot array and Formato C rows a 19-slot one, each sized to the layout
        /// AplicarFormatoGrid builds for that format.
        /// </summary>
        public void CargaDatosGridGanadero()
        {
            try
            {
                var cont = 0;
                var TotalRegistros = 0;
                lblTotalGobFed.Text = "";
                lblNumeroRegistros.Text = "";
                if (tbaBtnFormatoB.Checked)
                {
                    var registro = new string[71];
                    grdPrincipal.Rows.Clear();
                    TotalRegistros = SolicitudGanadero.ObtenerTotalRegistros();
                    foreach (var mrow in SolicitudGanadero.ObtenerListadoSolicitudGanadero())
                    {
                        // Several string fields here are copied without ?? "", so a null value
                        // becomes a cell with a null Value rather than an empty string.
                        registro[0] = mrow.CvePoliza;
                        registro[1] = mrow.CveEndoso;
                        registro[2] = new TipoEndoso().ObtenerTipoEndoso(mrow.CveTipoEndoso).NomTipoEndoso;
                        registro[3] = mrow.CveInciso;
                        registro[4] = mrow.ApPaterno;
                        registro[5] = mrow.ApMaterno;
                        registro[6] = mrow.Nombre;
                        registro[7] = mrow.ApPaterno_Benef ?? "";
                        registro[8] = mrow.ApMaterno_Benef ?? "";
                        registro[9] = mrow.Nombre_Benef ?? "";
                        registro[10] = mrow.CURP;
                        registro[11] = mrow.RFC;
                        // The contract year appears both here in visible column 16 and in hidden
                        // key slot 62.
                        registro[16] = mrow.anioContrata.ToString();
                        registro[17] = mrow.VigenciaASegIni.ToString("dd/MM/yyyy");
                        registro[18] = mrow.VigenciaASegFin.ToString("dd/MM/yyyy");
                        registro[19] = mrow.CabezasAseg.ToString();
                        registro[20] = mrow.UnidadesAseg.ToString();
                        registro[21] = mrow.SumaAsegurada.ToString();
                        registro[22] = mrow.PrimaEAseg.ToString();
                        registro[23] = mrow.PrimaEGobFed.ToString();
                        registro[24] = mrow.PrimaCAseg.ToString();
                        registro[25] = mrow.PrimaCGobFed.ToString();
                        registro[26] = mrow.TotalEmitido.ToString();
                        registro[27] = mrow.TotalCobrado.ToString();
                        registro[28] = mrow.NumPagoIni.ToString();
                        registro[29] = mrow.NumPagoFin.ToString();
                        registro[30] = mrow.FecPago.ToString("dd/MM/yyyy");
                        registro[31] = mrow.TipoCambio.ToString();
                        // The insurance type is turned into its name through TipoSeguroGanadero.
                        // Riesgos goes in as stored, without a lookup.
                        registro[32] = new TipoSeguroGanadero().ObtenerTipoSeguroGanadero(mrow.CveTipoSegGan).NomSeguro;
                        registro[33] = mrow.Riesgos;
                        registro[56] = mrow.CveFondo;
                        registro[57] = mrow.MesSolicitud.ToString();
                        registro[58] = mrow.AnioSolicitud.ToString();
                        registro[59] = mrow.CvePoliza;
                        registro[60] = mrow.CveTipoEndoso.ToString();
                        registro[61] = mrow.CveInciso;
                        registro[62] = mrow.anioContrata.ToString();
                        registro[63] = mrow.Discapacidad ?? "";
                        registro[64] = mrow.Indigena ?? "";
                        // Reset on every pass for the same reason as slot 63 in
                        // CargaDatosGridAgricola: the reused array would otherwise carry the
                        // previous record's description.
                        registro[65] = "";
                        if (!string.IsNullOrEmpty(mrow.EstadoCivil))
                        {
                            registro[65] = new EstadoCivil().ObtenerEstadoCivil(int.Parse(mrow.EstadoCivil)).Descripcion;
                        }
                        registro[66] = mrow.PrimaRiesgo.ToString();
                        registro[67] = mrow.GastosAdquisicion.ToString();
                        registro[68] = mrow.GastosOperacionAdmon.ToString();
                        registro[69] = mrow.Utilidad.ToString();
                        registro[70] = mrow.GastosExpedicionPoliza.ToString();
                        grdPrincipal.Rows.Add(registro);
                        cont++;
                        lblNumeroRegistros.Text = cont + @" de " + TotalRegistros + @" registros";
                        Application.DoEvents();
                    }
                    lblTotalGobFed.Text = @"Total Cobrado Gobierno Federal: " +
                                          SolicitudGanadero.ObtenerTotalCobradoGobiernoFederal().ToString("C");
                    lblNumeroRegistros.Text = TotalRegistros + @" Registros";
                    Application.DoEvents();
                }
                else if (tbaBtnSiniestro.Checked)
                {
                    var registro = new string[19];
                    grdPrincipal.Rows.Clear();
                    TotalRegistros = SolicitudGanaderoFormatoC.ObtenerTotalRegistros();
                    foreach (var mrow in SolicitudGanaderoFormatoC.ObtenerListadoSolicitudGanaderoFormatoC())
                    {
                        // Bimestre 1 maps to "ENERO_JUNIO" and every other value to
                        // "JULIO_DICIEMBRE", the same texts the agricultural Formato C rows use.
                        registro[0] = mrow.Bimestre == 1 ? "ENERO_JUNIO" : "JULIO_DICIEMBRE";
                        registro[1] = mrow.Anio.ToString();
                        registro[2] = mrow.Poliza;
                        registro[3] = mrow.Inciso;
                        registro[4] = mrow.ApPaterno;
                        registro[5] = mrow.ApMaterno;
                        registro[6] = mrow.Nombres;
                        registro[7] = mrow.CURP;
                        registro[8] = mrow.RFC;
                        // Species and function both come from one EspecieFuncion record found by
                        // PkEspFun. That record is looked up twice, once for each name.
                        registro[9] =
                            new Especie().ObtenerEspecie(new EspecieFuncion().ObtenerEspecieFuncion(mrow.PkEspFun).CveEspecie)
                                .NomEspecie;
                        registro[10] =
                            new Funcion().ObtenerFuncion(new EspecieFuncion().ObtenerEspecieFuncion(mrow.PkEspFun).CveFuncion).NomFuncion;
                        registro[11] = new Municipio().ObtenerMunicipio(mrow.PkMunicipio).objEstado.NomEstado;
                        registro[12] = new Municipio().ObtenerMunicipio(mrow.PkMunicipio).NomMunicipio;
                        registro[13] = new TipoSeguroGanadero().ObtenerTipoSeguroGanadero(mrow.CveTipoSeguro).NomSeguro;
                        registro[14] = string.IsNullOrEmpty(mrow.Riesgos) ? "" : new Riesgo().ObtenerRiesgo(int.Parse(mrow.Riesgos), 2).NomRiesgo;
                        registro[15] = mrow.CabezasSinies.ToString();
                        registro[16] = mrow.UnidadesSinies.ToString();
                        registro[17] = mrow.Indemnizacion.ToString();
                        // Primary key in hidden column 18, read back by edit and delete.
                        registro[18] = mrow.getPkGanaderoFc().ToString();
                        grdPrincipal.Rows.Add(registro);
                        cont++;
                        lblNumeroRegistros.Text = cont + @" de " + TotalRegistros + @" registros";
                        Application.DoEvents();
                    }
                    lblTotalGobFed.Text = @"Total Indemnización: " +
                                          SolicitudGanaderoFormatoC.ObtenerTotalIndemnizaciones().ToString("C");
                    lblNumeroRegistros.Text = TotalRegistros + @" Registros";
                    Application.DoEvents();
                }
                grdPrincipal.AutoResizeColumns();
                grdPrincipal.AutoResizeRows();
            }
            catch (Exception ex)
            {
                ControlExcepciones.Error("", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens the selected record for editing. It disables the grid and shows the wait cursor,
        /// then builds a key array the way btnEliminar_Click does: seven hidden key cells for
        /// Formato B, the single primary key for Formato C. It passes that array to the capture
        /// form's DespliegaFormularioParaEdicion and reloads only if the form reports Modificado.
        /// The finally re-enables the grid and restores the cursor on every path.
        /// </summary>
        private void EditarRegistro()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                grdPrincipal.Enabled = false;
                Application.DoEvents();
                if (grdPrincipal.SelectedRows.Count > 0)
                {
                    string[] registro;
                    if (tbaBtnFormatoB.Checked)
                    {
                        registro = new string[8];
                        // The "AGR" or "GAN" tag in slot 0 tells the form which type the key
                        // belongs to. For Formato B, any state other than agricultural is treated
                        // as livestock by the else below.
                        registro[0] = optAgricola.Checked ? "AGR" : "GAN";
                        if (optAgricola.Checked)
                        {
                            // Cells 53 to 59 hold the agricultural key; AplicarFormatoGrid defines
                            // that column order.
                            registro[1] = grdPrincipal.SelectedRows[0].Cells[53].Value.ToString();
                            registro[2] = grdPrincipal.SelectedRows[0].Cells[54].Value.ToString();
                            registro[3] = grdPrincipal.SelectedRows[0].Cells[55].Value.ToString();
                            registro[4] = grdPrincipal.SelectedRows[0].Cells[56].Value.ToString();
                            registro[5] = grdPrincipal.SelectedRows[0].Cells[57].Value.ToString();
                            registro[6] = grdPrincipal.SelectedRows[0].Cells[58].Value.ToString();
                            registro[7] = grdPrincipal.SelectedRows[0].Cells[59].Value.ToString();
                        }
                        else
                        {
                            // Livestock keys sit in cells 56 to 62, three further right because
                            // that layout is wider.
                            registro[1] = grdPrincipal.SelectedRows[0].Cells[56].Value.ToString();
                            registro[2] = grdPrincipal.SelectedRows[0].Cells[57].Value.ToString();
                            registro[3] = grdPrincipal.SelectedRows[0].Cells[58].Value.ToString();
                            registro[4] = grdPrincipal.SelectedRows[0].Cells[59].Value.ToString();
                            registro[5] = grdPrincipal.SelectedRows[0].Cells[60].Value.ToString();
                            registro[6] = grdPrincipal.SelectedRows[0].Cells[61].Value.ToString();
                            registro[7] = grdPrincipal.SelectedRows[0].Cells[62].Value.ToString();
                        }
                        var frmFormatoB2 = new frmFormatoB();
                        // The form receives only the key. Whether it stored anything comes back
                        // through Modificado, which decides the reload.
                        frmFormatoB2.DespliegaFormularioParaEdicion(registro);
                        if (frmFormatoB2.Modificado && optAgricola.Checked)
                            CargaDatosGridAgricola();
                        else if (frmFormatoB2.Modificado && optGanadero.Checked)
                            CargaDatosGridGanadero();
                    }
                    else if (tbaBtnSiniestro.Checked)
                    {
                        registro = new string[2];
                        registro[0] = optAgricola.Checked ? "AGR" : "GAN";
                        if (optAgricola.Checked)
                        {
                            // Same hidden primary key columns as btnEliminar_Click: 22 for
                            // agricultural, 18 for livestock.
                            registro[1] = grdPrincipal.SelectedRows[0].Cells[22].Value.ToString();
                        }
                        else if (optGanadero.Checked)
                        {
                            registro[1] = grdPrincipal.SelectedRows[0].Cells[18].Value.ToString();
                        }
                        var frmSiniestro2 = new frmSiniestro();
                        frmSiniestro2.DespliegaFormularioParaEdicion(registro);
                        if (frmSiniestro2.Modificado && optAgricola.Checked)
                            CargaDatosGridAgricola();
                        else if (frmSiniestro2.Modificado && optGanadero.Checked)
                            CargaDatosGridGanadero();
                    }
                }
                else
                {
                    // Reached when nothing is selected. The finally still re-enables the grid and
                    // resets the cursor.
                    ControlExcepciones.Mensaje("Advertencia", "Debe selecionar un registro de la lista para modificarlo.");
                }
            }
            catch (Exception ex)
            {
                ControlExcepciones.Error("", ex.Message, ex.StackTrace);
            }
            finally
            {
                grdPrincipal.Enabled = true;
                Cursor = Cursors.Default;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes every stored Formato B record of the selected type as pipe-separated lines into
        /// one new file in a folder the user picks. It then records a consecutive and deletes the
        /// exported records. The name comes from the first record: CveCliente, ObtenerMesActual for
        /// its month, the current clock year and a Consecutivos number. For example, client "045"
        /// with consecutive 7 gives "&lt;folder&gt;\045_&lt;month text&gt;_&lt;year&gt;_7.agr".
        /// With Formato C checked, nothing is written.
        /// </summary>
        private void ExportarInformacionArchivo()
        {
            try
            {
                var strline = "";
                string strEntidad;
                string strMunicipio;
                var strDirFileGanado = "";
                var strTipoAsentamiento = "";
                var strCoordenadas = "";
                var mes = 0;
                var anio = 0;
                // ArchivoCreado makes the file be created only once, on the first record. So mes
                // and anio come from that record alone, and later records go into the same file
                // whatever their month.
                var ArchivoCreado = false;
                Cursor = Cursors.WaitCursor;
                // Cancelling the folder dialog skips everything; the finally still restores the
                // cursor.
                if (exploradorArchivos.ShowDialog() == DialogResult.OK)
                {
                    if (tbaBtnFormatoB.Checked)
                    {
                        StreamWriter file;
                        if (!optAgricola.Checked)
                        {
                            file = null;
                            foreach (var mrow in SolicitudGanadero.ObtenerListadoSolicitudGanadero())
                            {
                                if (!ArchivoCreado)
                                {
                                    anio = mrow.AnioSolicitud;
                                    mes = mrow.MesSolicitud;
                                    strDirFileGanado = exploradorArchivos.SelectedPath + Path.DirectorySeparatorChar;
                                    // Consecutive type 2 is used here and type 1 in the
                                    // agricultural branch. The same type number, month and year
                                    // are passed to Agregar after writing.
                                    strDirFileGanado = strDirFileGanado + CveCliente + "_" +
                                                       FuncionesGenerales.ObtenerMesActual(mes) + "_" +
                                                       DateTime.Now.Year + "_" +
                                                       new Consecutivos().ObtenerConsecutivo(int.Parse(PkCliente), CveCliente,
                                                           2, mes, anio).Consecutivo;
                                    file = File.CreateText(strDirFileGanado + ".gan");
                                    ArchivoCreado = true;
                                }
                                // Entity and municipality names are resolved from the record's
                                // codes. CveEnt and CveMun must hold digits, or int.Parse throws
                                // and the catch reports the whole export as failed.
                                strEntidad = new Estado().ObtenerEstado(int.Parse(mrow.CveEnt)).NomEstado;
                                strMunicipio =
                                    new Municipio().ObtenerMunicipio(int.Parse(mrow.CveEnt), int.Parse(mrow.CveMun)).NomMunicipio;
                                // A numeric asentamiento code is replaced by its name. Any other
                                // text, including an empty one, is written as stored, since
                                // EsNumerico returns false for it.
                                if (EsNumerico(mrow.CveTipoAsen))
                                    strTipoAsentamiento =
                                        new TipoAsentamiento().ObtenerTipoAsentamiento(mrow.CveTipoAsen).NomTipoAsentamiento;
                                else
                                    strTipoAsentamiento = mrow.CveTipoAsen;
                                // The field order is the file format. Values are separated by "|",
                                // null strings concatenate as empty text, dates use dd/MM/yyyy,
                                // and numbers use their default ToString in the current culture.
                                strline = mrow.CvePoliza + "|" + mrow.CveEndoso + "|" +
                                          mrow.CveTipoEndoso + "|" +
                                          mrow.CveInciso + "|" + mrow.ApPaterno + "|" +
                                          mrow.ApMaterno + "|" +
                                          mrow.Nombre + "|" + mrow.ApPaterno_Benef + "|" +
                                          mrow.ApMaterno_Benef + "|" +
                                          mrow.Nombre_Benef + "|" + mrow.CURP + "|" +
                                          mrow.RFC + "|" + mrow.CURPSI + "|" +
                                          mrow.RFCSI + "|" + mrow.Cedula32D + "|" + mrow.CveEspecie +
                                          "|" + mrow.CveFuncion + "|" +
                                          mrow.CveEstadoAseg + "|" + mrow.CveMunicipioAseg + "|" +
                                          mrow.CveTipoSegGan + "|" + mrow.Riesgos +
                                          "|" + mrow.anioContrata + "|" +
                                          mrow.VigenciaASegIni.ToString("dd/MM/yyyy") + "|" +
                                          mrow.VigenciaASegFin.ToString("dd/MM/yyyy") +
                                          "|" + mrow.CabezasAseg + "|" + mrow.UnidadesAseg + "|" +
                                          mrow.SumaAsegurada + "|" + mrow.PrimaEAseg +
                                          "|" + mrow.PrimaEGobFed + "|" +
                                          mrow.TotalEmitido + "|" + mrow.PrimaCAseg + "|" +
                                          mrow.PrimaCGobFed +
                                          "|" + mrow.TotalCobrado + "|" + mrow.PrimaRiesgo + "|" +
                                          mrow.GastosAdquisicion + "|" + mrow.GastosOperacionAdmon +
                                          "|" + mrow.Utilidad + "|" + mrow.GastosExpedicionPoliza +
                                          "|" + mrow.NumPagoIni + "|" +
                                          mrow.NumPagoFin + "|" + mrow.FecPago.ToString("dd/MM/yyyy") + "|" +
                                          mrow.TipoCambio + "|" + mrow.CveTipoVial +
                                          "|" + mrow.NomVial + "|" + mrow.Carretera + "|" +
                                          mrow.Camino + "|" + mrow.NumExtNum + "|" +
                                          mrow.NumExt2 + "|" + mrow.NumExtAlf + "|" + mrow.NumIntNum +
                                          "|" + mrow.NumIntAlf + "|" + strTipoAsentamiento + "|" +
                                          mrow.NomAsen + "|" + mrow.CP + "|" + mrow.NomLoc +
                                          "|" + mrow.CveLoc + "|" + strMunicipio + "|" +
                                          mrow.CveMun + "|" + strEntidad + "|" +
                                          mrow.CveEnt + "|" + mrow.CveTipoRef1 + "|" + mrow.NomRef1 +
                                          "|" + mrow.CveTipoRef2 + "|" + mrow.NomRef2 +
                                          "|" + mrow.CveTipoRef3 + "|" + mrow.NomRef3 +
                                          "|" + mrow.DescrUbic + "|" + mrow.Discapacidad +
                                          "|" + mrow.Indigena + "|" + mrow.EstadoCivil;
                                if (file != null) file.WriteLine(strline);
                            }
                            // The file is closed before the consecutive is recorded, so Agregar
                            // and Guardar run only after all lines are written.
                            file.Close();
                            var fol = new Consecutivos();
                            fol.Agregar(int.Parse(PkCliente), CveCliente, 2, mes, anio);
                            fol.Guardar();
                            // The exported livestock records are deleted and the grid emptied. If
                            // anything above threw, the catch skips this step and the records
                            // remain.
                            SolicitudGanadero.BorrarRegistros();
                            grdPrincipal.Rows.Clear();
                            ControlExcepciones.Mensaje("Información", "El archivo se exportó exitosamente");
                        }
                        else
                        {
                            file = null;
                            foreach (var mrow in SolicitudAgricola.ObtenerListadoSolicitudAgricola())
                            {
                                if (!ArchivoCreado)
                                {
                                    mes = mrow.MesSolicitud;
                                    anio = mrow.AnioSolicitud;
                                    strDirFileGanado = exploradorArchivos.SelectedPath + Path.DirectorySeparatorChar;
                                    strDirFileGanado = strDirFileGanado + CveCliente + "_" +
                                                       FuncionesGenerales.ObtenerMesActual(mes) + "_" +
                                                       DateTime.Now.Year + "_" +
                                                       new Consecutivos().ObtenerConsecutivo(int.Parse(PkCliente), CveCliente,
                                                           1, mes, anio).Consecutivo;
                                    file = File.CreateText(strDirFileGanado + ".agr");
                                    ArchivoCreado = true;
                                }
                                strEntidad = new Estado().ObtenerEstado(int.Parse(mrow.CveEnt)).NomEstado;
                                strMunicipio = new Municipio().ObtenerMunicipio(
                                    int.Parse(mrow.CveEnt), int.Parse(mrow.CveMun)).NomMunicipio;
                                if (EsNumerico(mrow.CveTipoAsen))
                                    strTipoAsentamiento =
                                        new TipoAsentamiento().ObtenerTipoAsentamiento(mrow.CveTipoAsen).NomTipoAsentamiento;
                                else
                                    strTipoAsentamiento = mrow.CveTipoAsen;
                                // Agricultural lines also carry IdPredio and a coordinates string,
                                // which CoordenadasFormatoB builds from the record's key fields.
                                strCoordenadas = CoordenadasFormatoB.ObtenerCoordenadasString(mrow.CveFondo, mrow.CvePoliza, mrow.CveTipoEndoso.ToString(), mrow.CveInciso, mrow.Ciclo);
                                // The agricultural line is built in pieces that each end in "|",
                                // and the last piece ends at EstadoCivil with no trailing
                                // separator. Its fields differ from the livestock line: cycle,
                                // crop and surface take the place of species, function and head
                                // counts.
                                strline = mrow.CvePoliza + "|" + mrow.CveEndoso + "|" +
                                          mrow.CveTipoEndoso + "|" +
                                          mrow.CveInciso + "|" + mrow.ApPaterno + "|" +
                                          mrow.ApMaterno + "|" + mrow.Nombre + "|" +
                                          mrow.ApPaterno_Benef + "|" +
                                          mrow.ApMaterno_Benef + "|" +
                                          mrow.Nombre_Benef + "|" + mrow.CURP + "|" +
                                          mrow.RFC + "|" + mrow.CURPSI + "|" +
                                          mrow.RFCSI + "|" + mrow.Cedula32D + "|" + mrow.Ciclo + "|";
                                strline = strline + mrow.CveCultivo + "|" +
                                          mrow.CveTipoCultivo + "|" + mrow.CveEstadoBien +
                                          "|" + mrow.CveMunicipioBien + "|" + mrow.CveTipoSegAgr + "|";
                                strline = strline + mrow.Riesgos + "|" +
                                          mrow.VigenciaAsegIni.ToString("dd/MM/yyyy") + "|" +
                                          mrow.VigenciaAsegFin.ToString("dd/MM/yyyy") + "|";
                                strline = strline + mrow.SuperficieAseg + "|" + mrow.SumaAsegurada +
                                          "|" + mrow.PrimaCAseg + "|" +
                                          mrow.PrimaCGobFed + "|" + mrow.TotalCobrado + "|";
                                strline = strline + mrow.PrimaRiesgo + "|" +
                                          mrow.GastosAdquisicion + "|" + mrow.GastosOperacionAdmon +
                                          "|" + mrow.Utilidad + "|" + mrow.GastosExpedicionPoliza + "|";
                                strline = strline + mrow.NumPagoIni + "|" + mrow.NumPagoFin + "|" +
                                          mrow.FecPago.ToString("dd/MM/yyyy") + "|" + mrow.TipoCambio +
                                          "|" + mrow.IdPredio + "|";
                                strline = strline + strCoordenadas + "|" + mrow.CveTipoVial + "|" +
                                          mrow.NomVial + "|" + mrow.Carretera + "|" + mrow.Camino +
                                          "|" + mrow.NumExtNum +
                                          "|";
                                strline = strline + mrow.NumExt2 + "|" + mrow.NumExtAlf + "|" +
                                          mrow.NumIntNum + "|" +
                                          mrow.NumIntAlf + "|" + strTipoAsentamiento + "|" + mrow.NombreAsentamiento +
                                          "|";
                                strline = strline + mrow.CP + "|" + mrow.NomLoc + "|" + mrow.CveLoc + "|" +
                                          strMunicipio + "|" + mrow.CveMun + "|" + strEntidad + "|" +
                                          mrow.CveEnt + "|";
                                strline = strline + mrow.CveTipoRef1 + "|" + mrow.NomRef1 + "|" +
                                          mrow.CveTipoRef2 + "|" + mrow.NomRef2 + "|" + mrow.CveTipoRef3 +
                                          "|" + mrow.NomRef3 + "|";
                                strline = strline + mrow.DescrUbic + "|" + mrow.Discapacidad + "|" +
                                          mrow.Indigena + "|" + mrow.EstadoCivil;
                                file.WriteLine(strline);
                            }
                            // If the listing was empty, no file was opened, so Close is skipped.
                            // Agregar below still runs, with mes and anio left at 0.
                            if (file != null) file.Close();
                            var fol = new Consecutivos();
                            fol.Agregar(int.Parse(PkCliente), CveCliente, 1, mes, anio);
                            fol.Guardar();
                            // Clears the agricultural records after export, as the livestock
                            // branch does with its own records.
                            SolicitudAgricola.BorraTodosRegistros();
                            grdPrincipal.Rows.Clear();
                            ControlExcepciones.Mensaje("Información", "El archivo se exportó exitosamente");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the full exception text, including type and stack, through the
                // two-argument overload.
                ControlExcepciones.Error("Error", ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Tells whether valor parses as a 32-bit integer, using int.TryParse. "12" and "-3" give
        /// true. "", null, "A1", "1.5" and "3000000000" (outside int range) give false. TryParse
        /// reports failure through its return value instead of throwing.
        /// </summary>
        public static bool EsNumerico(string valor)
        {
            try
            {
                int j;
                return int.TryParse(valor, out j);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes a Formato C file for a period without movements. After the folder dialog, it
        /// creates "&lt;folder&gt;\&lt;CveCliente&gt;_&lt;_nombreArchivo&gt;" with ".gan" for
        /// livestock or ".agr" for agricultural, writes one line and confirms. For example,
        /// CveCliente "045" and _nombreArchivo "X" give "&lt;folder&gt;\045_X.agr". Cancelling the
        /// dialog does nothing, and file errors are reported through ControlExcepciones.Error.
        /// </summary>
        private void ExportarInformacionArchivoFcSinDatos(string _nombreArchivo)
        {
            try
            {
                var strline = "";
                var strDirFileGanado = "";
                if (exploradorArchivos.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter file;
                    if (!optAgricola.Checked)
                    {
                        strDirFileGanado = exploradorArchivos.SelectedPath + Path.DirectorySeparatorChar;
                        strDirFileGanado = strDirFileGanado + CveCliente + "_" + _nombreArchivo;
                        file = File.CreateText(strDirFileGanado + ".gan");
                        // Each type writes its own fixed line; its contents are constants and take
                        // nothing from any record.
                        strline = "|0||||" + "||0|0|0|" + "0|0||0|" +
                                  "0|0";
                        file.WriteLine(strline);
                        file.Close();
                        ControlExcepciones.Mensaje("Información", "El archivo se exportó exitosamente");
                    }
                    else
                    {
                        strDirFileGanado = exploradorArchivos.SelectedPath + Path.DirectorySeparatorChar;
                        strDirFileGanado = strDirFileGanado + CveCliente + "_" + _nombreArchivo;
                        file = File.CreateText(strDirFileGanado + ".agr");
                        strline = "|0||||" + "|||0|0|" + "0|0|0||0|" + "0|";
                        file.WriteLine(strline);
                        file.Close();
                        ControlExcepciones.Mensaje("Información", "El archivo se exportó exitosamente");
                    }
                }
            }
            catch (Exception ex)
            {
                ControlExcepciones.Error("", @"Error al exportar: " + ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Wired to CellContentClick in InitializeComponent but takes no action. Editing goes
        /// through DoubleClick and the Modificar button.
        /// </summary>
        private void grdPrincipal_CellContentClick(object sender, DataGridViewCellEventArgs e)
        { }
    }
}
