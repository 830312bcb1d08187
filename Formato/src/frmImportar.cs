using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Formato.General;
using Formato.Modelo.Clases;

namespace Formato
{
    public partial class frmImportar : Form
    {
        private int gNumeroErrores = 0;
        public string PkCliente;
        public string CveCliente;

        // Renglón que se está leyendo: sus campos, su número y el desplazamiento de las columnas de tarifa (2020 en adelante)
        private string[] campos;
        private int numeroLinea;
        private int ultimoCampoSinTarifa;
        private int desplazamientoTarifa;

        public frmImportar()
        {
            InitializeComponent();
        }

        private void frmImportar_Load(object sender, EventArgs e)
        {
            grdErrores.MultiSelect = false;
            grdErrores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdErrores.EditMode = DataGridViewEditMode.EditProgrammatically;
            grdErrores.RowHeadersVisible = false;
            foreach (string columna in new[] { "Linea", "Descripción del error", "Valor", "Año", "Poliza", "Inciso" })
            {
                grdErrores.Columns.Add(columna, columna);
            }
            grdErrores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Otro archivo u otro ramo se deben validar antes de importarse
            txtArchivoFormato.TextChanged += (s, a) => btnImportarArchivos.Enabled = false;
            // CheckedChanged fires when the option is checked and when it is unchecked, so
            // switching to either ramo is covered by this one handler.
            optAgricola.CheckedChanged += (s, a) => btnImportarArchivos.Enabled = false;
        }

        private void btnExaminarArchivo_Click(object sender, EventArgs e)
        {
            var dlgSeleccionarArchivo = new OpenFileDialog { Title = @"Seleccione el archivo que va a importar" };
            if (dlgSeleccionarArchivo.ShowDialog() == DialogResult.OK)
            {
                txtArchivoFormato.Text = dlgSeleccionarArchivo.FileName;
                btnValidarArchivos.Enabled = true;
            }
        }

        private void btnValidarArchivos_Click(object sender, EventArgs e)
        {
            if (txtArchivoFormato.Text.Trim() == "")
            {
                ControlExcepciones.Mensaje("Advertencia", "No es posible validar los datos por que no ha seleccionado el archivo para el Anexo B.");
                return;
            }
            string ext = Path.GetExtension(txtArchivoFormato.Text);
            string[] dataArchivo = Path.GetFileNameWithoutExtension(txtArchivoFormato.Text).Split('_');
            // Split always returns at least one element, so the fund check can run before the
            // length check. The expected name is CLAVEFONDO_MES_AÑO_CONSECUTIVO.
            if (dataArchivo[0] != CveCliente)
            {
                ControlExcepciones.Mensaje("Advertencia", "El archivo que se esta importando no pertenece al fondo registrado");
                return;
            }
            // The ?: operator binds looser than &&. Ganadero therefore accepts .gan or .ani, and
            // agrícola only .agr. The comparison is case-sensitive.
            if (optAgricola.Checked ? ext != ".agr" : ext != ".gan" && ext != ".ani")
            {
                ControlExcepciones.Mensaje("Advertencia", "La extensión del archivo no corresponde al ramo especificado.");
                return;
            }
            if (dataArchivo.Length < 4 || !FuncionesGenerales.EsMesValido(dataArchivo[1]) || !FuncionesGenerales.EsAñoValido(dataArchivo[2]))
            {
                ControlExcepciones.Mensaje("Advertencia", "El nombre del archivo debe ser CLAVEFONDO_MES_AÑO_CONSECUTIVO");
                return;
            }
            // Reset so this run's count alone decides whether import is enabled.
            gNumeroErrores = 0;
            ValidarArchivoFormato(txtArchivoFormato.Text);
        }

        /// <summary>
        /// Runs on the UI thread. Each line is checked against the ramo selected at the time of the
        /// check, and every problem adds one row to grdErrores.
        /// </summary>
        private void ValidarArchivoFormato(string path)
        {
            try
            {
                grdErrores.Rows.Clear();
                Cursor = Cursors.WaitCursor;
                panelCarga.Visible = true;
                string[] lineas = File.ReadAllLines(path);
                for (int i = 0; i < lineas.Length; i++)
                {
                    if (optAgricola.Checked)
                        ValidarContenidoAgricola(lineas[i], i + 1);
                    else
                        ValidarContenidoGanadero(lineas[i], i + 1);
                    lblInformacionRegistros.Text = (i + 1) + " de " + lineas.Length;
                    // Lets the counter label and the loading panel repaint during the loop.
                    // Without it the form would stay frozen until the whole file had been read.
                    Application.DoEvents();
                }
                // Import is enabled only by a validation with zero errors. Changing the path or
                // the ramo disables it again (see the Load handlers).
                btnImportarArchivos.Enabled = gNumeroErrores == 0;
                if (gNumeroErrores == 0)
                    ControlExcepciones.Mensaje("Información", "El proceso de validación ha concluido");
                else
                    ControlExcepciones.MensajeError("Información no válida", "Revise la información del Formato B");
            }
            catch (Exception e)
            {
                ControlExcepciones.Error("ValidarArchivoFormato", e.Message, e.StackTrace);
            }
            finally
            {
                lblInformacionRegistros.Text = "";
                Cursor = Cursors.Default;
                // Runs in finally, so the panel and the wait cursor are cleared even when reading
                // the file throws.
                panelCarga.Visible = false;
            }
        }

        private void AgregarRenglonGridErrores(string _mensaje, string _contenidoValidado)
        {
            gNumeroErrores++;
            // Columns are Linea, message, value, Año (always "0"), Póliza (field 1) and Inciso
            // (field 4, or empty when the line is too short). PrepararLinea assigns campos before
            // any error can be added, and Split always returns at least one element, so campos[0]
            // exists.
            grdErrores.Rows.Add(numeroLinea.ToString(), _mensaje, _contenidoValidado, "0", campos[0], campos.Length > 3 ? campos[3] : "");
        }

        // Lectura de un campo por su número de columna en el archivo (1 = primera)
        private bool PrepararLinea(string linea, int _numeroLinea, int camposSinTarifa, int _ultimoCampoSinTarifa)
        {
            campos = linea.Split('|');
            numeroLinea = _numeroLinea;
            ultimoCampoSinTarifa = _ultimoCampoSinTarifa;
            desplazamientoTarifa = campos.Length == camposSinTarifa + 5 ? 5 : 0;
            if (campos.Length != camposSinTarifa && campos.Length != camposSinTarifa + 5)
            {
                AgregarRenglonGridErrores("Falta información en el registro: tiene " + campos.Length + " campos", "");
                return false;
            }
            return true;
        }

        private string Texto(int columna)
        {
            // Columns after the last pre-tariff column move by the tariff shift. Example: agrícola
            // with 68 fields (63 + 5), column 30 reads index 34; with 63 fields it reads index 29.
            return campos[columna > ultimoCampoSinTarifa ? columna - 1 + desplazamientoTarifa : columna - 1].Trim();
        }

        private string Tarifa(int numero)
        {
            // Tariff n sits in the file column right after _ultimoCampoSinTarifa. Example:
            // agrícola tariff 1 is index 29, which is column 30. Files without tariff columns
            // yield "0".
            return desplazamientoTarifa == 0 ? "0" : campos[ultimoCampoSinTarifa + numero - 1].Trim();
        }

        /// <summary>
        /// On a parse failure this logs an error and returns 0. That 0 then reaches the catalog
        /// lookups, which may log a second error for the same column.
        /// </summary>
        private int Entero(int columna, string nombre)
        {
            int valor;
            if (!int.TryParse(Texto(columna), out valor))
                AgregarRenglonGridErrores("Columna " + columna + ". " + nombre + " no tiene un valor numérico", Texto(columna));
            return valor;
        }

        private double Numero(string texto, string nombre)
        {
            double valor;
            // An empty field counts as 0. Parsing uses the current culture, so the decimal
            // separator follows the machine's regional settings.
            if (!double.TryParse(texto == "" ? "0" : texto, out valor))
                AgregarRenglonGridErrores(nombre + " no tiene un valor numérico", texto);
            return valor;
        }

        private DateTime Fecha(int columna, string nombre)
        {
            DateTime valor;
            // On failure the result is DateTime.MinValue and an error is logged.
            if (!DateTime.TryParseExact(Texto(columna), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out valor))
                AgregarRenglonGridErrores("Columna " + columna + ". " + nombre + " no es una fecha dd/MM/aaaa", Texto(columna));
            return valor;
        }

        private void ValidarCatalogo(bool existe, string nombre, string valor)
        {
            if (!existe)
                AgregarRenglonGridErrores("El " + nombre + " no existe", valor);
        }

        private void ValidarRiesgos(string riesgos, int tipoSeguro)
        {
            if (riesgos == "" || !FuncionesGenerales.RiesgosValidos(riesgos) || !new Riesgo().EsValidaListaRiesgos(riesgos, tipoSeguro))
                AgregarRenglonGridErrores("Los riesgos no son válidos", riesgos);
        }

        private void ValidarComunes(string poliza, string nombre)
        {
            if (poliza == "")
                AgregarRenglonGridErrores("Columna 1. El campo Póliza viene vacio", poliza);
            if (nombre == "")
                AgregarRenglonGridErrores("Columnas 5, 6 y 7. El nombre del asegurado viene vacio", "");
        }

        private SolicitudAgricola LeerAgricola(int mes, int anio)
        {
            var sol = new SolicitudAgricola();
            sol.Agregar();
            sol.CveFondo = CveCliente;
            sol.MesSolicitud = mes;
            sol.AnioSolicitud = anio;
            sol.Enviado = 0;
            LeerComunes(sol);
            sol.Ciclo = Texto(16);
            sol.CveCultivo = Entero(17, "El cultivo");
            sol.CveTipoCultivo = Entero(18, "El tipo de cultivo");
            sol.CveEstadoBien = Entero(19, "El estado");
            sol.CveMunicipioBien = Entero(20, "El municipio");
            sol.CveTipoSegAgr = Entero(21, "El tipo de seguro");
            sol.Riesgos = Texto(22);
            sol.VigenciaAsegIni = Fecha(23, "El inicio de vigencia");
            sol.VigenciaAsegFin = Fecha(24, "El fin de vigencia");
            sol.SuperficieAseg = Numero(Texto(25), "La superficie asegurada");
            sol.SumaAsegurada = Numero(Texto(26), "La suma asegurada");
            sol.PrimaCAseg = Numero(Texto(27), "La prima cobrada al asegurado");
            sol.PrimaCGobFed = Numero(Texto(28), "La prima cobrada al gobierno federal");
            sol.TotalCobrado = Numero(Texto(29), "El total cobrado");
            sol.PrimaRiesgo = Numero(Tarifa(1), "La prima de riesgo");
            sol.GastosAdquisicion = Numero(Tarifa(2), "Los gastos de adquisición");
            sol.GastosOperacionAdmon = Numero(Tarifa(3), "Los gastos de operación");
            sol.Utilidad = Numero(Tarifa(4), "La utilidad");
            sol.GastosExpedicionPoliza = Numero(Tarifa(5), "Los gastos de expedición");
            sol.NumPagoIni = Entero(30, "El número de pago");
            sol.NumPagoFin = Entero(31, "El número de pagos");
            sol.FecPago = Fecha(32, "La fecha de pago");
            sol.TipoCambio = Numero(Texto(33), "El tipo de cambio");
            sol.IdPredio = Texto(34);
            sol.Coordenadas = Texto(35);
            LeerDomicilio(sol, 36);
            sol.NombreAsentamiento = Texto(46);
            return sol;
        }

        private SolicitudGanadero LeerGanadero(int mes, int anio)
        {
            var sol = new SolicitudGanadero();
            sol.Agregar();
            sol.CveFondo = CveCliente;
            sol.MesSolicitud = mes;
            sol.AnioSolicitud = anio;
            sol.Enviado = 0;
            LeerComunes(sol);
            sol.CveEspecie = Entero(16, "La especie");
            sol.CveFuncion = Entero(17, "La función");
            sol.CveEstadoAseg = Entero(18, "El estado");
            sol.CveMunicipioAseg = Entero(19, "El municipio");
            sol.CveTipoSegGan = Entero(20, "El tipo de seguro");
            sol.Riesgos = Texto(21);
            sol.anioContrata = Entero(22, "El año de contratación");
            sol.anioContrataModificado = sol.anioContrata;
            sol.VigenciaASegIni = Fecha(23, "El inicio de vigencia");
            sol.VigenciaASegFin = Fecha(24, "El fin de vigencia");
            sol.CabezasAseg = Numero(Texto(25), "Las cabezas aseguradas");
            sol.UnidadesAseg = Numero(Texto(26), "Las unidades aseguradas");
            sol.SumaAsegurada = Numero(Texto(27), "La suma asegurada");
            sol.PrimaEAseg = Numero(Texto(28), "La prima emitida al asegurado");
            sol.PrimaEGobFed = Numero(Texto(29), "La prima emitida al gobierno federal");
            sol.TotalEmitido = Numero(Texto(30), "El total emitido");
            sol.PrimaCAseg = Numero(Texto(31), "La prima cobrada al asegurado");
            sol.PrimaCGobFed = Numero(Texto(32), "La prima cobrada al gobierno federal");
            sol.TotalCobrado = Numero(Texto(33), "El total cobrado");
            sol.PrimaRiesgo = Numero(Tarifa(1), "La prima de riesgo");
            sol.GastosAdquisicion = Numero(Tarifa(2), "Los gastos de adquisición");
            sol.GastosOperacionAdmon = Numero(Tarifa(3), "Los gastos de operación");
            sol.Utilidad = Numero(Tarifa(4), "La utilidad");
            sol.GastosExpedicionPoliza = Numero(Tarifa(5), "Los gastos de expedición");
            sol.NumPagoIni = Entero(34, "El número de pago");
            sol.NumPagoFin = Entero(35, "El número de pagos");
            sol.FecPago = Fecha(36, "La fecha de pago");
            sol.TipoCambio = Numero(Texto(37), "El tipo de cambio");
            LeerDomicilio(sol, 38);
            sol.NomAsen = Texto(48);
            return sol;
        }

        // Columnas 1 a 15, iguales en ambos ramos
        private void LeerComunes(object sol)
        {
            Type tipo = sol.GetType();
            string[] propiedades = { "CvePoliza", "CveEndoso", null, "CveInciso", "ApPaterno", "ApMaterno", "Nombre", "ApPaterno_Benef", "ApMaterno_Benef", "Nombre_Benef", "CURP", "RFC", "CURPSI", "RFCSI", "Cedula32D" };
            for (int i = 0; i < propiedades.Length; i++)
            {
                if (propiedades[i] != null)
                    tipo.GetProperty(propiedades[i]).SetValue(sol, Texto(i + 1), null);
            }
            tipo.GetProperty("CveTipoEndoso").SetValue(sol, Entero(3, "El tipo de endoso"), null);
        }

        // Domicilio: de CveTipoVial a EstadoCivil, a partir de la columna de CveTipoVial
        private void LeerDomicilio(object sol, int inicio)
        {
            string[] propiedades = { "CveTipoVial", "NomVial", "Carretera", "Camino", "NumExtNum", "NumExt2", "NumExtAlf", "NumIntNum", "NumIntAlf", "CveTipoAsen", null, "CP", "NomLoc", "CveLoc", null, "CveMun", null, "CveEnt",
                                     "CveTipoRef1", "NomRef1", "CveTipoRef2", "NomRef2", "CveTipoRef3", "NomRef3", "DescrUbic", "Discapacidad", "Indigena", "EstadoCivil" };
            for (int i = 0; i < propiedades.Length; i++)
            {
                if (propiedades[i] != null)
                    sol.GetType().GetProperty(propiedades[i]).SetValue(sol, Texto(inicio + i), null);
            }
        }

        private void ValidarDomicilio(string cveEnt, string cveMun, string cveLoc)
        {
            int ent, mun;
            // The domicile is optional. The state/municipality check runs only when both keys are
            // present.
            if (cveEnt == "" || cveMun == "")
                return;
            if (!int.TryParse(cveEnt, out ent) || !int.TryParse(cveMun, out mun) || new Municipio().ObtenerMunicipio(ent, mun).NomMunicipio == "")
                AgregarRenglonGridErrores("El estado y municipio del domicilio no existen", cveEnt + "-" + cveMun);
            if (cveLoc != "" && !FuncionesGenerales.EsNumerico(cveLoc))
                AgregarRenglonGridErrores("La clave de localidad no es numérica", cveLoc);
        }

        private void ValidarContenidoAgricola(string linea, int _numeroLinea)
        {
            // Agrícola lines have 63 fields, or 68 with tariffs. The tariffs follow column 29.
            if (!PrepararLinea(linea, _numeroLinea, 63, 29))
                return;
            // Business rules run only if this line logged no earlier error. This keeps them from
            // seeing the 0 or MinValue defaults left by failed parses.
            int errores = gNumeroErrores;
            SolicitudAgricola sol = LeerAgricola(0, 0);
            ValidarComunes(sol.CvePoliza, sol.ApPaterno + sol.ApMaterno + sol.Nombre);
            ValidarCatalogo(new TipoEndoso().ObtenerTipoEndoso(sol.CveTipoEndoso).NomTipoEndoso != "", "tipo de endoso", Texto(3));
            ValidarCatalogo(new Cultivo().ObtenerCultivo(sol.CveCultivo).NomCultivo != "", "cultivo", Texto(17));
            ValidarCatalogo(new TipoCultivo().ObtenerTipoCultivo(sol.CveTipoCultivo).NomTipoCultivo != "", "tipo de cultivo", Texto(18));
            ValidarCatalogo(new Municipio().ObtenerMunicipio(sol.CveEstadoBien, sol.CveMunicipioBien).NomMunicipio != "", "estado y municipio", Texto(19) + "-" + Texto(20));
            ValidarCatalogo(new TipoSeguroAgricola().ObtenerTipoSeguroAgricola(sol.CveTipoSegAgr).NomSeguro != "", "tipo de seguro", Texto(21));
            ValidarRiesgos(sol.Riesgos, 1);
            ValidarDomicilio(sol.CveEnt, sol.CveMun, sol.CveLoc);
            if (sol.Coordenadas != "" && !FuncionesGenerales.CoordenadasValidas(sol.Coordenadas))
                AgregarRenglonGridErrores("Las coordenadas no son válidas", sol.Coordenadas);
            if (errores == gNumeroErrores && !FuncionesGenerales.ValidarReglasNegocioAgricola(sol.CveTipoEndoso, sol.SuperficieAseg, sol.SumaAsegurada, sol.PrimaCAseg, sol.PrimaCGobFed, sol.TotalCobrado, sol.CvePoliza, sol.CveEndoso, sol.CveInciso, sol.NumPagoIni, sol.NumPagoFin))
                AgregarRenglonGridErrores("El registro no cumple las reglas de negocio", "");
        }

        private void ValidarContenidoGanadero(string linea, int _numeroLinea)
        {
            // Ganadero lines have 65 fields, or 70 with tariffs. The tariffs follow column 33.
            if (!PrepararLinea(linea, _numeroLinea, 65, 33))
                return;
            int errores = gNumeroErrores;
            SolicitudGanadero sol = LeerGanadero(0, 0);
            ValidarComunes(sol.CvePoliza, sol.ApPaterno + sol.ApMaterno + sol.Nombre);
            ValidarCatalogo(new TipoEndoso().ObtenerTipoEndoso(sol.CveTipoEndoso).NomTipoEndoso != "", "tipo de endoso", Texto(3));
            ValidarCatalogo(new EspecieFuncion().ObtenerPkEspFun(sol.CveEspecie, sol.CveFuncion).getPkEspFun() != 0, "especie y función", Texto(16) + "-" + Texto(17));
            ValidarCatalogo(new Municipio().ObtenerMunicipio(sol.CveEstadoAseg, sol.CveMunicipioAseg).NomMunicipio != "", "estado y municipio", Texto(18) + "-" + Texto(19));
            ValidarCatalogo(new TipoSeguroGanadero().ObtenerTipoSeguroGanadero(sol.CveTipoSegGan).NomSeguro != "", "tipo de seguro", Texto(20));
            ValidarRiesgos(sol.Riesgos, 2);
            ValidarDomicilio(sol.CveEnt, sol.CveMun, sol.CveLoc);
            if (errores == gNumeroErrores && !FuncionesGenerales.ValidarReglasNegocioGanadero(sol.CveTipoEndoso, sol.SumaAsegurada, sol.PrimaCAseg, sol.PrimaCGobFed, sol.TotalCobrado, sol.CvePoliza, sol.CveEndoso, sol.CveInciso, sol.NumPagoIni, sol.NumPagoFin, sol.CabezasAseg, sol.UnidadesAseg, sol.CveTipoSegGan, sol.PrimaEAseg, sol.PrimaEGobFed, sol.TotalEmitido))
                AgregarRenglonGridErrores("El registro no cumple las reglas de negocio", "");
        }

        private void btnImportarArchivos_Click(object sender, EventArgs e)
        {
            try
            {
                string[] dataArchivo = Path.GetFileNameWithoutExtension(txtArchivoFormato.Text).Split('_');
                int mes = FuncionesGenerales.ObtenerMes(dataArchivo[1]);
                int anio = int.Parse(dataArchivo[2]);
                bool esAgricola = optAgricola.Checked;
                // Stays true when nothing was deleted. In that case lines already registered under
                // the same key are skipped, so importing the same data again does not duplicate
                // it.
                bool esPrimerRegistro = true;
                if (esAgricola ? SolicitudAgricola.ExistenRegistros() : SolicitudGanadero.ExistenRegistros())
                {
                    if (esAgricola ? SolicitudAgricola.ExistenRegistros(mes, anio) : SolicitudGanadero.ExistenRegistros(mes, anio))
                    {
                        if (MessageBox.Show("Ya existe información registrada, ¿Desea borrar la información anterior? ", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            BorrarRegistros(esAgricola);
                            esPrimerRegistro = false;
                        }
                    }
                    else if (MessageBox.Show("Hay información registrada que corresponde a otro mes y año de solicitud, se borraran estos registros  ¿Desea continuar? ", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        BorrarRegistros(esAgricola);
                        esPrimerRegistro = false;
                    }
                    else
                    {
                        return;
                    }
                }
                int registros = 0;
                string[] lineas = File.ReadAllLines(txtArchivoFormato.Text);
                for (int i = 0; i < lineas.Length; i++)
                {
                    if (esAgricola)
                    {
                        // The return value is not checked. This button is reached only after a
                        // validation of this file and ramo found no errors.
                        PrepararLinea(lineas[i], i + 1, 63, 29);
                        SolicitudAgricola sol = LeerAgricola(mes, anio);
                        // The agrícola key is fund, month, year, póliza, endoso type, inciso and
                        // ciclo. Ganadero uses anioContrata in place of ciclo.
                        if (esPrimerRegistro && SolicitudAgricola.EstaRegistrado(sol.CveFondo, mes, anio, sol.CvePoliza, sol.CveTipoEndoso.ToString(), sol.CveInciso, sol.Ciclo))
                            continue;
                        sol.Guardar();
                        GuardarCoordenadas(sol);
                    }
                    else
                    {
                        PrepararLinea(lineas[i], i + 1, 65, 33);
                        SolicitudGanadero sol = LeerGanadero(mes, anio);
                        if (esPrimerRegistro && SolicitudGanadero.EstaRegistrado(sol.CveFondo, mes, anio, sol.CvePoliza, sol.CveTipoEndoso.ToString(), sol.CveInciso, sol.anioContrata.ToString()))
                            continue;
                        sol.Guardar();
                    }
                    // Counts only saved lines. Skipped duplicates do not increase the total shown
                    // at the end.
                    registros++;
                    lblInformacionRegistros.Text = registros + " de " + lineas.Length;
                    Application.DoEvents();
                }
                btnImportarArchivos.Enabled = false;
                ControlExcepciones.Mensaje("Información", "Se guardaron " + registros + " registros");
                Close();
            }
            catch (Exception ioErr)
            {
                ControlExcepciones.Error("Error. btnImportarArchivos_Click", ioErr.Message, ioErr.StackTrace);
            }
        }

        private static void BorrarRegistros(bool esAgricola)
        {
            if (esAgricola)
                SolicitudAgricola.BorraTodosRegistros();
            else
                SolicitudGanadero.BorrarRegistros();
        }

        private static void GuardarCoordenadas(SolicitudAgricola sol)
        {
            // Existing points for the key are deleted first, so importing again replaces them
            // rather than appending. With an empty Coordenadas the points are still deleted and
            // none are added.
            CoordenadasFormatoB.EliminaTodasCoordenadas(sol.CveFondo, sol.CvePoliza, sol.CveTipoEndoso.ToString(), sol.CveInciso, sol.Ciclo);
            // Points are separated by commas and each one has two parts separated by '-'. Example:
            // "a-b,c-d" saves two rows numbered 1 and 2.
            string[] puntos = sol.Coordenadas.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < puntos.Length; i++)
            {
                var coordenada = new CoordenadasFormatoB();
                coordenada.Agregar(sol.CveFondo, sol.CvePoliza, sol.CveTipoEndoso.ToString(), sol.CveInciso, sol.Ciclo, i + 1, puntos[i].Split('-')[0], puntos[i].Split('-')[1]);
                coordenada.Guardar();
            }
        }

        private void btnExportarErrores_Click_1(object sender, EventArgs e)
        {
            // The grid keeps its new-row placeholder, so a count below 2 means no error rows.
            if (grdErrores.Rows.Count < 2)
            {
                ControlExcepciones.Mensaje("Advertencia", "No existen errores detectados.");
                return;
            }
            dlGuardar.Filter = @"Fichero CSV (*.csv)|*.csv";
            dlGuardar.FileName = "Errores_Detectados";
            dlGuardar.Title = @"Exportar a CSV";
            if (dlGuardar.ShowDialog() != DialogResult.OK)
                return;
            var contenido = new StringBuilder();
            var celdas = new List<string>();
            foreach (DataGridViewColumn columna in grdErrores.Columns)
                celdas.Add("\"" + columna.HeaderText + "\"");
            contenido.AppendLine(string.Join(";", celdas.ToArray()));
            foreach (DataGridViewRow renglon in grdErrores.Rows)
            {
                celdas.Clear();
                foreach (DataGridViewCell celda in renglon.Cells)
                    celdas.Add("\"" + celda.Value + "\"");
                contenido.AppendLine(string.Join(";", celdas.ToArray()));
            }
            // Fields are quoted and separated by ';'. Encoding.Default writes in the system ANSI
            // code page.
            File.WriteAllText(dlGuardar.FileName, contenido.ToString(), Encoding.Default);
        }
    }
}
