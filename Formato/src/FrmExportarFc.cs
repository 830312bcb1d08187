/*
 * Validates the staged Formato C records of one kind, agricultural or livestock as picked by the
 * option buttons, and lists every failed check as a row in the error grid. The validate click
 * resets the shared counter gNumeroErrores, runs ValidarContenidoAgricola or
 * ValidarContenidoGanadero, and enables the export button only when the counter is still zero.
 * Export writes the records as pipe-delimited lines into a chosen folder under a name built from
 * CveCliente, semestre and año. It then passes the same records to
 * FuncionesGenerales.ExportarExcel and deletes them from staging. The error grid can also be saved
 * as a semicolon-separated CSV.
 */
#region

using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Formato.General;
using Formato.Modelo.Clases;

#endregion

namespace Formato
{
    public partial class FrmExportarFc : Form
    {
        /// <summary>
        /// Nothing in this form assigns these public fields. CveCliente, semestre and año make up
        /// the export file name: with "X", "1" and "2024" the agricultural file is X_1_2024.agr. A
        /// null field joins as an empty string, giving a name such as __.agr.
        /// </summary>
        public string PkCliente, CveCliente, semestre, año;

        /// <summary>
        /// Failed-check count for the current validation pass. It is reset at the start of each
        /// validate click and incremented next to every error row the validators add. It is read
        /// afterwards to decide whether the export button is enabled.
        /// </summary>
        private int gNumeroErrores;

        public FrmExportarFc()
        {
            // Builds the designer controls. The error grid has no columns until the Load handler
            // adds them.
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the error grid as a read-only list with single full-row selection. It adds six
        /// columns in the order AgregarRenglonGridErrores fills them: Linea, Descripción del error,
        /// Valor, Año, Poliza, Inciso.
        /// </summary>
        private void FrmExportarFc_Load(object sender, EventArgs e)
        {
            #region organizacion de cintillo

            grdErrores.MultiSelect = false;
            grdErrores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With EditProgrammatically only code can change cells, so the listed errors cannot be
            // edited by hand before the CSV export.
            grdErrores.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdErrores.RowHeadersVisible = false;


            // Column order matters: both Rows.Add in AgregarRenglonGridErrores and the CSV export
            // go by position, not by column name.
            grdErrores.Columns.Add("Linea", "Linea");
            grdErrores.Columns.Add("Descripción del error", "Descripción del error");
            grdErrores.Columns.Add("Valor", "Valor");


            panelCarga.Visible = false;

            // These three columns receive the year, policy and inciso of the record. The headers
            // also become the first line of the CSV export.
            grdErrores.Columns.Add("Año", "Año");
            grdErrores.Columns.Add("Poliza", "Poliza");
            grdErrores.Columns.Add("Inciso", "Inciso");
            // Mono: autosize only once the columns are in, or adding one fails
            grdErrores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            #endregion
        }

        /// <summary>
        /// Runs one validation pass for the selected kind. The grid and the counter are cleared
        /// first, so results never mix with an earlier pass. The busy panel is shown while the
        /// validator loops over every staged record on the UI thread.
        /// </summary>
        private void btnValidarInformacion_Click(object sender, EventArgs e)
        {
            try
            {
                var _totalRegistros = 0;
                gNumeroErrores = 0;

                grdErrores.Rows.Clear();
                Cursor = Cursors.WaitCursor;
                panelCarga.Visible = true;
                lblInformacionRegistros.Text = "";
                // DoEvents processes pending paint messages, so the panel and wait cursor appear
                // before the synchronous validation loop starts blocking the UI thread.
                Application.DoEvents();

                // The two option buttons are exclusive and Agricola starts checked, so any state
                // other than Agricola checked means livestock.
                if (optAgricola.Checked)
                {
                    //obtenemos el numero de registros de la tabla
                    _totalRegistros = SolicitudAgricolaFormatoC.ObtenerTotalRegistros();

                    // An empty staging table ends the pass here with a message, before any error
                    // row is added. The finally block still restores the cursor and hides the
                    // panel, and the export button keeps whatever state it had before.
                    if (_totalRegistros == 0)
                    {
                        ControlExcepciones.MensajeError("Información", "No hay registros para validar");
                        return;
                    }

                    // Adds error rows and increments gNumeroErrores. It catches its own exceptions
                    // and reports them as grid rows instead of letting them reach the catch below.
                    ValidarContenidoAgricola();
                }
                else
                {
                    _totalRegistros = SolicitudGanaderoFormatoC.ObtenerTotalRegistros();

                    if (_totalRegistros == 0)
                    {
                        ControlExcepciones.MensajeError("Información", "No hay registros para validar");
                        return;
                    }

                    ValidarContenidoGanadero();
                }

                // This is the only place that enables export, and only for a pass with zero
                // errors. Any error row, including an "Error detalle" row from an unexpected
                // exception, keeps the button disabled.
                if (gNumeroErrores == 0)
                {
                    ControlExcepciones.Mensaje("Información", "El proceso de validación ha concluido");
                    btnExportarArchivos.Enabled = true;
                }
                else
                {
                    ControlExcepciones.MensajeError("Información no válida",
                                                    "Revise la información del Formato C");
                    btnExportarArchivos.Enabled = false;
                }
            }
            catch (Exception error)
            {
                //REGISTRAMOS ERROR NO CONTROLADO
                ControlExcepciones.Error("ValidarArchivoFormatoC", error.Message, error.StackTrace);
            }
            finally
            {
                // Runs on every exit, including the early returns for an empty table, so the wait
                // cursor and busy panel never stay on.
                Cursor = Cursors.Default;
                panelCarga.Visible = false;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Reachable only after a clean validation, because the designer creates the button
        /// disabled and only a zero-error pass enables it.
        /// </summary>
        private void btnExportarArchivos_Click(object sender, EventArgs e)
        {
            ExportarInformacionArchivo();
        }

        /// <summary>
        /// Saves the grid as CSV text: fields are separated by semicolons and every value, headers
        /// included, is wrapped in double quotes.
        /// </summary>
        private void btnExportarErrores_Click(object sender, EventArgs e)
        {
            //VALIDAMOS QUE EXISTAN ERRORES 
            if (grdErrores.Rows.Count < 2)
            {
                // DataGridView shows a placeholder row for new entries by default and counts it in
                // Rows. A count of one therefore means no error rows, which is why the test is
                // against 2.
                ControlExcepciones.Mensaje("Advertencia", "No existen errores detectados.");
            }
            else
            {
                // The user picks the target file. The dialog suggests the name Errores_Detectados
                // with a .csv filter, and cancelling skips the export.
                dlGuardar.Filter = "Fichero CSV (*.csv)|*.csv";
                dlGuardar.FileName = "Errores_Detectados";
                dlGuardar.Title = "Exportar a CSV";

                if (dlGuardar.ShowDialog() == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;

                    // The whole text is built in memory first, so the file is opened only once
                    // every row has been formatted.
                    var sb = new StringBuilder();

                    try
                    {
                        //GENERAMOS EL ENCABEZADO DEL ARCHIVO
                        for (var i = 0; i < grdErrores.Columns.Count; i++)
                        {
                            // The last column gets no trailing semicolon. With the six grid
                            // columns the header reads "Linea";"Descripción del
                            // error";"Valor";"Año";"Poliza";"Inciso".
                            if (i == grdErrores.Columns.Count - 1)
                            {
                                sb.Append(string.Format("\"{0}\"", grdErrores.Columns[i].HeaderText));
                            }
                            else
                            {
                                sb.Append(string.Format("\"{0}\";", grdErrores.Columns[i].HeaderText));
                            }
                        }
                        sb.AppendLine();

                        //RECORREMOS CADA RENGLON DEL GRID DE ERRORES 
                        for (var fila = 0; fila < grdErrores.Rows.Count; fila++)
                        {
                            //AGREGAMOS CADA CAMPO A LA LINEA 
                            for (var i = 0; i < grdErrores.Columns.Count; i++)
                            {
                                if (i == grdErrores.Columns.Count - 1)
                                {
                                    // string.Format writes a null cell value as an empty string,
                                    // so an empty cell appears as "" in the file.
                                    sb.Append(string.Format("\"{0}\"", grdErrores.Rows[fila].Cells[i].Value));
                                }
                                else
                                {
                                    sb.Append(string.Format("\"{0}\";", grdErrores.Rows[fila].Cells[i].Value));
                                }
                            }
                            // Rows are written in grid order, one line per row, in the same column
                            // order as the header line.
                            sb.AppendLine();
                        }

                        // The false argument overwrites an existing file. Encoding.Default is the
                        // platform's default encoding, unlike the UTF8 used for the .agr and .gan
                        // export files.
                        using (var file = new StreamWriter(dlGuardar.FileName, false, Encoding.Default))
                        {
                            file.Write(sb.ToString());
                        }
                    }
                    catch (Exception error)
                    {
                        //MOSTRAMOS EL ERROR OCURRIDO
                        ControlExcepciones.Error("", error.Message, error.StackTrace);
                    }
                    finally
                    {
                        // Only the OK branch set the wait cursor, so only this branch has to
                        // restore it.
                        Cursor = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// Writes the staged records of the selected kind to a text file, runs the Excel export for
        /// the same records, then deletes them from staging. The steps run in that order, so an
        /// exception while writing or exporting jumps to the catch before BorraRegistros runs, and
        /// the records stay staged for another attempt.
        /// </summary>
        private void ExportarInformacionArchivo()
        {
            // Declared outside the try so the finally block can close the writer when a write
            // fails partway through the records.
            StreamWriter file = null;
            try
            {
                // linea is rebuilt for every record. The key strings hold the catalogue codes
                // looked up for that record.
                String linea = "";
                String _nuevaLineaAgricola = "";

                String _clavedepartamento = "";
                String _claveproducto = "";
                String _pkEstado = "";
                String _pkMunicipio = "";

                // The wait cursor is set before the folder dialog and reset in finally on every
                // exit, including a cancelled dialog and the early returns.
                Cursor = Cursors.WaitCursor;
                var _totalRegistros = 0;

                var frm = new frmSiniestro();

                // Cancelling the folder dialog skips everything: no file is written and nothing is
                // deleted.
                if (exploradorArchivos.ShowDialog() == DialogResult.OK)
                {
                    // The kind is read from the option buttons at the moment of export, not
                    // remembered from the validation pass.
                    if (optAgricola.Checked == false)
                    {
                        _totalRegistros = SolicitudGanaderoFormatoC.ObtenerTotalRegistros();

                        //VALIDAMOS QUE EXISTAN REGISTROS EN LA TABLA
                        if (_totalRegistros == 0)
                        {
                            // Returns with nothing written. The finally block still resets the
                            // cursor.
                            ControlExcepciones.MensajeError("Información", "No hay registros para exportar");
                            return;
                        }

                        //ASIGNAMOS EL NOMBRE DEL ARCHIVO
                        var archivo = exploradorArchivos.SelectedPath + Path.DirectorySeparatorChar;
                        // The base name is the folder, a separator, then CveCliente_semestre_año.
                        // The text file adds .gan and the Excel export adds _gan to this same
                        // base.
                        archivo = archivo + CveCliente + "_" + semestre + "_" + año;

                        //CREAMOS EL ARCHIVO 
                        FileStream stream = null;
                        // FileMode.CreateNew throws IOException when the file already exists. A
                        // second export into the same folder for the same client, semester and
                        // year therefore fails into the catch before anything is written or
                        // deleted.
                        stream = new FileStream(archivo + ".gan", FileMode.CreateNew);
                        // Writes UTF-8 text. Closing the StreamWriter also closes the FileStream
                        // it wraps.
                        file = new StreamWriter(stream, Encoding.UTF8);

                        //RECORREMOS CADA REGISTRO GANADERO
                        foreach (SolicitudGanaderoFormatoC solicitud in SolicitudGanaderoFormatoC.ObtenerListadoSolicitudGanaderoFormatoC()
                            )
                        {
                            // The record stores only PkEspFun. The species code is its
                            // EspecieFuncion row's CveEspecie resolved through Especie, and the
                            // same EspecieFuncion row is fetched again for the function code.
                            _clavedepartamento =
                                new Especie().ObtenerEspecie(
                                    new EspecieFuncion().ObtenerEspecieFuncion(solicitud.PkEspFun).CveEspecie).
                                    getCveEspecie().ToString();

                            // The function code comes from the EspecieFuncion row's CveFuncion
                            // resolved through Funcion. Both lookups build fresh objects for every
                            // record.
                            _claveproducto =
                                new Funcion().ObtenerFuncion(
                                    new EspecieFuncion().ObtenerEspecieFuncion(solicitud.PkEspFun).CveFuncion).
                                    getCveFuncion().ToString();

                            // The state code, taken through the municipality's objEstado, and the
                            // municipality code both come from the same PkMunicipio, which is
                            // fetched twice.
                            _pkEstado =
                                new Municipio().ObtenerMunicipio(solicitud.PkMunicipio).objEstado.getCveEstado().
                                    ToString();

                            _pkMunicipio =
                                new Municipio().ObtenerMunicipio(solicitud.PkMunicipio).getCveMunicipio().ToString();

                            // Sixteen fields joined by '|' with no trailing separator:
                            // Poliza|Inciso|ApPaterno|ApMaterno|Nombres|CURP|RFC|species|function|state|municipality|CveTipoSeguro|Riesgos|CabezasSinies|UnidadesSinies|Indemnizacion.
                            // Values are written as they come.
                            linea = solicitud.Poliza + "|";
                            linea += solicitud.Inciso + "|";
                            linea += solicitud.ApPaterno + "|";
                            linea += solicitud.ApMaterno + "|";
                            linea += solicitud.Nombres + "|";
                            linea += solicitud.CURP + "|";
                            linea += solicitud.RFC + "|";
                            linea += _clavedepartamento + "|";
                            linea += _claveproducto + "|";
                            linea += _pkEstado + "|";
                            linea += _pkMunicipio + "|";
                            linea += solicitud.CveTipoSeguro + "|";
                            linea += solicitud.Riesgos + "|";
                            linea += solicitud.CabezasSinies + "|";
                            linea += solicitud.UnidadesSinies + "|";
                            linea += solicitud.Indemnizacion;
                            // WriteLine ends each record with the writer's newline, so the file
                            // holds one line per staged record.
                            file.WriteLine(linea);
                        }
                        // Closed before the Excel export so the text file is complete on disk. The
                        // later Close in finally does nothing on an already closed writer.
                        file.Close();

                        // Reads the livestock records again, this time as a table, and exports
                        // them under the same base name with _gan appended and the sheet title
                        // ANEXO C.
                        FuncionesGenerales.ExportarExcel(archivo + "_gan", "ANEXO C",
                                                         SolicitudGanaderoFormatoC.
                                                             ObtenerListadoSolicitudGanaderoFormatoCTabla());

                        //BORRAMOS LOS REGISTROS YA IMPORTADOS
                        SolicitudGanaderoFormatoC.BorraRegistros();

                        // Shown only after BorraRegistros returns. If the delete throws, the catch
                        // reports the error instead, even though the text file has already been
                        // written.
                        ControlExcepciones.Mensaje("Información", "El archivo se exportó exitosamente");
                    }
                    else
                    {
                        // Same flow as the livestock branch, with .agr and _agr names and a
                        // different line layout.
                        _totalRegistros = SolicitudAgricolaFormatoC.ObtenerTotalRegistros();

                        //VALIDAMOS QUE EXISTAN REGISTROS EN LA TABLA
                        if (_totalRegistros == 0)
                        {
                            ControlExcepciones.MensajeError("Información", "No hay registros para exportar");
                            return;
                        }

                        //ASIGNAMOS EL NOMBRE DEL ARCHIVO
                        var archivo = exploradorArchivos.SelectedPath + Path.DirectorySeparatorChar;
                        // Same base name as the livestock export; only the suffixes differ, so
                        // both kinds can sit in one folder.
                        archivo = archivo + CveCliente + "_" + semestre + "_" + año;


                        //CREAMOS EL ARCHIVO 
                        FileStream stream = null;
                        // CreateNew again: an existing .agr file with this name stops the export
                        // before any record is written or deleted.
                        stream = new FileStream(archivo + ".agr", FileMode.CreateNew);
                        file = new StreamWriter(stream, Encoding.UTF8);

                        //RECORREMOS CADA REGISTRO AGRICOLA 
                        foreach (
                            SolicitudAgricolaFormatoC solicitud in SolicitudAgricolaFormatoC.ObtenerListadoSolicitudAgricolaFormatoC()
                            )
                        {
                            // The agricultural record exposes its municipality as lower-case
                            // pkMunicipio. State and municipality codes are resolved as in the
                            // livestock branch.
                            _pkEstado =
                                new Municipio().ObtenerMunicipio(solicitud.pkMunicipio).objEstado.getCveEstado().
                                    ToString();

                            _pkMunicipio =
                                new Municipio().ObtenerMunicipio(solicitud.pkMunicipio).getCveMunicipio().ToString();

                            //OBTENEMOS COORDENADAS
                            _nuevaLineaAgricola =
                                Coordenadas.ObtenerCoordenadasString(solicitud.Cvefondo, solicitud.Anio,
                                                                     solicitud.Poliza, solicitud.Inciso,
                                                                     solicitud.Semestre, solicitud.getPkAgricolaFc());

                            // Sixteen fields, each followed by '|': Poliza, Inciso, the three name
                            // parts, CURP, RFC, Ciclo, CveCultivo, CveTipoCultivo, state,
                            // municipality, cveTipoSegAgr, Riesgos, SuperfSinies and
                            // Indemnizacion.
                            linea = solicitud.Poliza + "|";
                            linea += solicitud.Inciso + "|";
                            linea += solicitud.ApPaterno + "|";
                            linea += solicitud.ApMaterno + "|";
                            linea += solicitud.Nombres + "|";
                            linea += solicitud.CURP + "|";
                            linea += solicitud.RFC + "|";
                            linea += solicitud.Ciclo + "|";
                            linea += solicitud.CveCultivo + "|";
                            linea += solicitud.CveTipoCultivo + "|";
                            linea += _pkEstado + "|";
                            linea += _pkMunicipio + "|";
                            linea += solicitud.cveTipoSegAgr + "|";
                            linea += solicitud.Riesgos + "|";
                            linea += solicitud.SuperfSinies + "|";
                            linea += solicitud.Indemnizacion + "|";
                            // The string from Coordenadas.ObtenerCoordenadasString is appended as
                            // it comes. When it is empty the line ends with a trailing '|'.
                            linea += _nuevaLineaAgricola;
                            file.WriteLine(linea);
                        }
                        // Closed before the Excel export, as in the livestock branch, so the text
                        // file is complete first.
                        file.Close();

                        // Exports the agricultural records as a table under the base name with
                        // _agr appended and the sheet title ANEXO C.
                        FuncionesGenerales.ExportarExcel(archivo + "_agr", "ANEXO C",
                                                         SolicitudAgricolaFormatoC.
                                                             ObtenerListadoSolicitudAgricolaFormatoCTabla());
                        //BORRAMOS LOS REGISTROS YA IMPORTADOS
                        SolicitudAgricolaFormatoC.BorraRegistros();

                        // Reached only when writing, the Excel export and the delete have all
                        // returned without an exception.
                        ControlExcepciones.Mensaje("Información", "El archivo se exportó exitosamente");
                    }
                }
            }
            catch (Exception error)
            {
                //MOSTRAMOS ERROR OCURRIDO 
                ControlExcepciones.Error("Error", error.ToString());
            }
            finally
            {
                // Closes the writer when an exception left it open. A writer already closed in the
                // try is unaffected.
                if (file != null) file.Close();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds one error row by position. Callers pass the year as _poliza, the policy as _inciso
        /// and the inciso as _endoso, so the values land under the Año, Poliza and Inciso columns
        /// in the order set up in Load.
        /// </summary>
        private void AgregarRenglonGridErrores(string _mensaje, int _numeroLinea, string _contenidoValidado,
                                               string _poliza, string _inciso, string _endoso)
        {
            // A failure to add the row is reported through ControlExcepciones and swallowed, so
            // validation goes on and the caller still counts the error.
            try
            {
                //AGREGAMOS RENGLON AL GRID DE ERRORES
                grdErrores.Rows.Add(_numeroLinea.ToString(), _mensaje, _contenidoValidado, _poliza, _inciso, _endoso);
            }
            catch (Exception ex)
            {
                //REGISTRAMOS ERROR NO CONTROLADO
                ControlExcepciones.Error("Error al cargar informaciónal grid de errores", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Checks each staged agricultural record field by field and adds one grid row per failed
        /// check, so one record can produce several rows. Each record runs in its own try: an
        /// exception adds one "Error detalle" row and the loop moves on. The outer try covers
        /// failures in reading the count or the list.
        /// </summary>
        private void ValidarContenidoAgricola()
        {
            String _numeroendoso = "";
            String _numeropoliza = "";
            String _anio = "";
            String _clavetiposeguro;
            String _clavecultivo;
            String _clavetipocultivo;
            String _cvemunicipio;
            String _cveestado;
            String _curp;
            String _rfc;
            String _cicloInicial;
            String _cicloFinal;

            // _lineaerror is the 1-based position of the record in list order and fills the Linea
            // column. i counts the records processed for the progress label.
            Int32 _totalRegistros = 0;
            Int32 i = 0;
            Int32 _lineaerror = 0;

            try
            {
                // The total is read separately from the list. The progress label shows i against
                // it, for example "3 de 10 registros".
                _totalRegistros = SolicitudAgricolaFormatoC.ObtenerTotalRegistros();
                foreach (
                    SolicitudAgricolaFormatoC solicitud in SolicitudAgricolaFormatoC.ObtenerListadoSolicitudAgricolaFormatoC())
                {
                    try
                    {
                        //VALIDAMOS GENERALIDADES DEL ARCHIVO 
                        _numeropoliza = solicitud.Poliza;
                        _numeroendoso = solicitud.Inciso;
                        _anio = solicitud.Anio.ToString();
                        _lineaerror++;


                        #region datos rep

                        //VALIDAMOS EL NUMERO DE POLIZA 
                        if (solicitud.Poliza == "")
                        {
                            AgregarRenglonGridErrores("El campo Póliza viene vacio", _lineaerror, solicitud.Poliza, _anio,
                                                      _numeropoliza, _numeroendoso);
                            // The policy is already empty at this point, so this and any later
                            // rows for the record show a blank Poliza column either way.
                            _numeropoliza = "";
                            gNumeroErrores++;
                        }


                        //VALIDAMOS EL INCISO
                        if (solicitud.Inciso == "")
                        {
                            AgregarRenglonGridErrores("El campo Inciso viene vacio", _lineaerror, solicitud.Inciso,
                                                      _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                            _numeroendoso = "";
                        }
                        else
                        {
                            if (!FuncionesGenerales.EsNumerico(solicitud.Inciso))
                            {
                                // The Inciso row itself still shows the raw value in the Inciso
                                // column, because _numeroendoso is cleared only afterwards. Later
                                // rows for the record show it blank. Example: an Inciso of A1
                                // gives one row with A1 under both Valor and Inciso.
                                AgregarRenglonGridErrores(" El Inciso no tiene un valor numérico", _lineaerror,
                                                          solicitud.Inciso, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                                _numeroendoso = "";
                            }
                        }


                        // The trimmed parts are joined, so a name made only of spaces counts as
                        // empty. A null part makes Trim throw, and the per-record catch turns that
                        // into one "Error detalle" row and skips the remaining checks for the
                        // record.
                        if ((solicitud.ApPaterno.Trim() + solicitud.ApMaterno.Trim() + solicitud.Nombres.Trim()) == "")
                        {
                            AgregarRenglonGridErrores("El nombre del asegurado viene vacio", _lineaerror, "", _anio,
                                                      _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }

                        #endregion

                        #region datos fisica

                        // Non-empty surnames make the record a natural person, checked for an
                        // 18-character CURP and a 13-character RFC. Otherwise it is a legal
                        // entity, with a 12-character RFC and no CURP check. Lengths are taken
                        // without trimming, so surrounding spaces count.
                        if ((solicitud.ApPaterno.Trim() + solicitud.ApMaterno.Trim()) != "")
                        {
                            //VALIDAMOS LOS CAMPOS DE PERSONA FISICA                        
                            if (solicitud.CURP.Length != 18)
                            {
                                AgregarRenglonGridErrores("El campo CURP  debe tener 18 posiciones", _lineaerror,
                                                          solicitud.CURP, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                _curp = "";
                                // A non-blank return is used as the row's description and counted
                                // as an error. A blank return counts as a pass.
                                _curp = FuncionesGenerales.ValidaCURPPersonaFisica(solicitud.CURP);
                                if (_curp.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_curp, _lineaerror, solicitud.CURP, _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }


                            // Only a value of exactly 13 characters reaches the content check. Any
                            // other length produces a single length row with no content check.
                            if (solicitud.RFC.Length != 13)
                            {
                                AgregarRenglonGridErrores("El campo RFC  debe tener 13 posiciones", _lineaerror,
                                                          solicitud.RFC, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                _rfc = "";
                                // Same convention as the CURP check: any non-blank text returned
                                // by ValidaRFCPersonaFisica becomes the error description.
                                _rfc = FuncionesGenerales.ValidaRFCPersonaFisica(solicitud.RFC);
                                if (_rfc.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_rfc, _lineaerror, solicitud.RFC, _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }
                        }

                        #endregion

                        #region datos Moral

                        else
                        {
                            //VALIDAMOS LOS CAMPOS DE PERSONA MORAL

                            if (solicitud.RFC.Length != 12)
                            {
                                AgregarRenglonGridErrores("El campo RFC debe tener 12 posiciones", _lineaerror,
                                                          solicitud.RFC, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                _rfc = "";
                                // The legal-entity RFC check follows the same convention, through
                                // ValidaRFCPersonaMoral.
                                _rfc = FuncionesGenerales.ValidaRFCPersonaMoral(solicitud.RFC);
                                if (_rfc.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_rfc, _lineaerror, solicitud.RFC, _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }
                        }

                        #endregion

                        #region VALIDA CICLOS

                        // Ciclo must be exactly nine characters, read as two four-character years
                        // around one separator at index 4. The separator itself is not checked.
                        if (solicitud.Ciclo.Length != 9)
                        {
                            AgregarRenglonGridErrores("La longitud del ciclo debe ser de 9 caracteres ", _lineaerror,
                                                      solicitud.Ciclo, _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }
                        else
                        {
                            // Example: "2023-2024" gives 2023 and 2024 and passes. "2024-2023" is
                            // reported because 2024 is greater than 2023. Equal years pass.
                            _cicloInicial = solicitud.Ciclo.Substring(0, 4);
                            _cicloFinal = solicitud.Ciclo.Substring(5, 4);

                            if (FuncionesGenerales.EsNumerico(_cicloInicial) && FuncionesGenerales.EsNumerico(_cicloFinal)) //los ciclos son numericos
                            {
                                // A four-digit value fits Int16, whose maximum is 32767. If Parse
                                // still throws, the per-record catch reports it.
                                if (Int16.Parse(_cicloInicial) > Int16.Parse(_cicloFinal))
                                {
                                    AgregarRenglonGridErrores("El ciclo inicial no puede ser mayor al ciclo final ",
                                                              _lineaerror, solicitud.Ciclo, _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }
                            else
                            {
                                AgregarRenglonGridErrores("El campo del ciclo es inválido ", _lineaerror,
                                                          solicitud.Ciclo, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        #endregion

                        #region datos agricola

                        //VALIDAMOS QUE LA CLAVE DE CULTIVO NO VENGA VACIA
                        if (solicitud.CveCultivo.ToString() == "")
                        {
                            AgregarRenglonGridErrores("El cultivo viene vacio", _lineaerror,
                                                      solicitud.CveCultivo.ToString(), _anio, _numeropoliza,
                                                      _numeroendoso);
                            gNumeroErrores++;
                        }
                        else
                        {
                            //COMPROBAMOS QUE EXISTA LA CLAVE
                            _clavecultivo =
                                new Cultivo().ObtenerCultivo(solicitud.CveCultivo).NomCultivo;
                            // An empty NomCultivo from the catalogue lookup is taken to mean the
                            // crop key does not exist.
                            if (_clavecultivo == "")
                            {
                                AgregarRenglonGridErrores("El cutivo  no existe", _lineaerror,
                                                          solicitud.CveCultivo.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        //VALIDAMOS QUE LA CLAVE DEL TIPO DE CULTIVO NO VENGA VACIA
                        if (solicitud.CveTipoCultivo.ToString() == "")
                        {
                            AgregarRenglonGridErrores("La clave del tipo de cultivo viene vacia", _lineaerror,
                                                      solicitud.CveTipoCultivo.ToString(), _anio, _numeropoliza,
                                                      _numeroendoso);
                            gNumeroErrores++;
                        }
                        else
                        {
                            //COMPROBAMOS QUE EXISTA LA CLAVE 
                            _clavetipocultivo = new TipoCultivo().ObtenerTipoCultivo(solicitud.CveTipoCultivo).
                                NomTipoCultivo;

                            // Same rule for the crop type: an empty NomTipoCultivo means the key
                            // is unknown.
                            if (_clavetipocultivo == "")
                            {
                                AgregarRenglonGridErrores("La clave del tipo de cutivo no existe", _lineaerror,
                                                          solicitud.CveTipoCultivo.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        //VALIDAMOS QUE LA CLAVE DEL MUNICIPIO NO VENGA VACIA
                        if (solicitud.pkMunicipio.ToString() == "")
                        {
                            AgregarRenglonGridErrores("La clave del municipio viene vacia", _lineaerror, "",
                                                      _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }
                        else
                        {
                            // The same municipality is fetched twice: once for the state code
                            // through objEstado and once for its own code.
                            _cveestado =
                                new Municipio().ObtenerMunicipio(solicitud.pkMunicipio).objEstado.getCveEstado().
                                    ToString();
                            _cvemunicipio =
                                new Municipio().ObtenerMunicipio(solicitud.pkMunicipio).getCveMunicipio().ToString();

                            //COMPROBAMOS QUE EXISTA LA CLAVE 
                            if (_cvemunicipio == "" && _cveestado == "")
                            {
                                // Reported only when both codes come back empty. One empty code
                                // alone passes this check.
                                AgregarRenglonGridErrores("La clave del municipio o del estado no existen", _lineaerror,
                                                          _cveestado + "." + _cvemunicipio, _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        //VALIDAMOS QUE LA CLAVE DEL TIPO DE SEGURO NO VENGA VACIA
                        if (solicitud.cveTipoSegAgr.ToString() == "")
                        {
                            AgregarRenglonGridErrores("EL tipo de seguro viene vacio", _lineaerror,
                                                      solicitud.cveTipoSegAgr.ToString(), _anio, _numeropoliza,
                                                      _numeroendoso);
                            gNumeroErrores++;
                        }
                        else
                        {
                            //COMPROBAMOS QUE EXISTA LA CLAVE 
                            _clavetiposeguro = new TipoSeguroAgricola().
                                ObtenerTipoSeguroAgricola(solicitud.cveTipoSegAgr).NomSeguro;

                            // An empty NomSeguro from TipoSeguroAgricola is taken to mean the
                            // insurance type key does not exist.
                            if (_clavetiposeguro == "")
                            {
                                AgregarRenglonGridErrores("El tipo de seguro no existe", _lineaerror,
                                                          solicitud.cveTipoSegAgr.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        //VALIDAMOS QUE EL CAMPO RIESGOS NO VENGA VACIO EN EL REGISTRO 
                        if (solicitud.Riesgos == "")
                        {
                            AgregarRenglonGridErrores("La lista de riesgos viene vacia", _lineaerror, solicitud.Riesgos
                                                      , _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }

                        else
                        {
                            // Two stages: RiesgosValidos checks the list's format, then
                            // Riesgo.EsValidaListaRiesgos checks it against the catalogue with
                            // argument 1. The livestock pass uses 2.
                            if (FuncionesGenerales.RiesgosValidos(solicitud.Riesgos))
                            {
                                //COMPROBAMOS QUE EXISTA LA CLAVE en el CATALOGO 
                                if (!new Riesgo().EsValidaListaRiesgos(solicitud.Riesgos, 1))
                                {
                                    AgregarRenglonGridErrores("La lista de riesgos tiene valores inválidos",
                                                              _lineaerror,
                                                              solicitud.Riesgos.ToString(), _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }
                            else
                            {
                                // This row uses the same message as the catalogue failure above,
                                // so the grid does not show which stage rejected the list.
                                AgregarRenglonGridErrores("La lista de riesgos tiene valores inválidos", _lineaerror,
                                                          solicitud.Riesgos.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        //VALIDAMOS QUE SI EL CAMPO SUPERFICIE VIENE INFORMADO SEA NUMERICO
                        if (solicitud.SuperfSinies.ToString() != "")
                        {
                            // An empty surface is allowed. Only a filled value has to pass
                            // EsMontoValido.
                            if (!FuncionesGenerales.EsMontoValido(solicitud.SuperfSinies.ToString()))
                            {
                                AgregarRenglonGridErrores("El campo de superficie asegurada no es numérico", _lineaerror,
                                                          solicitud.SuperfSinies.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        //VALIDAMOS QUE LA INDEMNIZACION NO SEA CERO
                        if (solicitud.Indemnizacion.ToString().Trim() != "")
                        {
                            // The value is turned into text and parsed back under the current
                            // culture. Only an exact zero is reported; every other value,
                            // negatives included, passes.
                            if (Double.Parse(solicitud.Indemnizacion.ToString()) == 0)
                            {
                                AgregarRenglonGridErrores("La indemnización no puede ser cero", _lineaerror,
                                                          solicitud.Indemnizacion.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        #endregion
                    }
                    catch (Exception ex)
                    {
                        {
                            // Per-record catch: adds one row with the full exception text, then
                            // the loop continues with the next record. Checks after the failing
                            // one are skipped for this record.
                            AgregarRenglonGridErrores("Error detalle " + ex.ToString(), _lineaerror, "", _anio,
                                                      _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }
                    }
                    // Progress updates after every record, including records that threw. DoEvents
                    // lets the label repaint during the loop.
                    i++;
                    lblInformacionRegistros.Text = i + " de " + _totalRegistros + " registros";
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                {
                    // Reached when reading the count or the list fails, or when the enumeration
                    // itself throws. The row carries the line and keys of the last record reached.
                    AgregarRenglonGridErrores("Error detalle " + ex.ToString(), _lineaerror, "", _anio, _numeropoliza,
                                              _numeroendoso);
                    gNumeroErrores++;
                }
            }
            finally
            {
                // The caller's finally repeats the cursor and panel reset, so running both has the
                // same result as running either one.
                Cursor = Cursors.Default;
                panelCarga.Visible = false;
                lblInformacionRegistros.Text = "";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Same per-record structure as the agricultural validator, with livestock fields. It
        /// checks the species-function key, state and municipality, the livestock insurance type,
        /// risks against the catalogue with argument 2, head and unit counts, and a non-zero
        /// indemnity. There are no cycle or crop checks.
        /// </summary>
        private void ValidarContenidoGanadero()
        {
            String _numeroendoso = "";
            String _numeropoliza = "";
            String _anio = "";
            String _clavetiposeguro;
            String _cvemunicipio;
            String _cveestado;
            String _curp;
            String _rfc;


            Int32 _totalRegistros = 0;
            Int32 i = 0;
            Int32 _lineaerror = 0;

            try
            {
                // As in the agricultural pass, the total only feeds the progress label; the loop
                // itself runs over whatever the list returns.
                _totalRegistros = SolicitudGanaderoFormatoC.ObtenerTotalRegistros();
                foreach (
                    SolicitudGanaderoFormatoC solicitud in SolicitudGanaderoFormatoC.ObtenerListadoSolicitudGanaderoFormatoC())
                {
                    try
                    {
                        //VALIDAMOS GENERALIDADES DEL ARCHIVO 
                        _numeropoliza = solicitud.Poliza.Trim();
                        // Policy and inciso are trimmed for the grid columns here, while the
                        // agricultural pass shows them untrimmed.
                        _numeroendoso = solicitud.Inciso.Trim();
                        _anio = solicitud.Anio.ToString();
                        _lineaerror++;


                        #region datos rep

                        //VALIDAMOS EL NUMERO DE POLIZA 
                        if (solicitud.Poliza.ToString().Trim() == "")
                        {
                            // The check trims, so a policy made only of spaces is reported. Unlike
                            // the agricultural pass, _numeropoliza is not cleared afterwards.
                            AgregarRenglonGridErrores("El campo poliza viene vacio", _lineaerror, solicitud.Poliza, _anio,
                                                      _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }


                        //VALIDAMOS EL INCISO
                        if (solicitud.Inciso == "")
                        {
                            AgregarRenglonGridErrores("El campo Inciso viene vacio", _lineaerror, solicitud.Inciso,
                                                      _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                            _numeroendoso = "";
                        }
                        else
                        {
                            // Inciso is not trimmed before this test, so a value with surrounding
                            // spaces goes to EsNumerico exactly as stored.
                            if (!FuncionesGenerales.EsNumerico(solicitud.Inciso.ToString()))
                            {
                                AgregarRenglonGridErrores("El Inciso no tiene un valor numérico", _lineaerror,
                                                          solicitud.Inciso, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                                _numeroendoso = "";
                            }
                        }


                        // Same rule as the agricultural pass: a name made only of spaces is empty,
                        // and a null part ends the record through the per-record catch.
                        if ((solicitud.ApPaterno.Trim() + solicitud.ApMaterno.Trim() + solicitud.Nombres.Trim()) == "")
                        {
                            AgregarRenglonGridErrores("El nombre del asegurado viene vacio", _lineaerror, "", _anio,
                                                      _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }

                        #endregion

                        #region datos fisica

                        // Non-empty surnames select the natural-person checks. Otherwise only the
                        // 12-character legal-entity RFC applies.
                        if ((solicitud.ApPaterno.Trim() + solicitud.ApMaterno.Trim()) != "")
                        {
                            //VALIDAMOS LOS CAMPOS DE PERSONA FISICA                        
                            if (solicitud.CURP.Length != 18)
                            {
                                AgregarRenglonGridErrores("El campo CURP debe tener 18 posiciones", _lineaerror,
                                                          solicitud.CURP, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                _curp = "";
                                _curp = FuncionesGenerales.ValidaCURPPersonaFisica(solicitud.CURP);
                                if (_curp.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_curp, _lineaerror, solicitud.CURP, _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }


                            // The RFC length is checked first; only 13 characters go on to
                            // ValidaRFCPersonaFisica.
                            if (solicitud.RFC.Length != 13)
                            {
                                AgregarRenglonGridErrores("El campo RFC debe tener 13 posiciones", _lineaerror,
                                                          solicitud.RFC, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                _rfc = "";
                                _rfc = FuncionesGenerales.ValidaRFCPersonaFisica(solicitud.RFC);
                                if (_rfc.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_rfc, _lineaerror, solicitud.RFC, _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }
                        }

                        #endregion

                        #region datos Moral

                        else
                        {
                            //VALIDAMOS LOS CAMPOS DE PERSONA MORAL

                            if (solicitud.RFC.Length != 12)
                            {
                                AgregarRenglonGridErrores("El campo RFC debe tener 12 posiciones", _lineaerror,
                                                          solicitud.RFC, _anio, _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                _rfc = "";
                                _rfc = FuncionesGenerales.ValidaRFCPersonaMoral(solicitud.RFC);
                                if (_rfc.Trim() != "")
                                {
                                    AgregarRenglonGridErrores(_rfc, _lineaerror, solicitud.RFC, _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }
                        }

                        #endregion


                        #region datos ganaderos

                        //VALIDAMOS QUE LA CLAVE DE ESPECIE Y FUNCION NO VENGA VACIA
                        if (solicitud.PkEspFun.ToString() == "" || solicitud.PkEspFun.ToString() == "0")
                        {
                            // A PkEspFun of 0 also counts as empty. Only emptiness is checked
                            // here; the export resolves the key through EspecieFuncion.
                            AgregarRenglonGridErrores("La clave de la especie y funcion viene vacia", _lineaerror, "",
                                                      _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }


                        //VALIDAMOS QUE LA CLAVE DEL MUNICIPIO NO VENGA VACIA
                        if (solicitud.PkMunicipio.ToString() == "")
                        {
                            // If this row is added, the state and municipality lookups below are
                            // skipped for the record.
                            AgregarRenglonGridErrores("La clave del municipio viene vacia", _lineaerror, "",
                                                      _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }
                        else
                        {
                            // The municipality is fetched twice, once for the state code through
                            // objEstado and once for its own code.
                            _cveestado = new Municipio().ObtenerMunicipio(solicitud.PkMunicipio).objEstado.
                                getCveEstado().ToString();
                            _cvemunicipio = new Municipio().ObtenerMunicipio(solicitud.PkMunicipio).getCveMunicipio()
                                .
                                ToString();

                            //COMPROBAMOS QUE EXISTA LA CLAVE 
                            if (_cvemunicipio == "" && _cveestado == "")
                            {
                                // As in the agricultural pass, the error needs both codes to be
                                // empty.
                                AgregarRenglonGridErrores("La clave del municipio o del estado no existen", _lineaerror,
                                                          _cveestado + "." + _cvemunicipio, _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        //VALIDAMOS QUE LA CLAVE DEL TIPO DE SEGURO NO VENGA VACIA
                        if (solicitud.CveTipoSeguro.ToString() == "")
                        {
                            // This row has an empty Valor column, unlike the agricultural pass,
                            // which shows the raw value.
                            AgregarRenglonGridErrores("La clave del tipo de seguro o producto viene vacia", _lineaerror,
                                                      "", _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }
                        else
                        {
                            //COMPROBAMOS QUE EXISTA LA CLAVE 
                            _clavetiposeguro =
                                new TipoSeguroGanadero().ObtenerTipoSeguroGanadero(solicitud.CveTipoSeguro).NomSeguro;

                            // An empty NomSeguro from TipoSeguroGanadero is taken to mean the key
                            // does not exist.
                            if (_clavetiposeguro == "")
                            {
                                AgregarRenglonGridErrores("La clave del tipo de seguro o producto no existe", _lineaerror,
                                                          solicitud.CveTipoSeguro.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }


                        //VALIDAMOS QUE EL CAMPO RIESGOS NO VENGA VACIO EN EL REGISTRO 
                        if (solicitud.Riesgos.ToString().Trim() == "")
                        {
                            // Unlike the agricultural check, Riesgos is trimmed before the empty
                            // test, so a list made only of spaces is reported here.
                            AgregarRenglonGridErrores("La lista de riesgos viene vacia", _lineaerror, solicitud.Riesgos
                                                      , _anio, _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }

                        else
                        {
                            // Same two-stage risk check as the agricultural pass, with catalogue
                            // argument 2. Both failures share one message.
                            if (FuncionesGenerales.RiesgosValidos(solicitud.Riesgos))
                            {
                                //COMPROBAMOS QUE EXISTA LA CLAVE en el CATALOGO 
                                if (!new Riesgo().EsValidaListaRiesgos(solicitud.Riesgos, 2))
                                {
                                    AgregarRenglonGridErrores("La lista de riesgos tiene valores inválidos", _lineaerror,
                                                              solicitud.Riesgos.ToString(), _anio, _numeropoliza,
                                                              _numeroendoso);
                                    gNumeroErrores++;
                                }
                            }
                            else
                            {
                                AgregarRenglonGridErrores("La lista de riesgos tiene valores inválidos", _lineaerror,
                                                          solicitud.Riesgos.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }


                        //VALIDAMOS QUE EL CAMPO CABEZAS NO VENGA VACIO Y SEA NUMERICO
                        if (solicitud.CabezasSinies.ToString().Trim() != "")
                        {
                            // Cabezas may be empty. A filled value has to pass EsMontoValido.
                            if (!FuncionesGenerales.EsMontoValido(solicitud.CabezasSinies.ToString())
                            )
                            {
                                AgregarRenglonGridErrores("El valor del campo cabezas no es numérico", _lineaerror,
                                                          solicitud.CabezasSinies.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        // Unidades follows the same rule: empty is allowed, and a filled value
                        // must pass EsMontoValido.
                        if (solicitud.UnidadesSinies.ToString().Trim() != "")
                        {
                            if (!FuncionesGenerales.EsMontoValido(solicitud.UnidadesSinies.ToString()))
                            {
                                AgregarRenglonGridErrores("El valor del campo unidades aseguradas no es numérico",
                                                          _lineaerror, solicitud.UnidadesSinies.ToString(), _anio,
                                                          _numeropoliza, _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        //VALIDAMOS QUE LA INDEMNIZACION NO SEA CERO
                        if (solicitud.Indemnizacion.ToString().Trim() != "")
                        {
                            // Compared directly with 0 instead of parsing text. Only an exact zero
                            // is reported.
                            if (solicitud.Indemnizacion == 0)
                            {
                                AgregarRenglonGridErrores("La Indemnizacion no puede ser cero", _lineaerror,
                                                          solicitud.Indemnizacion.ToString(), _anio, _numeropoliza,
                                                          _numeroendoso);
                                gNumeroErrores++;
                            }
                        }

                        #endregion
                    }
                    catch (Exception ex)
                    {
                        {
                            // Per-record catch, as in the agricultural pass: one "Error detalle"
                            // row, and the loop goes on with the next record.
                            AgregarRenglonGridErrores("Error detalle " + ex.ToString(), _lineaerror, "", _anio,
                                                      _numeropoliza, _numeroendoso);
                            gNumeroErrores++;
                        }
                    }
                    // Progress is counted after every record, including records that threw, then
                    // the label repaints.
                    i++;
                    lblInformacionRegistros.Text = i + " de " + _totalRegistros + " registros";
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                {
                    // Covers failures in reading the count or the list, or in the enumeration
                    // itself. The row carries the last record's line and keys.
                    AgregarRenglonGridErrores("Error detalle " + ex.ToString(), _lineaerror, "", _anio, _numeropoliza,
                                              _numeroendoso);
                    gNumeroErrores++;
                }
            }
            finally
            {
                // Mirrors the caller's finally, so the cursor, panel and label are reset whichever
                // one runs last.
                Cursor = Cursors.Default;
                panelCarga.Visible = false;
                lblInformacionRegistros.Text = "";
                Application.DoEvents();
            }
        }
    }
}
