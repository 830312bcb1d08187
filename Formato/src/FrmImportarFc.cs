/*
 * Lets the user pick a pipe-delimited text file for one of two branches (agricultural files ending
 * in .agr, livestock files ending in .gan), check every line, and then save the lines as records
 * through the model classes. Examinar fills the path and enables Validar. Validar checks the file
 * name against CveCliente and the extension against the selected radio button, then reads the file
 * line by line; the branch validators add rows to grdErrores and increase gNumeroErrores. Importar
 * stays enabled only after a validation that found no errors, and it is disabled again whenever
 * the path or the branch changes. The import methods take the year and period from the file name,
 * may delete stored records after asking, save one record per line and close the form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Formato.General;
using Formato.Modelo.Clases;

namespace Formato
{
    public partial class FrmImportarFc : Form
    {
        /// <summary>
        /// Number of errors found by the current validation. btnValidarArchivos_Click resets it to
        /// 0, each validator increases it once per reported problem, and ValidarArchivoFormato
        /// allows the import only when it is still 0 at the end.
        /// </summary>
        private int gNumeroErrores = 0;
        /// <summary>
        /// Lines processed so far in the current validation; the value plus one is passed to the
        /// validators as the 1-based line number shown in the grid.
        /// </summary>
        private int gNumeroRegistros = 0;
        public string PkCliente;
        /// <summary>
        /// Must be set by the code that opens the form. It has to equal the file-name text before
        /// the first underscore for validation to continue, and it is stored as Cvefondo on every
        /// imported record.
        /// </summary>
        public string CveCliente;

        public FrmImportarFc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes the error grid read-only with whole-row selection and creates its six columns
        /// once, when the form loads.
        /// </summary>
        private void frmImportarFc_Load(object sender, EventArgs e)
        {
            grdErrores.MultiSelect = false;
            grdErrores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdErrores.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdErrores.RowHeadersVisible = false;

            // The column order here must match the array built in AgregarRenglonGridErrores: line,
            // message, value, year, policy, inciso.
            grdErrores.Columns.Add("Linea", "Linea");
            grdErrores.Columns.Add("Descripción del error", "Descripción del error");
            grdErrores.Columns.Add("Valor", "Valor");
            grdErrores.Columns.Add("Anio", "Año");
            grdErrores.Columns.Add("Poliza", "Poliza");
            grdErrores.Columns.Add("Inciso", "Inciso");
            // Mono: autosize only once the columns are in, or adding one fails
            grdErrores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Otro archivo u otro ramo se deben validar antes de importarse
            txtArchivoFormato.TextChanged += (s, a) => btnImportarArchivos.Enabled = false;
            // A handler on optAgricola alone is enough, because the two radio buttons form a pair:
            // choosing Ganadero unchecks Agricola and raises this same event.
            optAgricola.CheckedChanged += (s, a) => btnImportarArchivos.Enabled = false;
        }

        /// <summary>
        /// On OK the chosen path goes into the text box, which also raises TextChanged and disables
        /// Importar, so a newly chosen file always has to be validated first.
        /// </summary>
        private void btnExaminarArchivo_Click(object sender, EventArgs e)
        {
            var dlgSeleccionarArchivo = new OpenFileDialog {Title = @"Seleccione el archivo que va a importar"};
            if (dlgSeleccionarArchivo.ShowDialog() == DialogResult.OK)
            {
                txtArchivoFormato.Text = dlgSeleccionarArchivo.FileName;
                btnValidarArchivos.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the cheap checks on the path and the file name before the slow per-line validation;
        /// each failed check shows a warning and returns without touching the grid or the error
        /// count.
        /// </summary>
        private void btnValidarArchivos_Click(object sender, EventArgs e)
        {
            
            try
            {

                // Text made only of spaces also counts as no file selected.
                if (txtArchivoFormato.Text.Trim() == "")
                {
                    ControlExcepciones.Mensaje("Advertencia", "No es posible validar los datos por que no ha seleccionado el archivo para el Anexo C.");
                    return;
                }

                // GetExtension keeps the leading dot, so the values compared below are ".agr" and
                // ".gan", and the comparison is case-sensitive: a file ending in ".AGR" is
                // rejected.
                string ext = Path.GetExtension(txtArchivoFormato.Text);
                string nombreArchivo = Path.GetFileName(txtArchivoFormato.Text);
                // The name is read as underscore-separated parts; for example "ABC_p1_p2_2020.agr"
                // gives ["ABC", "p1", "p2", "2020.agr"]. The import methods later read parts 1 to
                // 3 of this same split.
                string[] dataArchivo = nombreArchivo.Split('_');


                // A name with no underscore becomes a single part equal to the whole name, so it
                // only passes if the whole name equals CveCliente.
                if (dataArchivo[0] != CveCliente)
                {
                    ControlExcepciones.Mensaje("Advertencia", "El archivo que se esta importando no pertenece al fondo registrado");
                    return;
                }
                if (optAgricola.Checked)
                {
                    if (ext != ".agr")
                    {
                        ControlExcepciones.Mensaje("Advertencia", "La extensión del archivo no corresponde al ramo especificado.");
                        return;
                    }
                }
                else
                {
                    if (ext != ".gan")
                    {
                        ControlExcepciones.Mensaje("Advertencia", "La extensión del archivo no corresponde al ramo especificado.");
                        return;
                    }
                }

                // Clears the count left by an earlier run. Without this reset, errors from a
                // previous file would keep Importar disabled.
                gNumeroErrores = 0;
                ValidarArchivoFormato(txtArchivoFormato.Text);
            }catch(Exception exc)
            {
                // Any unexpected exception in these checks or in the validation it starts is shown
                // as a generic format message, and the details are logged.
                ControlExcepciones.Mensaje("Formato no válido", "El formato de los archivos selecionados no es válido. Por favor seleccione archivos con el formato correcto ");
                ControlExcepciones.Error("", exc.Message, exc.StackTrace);
            }
            finally
            {
                // ValidarArchivoFormato sets the wait cursor and also resets it, so this line only
                // matters when an exception or an early return happens here.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same CSV export as btnExportarErrores_Click_1, which is the handler the designer
        /// attaches to the button.
        /// </summary>
        private void btnExportarErrores_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows keeps its default here, so the grid always holds one empty
            // new-row placeholder; a count below 2 therefore means no error rows.
            if(grdErrores.Rows.Count < 2)
            {
                ControlExcepciones.Mensaje("Advertencia", "No existen errores detectados.");
                return;
            }

            dlGuardar.Filter = @"Fichero CSV (*.csv)|*.csv";
            dlGuardar.FileName = "Errores_Detectados";
            dlGuardar.Title = @"Exportar a CSV";

            if (dlGuardar.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                var linea = new StringBuilder();
                try
                {
                    //headers.  
                    for (int i = 0; i < grdErrores.Columns.Count; i++)
                    {
                        if (i == grdErrores.Columns.Count - 1)
                        {
                            linea.Append(string.Format("\"{0}\"", grdErrores.Columns[i].HeaderText));
                        }
                        else
                        {
                            linea.Append(string.Format("\"{0}\";", grdErrores.Columns[i].HeaderText));
                        }
                    }
                    linea.AppendLine();

                    // The loop also visits the trailing placeholder row, whose null cell values
                    // format as empty text, so the file ends with a line of six empty quoted
                    // fields.
                    for (int i = 0; i < grdErrores.Rows.Count; i++)
                    {
                        for (int j = 0; j < grdErrores.Columns.Count; j++)
                        {
                            if (j == grdErrores.Columns.Count - 1)
                            {
                                linea.Append(String.Format("\"{0}\"", grdErrores.Rows[i].Cells[j].Value));
                            }
                            else
                            {
                                linea.Append(String.Format("\"{0}\";", grdErrores.Rows[i].Cells[j].Value));
                            }
                        }

                        //append new line  
                        linea.AppendLine();
                    }

                    // The second argument false makes the writer overwrite any existing file, and
                    // the text is written in the system's default encoding.
                    var file = new StreamWriter(dlGuardar.FileName, false, Encoding.Default);
                    file.Write(linea.ToString());
                    file.Close();
                }
                catch (Exception ioEx)
                {
                    ControlExcepciones.Error("", ioEx.Message, ioEx.StackTrace);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Dispatches on the branch chosen when the button is pressed. Validation already checked
        /// that this branch matches the file extension, and changing the branch since then disables
        /// this button.
        /// </summary>
        private void btnImportarArchivos_Click(object sender, EventArgs e)
        {
            try {
              
                if (optAgricola.Checked)
                    ImportarRegistrosAgricola();
                else
                    ImportarRegistrosGanadero();

                // Disables Importar so that the same file cannot be imported twice without
                // validating it again. After a successful import the called method has already
                // closed the form.
                btnImportarArchivos.Enabled = false;

            }
            catch (Exception ioErr)
            {
                ControlExcepciones.Error("Error. btnImportarArchivos_Click", ioErr.Message, ioErr.StackTrace);
            }
        }

        /// <summary>
        /// Exports the grid as CSV: each header and cell value is written inside double quotes,
        /// with a semicolon between fields and none after the last. For example, an error row
        /// becomes "3";"message";"value";"0";"P1";"2". The export goes to the file chosen in
        /// dlGuardar.
        /// </summary>
        private void btnExportarErrores_Click_1(object sender, EventArgs e)
        {
            // One row is always the grid's empty new-row placeholder, so at least two rows are
            // needed before there is anything to export.
            if (grdErrores.Rows.Count < 2)
            {
                ControlExcepciones.Mensaje("Advertencia", "No existen errores detectados.");
                return;
            }

            dlGuardar.Filter = @"Fichero CSV (*.csv)|*.csv";
            dlGuardar.FileName = "Errores_Detectados";
            dlGuardar.Title = @"Exportar a CSV";

            if (dlGuardar.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                var linea = new StringBuilder();
                try
                {
                    //headers.  
                    for (var i = 0; i < grdErrores.Columns.Count; i++)
                    {
                        if (i == grdErrores.Columns.Count - 1)
                        {
                            linea.Append(string.Format("\"{0}\"", grdErrores.Columns[i].HeaderText));
                        }
                        else
                        {
                            linea.Append(string.Format("\"{0}\";", grdErrores.Columns[i].HeaderText));
                        }
                    }
                    linea.AppendLine();

                    // Includes the placeholder row at the end, which is written as a line of empty
                    // quoted fields.
                    for (var i = 0; i < grdErrores.Rows.Count; i++)
                    {
                        for (var j = 0; j < grdErrores.Columns.Count; j++)
                        {
                            if (j == grdErrores.Columns.Count - 1)
                            {
                                linea.Append(string.Format("\"{0}\"", grdErrores.Rows[i].Cells[j].Value));
                            }
                            else
                            {
                                linea.Append(string.Format("\"{0}\";", grdErrores.Rows[i].Cells[j].Value));
                            }
                        }
                        
                        //append new line  
                        linea.AppendLine();
                    }

                    // Overwrites the chosen file; errors opening or writing it are logged and the
                    // cursor is still restored.
                    var file = new StreamWriter(dlGuardar.FileName, false, Encoding.Default);
                    file.Write(linea.ToString());
                    file.Close();
                }
                catch (Exception ioEx)
                {
                    ControlExcepciones.Error("", ioEx.Message, ioEx.StackTrace);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        //Validar contenido
        private void ValidarArchivoFormato(string path)
        {
           
            // Reads the file on the UI thread and passes each line to the validator for the
            // selected branch. Application.DoEvents keeps the progress label repainting while the
            // loop runs.
            try
            {
                // Clears error rows from a previous run so the grid shows only this file's
                // problems.
                grdErrores.Rows.Clear();
                int numRegistros = 0;
                gNumeroRegistros = 0;
                Cursor = Cursors.WaitCursor;
                
                panelCarga.Visible = true;
                lblInformacionRegistros.Text = "";   
                // Lets the panel and the cleared label paint before the loop starts using the UI
                // thread.
                Application.DoEvents();

                string linea;
                var file = new StreamReader(path);
                // The file is read a second time in full, only to get the total line count for the
                // "n de total" progress text; for a 250-line file the label ends at "250 de 250".
                numRegistros = File.ReadAllLines(path).Length;

                if (optAgricola.Checked)
                {
                    while ((linea = file.ReadLine()) != null)
                    {
                        ValidarContenidoAgricola(linea, gNumeroRegistros + 1);
                        gNumeroRegistros++;                       
                        if(gNumeroErrores > 0)
                            Application.DoEvents();
                        lblInformacionRegistros.Text = gNumeroRegistros + " de " + numRegistros;
                        Application.DoEvents();
                    }
                }
                else
                {
                    while ((linea = file.ReadLine()) != null)
                    {
                        ValidarContenidoGanadero(linea, gNumeroRegistros+1);
                        gNumeroRegistros++;                      
                        lblInformacionRegistros.Text = gNumeroRegistros + " de " + numRegistros;
                        Application.DoEvents();
                    }
                }

                
                file.Close();

                // Enables Importar first; the error branch below turns it off again, so it stays
                // on only when no error was found.
                btnImportarArchivos.Enabled = true;

                if (gNumeroErrores == 0)
                {
                    ControlExcepciones.Mensaje("Información", "El proceso de validación ha concluido");
                }
                else
                {
                    ControlExcepciones.MensajeError("Información no válida", "Revise la información del Formato B");
                    btnImportarArchivos.Enabled = true;
                    // The net effect of these two lines is that Importar stays disabled while the
                    // grid lists errors.
                    btnImportarArchivos.Enabled = false;
                    return;
                }

            }
            catch (Exception e)
            {
                // Problems opening or reading the file end up here; the finally block still hides
                // the panel and resets the cursor.
                ControlExcepciones.Error("ValidarArchivoFormato", e.Message, e.StackTrace);
            }
            finally
            {
                lblInformacionRegistros.Text = "";
                Cursor = Cursors.Default;
                panelCarga.Visible = false;
                Application.DoEvents();
                
            }

        }

        /// <summary>
        /// Adds one error row in the grid's column order. Numeric values are turned into text; the
        /// validators in this form always pass 0 as the year, so that column shows 0.
        /// </summary>
        private void AgregarRenglonGridErrores(string _mensaje, int _numeroLinea, string _contenidoValidado, int _Anio, string _poliza, string _inciso)
        {
            try{
                string[] row = new string[] { _numeroLinea.ToString(), _mensaje, _contenidoValidado, _Anio.ToString(), _poliza, _inciso };
                grdErrores.Rows.Add(row);
            }catch(Exception exc)
            {
                // A failure to add a row is logged and does not stop the validation of the current
                // line.
                ControlExcepciones.Error("Error al cargar informaciónal grid de errores", exc.Message, exc.StackTrace);
            }
        }

        /// <summary>
        /// Checks one agricultural line. The line needs at least 17 pipe-separated fields, and
        /// field 16 is the coordinate list read at import. Only the field positions handled by the
        /// switch are checked. A failed check adds a grid row and increases gNumeroErrores, but the
        /// loop continues, so one line can report several errors. A parse exception stops the
        /// checks for that line and is reported once by the catch block.
        /// </summary>
        private void ValidarContenidoAgricola(string linea, int numeroLinea)
        {
            var poliza = "";
            var inciso = "";
            try {
                string[] campos = linea.Split('|');
                int columna = 0;
                int anio = 0;

                // A line with 15 pipes gives 16 fields and is rejected; an empty line splits into
                // a single field and is rejected too. Extra fields beyond 17 are accepted.
                if (campos.Length < 17)
                {
                    gNumeroErrores++;
                    AgregarRenglonGridErrores("Falta información en el registro", numeroLinea, "", 0, "", "");
                    return;
                }
                

                for (columna = 0; columna < campos.Length; columna++)
                {
                    // Policy and inciso are read again from the raw fields at the start of every
                    // pass. The values cleared in cases 0 and 1 therefore only affect the row
                    // added in that same pass, and later error rows show the trimmed raw values.
                    poliza = campos[0].ToString().Trim();
                    inciso = campos[1].ToString().Trim();
                    #region "Validacion de campos"
                    switch (columna)
                    {
                        //Poliza
                        case 0:
                            if (campos[columna].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El campo Póliza viene vacio", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                poliza = "";
                                gNumeroErrores++;
                            }else
                            {
                                poliza = campos[columna].ToString().Trim();
                            }
                            break;
                        //numero inciso
                        case 1:
                            if (campos[columna].ToString().Trim() == "" )
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El campo Inciso viene vacio", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                                inciso = "";
                            }else {
                                if (!FuncionesGenerales.EsNumerico(campos[columna].ToString()))
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El Inciso  no tiene un valor numérico", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                    inciso = "";
                                }
                                else
                                {
                                    inciso = campos[columna].ToString();
                                }
                            }
                            break;
                        //apellido paterno , apellido materno y nombre(s)
                        case 2:
                            // The three name fields are checked together: the name is accepted if
                            // at least one of them has text that is not blank.
                            if (campos[2].ToString().Trim() + campos[3].ToString().Trim() + campos[4].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columnas 2, 3 y 4 . El nombre del asegurado viene vacio", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            break;
                        //cultivo
                        case 8:
                            if (campos[columna].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El cultivo  viene vacio", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                // short.Parse throws for text that is not a number or that is
                                // outside -32768..32767. That exception goes to the catch block
                                // and ends the checks for this line. A lookup result with an empty
                                // NomCultivo is treated as a key that does not exist.
                                string cultivo = new Cultivo().ObtenerCultivo(short.Parse(campos[columna])).NomCultivo;
                                if(cultivo == "")
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El cutivo  no existe", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                        //Tipo de cultivo
                        case 9:
                            if (campos[columna].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave del tipo de cultivo viene vacia", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                // Same rules as the crop field: non-numeric text throws into the
                                // catch block, and an empty NomTipoCultivo means the key does not
                                // exist.
                                string tipoCultivo = new TipoCultivo().ObtenerTipoCultivo(short.Parse(campos[columna])).NomTipoCultivo;
                                if (tipoCultivo == "")
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave del tipo de cutivo  no existe", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                        //Municipio
                        case 10:
                            // Fields 10 and 11 (municipality and state keys) are only reported as
                            // empty when both are exactly empty. If just one is empty, short.Parse
                            // throws and the catch block reports the line.
                            if (campos[10].ToString() == "" && (campos[11].ToString() == ""))
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave del municipio o del estado viene vacia", numeroLinea, "", anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                Municipio municipioO = new Municipio();
                                Municipio municipio;

                                municipio = municipioO.ObtenerMunicipio(short.Parse(campos[10]), short.Parse(campos[11]));

                                // Reported only when the lookup returns empty names for both the
                                // municipality and the state.
                                if (municipio.NomMunicipio == "" && municipio.objEstado.NomEstado == "")
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave del municipio o del estado  no existen", numeroLinea, campos[10].ToString() + "." + campos[11].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                        //Tipo de seguro
                        case 12:
                            if (campos[columna].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". EL tipo de seguro viene vacio", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                // An empty NomSeguro from the lookup for this key is treated as a
                                // type of insurance that does not exist.
                                string nombreSeguro = new TipoSeguroAgricola().ObtenerTipoSeguroAgricola(short.Parse(campos[columna])).NomSeguro;
                                if (nombreSeguro == "")
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El tipo de seguro  no existe", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                        //Lista Riesgos
                        case 13:
                            if (campos[columna].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La lista de riesgos viene vacia", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                //compara formato de la lista de riesgos
                                if (FuncionesGenerales.RiesgosValidos(campos[columna].ToString()))
                                {
                                    //compara contra los riesgos validos para agricola
                                    if (!new Riesgo().EsValidaListaRiesgos(campos[columna].ToString(), 1))
                                    {
                                        AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La lista de riesgos tiene valores inválidos", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                        gNumeroErrores++;
                                    }
                                }
                                else
                                {
                                    // A list whose format is wrong gets the same message as a list
                                    // whose values are not allowed, so the grid does not show
                                    // which of the two checks failed.
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La lista de riesgos tiene valores inválidos", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;


                        // The insured-area field may be empty; the import then stores 0. When it
                        // has text, it must pass EsMontoValido.
                        case 14:
                            if (campos[columna].ToString().Trim() != "")
                            {
                                if (!FuncionesGenerales.EsMontoValido(campos[columna].ToString()))
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El campo de superficie asegurada no es numérico", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                        // The indemnity field may be empty, and the import then stores 0. Text
                        // that parses to zero, such as "0.00", is reported. Text that Double.Parse
                        // cannot read under the current culture throws into the catch block.
                        case 15:
                            if (campos[columna].ToString().Trim() != "")
                            {
                                if(Double.Parse(campos[columna].ToString()) == 0)
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La indemnización no puede ser cero", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // The full exception text goes into the Valor column. Any columns after the
                // failing one are not checked for this line.
                AgregarRenglonGridErrores("Error ", numeroLinea, ex.ToString(), 0, poliza, inciso);
                gNumeroErrores++;
            }
        }

        //Importar registros
        private void ImportarRegistrosAgricola()
        {
            // Saves each line of the validated agricultural file as a new record. The year and
            // period come from the file name, not from the lines. For "ABC_p1_p2_2020.agr",
            // ObtenerSemestre receives "p1_p2" and the year is 2020. A name with fewer than four
            // underscore-separated parts causes an IndexOutOfRangeException, which is logged by
            // the catch block before anything is saved.
            StreamReader file = null;
            try
            {
                SolicitudAgricolaFormatoC solAgricolaFc;
                // True while stored records are kept, in which case every line is first looked up
                // and skipped if it is already registered. It becomes false once BorraRegistros
                // has run, because that lookup is then no longer needed.
                bool esPrimerRegistro = true;
                int numeroRegistros = 0;

                string nombreArchivo = Path.GetFileName(txtArchivoFormato.Text);
                
                string[] dataArchivo = nombreArchivo.Split('_');
                string[] anioSolicitud2 = dataArchivo[3].Split('.');


                int registros = 0;

                panelCarga.Visible = true;
                Cursor = Cursors.WaitCursor;

                lblInformacionRegistros.Text = "";
                Application.DoEvents();
               
                string linea;

                //si existen registros
                if (SolicitudAgricolaFormatoC.ExistenRegistros())
                {
                    int semestre = FuncionesGenerales.ObtenerSemestre(dataArchivo[1].ToString() + "_" + dataArchivo[2].ToString());
                    
                    if(SolicitudAgricolaFormatoC.ExistenRegistros(semestre, int.Parse(anioSolicitud2[0])))
                    {                        
                        DialogResult resultado = MessageBox.Show("Ya existe información registrada, ¿Desea borrar la información anterior? ", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (resultado == DialogResult.Yes)
                        {
                            SolicitudAgricolaFormatoC.BorraRegistros();
                            esPrimerRegistro = false;
                        }
                        
                    }
                    else
                    {
                        DialogResult resultado = MessageBox.Show("Hay información registrada que corresponde a otro mes y año de solicitud, se borraran estos registros  ¿Desea continuar? ", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (resultado == DialogResult.Yes)
                        {
                            SolicitudAgricolaFormatoC.BorraRegistros();
                            esPrimerRegistro = false;
                        }
                        else
                        {
                            Cursor = Cursors.Default;
                            panelCarga.Visible = false;
                            lblInformacionRegistros.Text = "";
                            // Cancels before the file is opened, so nothing is saved; the finally
                            // block repeats the same UI reset.
                            return;
                        }
                    }
                }

                file = new StreamReader(txtArchivoFormato.Text);           
                // The file is read a second time only to get the total for the progress label.
                numeroRegistros = File.ReadAllLines(txtArchivoFormato.Text).Length;

                while ((linea = file.ReadLine()) != null)
                {
                    string[] campos = linea.Split('|');
                    solAgricolaFc = new SolicitudAgricolaFormatoC();
                    // Each line gets its own object, prepared by Agregar before any field is set.
                    solAgricolaFc.Agregar();
                    solAgricolaFc.Cvefondo = CveCliente;
                    solAgricolaFc.AnioSolicitud = int.Parse(anioSolicitud2[0]);
                    solAgricolaFc.Anio = int.Parse(anioSolicitud2[0]);
                    solAgricolaFc.Semestre = FuncionesGenerales.ObtenerSemestre(dataArchivo[1] + "_" + dataArchivo[2]);

                    solAgricolaFc.Poliza = campos[0].ToString();
                    solAgricolaFc.Inciso = campos[1].ToString();
                    solAgricolaFc.Ciclo = campos[7].ToString();
                    if (esPrimerRegistro)
                    {
                        // A line counts as already registered when period, year, policy, inciso
                        // and cycle (field 7) all match a stored record. Skipped lines are not
                        // counted, so the final message reports the records saved, not the lines
                        // read.
                        if (SolicitudAgricolaFormatoC.EstaRegistrado(solAgricolaFc.Semestre, solAgricolaFc.Anio, solAgricolaFc.Poliza, solAgricolaFc.Inciso, solAgricolaFc.Ciclo))
                        {
                            continue;
                        }
                    }

                    solAgricolaFc.ApPaterno = campos[2].ToString();
                    solAgricolaFc.ApMaterno = campos[3].ToString();
                    solAgricolaFc.Nombres = campos[4].ToString();
                    solAgricolaFc.CURP = campos[5].ToString();
                    solAgricolaFc.RFC = campos[6].ToString();
                    solAgricolaFc.CveCultivo = Int32.Parse(campos[8]);
                    solAgricolaFc.CveTipoCultivo = Int32.Parse(campos[9]);
                    // The municipality and state keys in fields 10 and 11 are turned into a single
                    // municipality key before saving.
                    solAgricolaFc.pkMunicipio = new Municipio().ObtenerMunicipio(Int32.Parse(campos[10]), Int32.Parse(campos[11])).getPKMunicipio(); ;
                    solAgricolaFc.cveTipoSegAgr = Int32.Parse(campos[12]);
                    solAgricolaFc.Riesgos = campos[13].ToString();
                    // An empty area or indemnity field becomes 0, which matches validation
                    // treating both fields as optional.
                    solAgricolaFc.SuperfSinies = double.Parse( (campos[14].ToString() == "") ? "0" : campos[14].ToString());
                    solAgricolaFc.Indemnizacion = double.Parse((campos[15].ToString() == "") ? "0" : campos[15].ToString());
                    solAgricolaFc.enviado = 0;
                    solAgricolaFc.Guardar();
                    // Must come after Guardar, because the coordinates are linked to the key of
                    // the record that was just saved. Field 16 holds the coordinate list for the
                    // line.
                    GuardarCoordenadas(CveCliente, solAgricolaFc.AnioSolicitud,campos[0].ToString(), campos[1].ToString(), campos[16].ToString(), solAgricolaFc.Semestre, solAgricolaFc.ObtenerPKRegistroGuardado());
                    registros = registros + 1;
                    lblInformacionRegistros.Text = registros + " de " + numeroRegistros;
                    Application.DoEvents();
                }

                file.Close();

                // On success the form shows the saved count and then closes itself.
                panelCarga.Visible = false;
                Cursor = Cursors.WaitCursor;
                ControlExcepciones.Mensaje("Información", "Se guardaron " + registros + " registros");
                Close();
                 
            }
            catch(Exception e)
            {
                // Each line is saved separately, and nothing in this method undoes the lines
                // already saved before a failing line; the exception is only logged.
                ControlExcepciones.Error("Error", e.Message, e.StackTrace);
            }
            finally
            {
                // Closes the reader when an exception ended the loop early. Closing a StreamReader
                // a second time after a normal run has no effect.
                if (file != null) file.Close();
                Cursor = Cursors.Default;
                panelCarga.Visible = false;
                lblInformacionRegistros.Text = "";
            }
        }

        /// <summary>
        /// Saves the comma-separated coordinate pairs of one record, splitting each pair on '-'.
        /// Each pair gets a 1-based position. For example, "19.4-99.1,19.5-99.2" saves two points:
        /// position 1 with "19.4" and "99.1", and position 2 with "19.5" and "99.2".
        /// </summary>
        private void GuardarCoordenadas(string _cveCliente, int _anio, string _poliza, string _inciso, string _cadenaCoordenadas, int _semestre, int _pkAgricolaFc)
        {
            try {
                string[] coordenadas = _cadenaCoordenadas.Split(',');
                string[] latitudLong;
                Coordenadas objCoordenada;

                for(int i = 0; i < coordenadas.Length; i++)
                {
                    latitudLong = coordenadas[i].Split('-');
                    objCoordenada = new Coordenadas();
                    // A pair with no '-' (including an empty coordinate string) has no element 1,
                    // so the access throws. Points saved before that pair stay saved, and the rest
                    // are skipped.
                    objCoordenada.Agregar(_cveCliente, _anio, _poliza, _inciso, i + 1, latitudLong[0], latitudLong[1],_semestre,_pkAgricolaFc);
                    objCoordenada.Guardar();
                }
            }catch(Exception ex)
            {
                // Caught here so that a coordinate problem is logged without stopping the import
                // of the remaining lines.
                ControlExcepciones.Error("Error", "Error al guardar las coordenadas: " + ex.Message, ex.StackTrace);
            }
        }

        //Validar contenido ganaderia
        private void ValidarContenidoGanadero(string linea, int numeroLinea)
        {
            
            // Checks one livestock line. It needs at least 16 fields, and the checked positions
            // differ from the agricultural layout: species and function take positions 7 and 8,
            // municipality and state 9 and 10. Splitting happens before the try block, which is
            // safe because ReadLine never passes null into the loop.
            string[] campos = linea.Split('|');
            int columna = 0, anio = 0;
            string inciso = "", poliza = "", nombreSeguro = "";

            try
            {
                
                    // A line with 14 pipes gives 15 fields and is rejected; a line with 15 or more
                    // pipes passes this check.
                    if (campos.Length < 16)
                    {
                        gNumeroErrores++;
                        AgregarRenglonGridErrores("Falta información en el registro", numeroLinea, "", 0, "", "");
                        return;
                    }
                

                for (columna = 0; columna < campos.Length; columna++)
                {
                    // Refreshed on every pass, as in the agricultural check, so a cleared inciso
                    // only affects the row added in case 1.
                    poliza = campos[0].ToString().Trim();
                    inciso = campos[1].ToString().Trim();

                    switch (columna)
                    {
                        //Poliza
                        case 0:
                            if (campos[columna].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El campo poliza viene vacio", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                            }else
                            {
                                poliza = campos[columna].ToString().Trim();
                            }
                            break;
                        //numero inciso
                        case 1:
                            if (campos[columna].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El campo Inciso viene vacio", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                                inciso = "";
                            }else {
                                if (!FuncionesGenerales.EsNumerico(campos[columna].ToString()))
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El Inciso  no tiene un valor numérico", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                    inciso = "";
                                }
                                else
                                {
                                    inciso = campos[columna].ToString();
                                }
                            }
                            break;
                        //apellido paterno , apellido materno y nombre(s)
                        case 2:
                            if (campos[2].ToString().Trim() + campos[3].ToString().Trim() + campos[4].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columnas 2, 3 y 4 . El nombre del asegurado viene vacio", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            break;
                        //Especie
                        case 7:
                            // A species key of "0" counts as empty, just like an empty field. Any
                            // other value must be an int key whose lookup returns a non-empty
                            // name.
                            if (campos[columna].ToString() == "" || campos[columna].ToString() == "0")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave de la especie viene vacia", numeroLinea, "", anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                var especieO = new Especie();
                                Especie especie = especieO.ObtenerEspecie(int.Parse(campos[columna]));

                                if (especie.NomEspecie == "")
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave de la especie  no existe", numeroLinea, "", anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }

                            break;
                        //Funcion
                        case 8:
                            // The function key follows the same rules as the species key: empty
                            // text or "0" is reported as empty, and non-numeric text throws into
                            // the catch block.
                            if (campos[columna].ToString() == "" || campos[columna].ToString() == "0")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave de la función viene vacia", numeroLinea, "", anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                var funcionO = new Funcion();
                                Funcion funcion = funcionO.ObtenerFuncion(int.Parse(campos[columna]));

                                if (funcion.NomFuncion == "")
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave de la función  no existe", numeroLinea,"", anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;

                        case 9:

                            //Municipio
                            if (campos[9].ToString() == "" && (campos[10].ToString() == ""))
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave del municipio o del estado viene vacia", numeroLinea, "", anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                Municipio municipioO = new Municipio();
                                Municipio municipio =  municipioO.ObtenerMunicipio(short.Parse(campos[9]), short.Parse(campos[10]));

                                if (municipio.NomMunicipio =="" && municipio.objEstado.NomEstado == "")
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave del municipio o del estado  no existe", numeroLinea, campos[9].ToString()  + "." + campos[10].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;

                        //Tipo de seguro o producto
                        case 11:
                            // Unlike most other fields, this text is not trimmed, so a field of
                            // spaces is not reported as empty; it reaches short.Parse, which
                            // throws into the catch block.
                            if (campos[columna].ToString() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave del tipo de seguro o productoviene vacia", numeroLinea, "", anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                nombreSeguro = new TipoSeguroGanadero().ObtenerTipoSeguroGanadero(short.Parse(campos[columna])).NomSeguro;
                                if (nombreSeguro == "")
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La clave del tipo de seguro o producto  no existe", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                        //Lista Riesgos
                        case 12:
                            if (campos[columna].ToString().Trim() == "")
                            {
                                AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La lista de riesgos viene vacia", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                gNumeroErrores++;
                            }
                            else
                            {
                                //compara formato de la lista de riesgos
                                if (FuncionesGenerales.RiesgosValidos(campos[columna].ToString()))
                                {
                                    //compara contra los riesgos validos para ganadero
                                    if (!new Riesgo().EsValidaListaRiesgos(campos[columna].ToString(), 2))
                                    {
                                        // The second argument selects the livestock category of
                                        // risks; the agricultural check passes 1.
                                        AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La lista de riesgos tiene valores inválidos", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                        gNumeroErrores++;
                                    }
                                }
                                else
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La lista de riesgos tiene valores inválidos", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;

                        
                        case 13:
                            // The head-count field is optional; when it has text, it must pass
                            // EsMontoValido. An empty field is stored as 0 at import.
                            if (campos[columna].ToString().Trim() != "")
                            {
                                if (!FuncionesGenerales.EsMontoValido(campos[columna].ToString()))
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El valor del campo cabezas no es numérico", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                        case 14:
                            if (campos[columna].ToString().Trim() != "")
                            {
                                if (!FuncionesGenerales.EsMontoValido(campos[columna].ToString()))
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". El valor del campo unidades aseguradas no es numérico", numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                        case 15:
                            if (campos[columna].ToString().Trim() != "")
                            {
                                // Same zero rule as the agricultural indemnity field, with the
                                // policy from field 0 added to the message.
                                if (Double.Parse(campos[columna].ToString()) == 0)
                                {
                                    AgregarRenglonGridErrores("Columna " + (columna + 1) + ". La Indemnizacion no puede ser cero. Constancia " +  campos[0].ToString(), numeroLinea, campos[columna].ToString(), anio, poliza, inciso);
                                    gNumeroErrores++;
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Here the column is the 0-based index where the exception happened. The "Columna"
                // messages above use index + 1, so a failure at index 9 reads COLUMNA 9 here but
                // would be Columna 10 elsewhere.
                AgregarRenglonGridErrores("ErrorLinea " + numeroLinea + ".COLUMNA " + columna + ". Detalle" + ex.ToString(), numeroLinea, "", anio, poliza, inciso);
                gNumeroErrores++;
            }
        }

        //Importar registros
        private void ImportarRegistrosGanadero()
        {
            // Saves the lines of the validated livestock file. It follows the same file-name
            // parsing, delete prompt and duplicate skipping as the agricultural import. The
            // differences: no coordinate field is read, the duplicate key has no cycle, and the
            // success message does not give a count.
            StreamReader file = null;
            try
            {
                SolicitudGanaderoFormatoC solfc;
                string nombreArchivo = Path.GetFileName(txtArchivoFormato.Text);
                string[] dataArchivo = nombreArchivo.Split('_');
                bool esPrimerRegistro = true;
                int registros = 0;
                string[] anioSolicitud2 = dataArchivo[3].Split('.');
                int semestre;

                panelCarga.Visible = true;
                Cursor = Cursors.WaitCursor;

                lblInformacionRegistros.Text = "";
                Application.DoEvents();

                string linea;

                //si existen registros
                if (SolicitudGanaderoFormatoC.ExistenRegistros())
                {
                    semestre = FuncionesGenerales.ObtenerSemestre(dataArchivo[1].ToString() + "_" + dataArchivo[2].ToString());

                    // The same two prompts as the agricultural import: keep and skip duplicates
                    // for the same period, or delete or cancel for a different one.
                    if (SolicitudGanaderoFormatoC.ExistenRegistros(semestre, int.Parse(anioSolicitud2[0])))
                    {
                        DialogResult resultado = MessageBox.Show("Ya existe información registrada, ¿Desea borrar la información anterior? ", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (resultado == DialogResult.Yes)
                        {
                            SolicitudGanaderoFormatoC.BorraRegistros();
                            esPrimerRegistro = false;
                        }
                    }
                    else
                    {
                        DialogResult resultado = MessageBox.Show("Hay información registrada que corresponde a otro mes y año de solicitud, se borraran estos registros  ¿Desea continuar? ", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (resultado == DialogResult.Yes)
                        {
                            SolicitudGanaderoFormatoC.BorraRegistros();
                            esPrimerRegistro = false;
                        }
                        else
                        {
                            Cursor = Cursors.Default;
                            panelCarga.Visible = false;
                            lblInformacionRegistros.Text = "";
                            return;
                        }
                    }
                }



                file = new StreamReader(txtArchivoFormato.Text);
                int numeroRegistros = File.ReadAllLines(txtArchivoFormato.Text).Length;

                while ((linea = file.ReadLine()) != null)
                {
                    string[] campos = linea.Split('|');
                    solfc = new SolicitudGanaderoFormatoC();
                    solfc.Agregar();
                    solfc.Cvefondo = CveCliente;
                    solfc.AnioSolicitud = int.Parse(anioSolicitud2[0]);
                    solfc.Anio = int.Parse(anioSolicitud2[0]);
                    // The period value from ObtenerSemestre is stored in Bimestre and is also used
                    // as the period part of the duplicate key below.
                    solfc.Bimestre = FuncionesGenerales.ObtenerSemestre(dataArchivo[1] + "_" + dataArchivo[2]);
                    solfc.Poliza = campos[0].ToString();
                    solfc.Inciso = campos[1].ToString();

                    if (esPrimerRegistro)
                    {
                        // Here a line counts as already registered when period, year, policy and
                        // inciso match; the cycle is not part of this key.
                        if (SolicitudGanaderoFormatoC.EstaRegistrado(solfc.Bimestre, solfc.Anio, solfc.Poliza, solfc.Inciso))
                        {
                            continue;
                        }
                    }
                    solfc.ApPaterno = campos[2].ToString();
                    solfc.ApMaterno = campos[3].ToString();
                    solfc.Nombres = campos[4].ToString();
                    solfc.CURP = campos[5].ToString();
                    solfc.RFC = campos[6].ToString();
                    // Species (field 7) and function (field 8) are stored as one combined key
                    // looked up from the pair.
                    solfc.PkEspFun = new EspecieFuncion().ObtenerPkEspFun(int.Parse(campos[7]), int.Parse(campos[8])).getPkEspFun();
                    solfc.PkMunicipio = new Municipio().ObtenerMunicipio(Int32.Parse(campos[9]), Int32.Parse(campos[10])).getPKMunicipio();
                    solfc.CveTipoSeguro = int.Parse(campos[11]);
                    solfc.Riesgos = campos[12].ToString();
                    // Empty amount fields become 0, consistent with validation treating them as
                    // optional.
                    solfc.CabezasSinies = double.Parse((campos[13].ToString() == "") ? "0" : campos[13].ToString());
                    solfc.UnidadesSinies = double.Parse((campos[14].ToString() == "") ? "0" : campos[14].ToString());
                    solfc.Indemnizacion = double.Parse((campos[15].ToString() == "") ? "0" : campos[15].ToString());                
                    solfc.enviado = 0;
                    solfc.Guardar();
                    registros = registros + 1;
                    lblInformacionRegistros.Text = registros + " de " + numeroRegistros;
                    Application.DoEvents();

                }

                file.Close();

            panelCarga.Visible = false;
                Cursor = Cursors.Default;
                // On success the form shows a confirmation and then closes itself.
                ControlExcepciones.Mensaje("Información", "Se guardo la información correctamente");
                Close();
            }
            catch (Exception e)
            {
                ControlExcepciones.Error("", e.Message, e.StackTrace);
            }
            finally
            {
                // Closes the reader when an exception stopped the loop; after a normal run the
                // reader is already closed, and closing it again has no effect.
                if (file != null) file.Close();
                Cursor = Cursors.Default;
                panelCarga.Visible = false;
                lblInformacionRegistros.Text = "";
            }
        }
    }
}
