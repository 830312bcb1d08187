/*
 * Handles the save and data-entry events of a form that records either an agricultural or a
 * livestock request. The save button checks the form with ValidaDatos. It then either loads an
 * existing SolicitudAgricola or SolicitudGanadero (when EsEdicion is set, keyed by paramEdit) or
 * creates a new one stamped with CveCliente and the current month and year. It copies every
 * control into that object, runs the matching FuncionesGenerales business-rule check, and only
 * then calls Guardar. After a save, Modificado is set and the form either closes (edit) or is
 * cleared (new). The other handlers add a new street name to the catalog from the combo box, fill
 * the risk text boxes from a selection dialog, and filter keystrokes in numeric text boxes.
 */
using System;
using System.Windows.Forms;
using Formato.General;
using Formato.Modelo.Clases;

namespace Formato
{
    public partial class frmFormatoB2 : Form
    {
        /// <summary>
        /// Lets the user add a new street name from this combo box. Picking the entry whose
        /// ValueStr is "0" starts the add, but only once state, municipality, locality and street
        /// type are all chosen. The new name is saved through Vialidad, then inserted and selected.
        /// Setting SelectedIndex at the end raises this event again. A cancel sets it to -1, which
        /// the outer check ignores. The new item carries the key returned by Guardar, so it does
        /// not prompt again unless that key is "0".
        /// </summary>
        private void cboVialidadPosteriorNombre_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboSender = (ComboBox)sender;
            // -1 means the selection was cleared, including the clear done below when the prompt
            // is cancelled, so nothing is read or prompted in that case.
            if (cboSender.SelectedIndex != -1)
            {
                string nomVialidad = "0";
                int estado = 0;
                int municipio = 0;
                int localidad = 0;
                string cveTipoVial = "0";
                string nomNuevaVialidad = "";
                if (this.cboVialidadPosteriorNombre.SelectedItem != null)
                {
                    // Each location key is parsed from the item's Value text with int.Parse. A
                    // missing selection gives 0, and any 0 blocks the add at the check below.
                    // Non-numeric Value text would throw here.
                    estado = this.cboEntidadFederativa.SelectedItem != null ? int.Parse((this.cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    municipio = this.cboMunicipio.SelectedItem != null ? int.Parse((this.cboMunicipio.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    localidad = this.cboLocalidad.SelectedItem != null ? int.Parse((this.cboLocalidad.SelectedItem as ItemCombo).Value.ToString()) : 0;
                    // The street-type key stays a string because the catalog lookup takes it that
                    // way. It is parsed only inside the condition below, which short-circuits, so
                    // int.Parse runs only when the other four tests pass. A type whose ValueStr is
                    // "-0" parses to 0 and counts as not chosen.
                    cveTipoVial = this.cboVialidadPosteriorTipo1.SelectedItem != null ? (this.cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr.ToString() : "0";
                    nomVialidad = (this.cboVialidadPosteriorNombre.SelectedItem as ItemCombo).ValueStr.ToString();
                    // Example: a placeholder name with estado 9, municipio 15, localidad 1 and
                    // type "3" passes; the same selection with no locality (0) falls to the
                    // warning branch instead.
                    if (nomVialidad == "0" && estado > 0 && municipio > 0 && localidad > 0 && int.Parse(cveTipoVial) > 0)
                    {
                        frmAgregaDato frm = new frmAgregaDato();
                        // SolicitaDato shows the input dialog and returns the typed text;
                        // ValidaDato on the same instance tells whether the entry was accepted, so
                        // it must be read after the call.
                        nomNuevaVialidad = frm.SolicitaDato("Nombre de vialidad", "Ingrese el nuevo nombre de vialidad:",true);
                        if (frm.ValidaDato)
                        {
                            Vialidad vialidad = new Vialidad();
                            // The locality key is built by zero-padding each part to a fixed width
                            // and concatenating: 9, 15, 1 become "09" + "015" + "0001" =
                            // "090150001". A part wider than its width is not cut (municipio 1234
                            // gives "1234"), so the key then grows longer than 9 characters. The
                            // tipo key is turned into a TipoVial object before being passed.
                            vialidad.Agregar(estado.ToString("D2") + municipio.ToString("D3") + localidad.ToString("D4"), nomNuevaVialidad, new TipoVial().ObtenerTipoVial(cveTipoVial), "R", 1);
                            // Guardar returns the key of the stored street, which becomes the new
                            // item's ValueStr so a later save can tell it apart from the "0"
                            // placeholder.
                            string nvaVial = vialidad.Guardar();
                            this.cboVialidadPosteriorNombre.Items.Add(new ItemCombo() { ValueStr = nvaVial.ToString(), Text = nomNuevaVialidad });
                            // FindStringExact matches whole item text without regard to case and
                            // returns the first hit. If an item with the same name already
                            // existed, that earlier item is selected rather than the one just
                            // added.
                            this.cboVialidadPosteriorNombre.SelectedIndex = this.cboVialidadPosteriorNombre.FindStringExact(nomNuevaVialidad);
                        }
                        else
                        {
                            // Cancelling the dialog clears the selection so the placeholder does
                            // not stay selected; the event this raises stops at the -1 check.
                            this.cboVialidadPosteriorNombre.SelectedIndex = -1;
                        }
                    }
                    else if (nomVialidad == "0")
                    {
                        // Reached only when the placeholder was picked but at least one location
                        // key or the street type is 0.
                        ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para agregar un nuevo nombre de vialidad.");
                    }
                    // FindString is a case-insensitive prefix search, so the placeholder is added
                    // to the street-type combo once and not duplicated on later selections. Its
                    // ValueStr "0" parses to 0, so choosing it as the type never enables adding a
                    // name.
                    if (this.cboVialidadPosteriorTipo1.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                    {
                        this.cboVialidadPosteriorTipo1.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    }
                }
            }
        }
        
        /// <summary>
        /// Saves the current form into one of two request types, chosen by the agricultural or
        /// livestock option. If ValidaDatos fails, or neither option is checked, nothing happens.
        /// Within each branch nothing is stored unless the business-rule check passes, and then the
        /// form stays open with its data. Most combo boxes are read through SelectedItem as
        /// ItemCombo without a null test, so ValidaDatos is expected to have ensured those
        /// selections; with none, the dereference throws.
        /// </summary>
        private void btnGuardarRegistro_Click(object sender, EventArgs e)
        {
            if (ValidaDatos())
            {
                // Agricultural branch.
                if (optAgricola.Checked)
                {                    
                    SolicitudAgricola solAgricola;
                    // In edit mode the existing record is fetched by the key parts held in
                    // paramEdit[1] through paramEdit[7]. Positions 2, 3 and 5 are parsed as int,
                    // so they must hold digits.
                    if (this.EsEdicion)
                    {                        
                        // Here paramEdit[7] is passed as text, whereas the livestock branch parses
                        // the same position as an int.
                        solAgricola = new SolicitudAgricola().ObtenerSolicitudAgricola(paramEdit[1],int.Parse(paramEdit[2]),int.Parse(paramEdit[3]),paramEdit[4],int.Parse(paramEdit[5]),paramEdit[6],paramEdit[7]);
                    }
                    else
                    {
                        // Agregar is called before the key fields are set. Fund, month, year,
                        // policy, endorsement type, item and cycle are assigned only for a new
                        // record, so in edit mode they keep the loaded values even if the controls
                        // now show something else.
                        solAgricola = new SolicitudAgricola();
                        solAgricola.Agregar();
                        solAgricola.CveFondo = CveCliente;
                        // Month and year come from the clock at the moment of saving, not from any
                        // date on the form.
                        solAgricola.MesSolicitud = DateTime.Now.Month;
                        solAgricola.AnioSolicitud = DateTime.Now.Year;
                        solAgricola.CvePoliza = this.txtPolizaoConstancia.Text;
                        solAgricola.CveTipoEndoso = (cboTipoEndoso.SelectedItem as ItemCombo).Value;
                        solAgricola.CveInciso = this.txtInciso.Text;
                        solAgricola.Ciclo = (this.cboCicloAgr.SelectedItem as ItemCombo).Text;
                    }
                    // From here on, every field is written in both new and edit mode, replacing
                    // the loaded values.
                    solAgricola.CveEndoso = this.txtEndoso.Text;
                    solAgricola.CURP = this.txtCurpPersonaFisica.Text;
                    solAgricola.RFC = this.txtRFCPersonaFisica.Text;
                    // These three flags are stored as "SI" or an empty string, while Indigena and
                    // Discapacidad below use "SI" or "NO".
                    solAgricola.Cedula32D = this.Chk32D.Checked ? "SI" : "";
                    solAgricola.CURPSI = this.ChkCURP.Checked ? "SI" : "";
                    solAgricola.RFCSI = this.ChkRFC.Checked ? "SI" : "";
                    solAgricola.ApPaterno_Benef = this.txtApPaterno_Benef.Text;
                    solAgricola.ApMaterno_Benef = this.txtApMaterno_Benef.Text;
                    solAgricola.Nombre_Benef = this.txtNombre_Benef.Text;                    
                    solAgricola.Indigena = this.chkIndigena.Checked ? "SI":"NO" ;
                    solAgricola.Discapacidad = this.chkDiscapacidad.Checked ? "SI" : "NO";
                    solAgricola.EstadoCivil = (cboEstadoCivilPersonaFisica.SelectedItem as ItemCombo).ValueStr.ToString();
                    // For a natural person the three name parts are stored. Otherwise the company
                    // name goes into Nombre and both surnames are blanked, so a record switched
                    // from person to company loses its surnames.
                    if (optPersonaFisica.Checked)
                    {
                        solAgricola.ApPaterno = this.txtApPaterno.Text;
                        solAgricola.ApMaterno = this.txtApMaterno.Text;
                        solAgricola.Nombre = this.txtNombres.Text;
                    }
                    else
                    {
                        solAgricola.ApPaterno = "";
                        solAgricola.ApMaterno = "";
                        solAgricola.Nombre = this.txtRazonSocial.Text;
                    }
                    // Catalog combos store their integer Value, not the displayed text.
                    solAgricola.CveCultivo = (cboCultivoAgr.SelectedItem as ItemCombo).Value;
                    solAgricola.CveTipoCultivo = (cboTipoCultivoAgr.SelectedItem as ItemCombo).Value;
                    solAgricola.CveEstadoBien = (cboEstadoGeneral.SelectedItem as ItemCombo).Value;
                    solAgricola.CveMunicipioBien = (cboMunicipioGeneral.SelectedItem as ItemCombo).Value;
                    solAgricola.CveTipoSegAgr = (cboTipoSeguroAgr.SelectedItem as ItemCombo).Value;
                    solAgricola.Riesgos = this.txtRiesgosAgr.Text;
                    solAgricola.VigenciaAsegIni = txtVigenciaInicioAgr.Value;
                    solAgricola.VigenciaAsegFin = txtVigenciaFinAgr.Value;                    
                    // Only an exactly empty box is replaced by "0". Whitespace or other
                    // non-numeric text makes double.Parse throw. Parsing follows the current
                    // culture's separators.
                    solAgricola.SuperficieAseg = double.Parse(this.txtSuperficieAseguradaAgr.Text == "" ? "0" : this.txtSuperficieAseguradaAgr.Text);
                    solAgricola.SumaAsegurada = double.Parse(this.txtSumaAseguradaAgr.Text == "" ? "0" : this.txtSumaAseguradaAgr.Text);
                    solAgricola.PrimaCAseg = double.Parse(this.txtPrimasCobradasAseguradoAgr.Text == "" ? "0" : this.txtPrimasCobradasAseguradoAgr.Text);
                    solAgricola.PrimaCGobFed = double.Parse(this.txtPrimasCobradasGobFederalAgr.Text == "" ? "0" : this.txtPrimasCobradasGobFederalAgr.Text);
                    solAgricola.TotalCobrado = double.Parse(this.txtPrimasCobradasTotalAgr.Text == "" ? "0" : this.txtPrimasCobradasTotalAgr.Text);
                    // Payment numbers use int.Parse, so a value with a decimal separator throws.
                    solAgricola.NumPagoIni = int.Parse(this.txtNumeroPagoAgr1.Text == "" ? "0" : this.txtNumeroPagoAgr1.Text);
                    solAgricola.NumPagoFin = int.Parse(this.txtNumeroPagoAgr2.Text == "" ? "0" : this.txtNumeroPagoAgr2.Text);
                    solAgricola.FecPago = this.txtFechaPagoAgr.Value;
                    // An empty exchange rate defaults to 1, not 0 like the other amounts.
                    solAgricola.TipoCambio = double.Parse(this.txtTipoCambioAgr.Text == "" ? "1" : this.txtTipoCambioAgr.Text);
                    solAgricola.CveEnt = (this.cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString();
                    solAgricola.CveMun = (this.cboMunicipio.SelectedItem as ItemCombo).Value.ToString();                    
                    // The locality name is the second hyphen-separated piece of the item text. For
                    // example, "0001-SAN JUAN" gives "SAN JUAN", and "0001-SAN JUAN-NORTE" also
                    // gives only "SAN JUAN". Text with no hyphen leaves one piece, and index 1
                    // throws. Unlike the livestock branch, there is no null check on the locality
                    // combo here.
                    string[] localidadStr = (this.cboLocalidad.SelectedItem as ItemCombo).Text.Split('-');
                    solAgricola.NomLoc = localidadStr[1];
                    solAgricola.CveLoc = (this.cboLocalidad.SelectedItem as ItemCombo).Value.ToString();
                    // The settlement, street and reference combos are optional: no selection
                    // stores an empty string.
                    if (this.cboTipoAsentamientoHumano.SelectedItem == null)
                    {
                        solAgricola.CveTipoAsen = "";
                    }
                    else
                    {
                        solAgricola.CveTipoAsen = (this.cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr;
                    }
                    if (this.cboNombreAsentamiento.SelectedItem == null)
                    {
                        solAgricola.NombreAsentamiento = "";
                    }
                    else
                    {
                        solAgricola.NombreAsentamiento = (this.cboNombreAsentamiento.SelectedItem as ItemCombo).Text;
                    }
                    if (this.cboTipoVialidad.SelectedItem == null)
                    {
                        solAgricola.CveTipoVial = "";
                    }
                    else
                    {
                        // A street type whose ValueStr is "-0" is skipped, so the property keeps
                        // what it had: the loaded value when editing, or the new object's default
                        // otherwise. The same rule is repeated for the three reference types
                        // below.
                        if ((this.cboTipoVialidad.SelectedItem as ItemCombo).ValueStr != "-0")
                        {
                            solAgricola.CveTipoVial = (this.cboTipoVialidad.SelectedItem as ItemCombo).ValueStr;
                        }                        
                    }
                    if (this.cboNombreVialidad.SelectedItem == null)
                    {
                        solAgricola.NomVial = "";
                    }
                    else
                    {
                        solAgricola.NomVial = (this.cboNombreVialidad.SelectedItem as ItemCombo).Text;
                    }
                    // Highway and road fields are always stored blank from this form.
                    solAgricola.Carretera ="";
                    solAgricola.Camino = ""; 
                    solAgricola.NumExtNum = this.txtNumeroExterno.Text;
                    solAgricola.NumExtAlf = this.txtAlf1.Text;
                    // NumExt2 is filled from the txtNumeroExternoAnt box.
                    solAgricola.NumExt2 = this.txtNumeroExternoAnt.Text;
                    solAgricola.NumIntNum = this.txtNumeroInterno.Text;
                    solAgricola.NumIntAlf = this.txtAlf2.Text;
                    solAgricola.CP = this.txtCodigoPostal.Text;
                    if (this.cboEntreVialidadesTipo1.SelectedItem == null)
                    {
                        solAgricola.CveTipoRef1 = "";
                    }
                    else
                    {
                        if ((this.cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr != "-0")
                        {
                            solAgricola.CveTipoRef1 = (this.cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr;
                        }
                    }
                    if (this.cboEntreVialidadesNombre1.SelectedItem == null)
                    {
                        solAgricola.NomRef1 = "";
                    }
                    else
                    {
                        solAgricola.NomRef1 = (this.cboEntreVialidadesNombre1.SelectedItem as ItemCombo).Text;
                    }
                    if (this.cboEntreVialidadesTipo2.SelectedItem == null)
                    {
                        solAgricola.CveTipoRef2 = "";
                    }
                    else
                    {
                        if ((this.cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr != "-0")
                        {
                            solAgricola.CveTipoRef2 = (this.cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr;
                        }
                    }
                    if (this.cboEntreVialidadesNombre2.SelectedItem == null)
                    {
                        solAgricola.NomRef2 = "";
                    }
                    else
                    {
                        solAgricola.NomRef2 = (this.cboEntreVialidadesNombre2.SelectedItem as ItemCombo).Text;
                    }
                    // The third reference comes from the combos fed by the street-name handler
                    // above. NomRef3 stores the displayed name, not the key returned when a new
                    // street was saved.
                    if (this.cboVialidadPosteriorTipo1.SelectedItem == null)
                    {
                        solAgricola.CveTipoRef3 = "";
                    }
                    else
                    {
                        if ((this.cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr != "-0")
                        {
                            solAgricola.CveTipoRef3 = (this.cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr;
                        }
                    }
                    if (this.cboVialidadPosteriorNombre.SelectedItem == null)
                    {
                        solAgricola.NomRef3 = "";
                    }
                    else
                    {
                        solAgricola.NomRef3 = (this.cboVialidadPosteriorNombre.SelectedItem as ItemCombo).Text;
                    }
                    solAgricola.DescrUbic = this.txtDescripcionUbicacion.Text;
                    // Enviado is reset to 0 on every save, edits included.
                    solAgricola.Enviado = 0;
                    // The property ID and the cost breakdown below are captured only for
                    // agricultural requests.
                    solAgricola.IdPredio = this.txtIdPredio.Text;
                    solAgricola.PrimaRiesgo = double.Parse(this.txtPmaRiesgoAgr.Text == "" ? "0" : this.txtPmaRiesgoAgr.Text);
                    solAgricola.GastosAdquisicion = double.Parse(this.txtGtosAdquisicionAgr.Text == "" ? "0" : this.txtGtosAdquisicionAgr.Text);
                    solAgricola.GastosOperacionAdmon = double.Parse(this.txtGtosOperAgr.Text == "" ? "0" : this.txtGtosOperAgr.Text);
                    solAgricola.GastosExpedicionPoliza = double.Parse(this.txtGtosExpPolizaAgr.Text == "" ? "0" : this.txtGtosExpPolizaAgr.Text);
                    solAgricola.Utilidad = double.Parse(this.txtUtilidadAgr.Text == "" ? "0" : this.txtUtilidadAgr.Text);
                    // The rule check receives the values just copied onto the object. If it
                    // returns false, nothing is saved, Modificado is untouched, and the form keeps
                    // its input.
                    if (FuncionesGenerales.ValidarReglasNegocioAgricola(solAgricola.CveTipoEndoso,solAgricola.SuperficieAseg,solAgricola.SumaAsegurada,solAgricola.PrimaCAseg,solAgricola.PrimaCGobFed,solAgricola.TotalCobrado,solAgricola.CvePoliza,solAgricola.CveEndoso,solAgricola.CveInciso,solAgricola.NumPagoIni,solAgricola.NumPagoFin))
                    {
                        // The request is saved first, then its coordinates are saved under the
                        // same key fields (endorsement type as text). Only this branch saves
                        // coordinates.
                        solAgricola.Guardar();
                        GuardarCoordenadas(solAgricola.CveFondo,solAgricola.CvePoliza,solAgricola.CveTipoEndoso.ToString(),solAgricola.CveInciso,solAgricola.Ciclo);
                        this.Modificado = true;
                        // Editing ends by closing the form. A new entry instead clears the
                        // controls so another request can be typed in.
                        if (this.EsEdicion)
                        {
                            ControlExcepciones.Mensaje("Edición", "Se guardaron los cambios correctamente");
                            this.Close();
                        }
                        else
                        {
                            ControlExcepciones.Mensaje("Edición", "Se guardo la información correctamente");
                            LimpiarControles();
                        }
                    }
                }                
                else if (optGanadero.Checked)
                {
                    // Livestock branch, following the same load-or-create pattern with its own
                    // fields.
                    SolicitudGanadero solGan;
                    if (this.EsEdicion)
                    {
                        // Unlike the agricultural branch, paramEdit[7] is parsed as an int here,
                        // so it must hold digits.
                        solGan = new SolicitudGanadero().ObtenerSolicitudGanadero(paramEdit[1], int.Parse(paramEdit[2]), int.Parse(paramEdit[3]), paramEdit[4], int.Parse(paramEdit[5]), paramEdit[6], int.Parse(paramEdit[7]));
                    }
                    else
                    {
                        solGan = new SolicitudGanadero();
                        solGan.Agregar();
                        solGan.CveFondo = CveCliente;
                        solGan.MesSolicitud = DateTime.Now.Month;
                        solGan.AnioSolicitud = DateTime.Now.Year;
                        solGan.CvePoliza = this.txtPolizaoConstancia.Text;
                        solGan.CveTipoEndoso = (cboTipoEndoso.SelectedItem as ItemCombo).Value;
                        solGan.CveInciso = this.txtInciso.Text;
                        // anioContrata is set only when the record is created.
                        solGan.anioContrata = (this.cboEjercicioGan.SelectedItem as ItemCombo).Value;
                        
                    }
                    // anioContrataModificado takes the selected year on every save. On a new
                    // record both year fields are equal. When editing, the original year stays in
                    // anioContrata and the current selection goes here.
                    solGan.anioContrataModificado = (this.cboEjercicioGan.SelectedItem as ItemCombo).Value;
                    solGan.CveEndoso = this.txtEndoso.Text;                    
                    solGan.RFC = this.txtRFCPersonaFisica.Text;
                    solGan.CURP = this.txtCurpPersonaFisica.Text;
                    solGan.Cedula32D = this.Chk32D.Checked ? "SI" : "";
                    solGan.CURPSI = this.ChkCURP.Checked ? "SI" : "";
                    solGan.RFCSI = this.ChkRFC.Checked ? "SI" : "";
                    solGan.ApPaterno_Benef = this.txtApPaterno_Benef.Text;
                    solGan.ApMaterno_Benef = this.txtApMaterno_Benef.Text;
                    solGan.Nombre_Benef = this.txtNombre_Benef.Text;
                    solGan.Indigena = this.chkIndigena.Checked ? "SI" : "NO";
                    solGan.Discapacidad = this.chkDiscapacidad.Checked ? "SI" : "NO";
                    solGan.EstadoCivil = (cboEstadoCivilPersonaFisica.SelectedItem as ItemCombo).ValueStr.ToString();
                    if (optPersonaFisica.Checked)
                    {
                        solGan.ApPaterno = this.txtApPaterno.Text;
                        solGan.ApMaterno = this.txtApMaterno.Text;
                        solGan.Nombre = this.txtNombres.Text;
                    }
                    else
                    {
                        solGan.ApPaterno = "";
                        solGan.ApMaterno = "";
                        solGan.Nombre = this.txtRazonSocial.Text;
                    }
                    // Species and function keys go through a catalog lookup: the combo's Value
                    // selects an Especie or Funcion object, and its getCve method supplies the
                    // stored key.
                    solGan.CveEspecie = new Especie().ObtenerEspecie((cboEspecieGan.SelectedItem as ItemCombo).Value).getCveEspecie();
                    solGan.CveFuncion = new Funcion().ObtenerFuncion((cboFuncionGan.SelectedItem as ItemCombo).Value).getCveFuncion();
                    // The same general state and municipality combos feed the insured-location
                    // fields, which the agricultural branch stores as CveEstadoBien and
                    // CveMunicipioBien.
                    solGan.CveMunicipioAseg = (cboMunicipioGeneral.SelectedItem as ItemCombo).Value;
                    solGan.CveEstadoAseg = (cboEstadoGeneral.SelectedItem as ItemCombo).Value;
                    solGan.CveTipoSegGan = (cboTipoSeguroGan.SelectedItem as ItemCombo).Value;
                    solGan.Riesgos = this.txtRiesgosGan.Text;
                    solGan.VigenciaASegIni = this.txtVigenciaInicioGan.Value;
                    solGan.VigenciaASegFin = this.txtVigenciaTerminoGan.Value;
                    // Head count and units are parsed as double, with empty meaning 0.
                    solGan.CabezasAseg = double.Parse(this.txtCabezasGan.Text == "" ? "0" : this.txtCabezasGan.Text);
                    solGan.UnidadesAseg = double.Parse(this.txtUnidadesGan.Text == "" ? "0" : this.txtUnidadesGan.Text);
                    solGan.SumaAsegurada = double.Parse(this.txtSumaAseguradaGan.Text == "" ? "0" : this.txtSumaAseguradaGan.Text);
                    // Emitted premiums are captured only in this branch and are passed to the rule
                    // check with the collected ones.
                    solGan.PrimaEAseg = double.Parse(this.txtPrimasEmitidasAseguradoGan.Text == "" ? "0" : this.txtPrimasEmitidasAseguradoGan.Text);
                    solGan.PrimaEGobFed = double.Parse(this.txtPrimasEmitidasGobFederalGan.Text == "" ? "0" : this.txtPrimasEmitidasGobFederalGan.Text);
                    solGan.TotalEmitido = double.Parse(this.txtPrimasEmitidasTotalGan.Text == "" ? "0" : this.txtPrimasEmitidasTotalGan.Text);
                    solGan.PrimaCAseg = double.Parse(this.txtPrimasCobradasAseguradoGan.Text == "" ? "0" : this.txtPrimasCobradasAseguradoGan.Text);
                    solGan.PrimaCGobFed = double.Parse(this.txtPrimasCobradasGobFederalGan.Text == "" ? "0" : this.txtPrimasCobradasGobFederalGan.Text);
                    solGan.TotalCobrado = double.Parse(this.txtPrimasCobradasTotalGan.Text == "" ? "0" : this.txtPrimasCobradasTotalGan.Text);
                    solGan.NumPagoIni = int.Parse(this.txtNumeroPagoGan1.Text == "" ? "0" : this.txtNumeroPagoGan1.Text);
                    solGan.NumPagoFin = int.Parse(this.txtNumeroPagoGan2.Text == "" ? "0" : this.txtNumeroPagoGan2.Text);
                    solGan.FecPago = this.txtFechaDePagoGan.Value;
                    // As in the agricultural branch, an empty exchange rate defaults to 1.
                    solGan.TipoCambio = double.Parse(this.txtTipoCambioGan.Text == "" ? "1" : this.txtTipoCambioGan.Text);
                    solGan.CveEnt = (this.cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString();
                    solGan.CveMun = (this.cboMunicipio.SelectedItem as ItemCombo).Value.ToString();
                    // Locality is optional here. Two separate checks on the same combo give an
                    // empty key and an empty name when nothing is selected.
                    if(cboLocalidad.SelectedItem == null)
                    {
                        solGan.CveLoc = "";
                    }
                    else
                    {
                        solGan.CveLoc = (this.cboLocalidad.SelectedItem as ItemCombo).Value.ToString();
                    }
                    if(cboLocalidad.SelectedItem == null)
                    {
                        solGan.NomLoc = "";
                    }
                    else
                    {
                        // The name is taken from the second hyphen-separated piece, as in the
                        // agricultural branch; text without a hyphen throws.
                        string[] localidadStr = (this.cboLocalidad.SelectedItem as ItemCombo).Text.Split('-');
                        solGan.NomLoc = localidadStr[1];
                    }                    
                    if (this.cboTipoAsentamientoHumano.SelectedItem == null)
                    {
                        solGan.CveTipoAsen = "";
                    }
                    else
                    {
                        solGan.CveTipoAsen = (this.cboTipoAsentamientoHumano.SelectedItem as ItemCombo).ValueStr;
                    }
                    // The settlement name goes to NomAsen, the livestock counterpart of
                    // NombreAsentamiento.
                    if (this.cboNombreAsentamiento.SelectedItem == null)
                    {
                        solGan.NomAsen = "";
                    }
                    else
                    {
                        solGan.NomAsen = (this.cboNombreAsentamiento.SelectedItem as ItemCombo).Text;
                    }
                    if (this.cboTipoVialidad.SelectedItem == null)
                    {
                        solGan.CveTipoVial = "";
                    }
                    else
                    {
                        // A "-0" type leaves CveTipoVial unassigned, as do the reference-type
                        // checks that follow.
                        if ((this.cboTipoVialidad.SelectedItem as ItemCombo).ValueStr != "-0")
                        {
                            solGan.CveTipoVial = (this.cboTipoVialidad.SelectedItem as ItemCombo).ValueStr;
                        }
                    }
                    if (this.cboNombreVialidad.SelectedItem == null)
                    {
                        solGan.NomVial = "";
                    }
                    else
                    {
                        solGan.NomVial = (this.cboNombreVialidad.SelectedItem as ItemCombo).Text;
                    }
                    solGan.Carretera = "";
                    solGan.Camino = "";
                    solGan.NumExtNum = this.txtNumeroExterno.Text;
                    solGan.NumExtAlf = this.txtAlf1.Text;
                    solGan.NumExt2 = this.txtNumeroExternoAnt.Text;
                    solGan.NumIntNum = this.txtNumeroInterno.Text;
                    solGan.NumIntAlf = this.txtAlf2.Text;
                    solGan.CP = this.txtCodigoPostal.Text;
                    if (this.cboEntreVialidadesTipo1.SelectedItem == null)
                    {
                        solGan.CveTipoRef1 = "";
                    }
                    else
                    {
                        if ((this.cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr != "-0")
                        {
                            solGan.CveTipoRef1 = (this.cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr;
                        }
                    }
                    if (this.cboEntreVialidadesNombre1.SelectedItem == null)
                    {
                        solGan.NomRef1 = "";
                    }
                    else
                    {
                        solGan.NomRef1 = (this.cboEntreVialidadesNombre1.SelectedItem as ItemCombo).Text;
                    }
                    if (this.cboEntreVialidadesTipo2.SelectedItem == null)
                    {
                        solGan.CveTipoRef2 = "";
                    }
                    else
                    {
                        if ((this.cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr != "-0")
                        {
                            solGan.CveTipoRef2 = (this.cboEntreVialidadesTipo2.SelectedItem as ItemCombo).ValueStr;
                        }
                    }
                    if (this.cboEntreVialidadesNombre2.SelectedItem == null)
                    {
                        solGan.NomRef2 = "";
                    }
                    else
                    {
                        solGan.NomRef2 = (this.cboEntreVialidadesNombre2.SelectedItem as ItemCombo).Text;
                    }
                    if (this.cboVialidadPosteriorTipo1.SelectedItem == null)
                    {
                        solGan.CveTipoRef3 = "";
                    }
                    else
                    {
                        if ((this.cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr != "-0")
                        {
                            solGan.CveTipoRef3 = (this.cboVialidadPosteriorTipo1.SelectedItem as ItemCombo).ValueStr;
                        }
                    }
                    if (this.cboVialidadPosteriorNombre.SelectedItem == null)
                    {
                        solGan.NomRef3 = "";
                    }
                    else
                    {
                        solGan.NomRef3 = (this.cboVialidadPosteriorNombre.SelectedItem as ItemCombo).Text;
                    }
                    solGan.DescrUbic = this.txtDescripcionUbicacion.Text;
                    // The sent flag is cleared on every save.
                    solGan.Enviado = 0;
                    // The livestock rule check also receives head count, units, insurance type and
                    // the emitted premiums. A false result leaves the form as it is without
                    // saving.
                    if (FuncionesGenerales.ValidarReglasNegocioGanadero(solGan.CveTipoEndoso,solGan.SumaAsegurada, solGan.PrimaCAseg, solGan.PrimaCGobFed, solGan.TotalCobrado, solGan.CvePoliza, solGan.CveEndoso, solGan.CveInciso, solGan.NumPagoIni, solGan.NumPagoFin, solGan.CabezasAseg, solGan.UnidadesAseg, solGan.CveTipoSegGan, solGan.PrimaEAseg, solGan.PrimaEGobFed, solGan.TotalEmitido))
                    {
                        // No coordinates are saved for livestock requests.
                        solGan.Guardar();
                        this.Modificado = true;
                        if (this.EsEdicion)
                        {
                            ControlExcepciones.Mensaje("Edición", "Se guardaron los cambios correctamente");
                            this.Close();
                        }
                        else
                        {
                            ControlExcepciones.Mensaje("Edición", "Se guardo la información correctamente");
                            LimpiarControles();
                        }
                    }                    
                }
            }            
        }

        /// <summary>
        /// Requires an agricultural insurance type before opening the risk dialog. The text box
        /// that receives the result depends on the agricultural option: 1 fills the agricultural
        /// risks, 2 fills the livestock risks. The "FB" argument is the same for both.
        /// </summary>
        private void btnAgregarRiesgoAgr_Click(object sender, EventArgs e)
        {
            if (this.cboTipoSeguroAgr.SelectedItem != null)
            {
                frmSeleccionaRiesgos frm = new frmSeleccionaRiesgos();
                if (optAgricola.Checked)
                    this.txtRiesgosAgr.Text = frm.ObtenerRiesgos(1,"FB");
                else
                    this.txtRiesgosGan.Text = frm.ObtenerRiesgos(2, "FB");
            }
            else
            {
                // Shown when no agricultural insurance type is selected, whichever option is
                // active.
                ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar el tipo de seguro para seleccionar sus riesgos.");
            }
        }

        /// <summary>
        /// Same as the agricultural risk button, but the precondition checks the livestock
        /// insurance-type combo. The target text box is still chosen by the agricultural option.
        /// </summary>
        private void btnAgregarRiesgosGan_Click(object sender, EventArgs e)
        {
            if (this.cboTipoSeguroGan.SelectedItem != null)
            {
                frmSeleccionaRiesgos frm = new frmSeleccionaRiesgos();
                if (optAgricola.Checked)
                    this.txtRiesgosAgr.Text = frm.ObtenerRiesgos(1,"FB");
                else
                    this.txtRiesgosGan.Text = frm.ObtenerRiesgos(2, "FB");
            }
            else
            {
                ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar el tipo de seguro para seleccionar sus riesgos.");
            }
        }

        /// <summary>
        /// Filters typed characters: digits and control keys such as Backspace pass, and everything
        /// else is swallowed by setting Handled. Pasted text is not checked by this handler.
        /// </summary>
        private void txtInciso_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digits, control keys, comma and period pass. A minus passes only when the selected
        /// endorsement type's Value is 5, 6, 7, 8, 11 or 15. Count and position are not checked, so
        /// "1..2" can be typed and will make double.Parse throw at save time. In a culture whose
        /// group separator is ',', "1,5" is read there as 15.
        /// </summary>
        private void txtPrimasEmitidasAseguradoGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && ((this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                // The minus is accepted only for the endorsement types listed above; with no type
                // selected, the null check makes it fall through and be rejected.
                e.Handled = false;
            }
            else
            {
                // Any other character is dropped before it reaches the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Federal share of emitted premiums uses the same rule: digits, control keys, comma and
        /// period, plus a minus for endorsement types 5, 6, 7, 8, 11 or 15.
        /// </summary>
        private void txtPrimasEmitidasGobFederalGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && ((this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                // Minus allowed only under those endorsement types.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Emitted-premium total uses the same character rule as the two boxes above.
        /// </summary>
        private void txtPrimasEmitidasTotalGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && ((this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                // Minus allowed only under those endorsement types.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Insured share of collected premiums uses the same character rule as the emitted-premium
        /// boxes.
        /// </summary>
        private void txtPrimasCobradasAseguradoGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && ((this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                // Minus allowed only under those endorsement types.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Federal share of collected premiums uses the same character rule.
        /// </summary>
        private void txtPrimasCobradasGobFederalGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && ((this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                // Minus allowed only under those endorsement types.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Collected-premium total uses the same character rule.
        /// </summary>
        private void txtPrimasCobradasTotalGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && ((this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                // Minus allowed only under those endorsement types.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The livestock exchange-rate box uses the same rule, including a minus for endorsement
        /// types 5, 6, 7, 8, 11 or 15. An empty box is still saved as 1.
        /// </summary>
        private void txtTipoCambioGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && this.cboTipoEndoso.SelectedItem != null && ((this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 ||
                                          (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (this.cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                // Minus allowed only under those endorsement types.
                e.Handled = false;
            }
            else
            {
                // Any other character is swallowed.
                e.Handled = true;
            }
        }
    }
}
