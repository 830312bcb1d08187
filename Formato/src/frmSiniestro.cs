/*
 * Runs a form for entering or editing one claim (siniestro) in either the agricultural or the
 * livestock branch, chosen by two radio buttons. Catalog combos are filled once at construction,
 * while the branch switch and the state and species selections refill the lists that depend on
 * them. A caller either shows the form for new entries or calls DespliegaFormularioParaEdicion,
 * which loads a stored record and locks its key fields. Saving validates the inputs and then
 * creates or reloads the branch's record object, copies the editable fields, and calls Guardar;
 * agricultural saves also rewrite the coordinate rows.
 */
using System;
using System.Windows.Forms;
using Formato.General;
using Formato.Modelo.Clases;
using Microsoft.Win32;

namespace Formato
{
    public partial class frmSiniestro : Form
    {
        /// <summary>
        /// Set to true after every successful save, so whoever opened the form can tell after it
        /// closes whether anything was written; cancelling leaves it unchanged.
        /// </summary>
        public bool Modificado = false;
        /// <summary>
        /// True only after DespliegaFormularioParaEdicion: saving then reloads the stored record
        /// instead of creating one, skips the duplicate check, and closes the form instead of
        /// clearing it.
        /// </summary>
        private bool EsEdicion = false;
        /// <summary>
        /// Element 0 holds the branch code ("AGR" or "GAN") and element 1 the record key, which is
        /// read with int.Parse both when loading and when saving.
        /// </summary>
        private string[] registro;
        /// <summary>
        /// Read from the registry in ObtenerAsegurado and written into Cvefondo of every new
        /// record.
        /// </summary>
        private string CveCliente = "";

        public frmSiniestro()
        {
            InitializeComponent();
            // Runs in the constructor so the catalogs are in place before
            // DespliegaFormularioParaEdicion selects stored values in them.
            CargarComboBoxs();
        }

        private void CargarComboBoxs()
        {
            cboSemestre.Items.Add(new ItemCombo { Value = 1, Text = "ENERO_JUNIO" });
            cboSemestre.Items.Add(new ItemCombo { Value = 2, Text = "JULIO_DICIEMBRE" });
            // Covers the previous and current year: for current year N the years are N-1 and N,
            // and the cycles are "N-1/N-1", "N-1/N", "N/N" and "N/N+1".
            for (int anio = DateTime.Today.Year - 1; anio <= DateTime.Today.Year; anio++)
            {
                cboAño.Items.Add(new ItemCombo { Value = anio, Text = anio.ToString() });
                cboCiclo.Items.Add(new ItemCombo { ValueStr = anio + "/" + anio, Text = anio + "/" + anio });
                cboCiclo.Items.Add(new ItemCombo { ValueStr = anio + "/" + (anio + 1), Text = anio + "/" + (anio + 1) });
            }
            foreach (Estado estado in Estado.ObtenerListadoEstado())
            {
                // The state code is padded to two digits in the text, so code 5 shows as "05-"
                // followed by the name, while Value keeps the plain number used for selection.
                cboEstado.Items.Add(new ItemCombo { Value = estado.getCveEstado(), Text = estado.getCveEstado().ToString("00") + "-" + estado.NomEstado });
            }
            foreach (Cultivo cultivo in Cultivo.ObtenerListadoCultivo())
            {
                cboCultivo.Items.Add(new ItemCombo { Value = cultivo.getCveCultivo(), Text = cultivo.NomCultivo });
            }
            foreach (TipoCultivo tipoCultivo in TipoCultivo.ObtenerListadoTipoCultivo())
            {
                cboTipoCultivo.Items.Add(new ItemCombo { Value = tipoCultivo.getCveTipoCultivo(), Text = tipoCultivo.NomTipoCultivo });
            }
            foreach (Especie especie in Especie.ObtenerListadoEspecie())
            {
                cboEspecie.Items.Add(new ItemCombo { Value = especie.getCveEspecie(), Text = especie.NomEspecie });
            }
            // Called last so the insurance-type and risk lists match whichever branch radio is
            // checked at construction.
            CargarCombosRamo();
        }

        // Tipo de seguro y riesgos dependen del ramo
        private void CargarCombosRamo()
        {
            // Clearing first keeps the two branches' catalogs from mixing when the branch changes;
            // any earlier selection in these two combos is lost.
            cboTipoSeguro.Items.Clear();
            cboRiesgo.Items.Clear();
            if (optAgricola.Checked)
            {
                foreach (TipoSeguroAgricola tipoSeguro in TipoSeguroAgricola.ObtenerListadoTipoSeguroAgricola())
                {
                    cboTipoSeguro.Items.Add(new ItemCombo { Value = tipoSeguro.getPKTipoSeg(), Text = tipoSeguro.getPKTipoSeg() + "- " + tipoSeguro.NomSeguro });
                }
            }
            else
            {
                foreach (TipoSeguroGanadero tipoSeguro in TipoSeguroGanadero.ObtenerListadoTipoSeguroGanadero())
                {
                    cboTipoSeguro.Items.Add(new ItemCombo { Value = tipoSeguro.getPKTipoSeg(), Text = tipoSeguro.getPKTipoSeg() + "- " + tipoSeguro.NomSeguro });
                }
            }
            // The risk catalog is filtered by branch: 1 when agricultural is checked, 2 otherwise.
            foreach (Riesgo riesgo in Riesgo.ObtenerListadoRiesgo(optAgricola.Checked ? 1 : 2))
            {
                cboRiesgo.Items.Add(new ItemCombo { Value = riesgo.getCveRiesgo(), Text = riesgo.getCveRiesgo() + " - " + riesgo.NomRiesgo });
            }
            // Only the group box of the active branch accepts input, matching the branch-specific
            // checks in ValidaDatos.
            gbxAgricola.Enabled = optAgricola.Checked;
            gbxGanadero.Enabled = optGanadero.Checked;
        }

        /// <summary>
        /// Any change to the agricultural radio rebuilds the branch-dependent lists and group box
        /// states.
        /// </summary>
        private void optAgricola_CheckedChanged(object sender, EventArgs e)
        {
            CargarCombosRamo();
        }

        private void cboEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The municipality list is emptied on every state change, including deselection, so it
            // never shows municipalities from another state.
            cboMunicipio.Items.Clear();
            if (cboEstado.SelectedItem == null)
            {
                return;
            }
            foreach (Municipio municipio in new Estado().ObtenerEstado(((ItemCombo)cboEstado.SelectedItem).Value).ObtenerMunicipios())
            {
                // Value is the municipality's primary key rather than its three-digit code, which
                // is what CargaDatosComunes and the save path use.
                cboMunicipio.Items.Add(new ItemCombo { Value = municipio.getPKMunicipio(), Text = municipio.CveMunicipio.ToString("000") + "-" + municipio.NomMunicipio });
            }
        }

        private void cboEspecie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same cascade as the state combo: clear the functions, then refill them only when a
            // species is selected.
            cboFuncion.Items.Clear();
            if (cboEspecie.SelectedItem == null)
            {
                return;
            }
            foreach (Funcion funcion in new Especie().ObtenerEspecie(((ItemCombo)cboEspecie.SelectedItem).Value).ObtenerListadoFunciones())
            {
                cboFuncion.Items.Add(new ItemCombo { Value = funcion.getCveFuncion(), Text = funcion.NomFuncion });
            }
        }

        private void frmSiniestro_Load(object sender, EventArgs e)
        {
            ObtenerAsegurado();
        }

        /// <summary>
        /// Reads the insurer's code and client key from the local machine registry; if the key
        /// cannot be opened it shows frmFondo modally and calls itself again, so it keeps returning
        /// until the key exists.
        /// </summary>
        private void ObtenerAsegurado()
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Velnora\FORMATOB_V6\", false);
            if (key != null)
            {
                CveCliente = key.GetValue("CveCliente").ToString();
                // PkCliente is parsed as an integer to look up the client's name, and the label
                // shows the code and name joined by a dash.
                lblFondo.Text = "Asegurador: " + CveCliente + "-" + new Cliente().ObtenerCliente(int.Parse(key.GetValue("PkCliente").ToString())).NomCte;
            }
            else
            {
                new frmFondo().ShowDialog();
                ObtenerAsegurado();
            }
        }

        /// <summary>
        /// Entry point for editing, used in place of a plain ShowDialog: it stores the record
        /// reference, locks the branch and the key fields (semestre, año, póliza, inciso, ciclo),
        /// loads the data and only then shows the form modally.
        /// </summary>
        public void DespliegaFormularioParaEdicion(string[] registro)
        {
            this.registro = registro;
            EsEdicion = true;
            // The branch is set before loading, so the insurance-type and risk lists belong to the
            // record's branch when their values are selected.
            optAgricola.Checked = registro[0] == "AGR";
            optGanadero.Checked = registro[0] == "GAN";
            optAgricola.Enabled = optGanadero.Enabled = false;
            cboSemestre.Enabled = cboAño.Enabled = txtPoliza.Enabled = txtInciso.Enabled = cboCiclo.Enabled = false;
            btnGuardar.Text = "Guardar Cambios";
            CargaDatosSiniestro();
            base.ShowDialog();
        }

        private void CargaDatosSiniestro()
        {
            // "AGR" takes the agricultural path; any other code is treated as livestock.
            if (registro[0] == "AGR")
            {
                var objSin = new SolicitudAgricolaFormatoC().ObtenerSolicitudAgricolaFormatoC(int.Parse(registro[1]));
                // If the record could not be loaded, the fields stay empty but the dialog is still
                // shown.
                if (!objSin.getEstaCargado())
                {
                    return;
                }
                CargaDatosComunes(objSin.Semestre, objSin.Anio, objSin.Poliza, objSin.Inciso, objSin.ApPaterno, objSin.ApMaterno, objSin.Nombres, objSin.CURP, objSin.RFC, objSin.pkMunicipio, objSin.cveTipoSegAgr, objSin.Riesgos, objSin.Indemnizacion);
                // The cycle is matched by exact text; a cycle not among the generated ones leaves
                // no selection.
                cboCiclo.SelectedIndex = cboCiclo.FindStringExact(objSin.Ciclo);
                SeleccionaValor(cboCultivo, objSin.CveCultivo);
                SeleccionaValor(cboTipoCultivo, objSin.CveTipoCultivo);
                txtSuperficie.Text = objSin.SuperfSinies.ToString();
                // Coordinates come back as one string of comma-separated pairs joined by '-':
                // "10-20,30-40" becomes two grid rows, (10, 20) and (30, 40).
                string puntos = Coordenadas.ObtenerCoordenadasString(objSin.Cvefondo, objSin.Anio, objSin.Poliza, objSin.Inciso, objSin.Semestre, objSin.getPkAgricolaFc());
                foreach (string punto in puntos.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    grdCoordenadas.Rows.Add(punto.Split('-')[0], punto.Split('-')[1]);
                }
            }
            else
            {
                var objSin = new SolicitudGanaderoFormatoC().ObtenerSolicitudGanaderoFormatoC(int.Parse(registro[1]));
                if (!objSin.getEstaCargado())
                {
                    return;
                }
                // The livestock record's Bimestre fills the same semestre combo the agricultural
                // path uses.
                CargaDatosComunes(objSin.Bimestre, objSin.Anio, objSin.Poliza, objSin.Inciso, objSin.ApPaterno, objSin.ApMaterno, objSin.Nombres, objSin.CURP, objSin.RFC, objSin.PkMunicipio, objSin.CveTipoSeguro, objSin.Riesgos, objSin.Indemnizacion);
                EspecieFuncion especieFuncion = new EspecieFuncion().ObtenerEspecieFuncion(objSin.PkEspFun);
                // Species is selected before function because selecting a species refills
                // cboFuncion, and the function can only be found after that.
                SeleccionaValor(cboEspecie, especieFuncion.CveEspecie);
                SeleccionaValor(cboFuncion, especieFuncion.CveFuncion);
                txtCabezas.Text = objSin.CabezasSinies.ToString();
                txtUnidades.Text = objSin.UnidadesSinies.ToString();
            }
        }

        private void CargaDatosComunes(int semestre, int anio, string poliza, string inciso, string apPaterno, string apMaterno, string nombres, string curp, string rfc, int pkMunicipio, int tipoSeguro, string riesgos, double indemnizacion)
        {
            SeleccionaValor(cboSemestre, semestre);
            // The year is matched by text; a year outside the two generated ones is appended and
            // selected so the stored value still shows.
            cboAño.SelectedIndex = cboAño.FindStringExact(anio.ToString());
            if (cboAño.SelectedIndex < 0)
            {
                cboAño.SelectedIndex = cboAño.Items.Add(new ItemCombo { Value = anio, Text = anio.ToString() });
            }
            txtPoliza.Text = poliza;
            txtInciso.Text = inciso;
            txtApPaterno.Text = apPaterno;
            txtApMaterno.Text = apMaterno;
            txtNombres.Text = nombres;
            txtCURP.Text = curp;
            txtRFC.Text = rfc;
            // The state is derived from the municipality and selected first, so its change handler
            // fills cboMunicipio before the municipality key is looked up.
            SeleccionaValor(cboEstado, new Municipio().ObtenerMunicipio(pkMunicipio).objEstado.getCveEstado());
            SeleccionaValor(cboMunicipio, pkMunicipio);
            SeleccionaValor(cboTipoSeguro, tipoSeguro);
            int riesgo;
            // Risks are stored as text; only a value that parses as a single integer selects a
            // risk, otherwise the combo stays empty and ValidaDatos will require one before
            // saving.
            if (int.TryParse(riesgos, out riesgo))
            {
                SeleccionaValor(cboRiesgo, riesgo);
            }
            txtIndemnizacion.Text = indemnizacion.ToString();
        }

        /// <summary>
        /// Linear scan comparing each item's Value; with duplicates the last match wins, and with
        /// no match the current selection is left as it was.
        /// </summary>
        private static void SeleccionaValor(ComboBox combo, int valor)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (((ItemCombo)combo.Items[i]).Value == valor)
                {
                    combo.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Checks fields in a fixed order and reports only the first one missing, then the checks
        /// for the active branch. Numeric fields only have to parse as double, so zero or negative
        /// values pass.
        /// </summary>
        private bool ValidaDatos()
        {
            double numero;
            string faltante = "";
            if (cboSemestre.SelectedItem == null) faltante = "Semestre";
            else if (cboAño.SelectedItem == null) faltante = "Año";
            else if (txtPoliza.Text.Trim() == "") faltante = "Póliza";
            else if (txtInciso.Text.Trim() == "") faltante = "Inciso";
            else if (cboMunicipio.SelectedItem == null) faltante = "Estado y Municipio";
            else if (cboTipoSeguro.SelectedItem == null) faltante = "Tipo de seguro";
            else if (cboRiesgo.SelectedItem == null) faltante = "Riesgo";
            else if (!double.TryParse(txtIndemnizacion.Text, out numero)) faltante = "Indemnización";
            else if (optAgricola.Checked && cboCiclo.SelectedItem == null) faltante = "Ciclo";
            else if (optAgricola.Checked && cboCultivo.SelectedItem == null) faltante = "Cultivo";
            else if (optAgricola.Checked && cboTipoCultivo.SelectedItem == null) faltante = "Tipo de cultivo";
            else if (optAgricola.Checked && !double.TryParse(txtSuperficie.Text, out numero)) faltante = "Superficie siniestrada";
            else if (optGanadero.Checked && cboFuncion.SelectedItem == null) faltante = "Especie y Función";
            else if (optGanadero.Checked && !double.TryParse(txtCabezas.Text, out numero)) faltante = "Cabezas siniestradas";
            else if (optGanadero.Checked && !double.TryParse(txtUnidades.Text, out numero)) faltante = "Unidades siniestradas";
            if (faltante != "")
            {
                ControlExcepciones.Mensaje("Faltan datos", "Capture un valor válido en: " + faltante);
                return false;
            }
            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (!ValidaDatos())
            {
                return;
            }
            // The same combo value (1 or 2) is saved as Semestre for agricultural records and as
            // Bimestre for livestock ones.
            int semestre = ((ItemCombo)cboSemestre.SelectedItem).Value;
            int anio = ((ItemCombo)cboAño.SelectedItem).Value;
            if (optAgricola.Checked)
            {
                // The cycle is saved as its display text, such as "N/N+1", which is the form
                // CargaDatosSiniestro matches with FindStringExact.
                string ciclo = ((ItemCombo)cboCiclo.SelectedItem).Text;
                // Duplicates are checked only for new records; in edit mode the key fields are
                // locked and the record already exists.
                if (!EsEdicion && SolicitudAgricolaFormatoC.EstaRegistrado(semestre, anio, txtPoliza.Text, txtInciso.Text, ciclo))
                {
                    ControlExcepciones.Mensaje("Información", "El siniestro ya está registrado para ese semestre, año, póliza, inciso y ciclo");
                    return;
                }
                SolicitudAgricolaFormatoC objSin;
                if (EsEdicion)
                {
                    // Editing reloads the stored record, so its key fields stay as stored and only
                    // the fields set below are overwritten.
                    objSin = new SolicitudAgricolaFormatoC().ObtenerSolicitudAgricolaFormatoC(int.Parse(registro[1]));
                }
                else
                {
                    objSin = new SolicitudAgricolaFormatoC();
                    // Agregar is called before the fields are filled, and the key fields are set
                    // only on this new-record path.
                    objSin.Agregar();
                    objSin.Cvefondo = CveCliente;
                    objSin.AnioSolicitud = anio;
                    objSin.Anio = anio;
                    objSin.Semestre = semestre;
                    objSin.Poliza = txtPoliza.Text;
                    objSin.Inciso = txtInciso.Text;
                    objSin.Ciclo = ciclo;
                    objSin.enviado = 0;
                }
                objSin.ApPaterno = txtApPaterno.Text;
                objSin.ApMaterno = txtApMaterno.Text;
                objSin.Nombres = txtNombres.Text;
                objSin.CURP = txtCURP.Text;
                objSin.RFC = txtRFC.Text;
                objSin.CveCultivo = ((ItemCombo)cboCultivo.SelectedItem).Value;
                objSin.CveTipoCultivo = ((ItemCombo)cboTipoCultivo.SelectedItem).Value;
                objSin.pkMunicipio = ((ItemCombo)cboMunicipio.SelectedItem).Value;
                objSin.cveTipoSegAgr = ((ItemCombo)cboTipoSeguro.SelectedItem).Value;
                // The single selected risk is stored as text, matching the integer parse used when
                // loading.
                objSin.Riesgos = ((ItemCombo)cboRiesgo.SelectedItem).Value.ToString();
                objSin.SuperfSinies = double.Parse(txtSuperficie.Text);
                objSin.Indemnizacion = double.Parse(txtIndemnizacion.Text);
                objSin.Guardar();
                // Coordinates are saved after Guardar because they are keyed by the primary key
                // that ObtenerPKRegistroGuardado returns for the saved record.
                GuardarCoordenadas(objSin.Cvefondo, objSin.Anio, objSin.Poliza, objSin.Inciso, objSin.Semestre, objSin.ObtenerPKRegistroGuardado());
            }
            else
            {
                if (!EsEdicion && SolicitudGanaderoFormatoC.EstaRegistrado(semestre, anio, txtPoliza.Text, txtInciso.Text))
                {
                    ControlExcepciones.Mensaje("Información", "El siniestro ya está registrado para ese semestre, año, póliza e inciso");
                    return;
                }
                SolicitudGanaderoFormatoC objSin;
                if (EsEdicion)
                {
                    objSin = new SolicitudGanaderoFormatoC().ObtenerSolicitudGanaderoFormatoC(int.Parse(registro[1]));
                }
                else
                {
                    objSin = new SolicitudGanaderoFormatoC();
                    objSin.Agregar();
                    objSin.Cvefondo = CveCliente;
                    objSin.AnioSolicitud = anio;
                    objSin.Anio = anio;
                    objSin.Bimestre = semestre;
                    objSin.Poliza = txtPoliza.Text;
                    objSin.Inciso = txtInciso.Text;
                    objSin.enviado = 0;
                }
                objSin.ApPaterno = txtApPaterno.Text;
                objSin.ApMaterno = txtApMaterno.Text;
                objSin.Nombres = txtNombres.Text;
                objSin.CURP = txtCURP.Text;
                objSin.RFC = txtRFC.Text;
                // The species and function pair is turned into a single PkEspFun key, the reverse
                // of the lookup done when loading.
                objSin.PkEspFun = new EspecieFuncion().ObtenerPkEspFun(((ItemCombo)cboEspecie.SelectedItem).Value, ((ItemCombo)cboFuncion.SelectedItem).Value).getPkEspFun();
                objSin.PkMunicipio = ((ItemCombo)cboMunicipio.SelectedItem).Value;
                objSin.CveTipoSeguro = ((ItemCombo)cboTipoSeguro.SelectedItem).Value;
                objSin.Riesgos = ((ItemCombo)cboRiesgo.SelectedItem).Value.ToString();
                objSin.CabezasSinies = double.Parse(txtCabezas.Text);
                objSin.UnidadesSinies = double.Parse(txtUnidades.Text);
                objSin.Indemnizacion = double.Parse(txtIndemnizacion.Text);
                objSin.Guardar();
            }
            Modificado = true;
            // After an edit the form closes; after a new entry it is cleared for the next claim,
            // keeping the branch, semestre and año.
            if (EsEdicion)
            {
                ControlExcepciones.Mensaje("Edición", "Se guardaron los cambios correctamente");
                Close();
            }
            else
            {
                ControlExcepciones.Mensaje("Edición", "Se guardo la información correctamente");
                LimpiarControles();
            }
        }

        /// <summary>
        /// Replaces every coordinate of the record: all existing ones are deleted, then each grid
        /// row is inserted with a sequence number that starts at 1.
        /// </summary>
        private void GuardarCoordenadas(string cveFondo, int anio, string poliza, string inciso, int semestre, int pkAgricolaFc)
        {
            Coordenadas.EliminaCoordenadas(pkAgricolaFc);
            int consecutivo = 0;
            foreach (DataGridViewRow renglon in grdCoordenadas.Rows)
            {
                // The grid's placeholder row and rows with an empty first cell are skipped and do
                // not use a number, so rows A, blank, B are saved as 1 and 2.
                if (renglon.IsNewRow || Convert.ToString(renglon.Cells[0].Value) == "")
                {
                    continue;
                }
                var coordenada = new Coordenadas();
                coordenada.Agregar(cveFondo, anio, poliza, inciso, ++consecutivo, Convert.ToString(renglon.Cells[0].Value), Convert.ToString(renglon.Cells[1].Value), semestre, pkAgricolaFc);
                coordenada.Guardar();
            }
        }

        private void LimpiarControles()
        {
            foreach (TextBox texto in new[] { txtPoliza, txtInciso, txtApPaterno, txtApMaterno, txtNombres, txtCURP, txtRFC, txtSuperficie, txtCabezas, txtUnidades, txtIndemnizacion })
            {
                texto.Text = "";
            }
            // Setting the state and species to -1 fires their change handlers, which empty
            // cboMunicipio and cboFuncion; semestre and año are not reset.
            foreach (ComboBox combo in new[] { cboCiclo, cboCultivo, cboTipoCultivo, cboEstado, cboTipoSeguro, cboRiesgo, cboEspecie })
            {
                combo.SelectedIndex = -1;
            }
            grdCoordenadas.Rows.Clear();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving, so Modificado keeps its last value.
            Close();
        }
    }
}
