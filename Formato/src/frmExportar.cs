/*
 * Runs a two-step workflow over the loaded Formato B records: first validate, then export. The
 * validate button resets the shared counter gNumeroErrores and runs either the agricultural or the
 * livestock checks, as chosen by the radio buttons. Every failed check adds a row to grdErrores
 * through AgregarRenglonGridErrores and adds one to the counter, and only a pass that ends at zero
 * enables the export button. Exporting writes each record as one pipe-delimited line into a single
 * text file, records the consecutive number used in its name, writes an Excel copy and then
 * deletes the records. The year chosen in cmbAño selects the field layout and whether the
 * tariff-sum rule applies, with 2019 and earlier taking the shorter layout. The error grid can
 * also be saved as a semicolon-separated CSV.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Formato.General;
using Formato.Modelo.Clases;
using System.Text;

namespace Formato
{
    public partial class frmExportar : Form
    {
        /// <summary>
        /// Declaración de Propiedades
        /// </summary>
        public string PkCliente;
        /// <summary>
        /// Client key used as the first part of every export file name and passed with PkCliente to
        /// Consecutivos. PkCliente must hold an integer string, because the export calls int.Parse
        /// on it. Nothing in this form assigns either field, so both must be set from outside
        /// before exporting.
        /// </summary>
        public string CveCliente;
        /// <summary>
        /// Running count of failed checks in the current validation pass.
        /// btnValidarInformacion_Click sets it to zero, every check in the Validar methods adds
        /// one, and its final value decides whether btnExportarArchivos is enabled. Each increment
        /// goes with one grid row, except when adding the row itself fails.
        /// </summary>
        private int gNumeroErrores = 0;


        public frmExportar()
        { 
            InitializeComponent();
            // Must run after InitializeComponent, because it fills cmbAño, which exists only once
            // the designer code has created it. The year list is built once and stays fixed for
            // the life of the form.
            LlenarCombos();
        }

        /// <summary>
        /// Sets up grdErrores as a read-only list where one whole row is selected at a time, then
        /// adds its six columns. The column order is a contract with AgregarRenglonGridErrores,
        /// which fills a six-element array by index: 0 line, 1 message, 2 offending value, 3
        /// policy, 4 item, 5 endorsement. btnExportarErrores_Click writes these header texts as the
        /// first line of the CSV.
        /// </summary>
        private void frmExportar_Load(object sender, EventArgs e)
        {

            // Single selection with whole-row highlighting, so a clicked error shows its line,
            // message, value and keys together.
            grdErrores.MultiSelect = false;
            grdErrores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // EditProgrammatically keeps users from typing into cells, while code can still add
            // rows with Rows.Add.
            grdErrores.EditMode = DataGridViewEditMode.EditProgrammatically;
            // Without row headers the first visible column is the record number written by the
            // validators.
            grdErrores.RowHeadersVisible = false;
            grdErrores.Columns.Add("Linea", "Linea");
            grdErrores.Columns.Add("Descripción del error","Descripción del error");
            grdErrores.Columns.Add("Valor","Valor");
            // The progress panel starts hidden and is shown only while a validation pass is
            // running.
            panelCarga.Visible = false;
            grdErrores.Columns.Add("Poliza", "Poliza");
            grdErrores.Columns.Add("Inciso", "Inciso");
            grdErrores.Columns.Add("Endoso", "Endoso");
            // Mono: autosize only once the columns are in, or adding one fails
            grdErrores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

        }

        /// <summary>
        /// Runs one validation pass over the records of the kind chosen by optAgricola or
        /// optGanadero, for the year chosen in cmbAño. It clears earlier results, shows the
        /// progress panel, checks that records exist and hands over to ValidarContenidoAgricola or
        /// ValidarContenidoGanadero. Afterwards gNumeroErrores alone decides the outcome: zero
        /// enables btnExportarArchivos, and any other value disables it. Early returns still pass
        /// through the finally block, so the cursor and the panel are restored on every exit.
        /// </summary>
        private void btnValidarInformacion_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds the record count only to test for an empty table; the validators read the
                // count again for their progress text.
                int lngCuantosRegistros = 0;
                // Reset here rather than inside the validators, so the count covers exactly this
                // pass. An old value left in place would keep the export button disabled even
                // after the data had been corrected.
                gNumeroErrores = 0;
                
                // Old error rows are removed so the grid matches the counter that was just reset.
                grdErrores.Rows.Clear();
                
                // Wait cursor and panel signal the long pass. Both are undone in the finally block
                // below and again in the validator's own finally.
                this.Cursor = Cursors.WaitCursor;
                panelCarga.Visible = true;
                // Clears the designer's placeholder text until the validator writes its first
                // progress text.
                lblInformacionRegistros.Text = "";

                // Lets the form repaint now, so the cursor and panel appear before validation
                // starts. The validation loop runs on the UI thread and would otherwise block
                // painting.
                Application.DoEvents();

                int lngAño = 0;
                // SelectedIndex is -1 while no year is chosen. The form starts that way, because
                // LlenarCombos adds items without selecting one.
                if (cmbAño.SelectedIndex != -1)
                {
                    // Each item is an ItemCombo whose Value holds the year as an int, read back
                    // through ToString and int.Parse. With the list from LlenarCombos, the first
                    // item is last year and the second is this year.
                    lngAño = (int.Parse((this.cmbAño.SelectedItem as ItemCombo).Value.ToString()));

                    if (optAgricola.Checked)
                    {
                        // Counting first means an empty table ends with a message. Without this
                        // test, a pass over nothing would finish with zero errors and enable
                        // exporting.
                        lngCuantosRegistros = SolicitudAgricola.ObtenerTotalRegistros();

                        if (lngCuantosRegistros == 0)
                        {
                            // The return leaves the panel to the finally block, and the export
                            // button keeps whatever state the previous pass left.
                            ControlExcepciones.MensajeError("Información", "No hay registros para validar");
                            return;
                        }

                    // Adds error rows and increments gNumeroErrores. It catches its own
                    // exceptions, so a failure shows up as an error row instead of reaching this
                    // method's catch.
                    ValidarContenidoAgricola(lngAño);
                    }
                    else
                    {
                        // Same empty-table guard for livestock records, which live in a separate
                        // source from the agricultural ones.
                        lngCuantosRegistros = SolicitudGanadero.ObtenerTotalRegistros();

                        if (lngCuantosRegistros == 0)
                        {
                            ControlExcepciones.MensajeError("Información", "No hay registros para validar");
                            return;
                        }

                        // Livestock checks for the same year. The year matters there only for the
                        // tariff-sum rule.
                        ValidarContenidoGanadero(lngAño);
                    }

                    // Zero errors is the only path that enables exporting. btnExportarArchivos
                    // starts disabled in the designer, so a successful pass is needed before the
                    // first export.
                    if (gNumeroErrores == 0)
                    {
                        ControlExcepciones.Mensaje("Información", "El proceso de validación ha concluido");
                        btnExportarArchivos.Enabled = true;
                    }
                    else
                    {
                        // The message points the user at the grid, where btnExportarErrores can
                        // save the rows as CSV.
                        ControlExcepciones.MensajeError("Información no válida", "Revise la información del Formato B");
                        // Disabling here also withdraws permission granted by an earlier
                        // successful pass.
                        btnExportarArchivos.Enabled = false;
                    }
                }
                else
                {
                    // Without a year neither the layout nor the tariff rule can be chosen, so
                    // nothing is validated and the button state is left unchanged.
                    ControlExcepciones.Mensaje("Advertencia", "No es posible exportar el archivo, debe seleccionar el año al que pertenece para el formato correcto.");
                    return;
                }
            }
            catch (Exception exp) { ControlExcepciones.Error("ValidarArchivoFormatoB", exp.Message, exp.StackTrace); }
            finally
            {
                // Restores the cursor and hides the panel on every exit, including the early
                // returns above. DoEvents repaints so the panel disappears at once.
                this.Cursor = Cursors.Default;
                panelCarga.Visible = false;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Export entry point, reachable only after a validation pass with zero errors has enabled
        /// the button. The year is read again here instead of being reused from validation, so the
        /// combo's current selection picks the file layout.
        /// </summary>
        private void btnExportarArchivos_Click(object sender, EventArgs e)
        {
            int lngAño = 0;
            if (cmbAño.SelectedIndex != -1)
            {
                lngAño = (int.Parse((this.cmbAño.SelectedItem as ItemCombo).Value.ToString()));
                // Only the year is passed on. The kind of record is read from the radio buttons
                // inside the export method.
                ExportarInformacionArchivo(lngAño);
            }
            else
            {
                // Same guard as in validation: with no year selected, no layout can be chosen and
                // no file is created.
                ControlExcepciones.Mensaje("Advertencia", "No es posible exportar el archivo, debe seleccionar el año al que pertenece para el formato correcto.");
                return;
            }

        }

        private void ExportarInformacionArchivo(int pAño)
        {
            // Declared outside the try so the finally block can close the file when an export
            // fails part way.
            StreamWriter escribir = null;
            try
            {
                string _registro = ""; //registro a exportar
                string _nomMunicipio; //Para almacenar el nombre de un municipio
                string _nomEstado; //Para almacenar el nombre de un estado
                string _rutaArchivoTexto = ""; //Para almacenar la ruta incluyendo el nombre del archivo
                // Holds the settlement-type text written to the file: the catalog name when
                // CveTipoAsen is numeric, otherwise CveTipoAsen as given.
                string _mensajeTipoAsentamiento = "";
                // Coordinate string for agricultural records, fetched once per record. Livestock
                // lines have no coordinate field.
                string _coordenadas = "";

                #region "Variables para el nombre del archivo"
                
                
                // Month and year of the first record. They name the file and key the consecutive
                // number.
                int lngMes = 0;
                int lngCuantosRegistros = 0;
                // Filled from the first record. It is separate from pAño, which only chooses the
                // layout and the Excel table.
                int lngAño = 0;
                // Set once the first record has opened the file, so the name is built and the file
                // created exactly once per export. Every later record goes into that same file,
                // whatever its own month.
                bool yaHayMes = false;


                #endregion



                // Set before the folder dialog opens and kept until the finally block, including
                // when the user cancels the dialog.
                this.Cursor = Cursors.WaitCursor;
                //Pedimos la ruta donde se guardará el archivo
                if (exploradorArchivos.ShowDialog() == DialogResult.OK)
                {
                    // Created only inside the first-record block below. The StreamWriter wraps it,
                    // and closing the writer also closes this stream.
                    FileStream Fs;

                    // The livestock branch runs when optAgricola is not checked. Both radio
                    // buttons sit in the form's own control collection, so checking one clears the
                    // other.
                    if (!optAgricola.Checked)
                    {
                        // With no records the export stops before any file is created or any
                        // consecutive number is used.
                        lngCuantosRegistros = SolicitudGanadero.ObtenerTotalRegistros();
                        if (lngCuantosRegistros == 0)
                        {
                            ControlExcepciones.MensajeError("Información", "No hay registros para exportar");
                            // The return still runs the finally block, which restores the cursor.
                            return;
                        }

                        escribir = null;

                        // Records are written in the order ObtenerListadoSolicitudGanadero returns
                        // them, one line each.
                        foreach (SolicitudGanadero lstRenglon in SolicitudGanadero.ObtenerListadoSolicitudGanadero() )
                        {

                             if(yaHayMes== false)
                            {
                                // The first record's year and month, not the selected pAño, key
                                // the consecutive number and the file name.
                                lngAño = lstRenglon.AnioSolicitud;
                                lngMes = lstRenglon.MesSolicitud;
                                // Path.DirectorySeparatorChar gives the platform's separator, a
                                // backslash on Windows and a forward slash elsewhere.
                                _rutaArchivoTexto = exploradorArchivos.SelectedPath + Path.DirectorySeparatorChar;
                                // Base name: client key, the text ObtenerMesActual returns for the
                                // record's month, the current clock year (not the record's year),
                                // and the consecutive number for kind 2 with that month and year,
                                // joined by underscores. For example, with CveCliente "C7" and
                                // consecutive 3 the name ends in "_3". The extension is added
                                // below, and the same base is reused for the Excel copy.
                                _rutaArchivoTexto = _rutaArchivoTexto + CveCliente + "_" + FuncionesGenerales.ObtenerMesActual(lngMes) + "_" + System.DateTime.Now.Year + "_" + (new Consecutivos()).ObtenerConsecutivo(int.Parse(PkCliente), CveCliente, 2, lngMes, lngAño).Consecutivo;
                                //ABRIMOS U CREAMOS EL ARCHIVO PARA EXPORTAR
                                Fs = null;
                                // The two year tests cover every int without overlap, so exactly
                                // one extension is chosen: ".gan" for 2019 and earlier, ".ani"
                                // from 2020 on.
                                if (pAño <= 2019)
                                {
                                    // FileMode.CreateNew throws an IOException if the file already
                                    // exists, so an export never overwrites an earlier file of the
                                    // same name. That exception ends the export in the catch
                                    // below, before any line is written.
                                    Fs = new FileStream(_rutaArchivoTexto + ".gan", FileMode.CreateNew);
                                }
                                if (pAño >= 2020)
                                {
                                    Fs = new FileStream(_rutaArchivoTexto + ".ani", FileMode.CreateNew);
                                }
                                // Encoding.UTF8 makes the StreamWriter write a byte-order mark at
                                // the start of the new file.
                                escribir = new StreamWriter(Fs, System.Text.Encoding.UTF8);
                                // From here on only the writing below runs for each record.
                                yaHayMes = true;
                            }
                            // The state and municipality names are looked up per record from its
                            // own CveEnt and CveMun. int.Parse throws on a non-numeric key, and
                            // that ends the whole export instead of skipping the one record.
                            _nomEstado = new Estado().ObtenerEstado(int.Parse(lstRenglon.CveEnt)).NomEstado;
                            _nomMunicipio = new Municipio().ObtenerMunicipio(int.Parse(lstRenglon.CveEnt), int.Parse(lstRenglon.CveMun)).NomMunicipio;

                            // A numeric settlement key is replaced by its catalog name, so the
                            // settlement field (47 in the old livestock layout, 52 in the new)
                            // carries a name rather than a code.
                            if (FuncionesGenerales.EsNumerico(lstRenglon.CveTipoAsen))
                            {
                                _mensajeTipoAsentamiento = new TipoAsentamiento().ObtenerTipoAsentamiento(lstRenglon.CveTipoAsen).NomTipoAsentamiento;
                            }
                            else
                            {
                                // Non-numeric values are taken as names already and written
                                // unchanged.
                                _mensajeTipoAsentamiento = lstRenglon.CveTipoAsen;
                            }

                            #region Tipos de endoso Agricola
                            // Layout for years up to 2019: 65 fields in the numbered order.
                            // Looked-up names go in fields 47, 52 and 54. There is a "|" between
                            // fields but none after the last one.
                            if (pAño <= 2019)
                            {
                                // The first four fields are the record keys that the validator
                                // also shows in the grid: policy, endorsement, endorsement type
                                // and item.
                                _registro = lstRenglon.CvePoliza + "|" //1
                                 + lstRenglon.CveEndoso + "|" //2
                                 + lstRenglon.CveTipoEndoso + "|" //3
                                 + lstRenglon.CveInciso + "|" //4
                                 + lstRenglon.ApPaterno + "|" //5
                                 + lstRenglon.ApMaterno + "|" //6
                                 + lstRenglon.Nombre; //7

                                _registro = _registro + "|"
                                + lstRenglon.ApPaterno_Benef + "|" //8
                                + lstRenglon.ApMaterno_Benef + "|" //9
                                + lstRenglon.Nombre_Benef; //10

                                _registro = _registro + "|"
                                + lstRenglon.CURP + "|" //11
                                + lstRenglon.RFC + "|" //12
                                + lstRenglon.CURPSI + "|" //13
                                + lstRenglon.RFCSI + "|" //14
                                + lstRenglon.Cedula32D + "|" //15
                                + lstRenglon.CveEspecie + "|" //16
                                + lstRenglon.CveFuncion; //17

                                // Dates use the pattern dd/MM/yyyy. In a .NET custom format the
                                // "/" is replaced by the current culture's date separator, and the
                                // numbers concatenated around it also follow the current culture.
                                _registro = _registro + "|"
                                + lstRenglon.CveEstadoAseg + "|" //18
                                + lstRenglon.CveMunicipioAseg + "|" //19
                                + lstRenglon.CveTipoSegGan + "|" //20
                                + lstRenglon.Riesgos + "|" //21
                                + lstRenglon.anioContrata + "|" //22
                                + lstRenglon.VigenciaASegIni.ToString("dd/MM/yyyy"); //23

                                // Head and unit counts, insured sum and emitted premiums are
                                // written exactly as stored. Their signs are the ones enforced by
                                // ValidarReglasNegocioCorrectoGanadero.
                                _registro = _registro + "|"
                                + lstRenglon.VigenciaASegFin.ToString("dd/MM/yyyy") + "|" //24
                                + lstRenglon.CabezasAseg + "|" //25               
                                + lstRenglon.UnidadesAseg + "|" //26
                                + lstRenglon.SumaAsegurada + "|" //27
                                + lstRenglon.PrimaEAseg; //28

                                // Government emitted premium, totals and collected premiums, then
                                // the payment range. In this layout NumPagoIni is field 34.
                                _registro = _registro + "|"
                                + lstRenglon.PrimaEGobFed + "|" //29
                                + lstRenglon.TotalEmitido + "|" //30
                                + lstRenglon.PrimaCAseg + "|" //31
                                + lstRenglon.PrimaCGobFed + "|" //32
                                + lstRenglon.TotalCobrado + "|" //33
                                + lstRenglon.NumPagoIni + "|" //34
                                + lstRenglon.NumPagoFin; //35

                                // The payment date uses the same dd/MM/yyyy pattern as the
                                // coverage dates.
                                _registro = _registro + "|"
                                + lstRenglon.FecPago.ToString("dd/MM/yyyy") + "|" //36
                                + lstRenglon.TipoCambio + "|" //37
                                + lstRenglon.CveTipoVial + "|" //38
                                + lstRenglon.NomVial + "|" //39
                                + lstRenglon.Carretera + "|" //40
                                + lstRenglon.Camino + "|" //41
                                + lstRenglon.NumExtNum; //42

                                // Exterior and interior numbers, then the settlement text chosen
                                // above in field 47.
                                _registro = _registro + "|"
                                + lstRenglon.NumExt2 + "|" //43
                                + lstRenglon.NumExtAlf + "|" //44
                                + lstRenglon.NumIntNum + "|" //45
                                + lstRenglon.NumIntAlf + "|" //46
                                + _mensajeTipoAsentamiento + "|" //47
                                + lstRenglon.NomAsen + "|" //48
                                + lstRenglon.CP; //49

                                // Field 52 is the municipality name looked up above and field 53
                                // the raw CveMun. The state follows the same name-then-key order
                                // in fields 54 and 55.
                                _registro = _registro + "|"
                                + lstRenglon.NomLoc + "|" //50
                                + lstRenglon.CveLoc + "|" //51
                                + _nomMunicipio + "|" //52
                                + lstRenglon.CveMun + "|" //53
                                + _nomEstado + "|" //54
                                + lstRenglon.CveEnt; //55

                                // Three reference type/name pairs, then the free-text location
                                // description.
                                _registro = _registro + "|"
                                + lstRenglon.CveTipoRef1 + "|" //56
                                + lstRenglon.NomRef1 + "|" //57
                                + lstRenglon.CveTipoRef2 + "|" //58
                                + lstRenglon.NomRef2 + "|" //59
                                + lstRenglon.CveTipoRef3 + "|" //60
                                + lstRenglon.NomRef3 + "|" //61
                                + lstRenglon.DescrUbic; //62

                                // The last three fields close the line, with no trailing
                                // separator.
                                _registro = _registro + "|"
                                + lstRenglon.Discapacidad + "|" //63
                                + lstRenglon.Indigena + "|" //64
                                + lstRenglon.EstadoCivil; //65
                            }
                            #endregion Tipos de endoso Agricola

                            #region Tipos de endoso Ganadero
                            // Layout from 2020 on: the same fields as the older one, plus five
                            // tariff fields (PrimaRiesgo to GastosExpedicionPoliza) inserted after
                            // TotalCobrado. Every later field moves up five places, so NumPagoIni
                            // goes from 34 to 39, and the line has 70 fields.
                            if (pAño >= 2020)
                            {
                                // Fields 1 to 33 are identical in both livestock layouts.
                                _registro = lstRenglon.CvePoliza + "|" //1
                                 + lstRenglon.CveEndoso + "|" //2
                                 + lstRenglon.CveTipoEndoso + "|" //3
                                 + lstRenglon.CveInciso + "|" //4
                                 + lstRenglon.ApPaterno + "|" //5
                                 + lstRenglon.ApMaterno + "|" //6
                                 + lstRenglon.Nombre; //7

                                _registro = _registro + "|"
                                + lstRenglon.ApPaterno_Benef + "|" //8
                                + lstRenglon.ApMaterno_Benef + "|" //9
                                + lstRenglon.Nombre_Benef; //10

                                _registro = _registro + "|"
                                + lstRenglon.CURP + "|" //11
                                + lstRenglon.RFC + "|" //12
                                + lstRenglon.CURPSI + "|" //13
                                + lstRenglon.RFCSI + "|" //14
                                + lstRenglon.Cedula32D + "|" //15
                                + lstRenglon.CveEspecie + "|" //16
                                + lstRenglon.CveFuncion; //17

                                _registro = _registro + "|"
                                + lstRenglon.CveEstadoAseg + "|" //18
                                + lstRenglon.CveMunicipioAseg + "|" //19
                                + lstRenglon.CveTipoSegGan + "|" //20
                                + lstRenglon.Riesgos + "|" //21
                                + lstRenglon.anioContrata + "|" //22
                                + lstRenglon.VigenciaASegIni.ToString("dd/MM/yyyy"); //23

                                _registro = _registro + "|"
                                + lstRenglon.VigenciaASegFin.ToString("dd/MM/yyyy") + "|" //24
                                + lstRenglon.CabezasAseg + "|" //25               
                                + lstRenglon.UnidadesAseg + "|" //26
                                + lstRenglon.SumaAsegurada + "|" //27
                                + lstRenglon.PrimaEAseg; //28

                                _registro = _registro + "|"
                                + lstRenglon.PrimaEGobFed + "|" //29
                                + lstRenglon.TotalEmitido + "|" //30
                                + lstRenglon.PrimaCAseg + "|" //31
                                + lstRenglon.PrimaCGobFed + "|" //32
                                + lstRenglon.TotalCobrado; //33

                                // These are the same five values that, for years from 2020 on,
                                // ValidarContenidoGanadero requires to add up to 100.
                                _registro = _registro + "|"
                                + lstRenglon.PrimaRiesgo + "|" //34
                                + lstRenglon.GastosAdquisicion + "|" //35
                                + lstRenglon.GastosOperacionAdmon + "|" //36
                                + lstRenglon.Utilidad + "|" //37
                                + lstRenglon.GastosExpedicionPoliza; //38

                                // Payment range and date now start at field 39 instead of 34.
                                _registro = _registro + "|"
                                + lstRenglon.NumPagoIni + "|" //39
                                + lstRenglon.NumPagoFin + "|" //40
                                + lstRenglon.FecPago.ToString("dd/MM/yyyy") + "|" //41
                                + lstRenglon.TipoCambio + "|" //42
                                + lstRenglon.CveTipoVial + "|" //43
                                + lstRenglon.NomVial + "|" //44
                                + lstRenglon.Carretera; //45

                                _registro = _registro + "|"
                                + lstRenglon.Camino + "|" //46
                                + lstRenglon.NumExtNum + "|" //47
                                + lstRenglon.NumExt2 + "|" //48
                                + lstRenglon.NumExtAlf + "|" //49
                                + lstRenglon.NumIntNum + "|" //50
                                + lstRenglon.NumIntAlf + "|" //51
                                + _mensajeTipoAsentamiento; //52

                                // Municipality name in field 57 and state name in field 59, each
                                // followed by its raw key.
                                _registro = _registro + "|"
                                + lstRenglon.NomAsen + "|" //53
                                + lstRenglon.CP + "|" //54
                                + lstRenglon.NomLoc + "|" //55
                                + lstRenglon.CveLoc + "|" //56
                                + _nomMunicipio + "|" //57
                                + lstRenglon.CveMun + "|" //58
                                + _nomEstado; //59

                                _registro = _registro + "|"
                                + lstRenglon.CveEnt + "|" //60
                                + lstRenglon.CveTipoRef1 + "|" //61
                                + lstRenglon.NomRef1 + "|" //62
                                + lstRenglon.CveTipoRef2 + "|" //63
                                + lstRenglon.NomRef2 + "|" //64
                                + lstRenglon.CveTipoRef3 + "|" //65
                                + lstRenglon.NomRef3; //66

                                // Ends at field 70 with marital status, as in the older layout but
                                // five places later.
                                _registro = _registro + "|"
                                + lstRenglon.DescrUbic + "|" //67
                                + lstRenglon.Discapacidad + "|" //68
                                + lstRenglon.Indigena + "|" //69
                                + lstRenglon.EstadoCivil; //70
                            }
                            #endregion Tipos de endoso Ganadero

                            // WriteLine ends each record with Environment.NewLine, which is "\r\n"
                            // on Windows.
                            if (escribir != null)
                            {
                                escribir.WriteLine(_registro);
                            }
                        }

                        // The text file is closed before the consecutive number is saved. A
                        // failure while writing lines therefore jumps to the catch before the
                        // number is recorded.
                        escribir.Close();

                        // The consecutive number is recorded only after the file is complete.
                        // Until Agregar and Guardar run, ObtenerConsecutivo can hand out the same
                        // number again.
                        Consecutivos lstConse = new Consecutivos();

                        // Kind 2 marks livestock, matching the value passed to ObtenerConsecutivo
                        // when the name was built. The month and year are the first record's.
                        lstConse.Agregar(int.Parse(PkCliente), CveCliente, 2, lngMes, lngAño);
                        lstConse.Guardar();

                        // The Excel copy takes the text file's base name plus "_gan" or "_ani",
                        // chosen by the same year split as the extension. Its data comes from a
                        // table read again for pAño.
                        if (pAño <= 2019)
                        {
                            FuncionesGenerales.ExportarExcel(_rutaArchivoTexto + "_gan","ANEXO B", SolicitudGanadero.ObtenerListadoSolicitudGanaderoTabla(pAño));
                        }

                        if (pAño >= 2020)
                        {
                            FuncionesGenerales.ExportarExcel(_rutaArchivoTexto + "_ani", "ANEXO B", SolicitudGanadero.ObtenerListadoSolicitudGanaderoTabla(pAño));
                        }

                        
                        // Deleting comes last, after the text file, the consecutive number and the
                        // Excel copy have been written. The records are gone afterwards, so a
                        // second export finds none and stops at the count check.
                        SolicitudGanadero.BorrarRegistros();

                        // The success message is reached only if every step above completed
                        // without an exception.
                        ControlExcepciones.Mensaje("Información", "El archivo se exportó exitosamente");
                    }
                    else
                    {
                        // Agricultural branch. Same empty-table guard, with its own record source.
                        lngCuantosRegistros = SolicitudAgricola.ObtenerTotalRegistros();
                        if (lngCuantosRegistros == 0)
                        {
                            ControlExcepciones.MensajeError("Información", "No hay registros para exportar");
                            return;
                        }

                        // No file is open yet; the first record opens it below.
                        escribir = null;

                        // Each agricultural record becomes one line, in the order
                        // ObtenerListadoSolicitudAgricola returns.
                        foreach (SolicitudAgricola lstRenglon in SolicitudAgricola.ObtenerListadoSolicitudAgricola())
                        {

                            if (yaHayMes == false)
                            {
                                lngMes = lstRenglon.MesSolicitud;
                                lngAño = lstRenglon.AnioSolicitud;
                                // Same folder and separator handling as in the livestock branch.
                                _rutaArchivoTexto = exploradorArchivos.SelectedPath + Path.DirectorySeparatorChar;
                                // Same naming as the livestock file, but with consecutive kind 1,
                                // so the two kinds of record are numbered separately.
                                _rutaArchivoTexto = _rutaArchivoTexto + CveCliente + "_" + FuncionesGenerales.ObtenerMesActual(lngMes) + "_" + System.DateTime.Now.Year + "_" + (new Consecutivos()).ObtenerConsecutivo(int.Parse(PkCliente), CveCliente, 1, lngMes, lngAño).Consecutivo;
                                //ABRIMOS U CREAMOS EL ARCHIVO PARA EXPORTAR
                                Fs = null;
                                // Agricultural files always get ".agr", whatever the year; only
                                // the line layout depends on pAño. CreateNew again refuses to
                                // replace an existing file.
                                Fs = new FileStream(_rutaArchivoTexto + ".agr", FileMode.CreateNew);
                                escribir = new StreamWriter(Fs, System.Text.Encoding.UTF8);
                                yaHayMes = true;
                            }
                            // Same per-record name lookups. A non-numeric key ends the whole
                            // export.
                            _nomEstado = new Estado().ObtenerEstado(int.Parse(lstRenglon.CveEnt)).NomEstado;
                            _nomMunicipio = new Municipio().ObtenerMunicipio(int.Parse(lstRenglon.CveEnt), int.Parse(lstRenglon.CveMun)).NomMunicipio;

                            if (FuncionesGenerales.EsNumerico(lstRenglon.CveTipoAsen))
                            {
                                _mensajeTipoAsentamiento = new TipoAsentamiento().ObtenerTipoAsentamiento(lstRenglon.CveTipoAsen).NomTipoAsentamiento;
                            }
                            else
                            {
                                _mensajeTipoAsentamiento = lstRenglon.CveTipoAsen;
                            }
                            
                            // Fetched by fund, policy, endorsement type, item and cycle, the same
                            // arguments ValidarContenidoAgricola uses. It goes into field 35 in
                            // the old layout and field 40 in the new.
                            _coordenadas = CoordenadasFormatoB.ObtenerCoordenadasString(lstRenglon.CveFondo, lstRenglon.CvePoliza, lstRenglon.CveTipoEndoso.ToString(), lstRenglon.CveInciso, lstRenglon.Ciclo);


                            #region Tipos de endoso Agricola
                            // Layout for years up to 2019: 63 fields. Unlike the livestock line it
                            // carries cycle, crop, property, insured area, property ID and
                            // coordinates, and it has no emitted premiums, species or head counts.
                            if (pAño <= 2019)
                            {
                                _registro = lstRenglon.CvePoliza + "|" //1
                                 + lstRenglon.CveEndoso + "|" //2
                                 + lstRenglon.CveTipoEndoso + "|" //3
                                 + lstRenglon.CveInciso + "|" //4
                                 + lstRenglon.ApPaterno + "|" //5
                                 + lstRenglon.ApMaterno + "|" //6
                                 + lstRenglon.Nombre; //7

                                _registro = _registro + "|"
                                + lstRenglon.ApPaterno_Benef + "|" //8
                                + lstRenglon.ApMaterno_Benef + "|" //9
                                + lstRenglon.Nombre_Benef; //10

                                // Field 16 is the cycle text, which the validator requires to be 9
                                // characters, two four-digit years with one character between
                                // them.
                                _registro = _registro + "|"
                                + lstRenglon.CURP + "|" //11
                                + lstRenglon.RFC + "|" //12
                                + lstRenglon.CURPSI + "|" //13
                                + lstRenglon.RFCSI + "|" //14
                                + lstRenglon.Cedula32D + "|" //15
                                + lstRenglon.Ciclo; //16

                                // Crop keys and the state and municipality of the insured
                                // property, followed by the agricultural insurance type.
                                _registro = _registro + "|"
                                + lstRenglon.CveCultivo + "|" //17
                                + lstRenglon.CveTipoCultivo + "|" //18
                                + lstRenglon.CveEstadoBien + "|" //19
                                + lstRenglon.CveMunicipioBien + "|" //20
                                + lstRenglon.CveTipoSegAgr; //21

                                // The coverage dates in fields 23 and 24 use the same
                                // culture-dependent date pattern as the livestock lines.
                                _registro = _registro + "|"
                                + lstRenglon.Riesgos + "|" //22
                                + lstRenglon.VigenciaAsegIni.ToString("dd/MM/yyyy") + "|" //23
                                + lstRenglon.VigenciaAsegFin.ToString("dd/MM/yyyy"); //24

                                // Only collected amounts appear in the agricultural line: area,
                                // insured sum, the two collected premiums and their total.
                                _registro = _registro + "|"
                                + lstRenglon.SuperficieAseg + "|" //25
                                + lstRenglon.SumaAsegurada + "|" //26
                                + lstRenglon.PrimaCAseg + "|" //27
                                + lstRenglon.PrimaCGobFed + "|" //28
                                + lstRenglon.TotalCobrado; //29

                                // The old agricultural layout has the payment fields at 30 to 33,
                                // followed by the property ID in 34.
                                _registro = _registro + "|"
                                + lstRenglon.NumPagoIni + "|" //30
                                + lstRenglon.NumPagoFin + "|" //31
                                + lstRenglon.FecPago.ToString("dd/MM/yyyy") + "|" //32
                                + lstRenglon.TipoCambio + "|" //33
                                + lstRenglon.IdPredio; //34

                                // The coordinate string fetched above goes in field 35, ahead of
                                // the road and address fields.
                                _registro = _registro + "|"
                                + _coordenadas + "|" //35
                                + lstRenglon.CveTipoVial + "|" //36
                                + lstRenglon.NomVial + "|" //37
                                + lstRenglon.Carretera + "|" //38
                                + lstRenglon.Camino + "|" //39
                                + lstRenglon.NumExtNum; //40

                                _registro = _registro + "|"
                                + lstRenglon.NumExt2 + "|" //41
                                + lstRenglon.NumExtAlf + "|" //42
                                + lstRenglon.NumIntNum + "|" //43
                                + lstRenglon.NumIntAlf + "|" //44
                                + _mensajeTipoAsentamiento; //45

                                _registro = _registro + "|"
                                + lstRenglon.NombreAsentamiento + "|" //46
                                + lstRenglon.CP + "|" //47
                                + lstRenglon.NomLoc; //48

                                // Municipality name in field 50 and state name in field 52, each
                                // followed by its raw key, as in the livestock layouts.
                                _registro = _registro + "|"
                                + lstRenglon.CveLoc + "|" //49
                                + _nomMunicipio + "|" //50
                                + lstRenglon.CveMun + "|" //51
                                + _nomEstado + "|" //52
                                + lstRenglon.CveEnt; //53

                                _registro = _registro + "|"
                                + lstRenglon.CveTipoRef1 + "|" //54
                                + lstRenglon.NomRef1 + "|" //55
                                + lstRenglon.CveTipoRef2 + "|" //56
                                + lstRenglon.NomRef2 + "|" //57
                                + lstRenglon.CveTipoRef3 + "|" //58
                                + lstRenglon.NomRef3; //59

                                _registro = _registro + "|"
                                + lstRenglon.DescrUbic + "|" //60
                                + lstRenglon.Discapacidad + "|" //61
                                + lstRenglon.Indigena + "|" //62
                                + lstRenglon.EstadoCivil; //63

                            }
                            #endregion Tipos de endoso Agricola

                            #region Tipos de endoso Ganadero
                            // Layout from 2020 on: 68 fields. The tariff fields are inserted as 30
                            // to 34 after TotalCobrado, so NumPagoIni moves from 30 to 35 and the
                            // coordinates from 35 to 40.
                            if (pAño >= 2020)
                            {
                                _registro = lstRenglon.CvePoliza + "|" //1
                                 + lstRenglon.CveEndoso + "|" //2
                                 + lstRenglon.CveTipoEndoso + "|" //3
                                 + lstRenglon.CveInciso + "|" //4
                                 + lstRenglon.ApPaterno + "|" //5
                                 + lstRenglon.ApMaterno + "|" //6
                                 + lstRenglon.Nombre; //7

                                _registro = _registro + "|"
                                + lstRenglon.ApPaterno_Benef + "|" //8
                                + lstRenglon.ApMaterno_Benef + "|" //9
                                + lstRenglon.Nombre_Benef; //10

                                _registro = _registro + "|"
                                + lstRenglon.CURP + "|" //11
                                + lstRenglon.RFC + "|" //12
                                + lstRenglon.CURPSI + "|" //13
                                + lstRenglon.RFCSI + "|" //14
                                + lstRenglon.Cedula32D + "|" //15
                                + lstRenglon.Ciclo; //16

                                _registro = _registro + "|"
                                + lstRenglon.CveCultivo + "|" //17
                                + lstRenglon.CveTipoCultivo + "|" //18
                                + lstRenglon.CveEstadoBien + "|" //19
                                + lstRenglon.CveMunicipioBien + "|" //20
                                + lstRenglon.CveTipoSegAgr; //21

                                _registro = _registro + "|"
                                + lstRenglon.Riesgos + "|" //22
                                + lstRenglon.VigenciaAsegIni.ToString("dd/MM/yyyy") + "|" //23
                                + lstRenglon.VigenciaAsegFin.ToString("dd/MM/yyyy"); //24

                                _registro = _registro + "|"
                                + lstRenglon.SuperficieAseg + "|" //25
                                + lstRenglon.SumaAsegurada + "|" //26
                                + lstRenglon.PrimaCAseg + "|" //27
                                + lstRenglon.PrimaCGobFed + "|" //28
                                + lstRenglon.TotalCobrado; //29

                                // The same five tariff values whose sum ValidarContenidoAgricola
                                // requires to be 100 for years from 2020 on.
                                _registro = _registro + "|"
                                + lstRenglon.PrimaRiesgo + "|" //30
                                + lstRenglon.GastosAdquisicion + "|" //31
                                + lstRenglon.GastosOperacionAdmon + "|" //32
                                + lstRenglon.Utilidad + "|" //33
                                + lstRenglon.GastosExpedicionPoliza; //34

                                _registro = _registro + "|"
                                + lstRenglon.NumPagoIni + "|" //35
                                + lstRenglon.NumPagoFin + "|" //36
                                + lstRenglon.FecPago.ToString("dd/MM/yyyy") + "|" //37
                                + lstRenglon.TipoCambio + "|" //38
                                + lstRenglon.IdPredio; //39

                                // Coordinates now in field 40; the remaining address fields follow
                                // five places later than in the old layout.
                                _registro = _registro + "|"
                                + _coordenadas + "|" //40
                                + lstRenglon.CveTipoVial + "|" //41
                                + lstRenglon.NomVial + "|" //42
                                + lstRenglon.Carretera + "|" //43
                                + lstRenglon.Camino + "|" //44
                                + lstRenglon.NumExtNum; //45

                                _registro = _registro + "|"
                                + lstRenglon.NumExt2 + "|" //46
                                + lstRenglon.NumExtAlf + "|" //47
                                + lstRenglon.NumIntNum + "|" //48
                                + lstRenglon.NumIntAlf + "|" //49
                                + _mensajeTipoAsentamiento; //50

                                _registro = _registro + "|"
                                + lstRenglon.NombreAsentamiento + "|" //51
                                + lstRenglon.CP + "|" //52
                                + lstRenglon.NomLoc; //53

                                _registro = _registro + "|"
                                + lstRenglon.CveLoc + "|" //54
                                + _nomMunicipio + "|" //55
                                + lstRenglon.CveMun + "|" //56
                                + _nomEstado + "|" //57
                                + lstRenglon.CveEnt; //58

                                _registro = _registro + "|"
                                + lstRenglon.CveTipoRef1 + "|" //59
                                + lstRenglon.NomRef1 + "|" //60
                                + lstRenglon.CveTipoRef2 + "|" //61
                                + lstRenglon.NomRef2 + "|" //62
                                + lstRenglon.CveTipoRef3 + "|" //63
                                + lstRenglon.NomRef3; //64

                                // The line ends at field 68 with marital status.
                                _registro = _registro + "|"
                                + lstRenglon.DescrUbic + "|" //65
                                + lstRenglon.Discapacidad + "|" //66
                                + lstRenglon.Indigena + "|" //67
                                + lstRenglon.EstadoCivil; //68

                            }
                            #endregion Tipos de endoso Agricola
                            // The writer exists at this point, because the first-record block
                            // above creates it before any line is written.
                            escribir.WriteLine(_registro);
                        }

                        if (escribir != null)
                        {
                            // Closing flushes the buffered lines to disk before the consecutive
                            // number is saved.
                            escribir.Close();
                        }

                        Consecutivos lstConse = new Consecutivos();

                        // Kind 1 marks agricultural records, matching the ObtenerConsecutivo call
                        // used for the file name.
                        lstConse.Agregar(int.Parse(PkCliente), CveCliente, 1, lngMes, lngAño);
                        lstConse.Guardar();

                        // Excel copy named with "_agr", built from the records of pAño before they
                        // are deleted below.
                        FuncionesGenerales.ExportarExcel(_rutaArchivoTexto + "_agr","ANEXO B", SolicitudAgricola.ObtenerListadoSolicitudAgricolaTabla(pAño));

                        //BORRAR TODOS LOS REGISTROS
                        SolicitudAgricola.BorraTodosRegistros();

                        ControlExcepciones.Mensaje("Información", "El archivo se exportó exitosamente");
                    }
                } //fin showdialog
            }
            catch (Exception exp) { ControlExcepciones.Error("Error", exp.ToString()); }
            finally
            {
                // Closes the file if an exception left it open. On the normal path the writer is
                // already closed, and a second Close has no further effect.
                if (escribir != null) escribir.Close();
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Appends one error row to grdErrores. The array positions follow the column order set in
        /// frmExportar_Load, so changing one means changing the other. If adding the row fails, the
        /// failure is reported through ControlExcepciones.Error, and the caller still adds its one
        /// to gNumeroErrores.
        /// </summary>
        private void AgregarRenglonGridErrores(string _mensaje, int _numeroLinea, string _contenidoValidado, string _poliza, string _inciso, string _endoso)
        {
            try
            {
                string[] _renglon = new string[6];

                // The line number is the record's 1-based position in the listing the validator
                // reads. It is not a line of any input file.
                _renglon[0] = _numeroLinea.ToString();
                _renglon[1] = _mensaje;
                // The offending value as text. Some checks pass an empty string or a composed text
                // such as the three name parts.
                _renglon[2] = _contenidoValidado;
                _renglon[3] = _poliza;
                _renglon[4] = _inciso;
                _renglon[5] = _endoso;

                // Rows.Add with a string array fills the cells left to right, so the array length
                // has to match the six columns.
                grdErrores.Rows.Add(_renglon);
            }
            catch (Exception exp)
            {
                ControlExcepciones.Error("Error al cargar informaciónal grid de errores", exp.Message, exp.StackTrace);
            }
        }

        /// <summary>
        /// Saves grdErrores as a CSV, with every header and cell in double quotes and ";" between
        /// fields, to the file picked in dlGuardar. The whole text is built in memory and written
        /// in one call.
        /// </summary>
        private void btnExportarErrores_Click(object sender, EventArgs e)
        {
            // Rows.Count includes the empty new-row DataGridView shows while AllowUserToAddRows
            // keeps its default of true. A count below 2 therefore means there are no error rows.
            if (grdErrores.Rows.Count < 2)
            {
                ControlExcepciones.Mensaje("Advertencia", "No existen errores detectados.");
                return;
            }
            // Filter, default name and title are set on every click, so the dialog always opens
            // with these values.
            dlGuardar.Filter = "Fichero CSV (*.csv)|*.csv";
            dlGuardar.FileName = "Errores_Detectados";
            dlGuardar.Title = "Exportar a CSV";
            if (dlGuardar.ShowDialog() == DialogResult.OK)
            {
                // The cursor is restored in the finally block below, including when building or
                // writing the text fails.
                Cursor = Cursors.WaitCursor;
                StringBuilder sb = new StringBuilder();

                try
                {
                    //CABECERA
                    for (int i = 0; i < grdErrores.Columns.Count; i++)
                    {
                        // The last column gets no trailing ";". For the six columns the header
                        // line reads "Linea";"Descripción del
                        // error";"Valor";"Poliza";"Inciso";"Endoso".
                        if (i == grdErrores.Columns.Count - 1)
                        {
                            sb.Append(string.Format("\"{0}\"", grdErrores.Columns[i].HeaderText));
                        }
                        else
                        {
                            sb.Append(string.Format("\"{0}\";", grdErrores.Columns[i].HeaderText));
                        }
                    }

                    // Ends the header line before the data rows.
                    sb.AppendLine();

                    //DATOS
                    for (int i = 0; i < grdErrores.Rows.Count; i++)
                    {
                        // Each cell is quoted the same way as the headers. A cell whose Value is
                        // null formats as nothing, giving "" for that field.
                        for (int j = 0; j < grdErrores.Columns.Count; j++)
                        {
                            if (j == grdErrores.Columns.Count - 1)
                            {
                                sb.Append(string.Format("\"{0}\"", grdErrores.Rows[i].Cells[j].Value));
                            }
                            else
                            {
                                sb.Append(string.Format("\"{0}\";", grdErrores.Rows[i].Cells[j].Value));
                            }
                        }
                        // One CSV line per grid row, closed with the platform's newline.
                        sb.AppendLine();
                    }
                    // The false argument overwrites an existing file. Encoding.Default is the
                    // platform's default encoding, not the UTF-8 used for the export files.
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(dlGuardar.FileName, false, Encoding.Default);
                    sw.Write(sb.ToString());
                    sw.Close();
                }
                catch (Exception exp)
                {
                    // Errors while building or writing the CSV are reported here; nothing is
                    // retried.
                    ControlExcepciones.Error("", exp.Message, exp.StackTrace);

                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        #region Validaciones

        /// <summary>
        /// Checks every agricultural record and reports each problem as a grid row plus one added
        /// to gNumeroErrores. It never stops at the first problem, so one record can add many rows.
        /// Each record runs in its own try, so an exception (for example int.Parse on a non-numeric
        /// key, or Trim on a null field) becomes one "Error detalle" row and the loop moves on.
        /// Field checks come first, then the sign rules in ValidarReglasNegocioCorrectoAgricola.
        /// From 2020 on pAño also turns on the tariff-sum rule.
        /// </summary>
        private void ValidarContenidoAgricola(int pAño)
        {
            string _endoso = "";
            string _poliza = "";
            string _inciso = "";
            string _nomEndoso = "";
            // Counts records as they are read and becomes the Linea column of every row for the
            // record.
            int _numeroLinea = 0;
            string _cveCiclo = "";
            string _cveDetalleCultivo = "";
            string _cveEstado = "";
            string _cveMunicipio = "";
            string _cveLocalidad = "";
            string _ciclo1 = "";
            string _ciclo2 = "";
            // Holds whichever message a CURP or RFC validator returned. An empty or blank result
            // means the value passed.
            string _mensajeErrorCoordenada = "";
            // Total from ObtenerTotalRegistros, used as the denominator of the "x de y registros"
            // progress text.
            int _lngRenglonContador = 0;
            int _lngRenglonProcesados = 0;

            try
            {
                _lngRenglonContador = SolicitudAgricola.ObtenerTotalRegistros();

                foreach (SolicitudAgricola _renglon in SolicitudAgricola.ObtenerListadoSolicitudAgricola())
                {
                    try //todos los elementos de la clase
                    {
                        // The three keys are copied so every error row for this record shows them.
                        // A key found invalid below is blanked for the rest of the record's rows.
                        _endoso = _renglon.CveEndoso;
                        _poliza = _renglon.CvePoliza;
                        _inciso = _renglon.CveInciso;
                        // Counts from 1 and goes up once per record, before any check can fail.
                        _numeroLinea = _numeroLinea + 1;




                        // Policy, endorsement and item are required. An empty policy also blanks
                        // _poliza, so later rows for this record show no policy.
                        if (_renglon.CvePoliza.Trim() == "")
                        {
                            AgregarRenglonGridErrores("El campo Póliza viene vacio", _numeroLinea, _renglon.CvePoliza, _poliza, _inciso, _endoso);
                            _poliza = "";
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        #region ValidacionesEndoso
                        if (_renglon.CveEndoso.Trim() == "")
                        {
                            AgregarRenglonGridErrores("El campo Endoso viene vacio", _numeroLinea, _renglon.CveEndoso, _poliza, _inciso, _endoso);
                            _endoso = "";
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        // The endorsement type is looked up in the TipoEndoso catalog, and an
                        // empty name means the key is unknown. The same value drives
                        // ValidarReglasNegocioCorrectoAgricola at the end of the record.
                        if (_renglon.CveTipoEndoso.ToString().Trim() == "")
                        {
                            AgregarRenglonGridErrores("El Tipo de Endoso viene vacio", _numeroLinea, _renglon.CveTipoEndoso.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            _nomEndoso = new TipoEndoso().ObtenerTipoEndoso(_renglon.CveTipoEndoso).NomTipoEndoso;
                            if (_nomEndoso.Trim() == "")
                            {
                                AgregarRenglonGridErrores("El Tipo de Endoso no es valido", _numeroLinea, _renglon.CveTipoEndoso.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion

                        // The item must be present and numeric according to
                        // FuncionesGenerales.EsNumerico. Otherwise _inciso is blanked for the
                        // remaining rows.
                        if (_renglon.CveInciso.Trim() == "")
                        {
                            AgregarRenglonGridErrores("El campo Inciso viene vacio", _numeroLinea, _renglon.CveInciso, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                            _inciso = "";
                        }
                        else
                        {
                            if (!FuncionesGenerales.EsNumerico(_renglon.CveInciso))
                            {
                                AgregarRenglonGridErrores("El Inciso no tiene un valor numérico", _numeroLinea, _renglon.CveInciso, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                                _inciso = "";
                            }
                        }
                        #region ValidacionesAsegurado
                        // The insured needs at least one of the three name parts. All three are
                        // trimmed and joined, so parts made only of blanks count as empty.
                        if ((_renglon.ApPaterno.Trim() + _renglon.ApMaterno.Trim() + _renglon.Nombre.Trim()) == "")
                        {
                            AgregarRenglonGridErrores("El nombre del asegurado viene vacio", _numeroLinea, _renglon.ApMaterno + " " + _renglon.ApPaterno + " " + _renglon.Nombre, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        #endregion
                        #region ValidacionesBeneficiario
                        if ((_renglon.ApPaterno_Benef.Trim() + _renglon.ApMaterno_Benef.Trim() + _renglon.Nombre_Benef.Trim()) == "")
                        {
                            AgregarRenglonGridErrores("El nombre del beneficiario viene vacio", _numeroLinea, _renglon.ApPaterno_Benef + " " + _renglon.ApMaterno_Benef + " " + _renglon.Nombre_Benef, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }

                        // The beneficiary's surnames decide the kind of person. If either surname
                        // is present, the beneficiary is treated as an individual and needs an
                        // 18-character CURP and a 13-character RFC. If both are blank, it is
                        // treated as a company, needs a 12-character RFC and has no CURP check.
                        // Length is tested before content, so a wrong length gives only the length
                        // message.
                        if ((_renglon.ApPaterno_Benef.Trim() + _renglon.ApMaterno_Benef.Trim()) != "")
                        {
                            if (_renglon.CURP.Length != 18)
                            {
                                AgregarRenglonGridErrores("El campo CURP debe tener 18 posiciones", _numeroLinea, _renglon.CURP, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                _mensajeErrorCoordenada = "";
                                // The validator returns a message, and its text becomes the grid
                                // description as it is.
                                _mensajeErrorCoordenada = FuncionesGenerales.ValidaCURPPersonaFisica(_renglon.CURP);
                                if (_mensajeErrorCoordenada.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_mensajeErrorCoordenada, _numeroLinea, _renglon.CURP, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                            // The individual RFC is checked even when the CURP failed, so one
                            // record can add a row for each.
                            if (_renglon.RFC.Length != 13)
                            {
                                AgregarRenglonGridErrores("El campo RFC debe tener 13 posiciones", _numeroLinea, _renglon.RFC, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                _mensajeErrorCoordenada = "";
                                _mensajeErrorCoordenada = FuncionesGenerales.ValidaRFCPersonaFisica(_renglon.RFC);
                                if (_mensajeErrorCoordenada.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_mensajeErrorCoordenada, _numeroLinea, _renglon.RFC, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        else
                        {
                            if (_renglon.RFC.Length != 12)
                            {
                                AgregarRenglonGridErrores("El campo RFC debe tener 12 posiciones", _numeroLinea, _renglon.RFC, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                _mensajeErrorCoordenada = "";
                                // ValidaRFCPersonaMoral runs only when the length is exactly 12.
                                _mensajeErrorCoordenada = FuncionesGenerales.ValidaRFCPersonaMoral(_renglon.RFC);
                                if (_mensajeErrorCoordenada.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_mensajeErrorCoordenada, _numeroLinea, _renglon.RFC, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        #endregion
                        #region "Ciclo"
                        _ciclo1 = "";
                        _ciclo2 = "";
                        // The cycle must be 9 characters: a four-digit start year, one separator
                        // and a four-digit end year. For "2019-2020", _ciclo1 is "2019" and
                        // _ciclo2 is "2020", and the value passes. "2020-2019" fails the order
                        // test. The character at index 4 is not checked.
                        if (_renglon.Ciclo.Length != 9)
                        {
                            AgregarRenglonGridErrores("La longitud del ciclo debe ser de 9 caracteres ", _numeroLinea, _renglon.Ciclo, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            // Substring(5, 4) skips index 4 and takes the last four characters.
                            _ciclo1 = _renglon.Ciclo.Substring(0, 4);
                            _ciclo2 = _renglon.Ciclo.Substring(5, 4);
                            if (FuncionesGenerales.EsNumerico(_ciclo1) && FuncionesGenerales.EsNumerico(_ciclo2))
                            {

                                // Equal years, as in "2020-2020", are accepted; only a start year
                                // above the end year is reported.
                                if (short.Parse(_ciclo1) > short.Parse(_ciclo2))
                                {
                                    AgregarRenglonGridErrores("El ciclo inicial no puede ser mayor al ciclo final ", _numeroLinea, _renglon.Ciclo, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                            else
                            {
                                AgregarRenglonGridErrores("El campo del ciclo es inválido ", _numeroLinea, _renglon.Ciclo, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region "Validaciones cultivo"
                        // Crop and crop type are checked against their catalogs. An empty name
                        // from the lookup means the key does not exist.
                        if (_renglon.CveCultivo.ToString() == "")
                        {
                            AgregarRenglonGridErrores("El cultivo viene vacio", _numeroLinea, _renglon.CveCultivo.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            string _nomCultivo = new Cultivo().ObtenerCultivo(_renglon.CveCultivo).NomCultivo;
                            if (_nomCultivo == "")
                            {
                                AgregarRenglonGridErrores("El cutivo no existe", _numeroLinea, _renglon.CveCultivo.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        if (_renglon.CveTipoCultivo.ToString() == "")
                        {
                            AgregarRenglonGridErrores("La clave del tipo de cultivo viene vacia", _numeroLinea, _renglon.CveTipoCultivo.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            string _nomTipoCultivo = new TipoCultivo().ObtenerTipoCultivo(_renglon.CveTipoCultivo).NomTipoCultivo;
                            if (_nomTipoCultivo == "")
                            {
                                AgregarRenglonGridErrores(" La clave del tipo de cutivo no existe", _numeroLinea, _renglon.CveTipoCultivo.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region "Validaciones ubicaciones"
                        // Reported as missing only when both property keys render as empty text.
                        // Otherwise one lookup by state and municipality checks both, with
                        // separate rows for an unknown municipality and an unknown state.
                        if (_renglon.CveEstadoBien.ToString() == "" && _renglon.CveMunicipioBien.ToString() == "")
                        {
                            AgregarRenglonGridErrores("La clave del municipio o del estado viene vacia", _numeroLinea, "", _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            Municipio _municipio = new Municipio().ObtenerMunicipio(_renglon.CveEstadoBien, _renglon.CveMunicipioBien);
                            if (_municipio.NomMunicipio == "" || _municipio.NomMunicipio == null)
                            {
                                AgregarRenglonGridErrores("La clave del municipio no existe", _numeroLinea, _renglon.CveMunicipioBien.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            // objEstado comes from the municipality lookup's result, so the state
                            // is checked through that same call.
                            if (_municipio.objEstado.NomEstado == "" || _municipio.objEstado.NomEstado == null)
                            {
                                AgregarRenglonGridErrores("La clave del estado no existe", _numeroLinea, _renglon.CveEstadoBien.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region "Validaciones del tipo de seguro"
                        // The insurance type is checked against the agricultural insurance
                        // catalog.
                        if (_renglon.CveTipoSegAgr.ToString() == "")
                        {
                            AgregarRenglonGridErrores("EL tipo de seguro viene vacio", _numeroLinea, _renglon.CveTipoSegAgr.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            string _nomTipoSeguro = new TipoSeguroAgricola().ObtenerTipoSeguroAgricola(_renglon.CveTipoSegAgr).NomSeguro;
                            if (_nomTipoSeguro == "")
                            {
                                AgregarRenglonGridErrores("El tipo de seguro no existe", _numeroLinea, _renglon.CveTipoSegAgr.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region "validar riesgos"

                        // Risks must first match the list format tested by RiesgosValidos, then
                        // pass EsValidaListaRiesgos with 1, the value used for agricultural lists
                        // (livestock passes 2). Both failures give the same message.
                        if (_renglon.Riesgos == "")
                        {
                            AgregarRenglonGridErrores(" La lista de riesgos viene vacia", _numeroLinea, _renglon.Riesgos, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            //Primero validar que el dato cumpla el formato, es decir que esten separados por comas los números
                            if (FuncionesGenerales.RiesgosValidos(_renglon.Riesgos))
                            {
                                if (!(new Riesgo().EsValidaListaRiesgos(_renglon.Riesgos, 1)))
                                {
                                    AgregarRenglonGridErrores("La lista de riesgos tiene valores inválidos", _numeroLinea, _renglon.Riesgos, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                            else
                            {
                                AgregarRenglonGridErrores("La lista de riesgos tiene valores inválidos", _numeroLinea, _renglon.Riesgos, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region "validación de vigencia"
                        //Validando vigencias
                        if (_renglon.VigenciaAsegIni.ToString() == "")
                        {
                            AgregarRenglonGridErrores("La fecha de vigencia inicial viene vacia", _numeroLinea, _renglon.VigenciaAsegIni.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            // Dates are checked by passing their ToString text to
                            // FuncionesGenerales.EsFecha. The end date is examined only when the
                            // start date is valid, and the order only when both are, so a bad
                            // start date gives one row and hides any problem with the end date.
                            if (!FuncionesGenerales.EsFecha(_renglon.VigenciaAsegIni.ToString()))
                            {
                                AgregarRenglonGridErrores("La fecha de vigencia inicial es inválida", _numeroLinea, _renglon.VigenciaAsegIni.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                if (_renglon.VigenciaAsegFin.ToString() == "")
                                {
                                    AgregarRenglonGridErrores("La fecha de vigencia final viene vacia", _numeroLinea, _renglon.VigenciaAsegFin.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                                else
                                {
                                    if (!FuncionesGenerales.EsFecha(_renglon.VigenciaAsegFin.ToString()))
                                    {
                                        AgregarRenglonGridErrores("La fecha de vigencia final es inválida", _numeroLinea, _renglon.VigenciaAsegFin.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                    else
                                    {
                                        // A start later than the end is an error; equal dates
                                        // pass. The row shows the end date as the offending value.
                                        DateTime _vigenciaInicio = DateTime.Parse(_renglon.VigenciaAsegIni.ToString());
                                        DateTime _vigenciaFin = DateTime.Parse(_renglon.VigenciaAsegFin.ToString());
                                        if (_vigenciaInicio > _vigenciaFin)
                                        {
                                            AgregarRenglonGridErrores("La fecha de vigencia inicial no debe ser mayor a la fecha final", _numeroLinea, _renglon.VigenciaAsegFin.ToString(), _poliza, _inciso, _endoso);
                                            gNumeroErrores = gNumeroErrores + 1;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region "datos de suma asegurada y prima"
                        // Amounts are tested with EsMontoValido on their text form, skipped only
                        // when that text is empty.
                        if (_renglon.SuperficieAseg.ToString() != "")
                        {
                            if (!FuncionesGenerales.EsMontoValido(_renglon.SuperficieAseg.ToString()))
                            {
                                AgregarRenglonGridErrores("El campo de superficie asegurada no es numérico", _numeroLinea, _renglon.SuperficieAseg.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        if (_renglon.SumaAsegurada.ToString() != "")
                        {
                            if (!FuncionesGenerales.EsMontoValido(_renglon.SumaAsegurada.ToString()))
                            {
                                AgregarRenglonGridErrores("El campo de Suma Asegurada no es numérico", _numeroLinea, _renglon.SumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        if (_renglon.TotalCobrado.ToString() != "")
                        {
                            // Each premium is rounded to 2 decimals before adding, and the sum is
                            // rounded again, so tiny binary differences do not fail the check. For
                            // example 100.004 and 50.006 round to 100.00 and 50.01, which add to
                            // 150.01: a TotalCobrado of 150.01 passes and 150.00 fails. Math.Round
                            // rounds exact midpoints to even by default.
                            if (Math.Round(Math.Round(_renglon.PrimaCAseg, 2) + Math.Round(_renglon.PrimaCGobFed, 2), 2) != Math.Round(_renglon.TotalCobrado, 2))
                            {
                                AgregarRenglonGridErrores("El total cobrado esta incorrecto", _numeroLinea, _renglon.TotalCobrado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // From 2020 on, the five tariff percentages must add up to 100 once
                        // rounded to 2 decimals. 40 + 25 + 15 + 15 + 5 passes, while a last value
                        // of 4.99 gives 99.99 and fails. These are the five fields the 2020
                        // agricultural layout adds.
                        if (pAño >= 2020)
                        {
                            double _porcentajeTarifa = _renglon.PrimaRiesgo + _renglon.GastosAdquisicion + _renglon.GastosOperacionAdmon + _renglon.GastosExpedicionPoliza + _renglon.Utilidad;
                            if (Math.Round(_porcentajeTarifa, 2) != 100)
                            {
                                AgregarRenglonGridErrores("El total de la tarifa debe ser 100", _numeroLinea, _porcentajeTarifa.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region "validaciones de pagos y fecha de pagos"
                        // Payment numbers are checked as text. The final number is checked only
                        // when the initial one passes, and the order only when both do. Payment 2
                        // of 1 fails; 1 of 1 and 1 of 3 pass.
                        if (!FuncionesGenerales.EsNumerico(_renglon.NumPagoIni.ToString()))
                        {
                            AgregarRenglonGridErrores(" El numero de pago inicial tiene un valor inválido", _numeroLinea, _renglon.NumPagoIni.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            if (!FuncionesGenerales.EsNumerico(_renglon.NumPagoFin.ToString()))
                            {
                                AgregarRenglonGridErrores("El numero de pago final tiene un valor inválido", _numeroLinea, _renglon.NumPagoFin.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                if (_renglon.NumPagoIni > _renglon.NumPagoFin)
                                {
                                    AgregarRenglonGridErrores("El numero de pago inicial no debe ser mayor al pago final", _numeroLinea, _renglon.NumPagoIni.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        // The payment date has the same empty and EsFecha tests as the coverage
                        // dates, but no order test against them.
                        if (_renglon.FecPago.ToString() == "")
                        {
                            AgregarRenglonGridErrores("El campo fecha de pago viene vacio", _numeroLinea, _renglon.FecPago.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            if (!FuncionesGenerales.EsFecha(_renglon.FecPago.ToString()))
                            {
                                AgregarRenglonGridErrores("El campo fecha de pago tiene un formato inválido", _numeroLinea, _renglon.FecPago.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        // The exchange rate is optional; when it has text it must pass
                        // EsMontoValido.
                        if (_renglon.TipoCambio.ToString() != "")
                        {
                            if (!FuncionesGenerales.EsMontoValido(_renglon.TipoCambio.ToString()))
                            {
                                AgregarRenglonGridErrores("El tipo de cambio no es numérico", _numeroLinea, _renglon.TipoCambio.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        // The coordinates are fetched from CoordenadasFormatoB by fund, policy,
                        // endorsement type, item and cycle, and stored on the record object. The
                        // export fetches them again with the same arguments.
                        _renglon.Coordenadas = CoordenadasFormatoB.ObtenerCoordenadasString(_renglon.CveFondo, _renglon.CvePoliza, _renglon.CveTipoEndoso.ToString(), _renglon.CveInciso, _renglon.Ciclo);

                        // An empty result means nothing was found for that key. Any other text
                        // must pass CoordenadasValidas.
                        if (_renglon.Coordenadas == "")
                        {
                            AgregarRenglonGridErrores("Las coordenadas vienen vacias", _numeroLinea, _renglon.Coordenadas, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            if (!FuncionesGenerales.CoordenadasValidas(_renglon.Coordenadas))
                            {
                                AgregarRenglonGridErrores("Coordenadas invalidas", _numeroLinea, _renglon.Coordenadas, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        // The postal code is required but not looked up.
                        if (_renglon.CP.Trim() == "")
                        {
                            AgregarRenglonGridErrores("El código postal viene vacio", _numeroLinea, _renglon.CP.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        _cveEstado = "";
                        _cveMunicipio = "";
                        _cveCiclo = "";
                        _cveDetalleCultivo = "";
                        // The location chain treats the text "0" as "not given". State, then
                        // municipality, then locality are checked only when given and only when
                        // the level above was found. A state counts as found when its name is not
                        // null; a municipality needs a name that is neither null nor empty.
                        if (_renglon.CveEnt != "0")
                        {
                            Estado EstadoOBJ;
                            EstadoOBJ = new Estado().ObtenerEstado(int.Parse(_renglon.CveEnt));
                            if (EstadoOBJ.NomEstado != null)
                            {
                                _cveEstado = EstadoOBJ.getCveEstado().ToString("00");
                                if (_renglon.CveMun != "0")
                                {
                                    Municipio municipioOBJ;
                                    // The municipality is looked up by the raw state and
                                    // municipality keys, parsed again from text.
                                    municipioOBJ = new Municipio().ObtenerMunicipio(int.Parse(_renglon.CveEnt), int.Parse(_renglon.CveMun));
                                    if (municipioOBJ.NomMunicipio != null && municipioOBJ.NomMunicipio != "")
                                    {
                                        _cveMunicipio = municipioOBJ.getCveMunicipio().ToString("000");
                                        if (_renglon.CveLoc != "0")
                                        {
                                            Localidad localidadOBJ;
                                            // The locality lookup uses the keys held by the state
                                            // and municipality objects, not the raw text.
                                            localidadOBJ = (new Localidad()).ObtenerLocalidad(EstadoOBJ.getCveEstado(), municipioOBJ.getCveMunicipio(), int.Parse(_renglon.CveLoc));
                                            // A key such as "00" passes the text test above but
                                            // parses to 0, so it is looked up and then not checked
                                            // any further.
                                            if (int.Parse(_renglon.CveLoc) != 0)
                                            {
                                                if (localidadOBJ.NombreLocalidad != null)
                                                {
                                                    // The locality name must match NomLoc, ignoring case
                                                    // through ToUpper on both sides. Any other
                                                    // difference in spelling, accents included, counts
                                                    // as a mismatch.
                                                    if ((localidadOBJ.NombreLocalidad.ToUpper() == _renglon.NomLoc.ToUpper()))
                                                    {
                                                        _cveLocalidad = localidadOBJ.getCveLocalidad().ToString("0000");
                                                    }
                                                    else
                                                    {
                                                        AgregarRenglonGridErrores(" El nombre de la localidad no corresponde a la clave de la localidad", _numeroLinea, _renglon.NomLoc, _poliza, _inciso, _endoso);
                                                        gNumeroErrores = gNumeroErrores + 1;
                                                    }
                                                }

                                                else
                                                {
                                                    AgregarRenglonGridErrores("La clave de la localidad no existe", _numeroLinea, _renglon.CveLoc.ToString(), _poliza, _inciso, _endoso);
                                                    gNumeroErrores = gNumeroErrores + 1;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        AgregarRenglonGridErrores("La clave del municipio no existe", _numeroLinea, _renglon.CveMun.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                }
                            }
                            else
                            {
                                AgregarRenglonGridErrores("La clave del estado no existe", _numeroLinea, _renglon.CveEnt.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        // The sign and zero rules for the endorsement type run last, for every
                        // record, even one that already failed field checks.
                        ValidarReglasNegocioCorrectoAgricola(_renglon.CveTipoEndoso, _renglon.SuperficieAseg, _renglon.SumaAsegurada, 
                            _renglon.PrimaCAseg, _renglon.PrimaCGobFed, _renglon.TotalCobrado, _renglon.CvePoliza, _renglon.CveEndoso, _renglon.CveInciso, _renglon.NumPagoIni,
                        _renglon.NumPagoFin,_renglon.PrimaRiesgo, _renglon.GastosAdquisicion, _renglon.GastosOperacionAdmon, _renglon.Utilidad,_renglon.GastosExpedicionPoliza,pAño, _numeroLinea);
                    }
                    catch (Exception exp)
                    {
                        // An exception anywhere in this record's checks is recorded with the full
                        // exception text and counted once. Rows already added for the record stay
                        // in the grid.
                        AgregarRenglonGridErrores("Error detalle " + exp.ToString(), _numeroLinea, "", _poliza, _inciso, _endoso);
                        gNumeroErrores = gNumeroErrores + 1;
                    }

                    _lngRenglonProcesados = _lngRenglonProcesados + 1;
                    // Progress text such as "3 de 10 registros", updated after each record.
                    // DoEvents repaints it, because the loop runs on the UI thread.
                    lblInformacionRegistros.Text = _lngRenglonProcesados.ToString() + " de " + _lngRenglonContador.ToString() + " registros";
                    Application.DoEvents();
                } //foreach de linea de Registros

            }
            catch (Exception exp)
            {
                // Reached only if counting or listing the records fails, since errors in single
                // records are caught inside the loop.
                AgregarRenglonGridErrores("Error detalle " + exp.ToString(), _numeroLinea, "", _poliza, _inciso, _endoso);
                gNumeroErrores = gNumeroErrores + 1;
            }
            finally
            {
                // Restores the cursor and panel here as well as in the caller's finally, so the
                // caller's summary message appears with the panel already hidden.
                this.Cursor = Cursors.Default;
                panelCarga.Visible = false;
                lblInformacionRegistros.Text = "";
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Checks signs and zero amounts that depend on the endorsement type. Types 5, 6, 7, 8 and
        /// 11 must not carry positive area, insured sum or collected amounts. Types 0, 1, 2, 3, 4,
        /// 9, 10, 12, 15 and 18 must not carry negative ones, and they get further rules for
        /// installments and for required or forbidden amounts. Other non-negative types pass with
        /// no checks, and a negative type adds one row saying the rules could not be applied.
        /// </summary>
        private void ValidarReglasNegocioCorrectoAgricola(int _tipoEndoso,
                                                        double _superficieAsegurado, double _sumaAsegurada, 
            double _primaCobAsegurado, double _primaCobGobFed, double _totalCobrado,
                                                        string _poliza, string _endoso, string _inciso, int _numPagoIni, 
                                                        int _numPagoFin, double _PrimaRiesgo,
                                                        double _GastosAdquisicion, double _GastosOperacionAdmon, double _Utilidad, double _GastosExpedicionPoliza, int _Año, int _numeroLinea)
        {
            try
            {
                // A negative value goes straight to the "could not apply rules" row in the else
                // branch.
                if (_tipoEndoso >= 0)
                {
                    if (_tipoEndoso == 5 || _tipoEndoso == 6 || _tipoEndoso == 7 || _tipoEndoso == 8 || _tipoEndoso == 11)
                    {
                        // Zero area passes; only a positive value is reported.
                        if (_superficieAsegurado > 0)
                        {
                            AgregarRenglonGridErrores("La superficie asegurada debe ser negativa", _numeroLinea, " Superficie asegurada: " + _superficieAsegurado.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        // Types 7 and 8 are exempt from the sign rule for the insured sum.
                        if ((_tipoEndoso != 7 && _tipoEndoso != 8))
                        {
                            if (_sumaAsegurada > 0)
                            {
                                AgregarRenglonGridErrores("La suma asegurada debe ser negativa", _numeroLinea, " Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // Type 7 can be an all-zero endorsement: its premium checks run only when
                        // another collected amount is non-zero. For type 7 with TotalCobrado 0 and
                        // PrimaCAseg 0 nothing is checked. With TotalCobrado -50 and PrimaCAseg
                        // 10, the positive premium is reported.
                        if (_tipoEndoso != 7)
                        {
                            if (_primaCobAsegurado > 0)
                            {
                                AgregarRenglonGridErrores("La prima cobrada del asegurado debe ser negativa", _numeroLinea, " Prima cobrada asegurado: " + _primaCobAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_totalCobrado != 0 || _primaCobAsegurado != 0)
                            {
                                if (_primaCobAsegurado > 0)
                                {
                                    AgregarRenglonGridErrores("La prima cobrada del asegurado debe ser negativa", _numeroLinea, " Prima cobrada asegurado: " + _primaCobAsegurado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        // The government premium follows the same pattern. For type 7 its
                        // condition looks at TotalCobrado and PrimaCAseg.
                        if (_tipoEndoso != 7)
                        {
                            if (_primaCobGobFed > 0)
                            {
                                AgregarRenglonGridErrores("La prima cobrada del Gobierno Federal debe ser negativa", _numeroLinea, " Prima cobrada gobierno federal: " + _primaCobGobFed.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_totalCobrado != 0 || _primaCobAsegurado != 0)
                            {
                                if (_primaCobGobFed > 0)
                                {
                                    AgregarRenglonGridErrores("La prima cobrada del Gobierno Federal debe ser negativa", _numeroLinea, " Prima cobrada gobierno federal: " + _primaCobGobFed.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        // For type 7 the total is checked only when either premium is non-zero.
                        if (_tipoEndoso != 7)
                        {
                            if (_totalCobrado > 0)
                            {
                                AgregarRenglonGridErrores("El monto total cobrado debe ser negativo", _numeroLinea, " Total cobrado: " + _totalCobrado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaCobAsegurado != 0 || _primaCobGobFed != 0)
                            {
                                if (_totalCobrado > 0)
                                {
                                    AgregarRenglonGridErrores("El monto total cobrado debe ser negativo", _numeroLinea, " Total cobrado: " + _totalCobrado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                    }
                    // Positive group. Every test below sits inside this block, so only these
                    // endorsement types reach them.
                    if (_tipoEndoso == 0 || _tipoEndoso == 1 || _tipoEndoso == 2 || _tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 9 || _tipoEndoso == 10 || _tipoEndoso == 12
                        || _tipoEndoso == 15 || _tipoEndoso == 18)
                    {
                        // A negative area is reported for every type in this group.
                        if (_superficieAsegurado < 0)
                        {
                            AgregarRenglonGridErrores("La superficie asegurada debe ser positiva ", _numeroLinea, " Superficie asegurada : " + _superficieAsegurado.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        // For installment 2 onward, types 0 and 10 must have zero area. A type 0
                        // record with NumPagoIni 2 and area 5 is reported; the same record with
                        // NumPagoIni 1 is not.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_superficieAsegurado > 0)
                            {
                                AgregarRenglonGridErrores("La superficie asegurada debe ser Cero ", _numeroLinea, " Superficie asegurada: " + _superficieAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // On installment 1 the insured sum must not be negative, except for types
                        // 3 and 4.
                        if (_numPagoIni == 1 && _tipoEndoso != 3 && _tipoEndoso != 4)
                        {
                            if (_sumaAsegurada < 0)
                            {
                                AgregarRenglonGridErrores("La suma asegurada debe ser positiva ", _numeroLinea, " Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // Later installments of types 0 and 10 must not carry a positive insured
                        // sum either.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_sumaAsegurada > 0)
                            {
                                AgregarRenglonGridErrores("La suma asegurada debe ser Cero ", _numeroLinea, " Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // Type 3 works like the type 7 case above: its collected amounts are
                        // checked only when another collected amount is non-zero.
                        if (_tipoEndoso != 3)
                        {
                            if (_primaCobAsegurado < 0)
                            {
                                AgregarRenglonGridErrores("La prima cobrada del asegurado debe ser positiva ", _numeroLinea, " Prima cobrada del asegurado: " + _primaCobAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaCobGobFed != 0 || _totalCobrado != 0)
                            {
                                if (_primaCobAsegurado < 0)
                                {
                                    AgregarRenglonGridErrores("La prima cobrada del asegurado debe ser positiva", _numeroLinea, " Prima cobrada del asegurado: " + _primaCobAsegurado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        if (_tipoEndoso != 3)
                        {
                            if (_primaCobGobFed < 0)
                            {
                                AgregarRenglonGridErrores("La prima cobrada del Gobierno Federal debe ser positiva ", _numeroLinea, " Prima cobrada gobierno federal: " + _primaCobGobFed.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaCobGobFed != 0 || _totalCobrado != 0)
                            {
                                if (_primaCobGobFed < 0)
                                {
                                    AgregarRenglonGridErrores("La prima cobrada del Gobierno Federal debe ser positiva ", _numeroLinea, " Prima cobrada gobierno federal: " + _primaCobGobFed.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }


                        // The total must not be negative; for type 3 only when either premium is
                        // non-zero.
                        if (_tipoEndoso != 3)
                        {
                            if (_totalCobrado < 0)
                            {
                                AgregarRenglonGridErrores("El monto total cobrado debe ser positivo ", _numeroLinea, " Total cobrado: " + _totalCobrado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaCobAsegurado != 0 || _primaCobGobFed != 0)
                            {
                                if (_totalCobrado < 0)
                                {
                                    AgregarRenglonGridErrores("El monto total cobrado debe ser positivo", _numeroLinea, " Total cobrado: " + _totalCobrado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        if (_tipoEndoso != 0 && _tipoEndoso != 10) //los pagos se pueden fraccionar solo en la poliza inicial y las de rehabilitación
                        {
                            // Here any installment above 1 is reported, whatever the amounts. The
                            // livestock rules report it only when the insured sum is non-zero.
                            if (_numPagoIni > 1)
                            {

                                AgregarRenglonGridErrores("Un pago fraccionado solo es valido para una poliza inicial o de rehabilitación ", _numeroLinea, " (Pago " + _numPagoIni + "/" + _numPagoFin + ")", _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        // For the listed types that reach this block, a zero insured sum is
                        // reported. Types 0 and 10 need the sum only on installment 1.
                        if (_tipoEndoso == 0 || _tipoEndoso == 1 || _tipoEndoso == 2 || _tipoEndoso == 5 || _tipoEndoso == 6 ||
                            _tipoEndoso == 10 || _tipoEndoso == 11)
                        {
                            if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
                            {
                                if (_sumaAsegurada == 0)
                                {
                                    AgregarRenglonGridErrores("Debe haber una suma asegurada ", _numeroLinea, " Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        // For the listed types that reach this block, any non-zero insured sum is
                        // reported, positive or negative.
                        if (_tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 7 || _tipoEndoso == 8 || _tipoEndoso == 9)
                        {
                            if (_sumaAsegurada != 0)
                            {
                                AgregarRenglonGridErrores("No debe haber una suma asegurada ", _numeroLinea, " Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        // For the listed types that reach this block, the insured area must be
                        // non-zero. Types 0 and 10 need it only on installment 1.
                        if (_tipoEndoso == 0 || _tipoEndoso == 2 || _tipoEndoso == 6 || _tipoEndoso == 10 || _tipoEndoso == 11)
                        {
                            if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
                            {
                                if (_superficieAsegurado == 0)
                                {
                                    AgregarRenglonGridErrores("Debe haber una superficie asegurada ", _numeroLinea, " Superficie asegurada: " + _superficieAsegurado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        // For the listed types that reach this block, any non-zero area is
                        // reported.
                        if (_tipoEndoso == 1 || _tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 5 || _tipoEndoso == 7 || _tipoEndoso == 8 || _tipoEndoso == 9)
                        {
                            if (_superficieAsegurado != 0)
                            {
                                AgregarRenglonGridErrores("No debe haber una Superficie Asegurada ", _numeroLinea, " Superficie asegurada: " + _superficieAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                    }
                }
                else
                {
                    // Only negative endorsement types get here. Unknown non-negative keys were
                    // already reported by the catalog check.
                    AgregarRenglonGridErrores("No se pudieron aplicar las reglas de validación por que no existe el tipo de endoso", _numeroLinea, _tipoEndoso.ToString(), _poliza, _inciso, _endoso);
                    gNumeroErrores = gNumeroErrores + 1;
                }
            }
            catch (Exception exp)
            {
                AgregarRenglonGridErrores("Error detalle " + exp.ToString(), _numeroLinea, "", _poliza, _inciso, _endoso);
                gNumeroErrores = gNumeroErrores + 1;

            }
        }

        /// <summary>
        /// Livestock counterpart of ValidarContenidoAgricola, with the same per-record try,
        /// progress text and error counting. It checks the policy (reported as "Constancia"),
        /// endorsement, item, insured and beneficiary with the same CURP/RFC split, then species,
        /// function, livestock location, insurance type, risks, the four-digit contract year,
        /// dates, head and unit counts, emitted amounts, the collected total, the tariff sum from
        /// 2020 on, payments, the insured's location chain and postal code. It ends with
        /// ValidarReglasNegocioCorrectoGanadero.
        /// </summary>
        private void ValidarContenidoGanadero(int pAño)
        {
            string _endoso = "";
            string _poliza = "";
            string _inciso = "";
            string _nomEndoso = "";
            int _numeroLinea = 0;
            string _cveEstado = "";
            string _cveMunicipio = "";
            string _cveLocalidad = "";


            int _lngRenglonContador = 0, _lngRenglonProcesados = 0;
            string _mensajeErrorCoordenada = "";

            try
            {
                // Read once, before the loop, for the progress denominator.
                _lngRenglonContador = SolicitudGanadero.ObtenerTotalRegistros();

                // Records are checked in the order ObtenerListadoSolicitudGanadero returns, which
                // is also the order the export writes them.
                foreach (SolicitudGanadero _renglon in SolicitudGanadero.ObtenerListadoSolicitudGanadero())
                {
                    try
                    {

                        // Keys copied for the error rows. Here an empty policy does not blank
                        // _poliza, while an empty endorsement and a bad item still blank theirs.
                        _poliza = _renglon.CvePoliza;
                        _inciso = _renglon.CveInciso;
                        _endoso = _renglon.CveEndoso;
                        // The 1-based record position shown in the Linea column.
                        _numeroLinea = _numeroLinea + 1;

                        #region validacion de campos obligatorios

                        #region ValidacionConstancia
                        // The message calls this field Constancia; it is the same CvePoliza the
                        // export writes as field 1.
                        if (_renglon.CvePoliza.ToString().Trim() == "")
                        {
                            AgregarRenglonGridErrores("El campo Constancia viene vacio", _numeroLinea, _renglon.CvePoliza, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        #endregion
                        #region ValidacionEndoso
                        if (_renglon.CveEndoso.ToString().Trim() == "")
                        {
                            AgregarRenglonGridErrores("El campo Endoso viene vacio", _numeroLinea, _renglon.CveEndoso, _poliza, _inciso, _endoso);
                            _endoso = "";
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        // The endorsement type must exist in the TipoEndoso catalog, as in the
                        // agricultural checks.
                        if (_renglon.CveTipoEndoso.ToString().Trim() == "")
                        {
                            AgregarRenglonGridErrores("El Tipo de Endoso viene vacio", _numeroLinea, _renglon.CveTipoEndoso.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            _nomEndoso = new TipoEndoso().ObtenerTipoEndoso(_renglon.CveTipoEndoso).NomTipoEndoso;

                            if (_nomEndoso == "")
                            {
                                AgregarRenglonGridErrores("El Tipo de Endoso no es valido", _numeroLinea, _renglon.CveTipoEndoso.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region ValidacionInciso
                        // The item is compared without Trim, so an item made only of blanks goes
                        // on to the EsNumerico test.
                        if (_renglon.CveInciso == "")
                        {
                            AgregarRenglonGridErrores("El campo Inciso viene vacio", _numeroLinea, _renglon.CveInciso, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                            _inciso = "";
                        }
                        else
                        {
                            if (!FuncionesGenerales.EsNumerico(_renglon.CveInciso))
                            {
                                AgregarRenglonGridErrores("El Inciso no tiene un valor numérico", _numeroLinea, _renglon.CveInciso, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                                _inciso = "";
                            }
                        }
                        #endregion
                        #region ValidacionAsegurado
                        // At least one name part of the insured must be present after trimming.
                        if ((_renglon.ApPaterno.Trim() + _renglon.ApMaterno.Trim() + _renglon.Nombre.Trim()) == "")
                        {
                            AgregarRenglonGridErrores("El nombre del asegurado viene vacio", _numeroLinea, _renglon.ApPaterno + " " + _renglon.ApMaterno + " " + _renglon.Nombre, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        #endregion
                        #region ValidacionBeneficiario
                        if ((_renglon.ApPaterno_Benef.Trim() + _renglon.ApMaterno_Benef.Trim() + _renglon.Nombre_Benef.Trim()) == "")
                        {
                            AgregarRenglonGridErrores("El nombre del beneficiario viene vacio", _numeroLinea, _renglon.ApPaterno_Benef + " " + _renglon.ApMaterno_Benef + " " + _renglon.Nombre_Benef, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }

                        // Same individual/company split as in the agricultural checks: any
                        // beneficiary surname means an 18-character CURP and a 13-character RFC,
                        // otherwise a 12-character RFC.
                        if ((_renglon.ApPaterno_Benef.Trim() + _renglon.ApMaterno_Benef.Trim()) != "")
                        {
                            if (_renglon.CURP.Length != 18)
                            {
                                AgregarRenglonGridErrores("El campo CURP debe tener 18 posiciones", _numeroLinea, _renglon.CURP, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                _mensajeErrorCoordenada = "";
                                _mensajeErrorCoordenada = FuncionesGenerales.ValidaCURPPersonaFisica(_renglon.CURP);
                                if (_mensajeErrorCoordenada.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_mensajeErrorCoordenada, _numeroLinea, _renglon.CURP, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                            if (_renglon.RFC.Length != 13)
                            {
                                AgregarRenglonGridErrores("El campo RFC  debe tener 13 posiciones", _numeroLinea, _renglon.RFC, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                _mensajeErrorCoordenada = "";
                                _mensajeErrorCoordenada = FuncionesGenerales.ValidaRFCPersonaFisica(_renglon.RFC);
                                if (_mensajeErrorCoordenada.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_mensajeErrorCoordenada, _numeroLinea, _renglon.RFC, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        else
                        {
                            if (_renglon.RFC.Length != 12)
                            {
                                AgregarRenglonGridErrores("El campo RFC debe tener 12 posiciones", _numeroLinea, _renglon.RFC, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                _mensajeErrorCoordenada = "";
                                _mensajeErrorCoordenada = FuncionesGenerales.ValidaRFCPersonaMoral(_renglon.RFC);
                                if (_mensajeErrorCoordenada.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_mensajeErrorCoordenada, _numeroLinea, _renglon.RFC, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        #endregion
                        #region ValidacionEspecie
                        // Species and function keys are checked against their catalogs, and an
                        // empty name means unknown. The extra braces below only group the test.
                        if (_renglon.CveEspecie.ToString() == "")
                        {
                            AgregarRenglonGridErrores("El campo Especie viene vacio", _numeroLinea, _renglon.CveEspecie.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            string _nomEspecie = new Especie().ObtenerEspecie(_renglon.CveEspecie).NomEspecie;
                            {
                                if (_nomEspecie == "")
                                {
                                    AgregarRenglonGridErrores("El campo especie no tiene un valor valido", _numeroLinea, _renglon.CveEspecie.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        #endregion
                        #region ValidacionFuncion
                        if (_renglon.CveFuncion.ToString() == "")
                        {
                            AgregarRenglonGridErrores("El campo función viene vacio", _numeroLinea, _renglon.CveFuncion.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            string _nomFuncion = new Funcion().ObtenerFuncion(_renglon.CveFuncion).NomFuncion;
                            {
                                if (_nomFuncion == "")
                                {
                                    AgregarRenglonGridErrores("El campo función no tiene un valor valido", _numeroLinea, _renglon.CveFuncion.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        #endregion
                        #region ValidacionUbicacionGanado

                        // Location of the insured livestock, checked through one municipality
                        // lookup by CveEstadoAseg and CveMunicipioAseg. The state name is trimmed
                        // before the test, so a blank name counts as missing.
                        if ((_renglon.CveEstadoAseg.ToString() == "") && (_renglon.CveMunicipioAseg.ToString() == ""))
                        {
                            AgregarRenglonGridErrores("La clave del municipio o del estado viene vacia", _numeroLinea, "", _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            Municipio _municipio = new Municipio().ObtenerMunicipio(_renglon.CveEstadoAseg,_renglon.CveMunicipioAseg);
                            if (_municipio.NomMunicipio == "" || _municipio.NomMunicipio == null)
                            {
                                AgregarRenglonGridErrores("La clave del municipio no existe", _numeroLinea, _renglon.CveMunicipioAseg.ToString(),  _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            if (_municipio.objEstado.NomEstado == null || _municipio.objEstado.NomEstado.Trim() == "")
                            {
                                AgregarRenglonGridErrores("La clave del estado no existe", _numeroLinea, _renglon.CveEstadoAseg.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        #endregion
                        #region ValidacionTipoSeguro
                        //Validando el Tipo de Seguro
                        if (_renglon.CveTipoSegGan.ToString() == "")
                        {
                            AgregarRenglonGridErrores("La clave del tipo de seguro viene vacia", _numeroLinea, "", _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            // Checked against the livestock insurance catalog. The same key lets
                            // insurance type 22 skip several head-count rules in
                            // ValidarReglasNegocioCorrectoGanadero.
                            string _nomTipoSeguro = new TipoSeguroGanadero ().ObtenerTipoSeguroGanadero(_renglon.CveTipoSegGan).NomSeguro;
                            if (_nomTipoSeguro == "")
                            {
                                AgregarRenglonGridErrores("La clave del tipo de seguro o producto no existe", _numeroLinea, _renglon.CveTipoSegGan.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region ValidacionRiesgos
                        //validar riesgos
                        if (_renglon.Riesgos.Trim() == "")
                        {
                            AgregarRenglonGridErrores("La lista de riesgos viene vacia", _numeroLinea, _renglon.Riesgos, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;

                        }
                        else
                        {
                            //Primero validar que el dato cumpla el formato, es decir que esten separados por comas los números
                            if (FuncionesGenerales.RiesgosValidos(_renglon.Riesgos))
                            {
                                // Livestock risk lists are checked with 2, where agricultural
                                // lists use 1.
                                if (!(new Riesgo().EsValidaListaRiesgos(_renglon.Riesgos, 2)))
                                {
                                    AgregarRenglonGridErrores("La lista de riesgos tiene valores inválidos", _numeroLinea, _renglon.Riesgos, _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;

                                }
                            }

                            else
                            {
                                AgregarRenglonGridErrores("La lista de riesgos tiene valores inválidos", _numeroLinea, _renglon.Riesgos, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }

                        }
                        #endregion
                        #region ValidacionyearContrata
                        // The contract year must be four characters long and numeric according to
                        // EsNumerico. A value of 20 fails on length before EsNumerico is called.
                        if (_renglon.anioContrata.ToString().Length != 4)
                        {
                            AgregarRenglonGridErrores("La longitud del ejercicio debe ser de 4 caracteres ", _numeroLinea, _renglon.anioContrata.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            if (!FuncionesGenerales.EsNumerico(_renglon.anioContrata.ToString()))
                            {
                                AgregarRenglonGridErrores("El campo del ejercicio tiene un valor inválido ", _numeroLinea, _renglon.anioContrata.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region ValidacionVigencias
                        if (_renglon.VigenciaASegIni.ToString() == "")
                        {
                            AgregarRenglonGridErrores("La fecha de vigencia inicial viene vacia", _numeroLinea, _renglon.VigenciaASegIni.ToString(), _poliza, _inciso, _endoso);

                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            // Same nested date logic as in the agricultural checks: the end date
                            // is examined only after a valid start date.
                            if (!FuncionesGenerales.EsFecha(_renglon.VigenciaASegIni.ToString()))
                            {
                                AgregarRenglonGridErrores("La fecha de vigencia inicial es inválida", _numeroLinea, _renglon.VigenciaASegIni.ToString(), _poliza, _inciso, _endoso);

                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                if (_renglon.VigenciaASegFin.ToString() == "")
                                {
                                    AgregarRenglonGridErrores("La fecha de vigencia final viene vacia", _numeroLinea, _renglon.VigenciaASegFin.ToString(), _poliza, _inciso, _endoso);

                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                                else
                                {

                                    if (!FuncionesGenerales.EsFecha(_renglon.VigenciaASegFin.ToString()))
                                    {
                                        AgregarRenglonGridErrores("La fecha de vigencia final es inválida", _numeroLinea, _renglon.VigenciaASegFin.ToString(), _poliza, _inciso, _endoso);

                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                    else
                                    {
                                        // The coverage dates are parsed from text and compared;
                                        // equal dates pass.
                                        DateTime _vigenciaInicio = DateTime.Parse(_renglon.VigenciaASegIni.ToString());
                                        DateTime _vigenciaFin = DateTime.Parse(_renglon.VigenciaASegFin.ToString());
                                        if (_vigenciaInicio > _vigenciaFin)
                                        {
                                            AgregarRenglonGridErrores("La fecha de vigencia inicial no debe ser mayor a la fecha final", _numeroLinea, _renglon.VigenciaASegFin.ToString(), _poliza, _inciso, _endoso);
                                            gNumeroErrores = gNumeroErrores + 1;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #endregion
                        #region ValidacionNumeroCabezasUnidades
                        // Head and unit counts must be valid amounts here. Their signs and zero
                        // rules depend on the endorsement type and are checked later.
                        if (_renglon.CabezasAseg.ToString() != "")
                        {
                            if (!FuncionesGenerales.EsMontoValido(_renglon.CabezasAseg.ToString()))
                            {
                                AgregarRenglonGridErrores("El valor del campo cabezas no es numérico", _numeroLinea, _renglon.CabezasAseg.ToString(), _poliza, _inciso, _endoso);

                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        if (_renglon.UnidadesAseg.ToString() != "")
                        {
                            if (!FuncionesGenerales.EsMontoValido(_renglon.UnidadesAseg.ToString()))
                            {
                                AgregarRenglonGridErrores("El valor del campo unidades aseguradas no es numérico", _numeroLinea, _renglon.UnidadesAseg.ToString(), _poliza, _inciso, _endoso);

                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region "datos de suma asegurada y prima"

                        // The insured sum must pass EsMontoValido whenever its text is not blank.
                        if (_renglon.SumaAsegurada.ToString().Trim() != "")
                        {
                            if (!FuncionesGenerales.EsMontoValido(_renglon.SumaAsegurada.ToString()))
                            {
                                AgregarRenglonGridErrores("El campo de Suma Asegurada no es numérico", _numeroLinea, _renglon.SumaAsegurada.ToString(), _poliza, _inciso, _endoso);

                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // The insured's emitted premium and the total emitted may not be zero for
                        // any record. The type rules repeat the zero test for several types, so a
                        // type 1 record with PrimaEAseg 0 gets this row and another one from
                        // ValidarReglasNegocioCorrectoGanadero.
                        if (_renglon.PrimaEAseg.ToString().Trim() != "")
                        {
                            if (_renglon.PrimaEAseg == 0)
                            {
                                AgregarRenglonGridErrores("La Prima Emitida Asegurado no puede ser cero", _numeroLinea, _renglon.PrimaEAseg.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        if (_renglon.TotalEmitido.ToString().Trim() != "")
                        {
                            if (_renglon.TotalEmitido == 0)
                            {
                                AgregarRenglonGridErrores("El total emitido no puede ser cero", _numeroLinea, _renglon.TotalEmitido.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        if (_renglon.TotalCobrado.ToString().Trim() != "")
                        {
                            // Same rounded-sum rule as for agricultural records: PrimaCAseg and
                            // PrimaCGobFed, each rounded to 2 decimals, must add up to
                            // TotalCobrado rounded to 2 decimals. Emitted amounts are not added
                            // up.
                            if (Math.Round(Math.Round(_renglon.PrimaCAseg, 2) + Math.Round(_renglon.PrimaCGobFed, 2), 2) != Math.Round(_renglon.TotalCobrado, 2))
                            {
                                AgregarRenglonGridErrores("El total cobrado esta incorrecto", _numeroLinea, _renglon.TotalCobrado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // From 2020 on the five tariff fields, the ones the new livestock layout
                        // writes after TotalCobrado, must add up to 100 once rounded to 2
                        // decimals.
                        if (pAño >= 2020)
                        {
                            double _porcentajeTarifa = _renglon.PrimaRiesgo + _renglon.GastosAdquisicion + _renglon.GastosOperacionAdmon + _renglon.GastosExpedicionPoliza + _renglon.Utilidad;
                            if (Math.Round(_porcentajeTarifa, 2) != 100)
                            {
                                AgregarRenglonGridErrores("El total de la tarifa debe ser 100", _numeroLinea, _porcentajeTarifa.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region "validaciones de pagos y fecha de pagos"
                        // Payment numbers: the initial one first, then the final one, then the
                        // order, each step only if the previous passed.
                        if (!FuncionesGenerales.EsNumerico(_renglon.NumPagoIni.ToString()))
                        {
                            AgregarRenglonGridErrores("El numero de pago inicial tiene un valor inválido", _numeroLinea, _renglon.NumPagoIni.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            if (!FuncionesGenerales.EsNumerico(_renglon.NumPagoFin.ToString()))
                            {
                                AgregarRenglonGridErrores("El numero de pago final tiene un valor inválido", _numeroLinea, _renglon.NumPagoFin.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                if (_renglon.NumPagoIni > _renglon.NumPagoFin)
                                {
                                    AgregarRenglonGridErrores("El numero de pago inicial no debe ser mayor al pago final", _numeroLinea, _renglon.NumPagoIni.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        if (_renglon.FecPago.ToString() == "")
                        {
                            AgregarRenglonGridErrores("El campo fecha de pago viene vacio", _numeroLinea, _renglon.FecPago.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        else
                        {
                            if (!FuncionesGenerales.EsFecha(_renglon.FecPago.ToString()))
                            {
                                AgregarRenglonGridErrores("El campo fecha de pago tiene un formato inválido", _numeroLinea, _renglon.FecPago.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region ValidacionTipoCambio
                        // The exchange rate is optional and checked only when its text is not
                        // blank.
                        if (_renglon.TipoCambio.ToString().Trim() != "")
                        {
                            if (!FuncionesGenerales.EsMontoValido(_renglon.TipoCambio.ToString()))
                            {
                                AgregarRenglonGridErrores("El tipo de cambio no es numérico", _numeroLinea, _renglon.TipoCambio.ToString(), _poliza, _inciso, _endoso);

                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region ValidacionUbicacionAsegurado
                        _cveEstado = "";
                        _cveMunicipio = "";
                        // Same chain with "0" meaning "not given" as in the agricultural checks.
                        // Here a locality key that parses to 0 gets no separate handling, so "00"
                        // is looked up and must then be found and match by name.
                        if (_renglon.CveEnt != "0")
                        {
                            Estado EstadoOBJ = new Estado().ObtenerEstado(int.Parse(_renglon.CveEnt));                            
                            if (EstadoOBJ.NomEstado != null)
                            {
                                _cveEstado = EstadoOBJ.getCveEstado().ToString("000");
                                if (_renglon.CveMun != "0")
                                {
                                    // The municipality must have a name that is neither null nor
                                    // empty before the locality is checked.
                                    Municipio municipioOBJ = new Municipio().ObtenerMunicipio(int.Parse(_renglon.CveEnt), int.Parse(_renglon.CveMun));
                                    if (municipioOBJ.NomMunicipio != null && municipioOBJ.NomMunicipio != "")
                                    {
                                        _cveMunicipio = int.Parse(_renglon.CveMun).ToString("000");
                                        if (_renglon.CveLoc != "0")
                                        {
                                            Localidad localidadOBJ;
                                            // The locality lookup uses the state and municipality
                                            // keys from the lookup objects and the parsed locality
                                            // key.
                                            localidadOBJ = (new Localidad()).ObtenerLocalidad(EstadoOBJ.getCveEstado(), municipioOBJ.getCveMunicipio(), int.Parse(_renglon.CveLoc));
                                            if (localidadOBJ.NombreLocalidad != null)
                                            {
                                                // Case-insensitive comparison through ToUpper on
                                                // both sides.
                                                if (localidadOBJ.NombreLocalidad.ToUpper() == _renglon.NomLoc.ToString().ToUpper())
                                                {
                                                    _cveLocalidad = int.Parse(_renglon.CveLoc).ToString("0000");
                                                }
                                                else
                                                {
                                                    AgregarRenglonGridErrores("El nombre de la localidad no corresponde a la clave de la localidad", _numeroLinea, _renglon.NomLoc,  _poliza, _inciso, _endoso);
                                                    gNumeroErrores = gNumeroErrores + 1;
                                                }
                                            }
                                            else
                                            {
                                                AgregarRenglonGridErrores("La clave de la localidad no existe", _numeroLinea, _renglon.CveLoc.ToString(), _poliza, _inciso, _endoso);
                                                gNumeroErrores = gNumeroErrores + 1;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        AgregarRenglonGridErrores("La clave del municipio no existe", _numeroLinea, _renglon.CveMun.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                }
                            }
                            else
                            {
                                AgregarRenglonGridErrores("La clave del estado no existe", _numeroLinea, _renglon.CveEnt.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        #endregion
                        #region ValidacionZonaCodigoPostal

                        // Compared without Trim, so a postal code made only of blanks passes here.
                        if (_renglon.CP == "")
                        {
                            AgregarRenglonGridErrores("El código postal viene vacio", _numeroLinea, _renglon.CP, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }

                        #endregion

                        // The rules by endorsement type run for every record. The insurance type
                        // is passed in so type 22 can skip some head-count rules.
                        ValidarReglasNegocioCorrectoGanadero(_renglon.CveTipoEndoso, _renglon.SumaAsegurada, 
                            _renglon.PrimaCAseg,
                           _renglon.PrimaCGobFed, _renglon.TotalCobrado, _renglon.CvePoliza, _renglon.CveEndoso, _renglon.CveInciso, _renglon.NumPagoIni,
                        _renglon.NumPagoFin, _numeroLinea, _renglon.CabezasAseg, _renglon.UnidadesAseg,
                            _renglon.CveTipoSegGan, _renglon.PrimaEAseg, _renglon.PrimaEGobFed, _renglon.TotalEmitido, _renglon.PrimaRiesgo,
                        _renglon.GastosAdquisicion, _renglon.GastosOperacionAdmon,
                        _renglon.Utilidad, _renglon.GastosExpedicionPoliza, pAño);
                    }
                    catch (Exception exp)
                    {
                        // An exception in one record becomes a single row with the full exception
                        // text, and the loop goes on with the next record.
                        AgregarRenglonGridErrores("Error detalle " + exp.ToString(), _numeroLinea, "", _poliza, _inciso, _endoso);
                        gNumeroErrores = gNumeroErrores + 1;
                    }
                    _lngRenglonProcesados = _lngRenglonProcesados + 1;
                    // Progress text such as "3 de 10 registros", repainted by DoEvents after each
                    // record.
                    lblInformacionRegistros.Text = _lngRenglonProcesados.ToString() + " de " + _lngRenglonContador.ToString() + " registros";
                    Application.DoEvents();
                } //foreach de linea de Registros
            }
            catch (Exception exp)
            {
                // The message includes the line reached so far, which is 0 if the listing itself
                // failed.
                AgregarRenglonGridErrores("ErrorLinea " + _numeroLinea + ". Detalle" + exp.ToString(), _numeroLinea, "", _poliza, _inciso, _endoso);
                gNumeroErrores = gNumeroErrores + 1;
            }
            finally
            {
                // The caller's finally runs DoEvents after this, which repaints the hidden panel.
                this.Cursor = Cursors.Default;
                panelCarga.Visible = false;
                lblInformacionRegistros.Text = "";
            }

        }

        /// <summary>
        /// Livestock sign and zero rules by endorsement type. Types 5, 6, 7, 8 and 11 must carry
        /// negative amounts, and types 0, 1, 2, 3, 4, 9, 10, 12, 15 and 18 positive ones, with
        /// installment rules for types 0 and 10. After these two groups, four tests apply to every
        /// non-negative type: required heads or units, forbidden heads or units, required insured
        /// sum and forbidden insured sum, followed by the split-payment rule. Insurance type 22 is
        /// exempt from several head-count rules.
        /// </summary>
        private void ValidarReglasNegocioCorrectoGanadero(int _tipoEndoso,
                                                            double _sumaAsegurada,
                                                        double _primaCobAsegurado, double _primaCobGobFed, double _totalCobrado,
                                                        string _poliza, string _endoso, string _inciso, int _numPagoIni, int _numPagoFin, int _numeroLinea, double _cabezasAseg, double _unidadesAseg, int _tipoSeguro,
                                                        double _primaEmiAsegurado, double _primaEmiGobFed, double _totalEmitido, double _PrimaRiesgo, 
                                                        double _GastosAdquisicion, double _GastosOperacionAdmon,
                                                        double _Utilidad, double _GastosExpedicionPoliza, int _Año)
        {


            try
            {
                if (_tipoEndoso >= 0)
                {
                    // Negative group: reductions and cancellations, as the insured-sum message
                    // below names them.
                    if (_tipoEndoso == 5 || _tipoEndoso == 6 || _tipoEndoso == 7 || _tipoEndoso == 8 || _tipoEndoso == 11)
                    {
                        // Heads and units must not be positive; either one above zero is reported.
                        if (_cabezasAseg > 0 || _unidadesAseg > 0)
                        {
                            AgregarRenglonGridErrores("Las cabezas o uniddes aseguradas debe ser negativas", _numeroLinea, "Cabezas/Unidades Aseg: " + _cabezasAseg + "/" + _unidadesAseg, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        // For types 6 and 11 this row asks for zero, but it appears only when both
                        // counts are negative and the insurance type is not 22. One negative count
                        // with the other at zero passes.
                        if (_tipoEndoso == 6 || _tipoEndoso == 11)
                        {
                            if (_cabezasAseg < 0 && _unidadesAseg < 0 && _tipoSeguro != 22)
                            {
                                AgregarRenglonGridErrores("Las Cabezas o Unidades aseguradas deben ser Cero", _numeroLinea, "Cabezas/Unidades Aseg: " + _cabezasAseg + "/" + _unidadesAseg, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // Unlike the agricultural rules, types 7 and 8 are not exempt from this
                        // insured-sum sign rule. A type 7 record with a sum of 100 gets this row
                        // and another from the forbidden-sum test further down.
                        if (_sumaAsegurada > 0)
                        {
                            AgregarRenglonGridErrores("La suma asegurada debe ser negativa para endosos de disminucion o cancelación", _numeroLinea, " Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                        // For every type but 7, PrimaEAseg must be strictly negative, with
                        // different messages for positive and zero. Type 7 applies the same test
                        // only when another collected or emitted amount is non-zero, so an
                        // all-zero type 7 record passes.
                        if (_tipoEndoso != 7)
                        {
                            if (_primaEmiAsegurado > 0)
                            {
                                AgregarRenglonGridErrores("La prima emitida del asegurado debe ser negativa", _numeroLinea, " Prima emitida del asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                if (_primaEmiAsegurado == 0)
                                {
                                    AgregarRenglonGridErrores("La prima emitida del asegurado no debe ser 0", _numeroLinea, " Prima emitida del asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        else
                        {
                            if (_primaCobAsegurado != 0 || _totalCobrado != 0 || _primaCobGobFed != 0 || _primaEmiGobFed != 0 || _totalEmitido != 0)
                            {

                                if (_primaEmiAsegurado > 0)
                                {
                                    AgregarRenglonGridErrores("La prima emitida del asegurado debe ser negativa", _numeroLinea, " Prima emitida del asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                                else
                                {
                                    if (_primaEmiAsegurado == 0)
                                    {
                                        AgregarRenglonGridErrores("La prima emitida del asegurado no debe ser 0", _numeroLinea, " Prima emitida del asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                }
                            }
                        }

                        // Government emitted premium: only a positive value is reported, and zero
                        // passes.
                        if (_tipoEndoso != 7)
                        {
                            if (_primaEmiGobFed > 0)
                            {
                                AgregarRenglonGridErrores("La prima emitida del Gobierno Federal debe ser negativa", _numeroLinea, " Prima emitida Gobierno Federal: " + _primaEmiGobFed.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaCobAsegurado != 0 || _totalCobrado != 0 || _primaCobGobFed != 0 || _primaEmiGobFed != 0 || _totalEmitido != 0)
                            {
                                if (_primaEmiGobFed > 0)
                                {
                                    AgregarRenglonGridErrores("La prima emitida del Gobierno Federal debe ser negativa", _numeroLinea, " Prima emitida Gobierno Federal: " + _primaEmiGobFed.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        // The collected premiums follow the same pattern. The type 7 condition
                        // lists the other four amounts plus the insured's emitted premium.
                        if (_tipoEndoso != 7)
                        {
                            if (_primaCobAsegurado > 0)
                            {
                                AgregarRenglonGridErrores("La prima cobrada del asegurado debe ser negativa", _numeroLinea, " Prima cobrada asegurado: " + _primaCobAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaEmiGobFed != 0 || _totalCobrado != 0 || _primaCobAsegurado != 0 || _primaEmiAsegurado != 0 || _totalEmitido != 0)
                            {
                                if (_primaCobAsegurado > 0)
                                {
                                    AgregarRenglonGridErrores("La prima cobrada del asegurado debe ser negativa", _numeroLinea, " Prima cobrada asegurado: " + _primaCobAsegurado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        if (_tipoEndoso != 7)
                        {
                            if (_primaCobGobFed > 0)
                            {
                                AgregarRenglonGridErrores("La prima cobrada del Gobierno Federal debe ser negativa", _numeroLinea, " Prima cobrada gobierno federal: " + _primaCobGobFed.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaEmiGobFed != 0 || _totalCobrado != 0 || _primaCobAsegurado != 0 || _primaEmiAsegurado != 0 || _totalEmitido != 0)
                            {
                                if (_primaCobGobFed > 0)
                                {
                                    AgregarRenglonGridErrores("La prima cobrada del Gobierno Federal debe ser negativa", _numeroLinea, " Prima cobrada gobierno federal: " + _primaCobGobFed.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        // The total emitted must be strictly negative, and zero is reported with
                        // the same "debe ser negativo" message as a positive value. A type 5
                        // record with TotalEmitido 0 gets this row plus one from the field check
                        // that forbids a zero total.
                        if (_tipoEndoso != 7)
                        {
                            if (_totalEmitido > 0)
                            {
                                AgregarRenglonGridErrores("El monto total emitido debe ser negativo", _numeroLinea, " Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            else
                            {
                                if (_totalEmitido == 0)
                                {
                                    AgregarRenglonGridErrores("El monto total emitido debe ser negativo", _numeroLinea, " Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }
                        else
                        {
                            if (_primaEmiGobFed != 0 || _totalCobrado != 0 || _primaCobAsegurado != 0 || _primaEmiAsegurado != 0 || _primaCobGobFed != 0)
                            {
                                if (_totalEmitido > 0)
                                {
                                    AgregarRenglonGridErrores("El monto total emitido debe ser negativo", _numeroLinea, " Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                                else
                                {
                                    if (_totalEmitido == 0)
                                    {
                                        AgregarRenglonGridErrores("El monto total emitido debe ser negativo", _numeroLinea, " Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                }
                            }
                        }

                        // The total collected only has to be non-positive; zero passes for every
                        // type.
                        if (_tipoEndoso != 7)
                        {

                            if (_totalCobrado > 0)
                            {
                                AgregarRenglonGridErrores("El monto total cobrado debe ser negativo", _numeroLinea, " Total cobrado: " + _totalCobrado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaEmiGobFed != 0 || _totalEmitido != 0 || _primaCobAsegurado != 0 || _primaEmiAsegurado != 0 || _primaCobGobFed != 0)
                            {
                                if (_totalCobrado > 0)
                                {
                                    AgregarRenglonGridErrores("El monto total cobrado debe ser negativo", _numeroLinea, " Total cobrado: " + _totalCobrado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                    }

                    // Positive group, with installment-specific rules for types 0 and 10.
                    if (_tipoEndoso == 0 || _tipoEndoso == 1 || _tipoEndoso == 2 || _tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 9 || _tipoEndoso == 10 || _tipoEndoso == 12
                        || _tipoEndoso == 15
                        || _tipoEndoso == 18)
                    {

                        // Either count below zero is reported.
                        if (_cabezasAseg < 0 || _unidadesAseg < 0)
                        {
                            AgregarRenglonGridErrores("Las cabezas o uniddes aseguradas debe ser positiva", _numeroLinea, "Cabezas/Unidades Aseg: " + _cabezasAseg + "/" + _unidadesAseg, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }

                        // For types 0, 2 and 10 on installment 1, this "deben ser Cero" row
                        // appears only when both counts are positive and the insurance type is not
                        // 22. A record with 10 heads and 0 units passes.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10 || _tipoEndoso == 2) && _numPagoIni == 1)
                        {
                            if (_cabezasAseg > 0 && _unidadesAseg > 0 && _tipoSeguro != 22)
                            {
                                AgregarRenglonGridErrores("Las Cabezas o Unidades aseguradas deben ser Cero", _numeroLinea, "Cabezas/Unidades Aseg: " + _cabezasAseg + "/" + _unidadesAseg, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // Later installments (NumPagoIni above 1) of types 0 and 10 must have zero
                        // heads and units. The insured sum, emitted premiums and total emitted get
                        // matching zero tests below.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_cabezasAseg > 0 || _unidadesAseg > 0)
                            {
                                AgregarRenglonGridErrores("Las Cabezas o Unidades aseguradas deben ser Cero", _numeroLinea, "Cabezas/Unidades Aseg: " + _cabezasAseg + "/" + _unidadesAseg, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // On installment 1 the insured sum must not be negative, except for types
                        // 3 and 4.
                        if ((_numPagoIni == 1) && _tipoEndoso != 3 && _tipoEndoso != 4)
                        {
                            if (_sumaAsegurada < 0)
                            {
                                AgregarRenglonGridErrores("La suma asegurada debe ser positiva", _numeroLinea, "Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_sumaAsegurada > 0)
                            {
                                AgregarRenglonGridErrores("La suma asegurada debe ser Cero", _numeroLinea, "Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        if (_tipoEndoso != 98)
                        {
                            // Except for type 3, PrimaEAseg must be strictly positive. Type 3
                            // checks it only when another amount is non-zero.
                            if (_tipoEndoso != 3)
                            {
                                if (_primaEmiAsegurado < 0)
                                {
                                    AgregarRenglonGridErrores("La prima emitida del asegurado debe ser positiva", _numeroLinea, "Prima emitida asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                                else
                                {
                                    if (_primaEmiAsegurado == 0)
                                    {
                                        AgregarRenglonGridErrores("La prima emitida del asegurado no debe ser 0", _numeroLinea, "Prima emitida asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                }
                            }
                            else
                            {
                                if (_primaCobGobFed != 0 || _totalCobrado != 0 || _primaCobAsegurado != 0 || _primaEmiGobFed != 0 || _totalEmitido != 0)
                                {
                                    if (_primaEmiAsegurado < 0)
                                    {
                                        AgregarRenglonGridErrores("La prima emitida del asegurado debe ser positiva", _numeroLinea, "Prima emitida asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                    else
                                    {
                                        if (_primaEmiAsegurado == 0)
                                        {
                                            AgregarRenglonGridErrores("La prima emitida del asegurado no debe ser 0", _numeroLinea, "Prima emitida asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                            gNumeroErrores = gNumeroErrores + 1;
                                        }
                                    }
                                }
                            }
                        }

                        // A positive emitted premium on a later installment of type 0 or 10 is
                        // reported.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_primaEmiAsegurado > 0)
                            {
                                AgregarRenglonGridErrores("La Prima Emitida del Asegurado debe ser Cero", _numeroLinea, "Prima emitida asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        if (_tipoEndoso != 98)
                        {
                            if (_numPagoIni == 1)
                            {
                                // The government emitted premium is sign-checked only on
                                // installment 1, and for type 3 only when another amount is
                                // non-zero.
                                if (_tipoEndoso != 3)
                                {
                                    if (_primaEmiGobFed < 0)
                                    {
                                        AgregarRenglonGridErrores("La prima emitida del Gobierno Federal debe ser positiva", _numeroLinea, "Prima emitida Gobierno Federal: " + _primaEmiGobFed.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                }
                                else
                                {
                                    if (_primaCobGobFed != 0 || _totalCobrado != 0 || _primaCobAsegurado != 0 || _primaEmiAsegurado != 0 || _totalEmitido != 0)
                                    {
                                        if (_primaEmiGobFed < 0)
                                        {
                                            AgregarRenglonGridErrores("La prima emitida del Gobierno Federal debe ser positiva", _numeroLinea, "Prima emitida Gobierno Federal: " + _primaEmiGobFed.ToString(), _poliza, _inciso, _endoso);
                                            gNumeroErrores = gNumeroErrores + 1;
                                        }
                                    }
                                }
                            }
                        }

                        // A later installment of type 0 or 10 must not carry a positive government
                        // emitted premium.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_primaEmiGobFed > 0)
                            {
                                AgregarRenglonGridErrores("La prima emitida del Gobierno Federal debe ser Cero", _numeroLinea, "Prima emitida asegurado: " + _primaEmiGobFed.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        // Collected premiums must not be negative. Type 3 checks them only when
                        // another amount is non-zero.
                        if (_tipoEndoso != 3)
                        {
                            if (_primaCobAsegurado < 0)
                            {
                                AgregarRenglonGridErrores("La prima cobrada del asegurado debe ser positiva ", _numeroLinea, " Prima cobrada del asegurado: " + _primaCobAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaCobAsegurado != 0 || _totalCobrado != 0 || _primaEmiAsegurado != 0 || _primaEmiGobFed != 0 || _totalEmitido != 0)
                            {
                                if (_primaCobAsegurado < 0)
                                {
                                    AgregarRenglonGridErrores("La prima cobrada del asegurado debe ser positiva", _numeroLinea, " Prima cobrada del asegurado: " + _primaCobAsegurado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        if (_tipoEndoso != 3)
                        {
                            if (_primaCobGobFed < 0)
                            {
                                AgregarRenglonGridErrores("La prima cobrada del Gobierno Federal debe ser positiva ", _numeroLinea, " Prima cobrada gobierno federal: " + _primaCobGobFed.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaCobAsegurado != 0 || _totalCobrado != 0 || _primaEmiAsegurado != 0 || _primaEmiGobFed != 0 || _totalEmitido != 0)
                            {
                                if (_primaCobGobFed < 0)
                                {
                                    AgregarRenglonGridErrores("La prima cobrada del Gobierno Federal debe ser positiva ", _numeroLinea, " Prima cobrada gobierno federal: " + _primaCobGobFed.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        if (_tipoEndoso != 98)
                        {
                            if (_numPagoIni == 1)
                            {
                                // On installment 1 the total emitted must be strictly positive,
                                // with separate messages for negative and zero.
                                if (_tipoEndoso != 3)
                                {
                                    if (_totalEmitido < 0)
                                    {
                                        AgregarRenglonGridErrores("El monto total emitido debe ser positivo", _numeroLinea, "Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                        gNumeroErrores = gNumeroErrores + 1;
                                    }
                                    else
                                    {
                                        if (_totalEmitido == 0)
                                        {
                                            AgregarRenglonGridErrores("El monto total emitido no debe ser 0", _numeroLinea, "Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                            gNumeroErrores = gNumeroErrores + 1;
                                        }
                                    }
                                }
                                else
                                {
                                    if (_primaCobAsegurado != 0 || _totalCobrado != 0 || _primaCobGobFed != 0 || _primaEmiGobFed != 0 || _primaEmiAsegurado != 0)
                                    {
                                        if (_totalEmitido < 0)
                                        {
                                            AgregarRenglonGridErrores("El monto total emitido debe ser positivo", _numeroLinea, "Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                            gNumeroErrores = gNumeroErrores + 1;
                                        }
                                        else
                                        {
                                            if (_totalEmitido == 0)
                                            {
                                                AgregarRenglonGridErrores("El monto total emitido no debe ser 0", _numeroLinea, "Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                                gNumeroErrores = gNumeroErrores + 1;
                                            }
                                        }

                                    }
                                }
                            }
                        }


                        // Later installments of types 0 and 10 must carry no positive total
                        // emitted.
                        if ((_tipoEndoso == 0 || _tipoEndoso == 10) && _numPagoIni > 1)
                        {
                            if (_totalEmitido > 0)
                            {
                                AgregarRenglonGridErrores("El Monto Total Emitido debe ser Cero", _numeroLinea, "Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }

                        // The total collected must not be negative, under the same type 3
                        // condition.
                        if (_tipoEndoso != 3)
                        {

                            if (_totalCobrado < 0)
                            {
                                AgregarRenglonGridErrores("El monto total cobrado debe ser positivo ", _numeroLinea, " Total cobrado: " + _totalCobrado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                        else
                        {
                            if (_primaCobAsegurado != 0 || _primaCobGobFed != 0 || _primaEmiGobFed != 0 || _totalEmitido != 0 || _primaEmiAsegurado != 0)
                            {
                                if (_totalCobrado < 0)
                                {
                                    AgregarRenglonGridErrores("El monto total cobrado debe ser positivo", _numeroLinea, " Total cobrado: " + _totalCobrado.ToString(), _poliza, _inciso, _endoso);
                                    gNumeroErrores = gNumeroErrores + 1;
                                }
                            }
                        }

                        if (_tipoEndoso == 98)
                        {
                            if (_cabezasAseg != 0 || _unidadesAseg != 0)
                            {
                                AgregarRenglonGridErrores("Las Unidades o Cabezas deben ser Cero", _numeroLinea, "Cabezas/Unidades Aseg: " + _cabezasAseg + "/" + _unidadesAseg, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            if (_primaEmiAsegurado != 0)
                            {
                                AgregarRenglonGridErrores("La Prima emitida del Asegurado debe ser 0 ", _numeroLinea, "Prima emitida asegurado: " + _primaEmiAsegurado.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            if (_primaEmiGobFed != 0)
                            {
                                AgregarRenglonGridErrores("La Prima emitida del Gobierno debe ser 0", _numeroLinea, "Prima emitida Gobierno Federal: " + _primaEmiGobFed.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                            if (_totalEmitido != 0)
                            {
                                AgregarRenglonGridErrores("La Prima emitida del Gobierno debe ser 0", _numeroLinea, "Total emitido: " + _totalEmitido.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                    }

                    // From here on the tests sit outside both groups and apply to every
                    // non-negative type. Types 0, 2, 6, 10 and 12 need at least one of heads or
                    // units, with types 0 and 10 only on installment 1. A record with 0 heads and
                    // 5 units passes.
                    if (_tipoEndoso == 0 || _tipoEndoso == 2 || _tipoEndoso == 6 || _tipoEndoso == 10 || _tipoEndoso == 12)
                    {

                        if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
                        {
                            if (_cabezasAseg == 0 && _unidadesAseg == 0)
                            {
                                AgregarRenglonGridErrores("Debe haber un numero de cabezas o unidades aseguradas", _numeroLinea, "Cabezas/Unidades Aseg: " + _cabezasAseg + "/" + _unidadesAseg, _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                    }
                    // Types 1, 3, 4, 5 and 7 must have no heads or units, unless the insurance
                    // type is 22.
                    if (_tipoEndoso == 1 || _tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 5 || _tipoEndoso == 7)
                    {
                        if ((_cabezasAseg != 0 || _unidadesAseg != 0) && _tipoSeguro != 22)
                        {
                            AgregarRenglonGridErrores("No debe haber un numero de cabezas o unidades aseguradas", _numeroLinea, "Cabezas/Unidades Aseg: " + _cabezasAseg + "/" + _unidadesAseg, _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                    }

                    // A zero insured sum is reported for these types, with types 0 and 10 checked
                    // only on installment 1.
                    if (_tipoEndoso == 0 || _tipoEndoso == 1 || _tipoEndoso == 2 || _tipoEndoso == 5 || _tipoEndoso == 6 || _tipoEndoso == 10
                        || _tipoEndoso == 12)
                    {

                        if ((_tipoEndoso != 0 && _tipoEndoso != 10) || _numPagoIni == 1)
                        {
                            if (_sumaAsegurada == 0)
                            {
                                AgregarRenglonGridErrores("Debe haber una suma asegurada", _numeroLinea, "Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                    }
                    // Types 3, 4, 7 and 8 must carry no insured sum, positive or negative.
                    if (_tipoEndoso == 3 || _tipoEndoso == 4 || _tipoEndoso == 7 || _tipoEndoso == 8)
                    {
                        if (_sumaAsegurada != 0)
                        {
                            AgregarRenglonGridErrores("No debe haber una suma asegurada", _numeroLinea, "Suma asegurada: " + _sumaAsegurada.ToString(), _poliza, _inciso, _endoso);
                            gNumeroErrores = gNumeroErrores + 1;
                        }
                    }

                    if (_tipoEndoso != 0 && _tipoEndoso != 10) //los pagos se pueden fraccionar solo en la poliza inicial y las de rehabilitación
                    {
                        // Here a later installment is reported only when it carries a non-zero
                        // insured sum, so a type 1 record with NumPagoIni 2 and a zero sum passes.
                        if (_numPagoIni > 1)
                        {
                            if (_sumaAsegurada != 0)
                            {
                                AgregarRenglonGridErrores("Un pago fraccionado solo es valido para una poliza inicial o de rehabilitación ", _numeroLinea, " (Pago " + _numPagoIni + "/" + _numPagoFin + ")", _poliza, _inciso, _endoso);
                                gNumeroErrores = gNumeroErrores + 1;
                            }
                        }
                    }
                }
                else
                {
                    // Only a negative endorsement type reaches this branch.
                    AgregarRenglonGridErrores("No se pudieron aplicar las reglas de validación por que no existe el tipo de endoso", _numeroLinea, _tipoEndoso.ToString(), _poliza, _inciso, _endoso);
                    gNumeroErrores = gNumeroErrores + 1;
                }
            }
            catch (Exception exp)
            {
                // Any exception while applying the rules becomes one counted row, with the full
                // exception text.
                AgregarRenglonGridErrores("Error detalle " + exp.ToString(), _numeroLinea, "", _poliza, _inciso, _endoso);
                gNumeroErrores = gNumeroErrores + 1;
            }
        }



        #endregion

        /// <summary>
        /// Fills cmbAño with two ItemCombo entries, last year and this year, read from the clock
        /// when the form is built. Each Value is the int year the click handlers parse back, and
        /// Text is what the list shows. When the current year is 2020, the choices are 2019 (old
        /// layouts, no tariff rule) and 2020 (new layouts with the tariff fields and checks).
        /// </summary>
        private void LlenarCombos()
        {
            // DisplayMember and ValueMember name ItemCombo's properties, so the list shows Text.
            cmbAño.DisplayMember = "Text";
            cmbAño.ValueMember = "Value";

            int iAño = DateTime.Today.Year;

            // Items are added without selecting one, so SelectedIndex stays -1 until the user
            // picks a year.
            cmbAño.Items.Add(new ItemCombo { Value = iAño - 1, Text = (iAño - 1).ToString() });
            cmbAño.Items.Add(new ItemCombo { Value = iAño, Text = iAño.ToString() });
        }

        /// <summary>
        /// Nothing happens on selection; both click handlers read cmbAño.SelectedItem themselves
        /// when they run.
        /// </summary>
        private void cmbAño_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
