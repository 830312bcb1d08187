/*
 * Loads one stored agricultural or livestock request into the form, resets the form's controls,
 * saves the coordinate grid and recomputes total boxes from the amounts typed in.
 * CargaDatosFormato picks a branch from its first parameter, fetches the record and selects each
 * combo item by rebuilding its display text from catalog lookups. GuardarCoordenadas replaces the
 * stored coordinates for one key with the grid rows, numbered by position from 1, and
 * ReordenarCoordenadas gives the grid's first column the same numbering. The calculation methods
 * read an empty box as zero and blank the total when a value does not parse. Load, save, clear and
 * reorder failures are reported through General.ControlExcepciones.Error and are not rethrown.
 */
using System;
using System.Windows.Forms;
using Formato.Modelo.Clases;            

namespace Formato
{
    public partial class frmFormatoB : Form
    {
        /// <summary>
        /// Fills the form from one stored request described by par. par[0] chooses the branch,
        /// "AGR" or "GAN"; any other value leaves every control as it was. par[2], par[3] and
        /// par[5] must parse as int in both branches, and par[7] must too for "GAN", while "AGR"
        /// passes par[7] as text. A parse failure or a short array jumps to the catch, so controls
        /// set before the failing line keep their new values and the rest keep their old ones.
        /// </summary>
        private void CargaDatosFormato(string[] par)
        {
            try
            {
                // Receives the settlement-type name from the catalog lookup; it stays "" when the
                // stored key is not numeric.
                var nomTipoAsentamiento = "";
                if (par[0] == "AGR")
                {
                    var objSol = new SolicitudAgricola().ObtenerSolicitudAgricola(par[1], int.Parse(par[2]), int.Parse(par[3]), par[4], int.Parse(par[5]), par[6], par[7]);
                    // Stores the fund key in the form's CveCliente field, so other code on the
                    // form can read it after the load.
                    CveCliente = objSol.CveFondo;
                    txtPolizaoConstancia.Text = objSol.CvePoliza;
                    txtEndoso.Text = objSol.CveEndoso;
                    // FindString returns the first item that starts with the text, ignoring case,
                    // or -1; setting SelectedIndex to -1 clears the selection, so an unmatched
                    // name leaves the combo empty and does not throw.
                    cboTipoEndoso.SelectedIndex = cboTipoEndoso.FindString(new TipoEndoso().ObtenerTipoEndoso(objSol.CveTipoEndoso).NomTipoEndoso);
                    txtInciso.Text = objSol.CveInciso;
                    // A record with both surnames empty counts as a legal entity: the single name
                    // goes into the company-name box. Any surname present fills the individual's
                    // three name boxes instead.
                    if (objSol.ApPaterno == "" && objSol.ApMaterno == "")
                    {
                        txtRazonSocial.Text = objSol.Nombre;
                        optPersonaMoral.Checked = true;
                    }
                    else
                    {
                        txtApPaterno.Text = objSol.ApPaterno;
                        txtApMaterno.Text = objSol.ApMaterno;
                        txtNombres.Text = objSol.Nombre;
                        optPersonaFisica.Checked = true;
                    }
                    txtRFCPersonaFisica.Text = objSol.RFC;
                    txtCurpPersonaFisica.Text = objSol.CURP;
                    txtApPaterno_Benef.Text = objSol.ApPaterno_Benef;
                    txtApMaterno_Benef.Text = objSol.ApMaterno_Benef;
                    txtNombre_Benef.Text = objSol.Nombre_Benef;
                    // These flags are stored as text; a box is checked only on an exact,
                    // case-sensitive "SI", so "si", "NO" or "" all leave it unchecked.
                    Chk32D.Checked = objSol.Cedula32D == "SI";
                    ChkRFC.Checked = objSol.RFCSI == "SI";
                    ChkCURP.Checked = objSol.CURPSI == "SI";

                    cboCicloAgr.SelectedIndex = cboCicloAgr.FindString(objSol.Ciclo);
                    // FindStringExact is used for crop and crop type, so a name that is the start
                    // of a longer name picks only the item with exactly that text.
                    cboCultivoAgr.SelectedIndex = cboCultivoAgr.FindStringExact(new Cultivo().ObtenerCultivo(objSol.CveCultivo).NomCultivo);
                    cboTipoCultivoAgr.SelectedIndex = cboTipoCultivoAgr.FindStringExact(new TipoCultivo().ObtenerTipoCultivo(objSol.CveTipoCultivo).NomTipoCultivo);
                    // Item text has the form "key-name" with the key padded to two digits, e.g.
                    // state 5 gives "05-" followed by the state name. The name is reached through
                    // the municipality lookup's objEstado and then the state catalog, so it
                    // depends on that municipality lookup succeeding.
                    cboEstadoGeneral.SelectedIndex = cboEstadoGeneral.FindString(objSol.CveEstadoBien.ToString("00") + "-" + new Estado().ObtenerEstado(new Municipio().ObtenerMunicipio(objSol.CveEstadoBien, objSol.CveMunicipioBien).objEstado.getCveEstado()).NomEstado);
                    // The municipality key is padded to three digits, e.g. 7 becomes "007-"
                    // followed by the municipality name.
                    cboMunicipioGeneral.SelectedIndex = cboMunicipioGeneral.FindString(objSol.CveMunicipioBien.ToString("000") + "-" + new Municipio().ObtenerMunicipio(objSol.CveEstadoBien, objSol.CveMunicipioBien).NomMunicipio);
                    // Insurance-type items are matched as "key- name", with a space after the
                    // hyphen, which differs from the "NN-name" layout of the location combos.
                    cboTipoSeguroAgr.SelectedIndex = cboTipoSeguroAgr.FindString(objSol.CveTipoSegAgr + "- " + new TipoSeguroAgricola().ObtenerTipoSeguroAgricola(objSol.CveTipoSegAgr).NomSeguro);
                    txtRiesgosAgr.Text = objSol.Riesgos;
                    // Assigning a date outside the picker's MinDate to MaxDate range throws
                    // ArgumentOutOfRangeException, which ends the load through the catch.
                    txtVigenciaInicioAgr.Value = objSol.VigenciaAsegIni;
                    txtVigenciaFinAgr.Value = objSol.VigenciaAsegFin;
                    // ToString uses the current culture, the same culture double.Parse uses in the
                    // total calculations below, so shown amounts parse back the same way.
                    txtSuperficieAseguradaAgr.Text = objSol.SuperficieAseg.ToString();
                    txtSumaAseguradaAgr.Text = objSol.SumaAsegurada.ToString();
                    txtPrimasCobradasAseguradoAgr.Text = objSol.PrimaCAseg.ToString();
                    txtPrimasCobradasGobFederalAgr.Text = objSol.PrimaCGobFed.ToString();
                    txtPrimasCobradasTotalAgr.Text = objSol.TotalCobrado.ToString();
                    txtNumeroPagoAgr1.Text = objSol.NumPagoIni.ToString();
                    txtNumeroPagoAgr2.Text = objSol.NumPagoFin.ToString();
                    txtFechaPagoAgr.Value = objSol.FecPago;
                    txtTipoCambioAgr.Text = objSol.TipoCambio.ToString();
                    // CveEnt, CveMun and CveLoc are strings; they are parsed and re-padded, so "5"
                    // and "05" both search for "05-...". Exact matching is used here, and the
                    // three combos are set state first, then municipality, then locality.
                    cboEntidadFederativa.SelectedIndex = cboEntidadFederativa.FindStringExact(int.Parse(objSol.CveEnt).ToString("00") + "-" + new Estado().ObtenerEstado(int.Parse(objSol.CveEnt)).NomEstado);
                    cboMunicipio.SelectedIndex = cboMunicipio.FindStringExact(int.Parse(objSol.CveMun).ToString("000") + "-" + new Municipio().ObtenerMunicipio(int.Parse(objSol.CveEnt), int.Parse(objSol.CveMun)).NomMunicipio);
                    // The locality key is padded to four digits and joined with the stored
                    // locality name, e.g. key 12 gives "0012-" followed by NomLoc.
                    cboLocalidad.SelectedIndex = cboLocalidad.FindStringExact(int.Parse(objSol.CveLoc).ToString("0000") + "-" + objSol.NomLoc);

                    if (EsNumerico(objSol.CveTipoAsen))
                    {
                        nomTipoAsentamiento = new TipoAsentamiento().ObtenerTipoAsentamiento(objSol.CveTipoAsen).NomTipoAsentamiento;
                        if (nomTipoAsentamiento != "" && !cboLocalidad.SelectedIndex.Equals(-1))
                        {
                            cboTipoAsentamientoHumano.SelectedIndex = cboTipoAsentamientoHumano.FindString(nomTipoAsentamiento);
                        }
                    }
                    else
                    {
                        cboTipoAsentamientoHumano.SelectedIndex = cboTipoAsentamientoHumano.FindString(objSol.CveTipoAsen);
                    }
                    // An empty settlement name skips the search, so the combo keeps whatever
                    // selection it already has.
                    if (objSol.NombreAsentamiento != "")
                    {
                        cboNombreAsentamiento.SelectedIndex = cboNombreAsentamiento.FindString(objSol.NombreAsentamiento);
                    }
                    // Both "" and "-0" count as having no street type; the item starting with
                    // "NINGUNO" is selected instead of a catalog lookup. The three reference
                    // streets below follow the same rule.
                    if (objSol.CveTipoVial != "" && objSol.CveTipoVial != "-0")
                    {
                        cboTipoVialidad.SelectedIndex = cboTipoVialidad.FindString(new TipoVial().ObtenerTipoVial(objSol.CveTipoVial).NomTipoVial);
                    }
                    else
                    {
                        cboTipoVialidad.SelectedIndex = cboTipoVialidad.FindString("NINGUNO");
                    }
                    cboNombreVialidad.SelectedIndex = cboNombreVialidad.FindString(objSol.NomVial);
                    txtNumeroExterno.Text = objSol.NumExtNum;
                    txtAlf1.Text = objSol.NumExtAlf;
                    txtNumeroExternoAnt.Text = objSol.NumExt2;
                    txtNumeroInterno.Text = objSol.NumIntNum;
                    txtAlf2.Text = objSol.NumIntAlf;
                    txtCodigoPostal.Text = objSol.CP;
                    if (objSol.CveTipoRef1 != "" && objSol.CveTipoRef1 != "-0")
                    {
                        cboEntreVialidadesTipo1.SelectedIndex = cboEntreVialidadesTipo1.FindString(new TipoVial().ObtenerTipoVial(objSol.CveTipoRef1).NomTipoVial);
                    }
                    else
                    {
                        cboEntreVialidadesTipo1.SelectedIndex = cboEntreVialidadesTipo1.FindString("NINGUNO");
                    }
                    cboEntreVialidadesNombre1.SelectedIndex = cboEntreVialidadesNombre1.FindString(objSol.NomRef1);
                    if (objSol.CveTipoRef2 != "" && objSol.CveTipoRef2 != "-0")
                    {
                        cboEntreVialidadesTipo2.SelectedIndex = cboEntreVialidadesTipo2.FindString(new TipoVial().ObtenerTipoVial(objSol.CveTipoRef2).NomTipoVial);
                    }
                    else
                    {
                        cboEntreVialidadesTipo2.SelectedIndex = cboEntreVialidadesTipo2.FindString("NINGUNO");
                    }
                    cboEntreVialidadesNombre2.SelectedIndex = cboEntreVialidadesNombre2.FindString(objSol.NomRef2);
                    if (objSol.CveTipoRef3 != "" && objSol.CveTipoRef3 != "-0")
                    {
                        cboVialidadPosteriorTipo1.SelectedIndex = cboVialidadPosteriorTipo1.FindString(new TipoVial().ObtenerTipoVial(objSol.CveTipoRef3).NomTipoVial);
                    }
                    else
                    {
                        cboVialidadPosteriorTipo1.SelectedIndex = cboVialidadPosteriorTipo1.FindString("NINGUNO");
                    }                    
                    cboVialidadPosteriorNombre.SelectedIndex = cboVialidadPosteriorNombre.FindString(objSol.NomRef3);
                    txtDescripcionUbicacion.Text = objSol.DescrUbic;
                    // One 8-element array is reused for every row, and only its first three slots
                    // are filled. Rows.Add builds a new row from the array's current values, so
                    // overwriting it on the next pass leaves earlier rows unchanged.
                    var row = new string[8];

                    // Coordinates are fetched with the record's own key fields, with the
                    // endorsement type passed as text; Coordenadas is the point's sequence number
                    // and fills the grid's first column.
                    foreach (var x in CoordenadasFormatoB.ObtenerCoordenadas(objSol.CveFondo, objSol.CvePoliza, objSol.CveTipoEndoso.ToString(), objSol.CveInciso, objSol.Ciclo))
                    {
                        row[0] = x.Coordenadas.ToString();
                        row[1] = x.Latitud;
                        row[2] = x.Longitud;
                        grdCoordenas.Rows.Add(row);
                    }
                    // Removes the selection the grid places on a row after rows are added, so no
                    // point appears selected after a load.
                    grdCoordenas.ClearSelection();
                    txtIdPredio.Text = objSol.IdPredio;
                    chkDiscapacidad.Checked = objSol.Discapacidad == "SI";
                    chkIndigena.Checked = objSol.Indigena == "SI";
                    // Marital status is stored as numeric text. Empty text skips the lookup, but
                    // non-numeric text throws at int.Parse, and the tariff fields after this line
                    // are then left unfilled.
                    if (objSol.EstadoCivil != "")
                    {
                        cboEstadoCivilPersonaFisica.SelectedIndex = cboEstadoCivilPersonaFisica.FindString(new EstadoCivil().ObtenerEstadoCivil(int.Parse(objSol.EstadoCivil)).Descripcion);
                    }

                    // These five tariff components are the inputs of CalculaTotalTarifaAgricola;
                    // the total box itself is not set here.
                    txtPmaRiesgoAgr.Text = objSol.PrimaRiesgo.ToString();
                    txtGtosAdquisicionAgr.Text = objSol.GastosAdquisicion.ToString();
                    txtGtosOperAgr.Text = objSol.GastosOperacionAdmon.ToString();
                    txtGtosExpPolizaAgr.Text = objSol.GastosExpedicionPoliza.ToString();
                    txtUtilidadAgr.Text = objSol.Utilidad.ToString();
                }
                else if (par[0] == "GAN")
                {
                    // Same positional parameters as the agricultural branch, except that par[7] is
                    // parsed as int. Header, person, beneficiary and flag fields below are filled
                    // exactly as in that branch.
                    var objSol = new SolicitudGanadero().ObtenerSolicitudGanadero(par[1], int.Parse(par[2]), int.Parse(par[3]), par[4], int.Parse(par[5]), par[6], int.Parse(par[7]));
                    CveCliente = objSol.CveFondo;
                    txtPolizaoConstancia.Text = objSol.CvePoliza;
                    txtEndoso.Text = objSol.CveEndoso;
                    cboTipoEndoso.SelectedIndex = cboTipoEndoso.FindString(new TipoEndoso().ObtenerTipoEndoso(objSol.CveTipoEndoso).NomTipoEndoso);
                    txtInciso.Text = objSol.CveInciso;
                    if (objSol.ApPaterno == "" && objSol.ApMaterno == "")
                    {
                        txtRazonSocial.Text = objSol.Nombre;
                        optPersonaMoral.Checked = true;
                    }
                    else
                    {
                        txtApPaterno.Text = objSol.ApPaterno;
                        txtApMaterno.Text = objSol.ApMaterno;
                        txtNombres.Text = objSol.Nombre;
                        optPersonaFisica.Checked = true;
                    }
                    txtRFCPersonaFisica.Text = objSol.RFC;
                    txtCurpPersonaFisica.Text = objSol.CURP;
                    txtApPaterno_Benef.Text = objSol.ApPaterno_Benef;
                    txtApMaterno_Benef.Text = objSol.ApMaterno_Benef;
                    txtNombre_Benef.Text = objSol.Nombre_Benef;
                    Chk32D.Checked = objSol.Cedula32D == "SI";
                    ChkRFC.Checked = objSol.RFCSI == "SI";
                    ChkCURP.Checked = objSol.CURPSI == "SI";

                    // Species and function are matched by prefix against their catalog names.
                    cboEspecieGan.SelectedIndex = cboEspecieGan.FindString(new Especie().ObtenerEspecie(objSol.CveEspecie).NomEspecie);
                    cboFuncionGan.SelectedIndex = cboFuncionGan.FindString(new Funcion().ObtenerFuncion(objSol.CveFuncion).NomFuncion);
                    // Location comes from the CveEstadoAseg and CveMunicipioAseg fields, using the
                    // same "NN-name" and "NNN-name" layouts as the agricultural branch.
                    cboEstadoGeneral.SelectedIndex = cboEstadoGeneral.FindString(objSol.CveEstadoAseg.ToString("00") + "-" + new Estado().ObtenerEstado(new Municipio().ObtenerMunicipio(objSol.CveEstadoAseg, objSol.CveMunicipioAseg).objEstado.getCveEstado()).NomEstado);
                    cboMunicipioGeneral.SelectedIndex = cboMunicipioGeneral.FindString(objSol.CveMunicipioAseg.ToString("000") + "-" + new Municipio().ObtenerMunicipio(objSol.CveEstadoAseg, objSol.CveMunicipioAseg).NomMunicipio);
                    cboTipoSeguroGan.SelectedIndex = cboTipoSeguroGan.FindString(objSol.CveTipoSegGan + "- " + new TipoSeguroGanadero().ObtenerTipoSeguroGanadero(objSol.CveTipoSegGan).NomSeguro);
                    txtRiesgosGan.Text = objSol.Riesgos;
                    // The contract year is matched as its plain text, e.g. a year value 2 searches
                    // for items starting with "2".
                    cboEjercicioGan.SelectedIndex = cboEjercicioGan.FindString(objSol.anioContrata.ToString());
                    txtVigenciaInicioGan.Value = objSol.VigenciaASegIni;
                    txtVigenciaTerminoGan.Value = objSol.VigenciaASegFin;
                    txtCabezasGan.Text = objSol.CabezasAseg.ToString();
                    txtUnidadesGan.Text = objSol.UnidadesAseg.ToString();
                    txtSumaAseguradaGan.Text = objSol.SumaAsegurada.ToString();
                    txtPrimasEmitidasAseguradoGan.Text = objSol.PrimaEAseg.ToString();
                    txtPrimasEmitidasGobFederalGan.Text = objSol.PrimaEGobFed.ToString();
                    txtPrimasEmitidasTotalGan.Text = objSol.TotalEmitido.ToString();
                    txtPrimasCobradasAseguradoGan.Text = objSol.PrimaCAseg.ToString();
                    txtPrimasCobradasGobFederalGan.Text = objSol.PrimaCGobFed.ToString();
                    txtPrimasCobradasTotalGan.Text = objSol.TotalCobrado.ToString();
                    txtNumeroPagoGan1.Text = objSol.NumPagoIni.ToString();
                    txtNumeroPagoGan2.Text = objSol.NumPagoFin.ToString();
                    txtFechaDePagoGan.Value = objSol.FecPago;
                    txtTipoCambioGan.Text = objSol.TipoCambio.ToString();
                    // This branch uses prefix matching for state, municipality and locality, so
                    // "05-" plus a name also matches a longer item that starts with that text if
                    // it comes first.
                    cboEntidadFederativa.SelectedIndex = cboEntidadFederativa.FindString(int.Parse(objSol.CveEnt).ToString("00") + "-" + new Estado().ObtenerEstado(int.Parse(objSol.CveEnt)).NomEstado);
                    cboMunicipio.SelectedIndex = cboMunicipio.FindString(int.Parse(objSol.CveMun).ToString("000") + "-" + new Municipio().ObtenerMunicipio(int.Parse(objSol.CveEnt), int.Parse(objSol.CveMun)).NomMunicipio);
                    cboLocalidad.SelectedIndex = cboLocalidad.FindString(int.Parse(objSol.CveLoc).ToString("0000") + "-" + objSol.NomLoc);
                    if (EsNumerico(objSol.CveTipoAsen))
                    {
                        nomTipoAsentamiento = new TipoAsentamiento().ObtenerTipoAsentamiento(objSol.CveTipoAsen).NomTipoAsentamiento;
                        if (nomTipoAsentamiento != "" && !cboLocalidad.SelectedIndex.Equals(-1))
                        {
                            cboTipoAsentamientoHumano.SelectedIndex = cboTipoAsentamientoHumano.FindString(nomTipoAsentamiento);
                        }
                    }
                    else
                    {
                        // A non-numeric key is assigned to the combo's Text property instead of
                        // being searched for as in the agricultural branch.
                        cboTipoAsentamientoHumano.Text = objSol.CveTipoAsen;
                    }
                    if (objSol.NomAsen != "")
                    {
                        cboNombreAsentamiento.SelectedIndex = cboNombreAsentamiento.FindString(objSol.NomAsen);
                    }
                    if (objSol.CveTipoVial != "" && objSol.CveTipoVial != "-0")
                    {
                        cboTipoVialidad.SelectedIndex = cboTipoVialidad.FindString(new TipoVial().ObtenerTipoVial(objSol.CveTipoVial).NomTipoVial);
                    }
                    else
                    {
                        cboTipoVialidad.SelectedIndex = cboTipoVialidad.FindString("NINGUNO");
                    }
                    // An empty street name skips the search and keeps the current selection.
                    if (objSol.NomVial != "")
                    {
                        cboNombreVialidad.SelectedIndex = cboNombreVialidad.FindString(objSol.NomVial);
                    }
                    txtNumeroExterno.Text = objSol.NumExtNum;
                    txtAlf1.Text = objSol.NumExtAlf;
                    txtNumeroExternoAnt.Text = objSol.NumExt2;
                    txtNumeroInterno.Text = objSol.NumIntNum;
                    txtAlf2.Text = objSol.NumIntAlf;
                    txtCodigoPostal.Text = objSol.CP;
                    if (objSol.CveTipoRef1 != "" && objSol.CveTipoRef1 != "-0")
                    {
                        cboEntreVialidadesTipo1.SelectedIndex = cboEntreVialidadesTipo1.FindString(new TipoVial().ObtenerTipoVial(objSol.CveTipoRef1).NomTipoVial);
                    }
                    else
                    {
                        cboEntreVialidadesTipo1.SelectedIndex = cboEntreVialidadesTipo1.FindString("NINGUNO");
                    }
                    cboEntreVialidadesNombre1.SelectedIndex = cboEntreVialidadesNombre1.FindString(objSol.NomRef1);
                    if (objSol.CveTipoRef2 != "" && objSol.CveTipoRef2 != "-0")
                    {
                        cboEntreVialidadesTipo2.SelectedIndex = cboEntreVialidadesTipo2.FindString(new TipoVial().ObtenerTipoVial(objSol.CveTipoRef2).NomTipoVial);
                    }
                    else
                    {
                        cboEntreVialidadesTipo2.SelectedIndex = cboEntreVialidadesTipo2.FindString("NINGUNO");
                    }
                    cboEntreVialidadesNombre2.SelectedIndex = cboEntreVialidadesNombre2.FindString(objSol.NomRef2);
                    if (objSol.CveTipoRef3 != "" && objSol.CveTipoRef3 != "-0")
                    {
                        cboVialidadPosteriorTipo1.SelectedIndex = cboVialidadPosteriorTipo1.FindString(new TipoVial().ObtenerTipoVial(objSol.CveTipoRef3).NomTipoVial);
                    }
                    else
                    {
                        cboVialidadPosteriorTipo1.SelectedIndex = cboVialidadPosteriorTipo1.FindString("NINGUNO");
                    }
                    cboVialidadPosteriorNombre.SelectedIndex = cboVialidadPosteriorNombre.FindString(objSol.NomRef3);
                    txtDescripcionUbicacion.Text = objSol.DescrUbic;

                    // This branch fills no coordinate grid and no property id; those controls keep
                    // whatever they held before the call.
                    chkDiscapacidad.Checked = objSol.Discapacidad == "SI";
                    chkIndigena.Checked = objSol.Indigena == "SI";
                    if (objSol.EstadoCivil != "")
                    {
                        cboEstadoCivilPersonaFisica.SelectedIndex = cboEstadoCivilPersonaFisica.FindString(new EstadoCivil().ObtenerEstadoCivil(int.Parse(objSol.EstadoCivil)).Descripcion);
                    }

                    txtPmaRiesgoGan.Text = objSol.PrimaRiesgo.ToString();
                    txtGtosAdqGan.Text = objSol.GastosAdquisicion.ToString();
                    txtGtosOperGan.Text = objSol.GastosOperacionAdmon.ToString();
                    txtGtosExpGan.Text = objSol.GastosExpedicionPoliza.ToString();
                    txtUtilidadGan.Text = objSol.Utilidad.ToString();
                }
            }
            catch (Exception ex)
            {
                // The exception message is appended to a fixed prefix and passed along with the
                // stack trace. Nothing is rethrown, so the caller continues with a partly filled
                // form.
                General.ControlExcepciones.Error("Error", "Error Cargar los Datos " + ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Maps a one-letter code, ignoring case, to a marital-status word: "S" or "s" gives
        /// "Soltero", and "c", "v" and "d" work the same way. Any other text, including "", gives
        /// "". A null argument throws at ToLower.
        /// </summary>
        private string ObtenerEstadoCivil(string Ec)
        {

            string estCivil = "";
            switch (Ec.ToLower())
            {
                case "s":
                    estCivil = "Soltero";
                    break;
                case "c":
                    estCivil = "Casado";
                    break;
                case "v":
                    estCivil = "Viudo";
                    break;
                case "d":
                    estCivil = "Divorciado";
                    break;

            }
            return estCivil;
        }

        /// <summary>
        /// Hides the legal-entity constitution date, the sector, subsector, branch, sub-branch and
        /// activity combos, the partner-count box and the activity description, each with its
        /// label; nothing in this method shows them again.
        /// </summary>
        private void OcultarControlesPersonasMoralesNoUsados()
        {
            lblFechaConstitucion.Visible = false;
            txtFechaConstitucion.Visible = false;
            lblSector.Visible = false;
            cboSector.Visible = false;
            lblSubSector.Visible = false;
            cboSubSector.Visible = false;
            lblRama.Visible = false;
            cboRama.Visible = false;
            lblSubRama.Visible = false;
            cboSubRama.Visible = false;
            lblActividad.Visible = false;
            cboActividad.Visible = false;
            lblMensaje.Visible = false;
            txtNumPersonasFisicasSocias.Visible = false;
            lblDescripcion.Visible = false;
            txtDescripcionActividad.Visible = false;
        }
        /// <summary>
        /// True only when the whole string parses as an Int32 under the current culture: "12" and "
        /// 12 " are true, while "1.5", "", null and "3000000000" (beyond int range) are false.
        /// TryParse reports failure by its result and does not throw.
        /// </summary>
        public static bool EsNumerico(string valor)
        {
            try
            {
                int res;
                return int.TryParse(valor, out res);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Replaces the stored coordinates for one key with the grid contents: everything stored
        /// for the key is deleted first, then each grid row is saved with a sequence number taken
        /// from its position, starting at 1. A failure on any row stops the loop and is reported;
        /// rows saved before it stay saved, and this method does not restore the deleted ones.
        /// </summary>
        private void GuardarCoordenadas(string _cveFondo, string _poliza, string _tipoEndoso, string _inciso, string _ciclo)
        {
            try
            {
                CoordenadasFormatoB.EliminaTodasCoordenadas(_cveFondo, _poliza, _tipoEndoso, _inciso, _ciclo);
                int contador = 1;
                var lat = "";
                var lng = "";
                foreach (DataGridViewRow row in grdCoordenas.Rows)
                {
                    // Cells are read by the column names "Latitud" and "Longitud"; a row whose
                    // cell Value is null throws here and ends the save through the catch.
                    lat = row.Cells["Latitud"].Value.ToString();
                    lng = row.Cells["Longitud"].Value.ToString();
                    CoordenadasFormatoB cord = new CoordenadasFormatoB();
                    cord.Agregar(_cveFondo, _poliza, _tipoEndoso, _inciso, _ciclo, contador, lat, lng);                    
                    cord.Guardar();
                    contador++;
                }
            }
            catch (Exception ex)
            {
                General.ControlExcepciones.Error("Error", "Error al guardar las coordenadas: " + ex.Message, ex.StackTrace);
            }
        }      

        /// <summary>
        /// Resets the form for a new entry. Text boxes become empty, combos lose their selection,
        /// dates become the current date and time, payment numbers and exchange rates default to
        /// "1", and the minute and second boxes default to "00" and "00.00". CveCliente and the two
        /// tariff-total boxes are not changed here.
        /// </summary>
        private void LimpiarControles()
        {
            try
            {
                txtPolizaoConstancia.Text = "";
                txtEndoso.Text = "";
                cboTipoEndoso.SelectedIndex = -1;
                txtInciso.Text = "";
                txtApPaterno.Text = "";
                txtApMaterno.Text = "";
                txtNombres.Text = "";
                txtApPaterno_Benef.Text = "";
                txtApMaterno_Benef.Text = "";
                txtNombre_Benef.Text = "";
                txtRFCPersonaFisica.Text = "";
                txtCurpPersonaFisica.Text = "";
                txtRazonSocial.Text = "";
                txtRFC.Text = "";

                Chk32D.Checked = false;
                ChkRFC.Checked = false;
                ChkCURP.Checked = false;
                chkIndigena.Checked = false;
                chkDiscapacidad.Checked = false;
                // Clears both SelectedIndex and SelectedItem on this and the following combos.
                cboEstadoCivilPersonaFisica.SelectedIndex = -1;
                cboEstadoCivilPersonaFisica.SelectedItem = null;

                cboCicloAgr.SelectedIndex = -1;
                cboCultivoAgr.SelectedIndex = -1;
                cboTipoCultivoAgr.SelectedIndex = -1;
                cboEstadoGeneral.SelectedIndex = -1;
                cboEstadoGeneral.SelectedItem = null;
                cboMunicipioGeneral.SelectedIndex = -1;
                cboMunicipioGeneral.SelectedItem = null;
                cboTipoSeguroAgr.SelectedIndex = -1;
                txtRiesgosAgr.Text = "";
                // DateTime.Now includes the time of day, so these pickers hold the moment of
                // clearing, not midnight.
                txtVigenciaInicioAgr.Value = DateTime.Now;
                txtVigenciaFinAgr.Value = DateTime.Now;
                txtSuperficieAseguradaAgr.Text = "";
                txtSumaAseguradaAgr.Text = "";
                txtPrimasCobradasAseguradoAgr.Text = "";
                txtPrimasCobradasGobFederalAgr.Text = "";
                txtPrimasCobradasTotalAgr.Text = "";
                txtNumeroPagoAgr1.Text = "1";
                txtNumeroPagoAgr2.Text = "1";
                txtFechaPagoAgr.Value = DateTime.Now;
                txtTipoCambioAgr.Text = "1";
                txtPmaRiesgoAgr.Text = "";
                txtGtosAdquisicionAgr.Text = "";
                txtGtosExpPolizaAgr.Text = "";
                txtGtosOperAgr.Text = "";
                txtUtilidadAgr.Text = "";

                cboEntidadFederativa.SelectedIndex = -1;
                cboEntidadFederativa.SelectedItem = null;
                cboMunicipio.SelectedIndex = -1;
                cboMunicipio.SelectedItem = null;
                cboLocalidad.SelectedIndex = -1;
                cboLocalidad.SelectedItem = null;
                cboTipoAsentamientoHumano.SelectedIndex = -1;
                cboTipoAsentamientoHumano.SelectedItem = null;
                cboNombreAsentamiento.SelectedIndex = -1;
                cboNombreAsentamiento.SelectedItem = null;
                cboTipoVialidad.SelectedIndex = -1;
                cboTipoVialidad.SelectedItem = null;
                cboNombreVialidad.SelectedIndex = -1;
                cboNombreVialidad.SelectedItem = null;
                txtNumeroExterno.Text = "";
                txtAlf1.Text = "";
                txtNumeroExternoAnt.Text = "";
                txtNumeroInterno.Text = "";
                txtAlf2.Text = "";
                txtCodigoPostal.Text = "";
                cboEntreVialidadesTipo1.SelectedIndex = -1;
                cboEntreVialidadesTipo1.SelectedItem = null;
                cboEntreVialidadesNombre1.SelectedIndex = -1;
                cboEntreVialidadesNombre1.SelectedItem = null;
                cboEntreVialidadesTipo2.SelectedIndex = -1;
                cboEntreVialidadesTipo2.SelectedItem = null;
                cboEntreVialidadesNombre2.SelectedIndex = -1;
                cboEntreVialidadesNombre2.SelectedItem = null;
                cboVialidadPosteriorTipo1.SelectedIndex = -1;
                cboVialidadPosteriorTipo1.SelectedItem = null;
                cboVialidadPosteriorNombre.SelectedIndex = -1;
                cboVialidadPosteriorNombre.SelectedItem = null;
                txtDescripcionUbicacion.Text = "";

                // Empties the coordinate grid; a GuardarCoordenadas call made after this would
                // delete the stored points for the key and insert none.
                grdCoordenas.Rows.Clear();

                cboEspecieGan.SelectedIndex = -1;
                cboEspecieGan.SelectedItem = null;
                cboFuncionGan.SelectedIndex = -1;
                cboFuncionGan.SelectedItem = null;
                cboTipoSeguroGan.SelectedIndex = -1;
                txtRiesgosGan.Text = "";
                cboEjercicioGan.SelectedIndex = -1;
                txtVigenciaInicioGan.Value = DateTime.Now;
                txtVigenciaTerminoGan.Value = DateTime.Now;
                txtCabezasGan.Text = "";
                txtUnidadesGan.Text = "";
                txtSumaAseguradaGan.Text = "";
                txtPrimasEmitidasAseguradoGan.Text = "";
                txtPrimasEmitidasGobFederalGan.Text = "";
                txtPrimasEmitidasTotalGan.Text = "";
                txtPrimasCobradasAseguradoGan.Text = "";
                txtPrimasCobradasGobFederalGan.Text = "";
                txtPrimasCobradasTotalGan.Text = "";
                txtNumeroPagoGan1.Text = "1";
                txtNumeroPagoGan2.Text = "1";
                txtFechaDePagoGan.Value = DateTime.Now;
                txtTipoCambioGan.Text = "1";

                txtIdPredio.Text = "";
                // Resets the degree, minute and second entry boxes used to type a single point;
                // the grid of saved points was already cleared above.
                TxtGradosLatitud.Text = "";
                TxtGrandosLong.Text = "";
                TxtMinutosLatitud.Text = "00";
                TxtMinutosLongitud.Text = "00";
                TxtSegundosLatitud.Text = "00.00";
                TxtSegundosLong.Text = "00.00";

            }
            catch (Exception ex)
            {
                General.ControlExcepciones.Error("Error", "Error al limpiar la pantalla "+ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Renumbers the grid's first column 1..n in row order, as text. For example, after the
        /// middle row of three is removed, the two remaining rows read "1" and "2", matching the
        /// positions GuardarCoordenadas saves.
        /// </summary>
        private void ReordenarCoordenadas() {
            try
            {
                int contador = 0;
                foreach (DataGridViewRow row in grdCoordenas.Rows)
                {
                    contador++;
                    row.Cells[0].Value = contador.ToString();
                }
            }catch(Exception ex)
            {
                General.ControlExcepciones.Error("Error", "Error al reordenar las coordenadas: "+ex.Message, ex.StackTrace);
            }
        }        

        /// <summary>
        /// Adds the five agricultural tariff components, reading an empty box as 0 and parsing with
        /// the current culture. The "###.##" format rounds to at most two decimals and forces no
        /// digits, e.g. 100 + 20.5 + 3.333 + "" + 1 = 124.833 gives "124.83", and a zero total
        /// gives "". Any non-numeric box blanks the total.
        /// </summary>
        private void CalculaTotalTarifaAgricola()
        {
            try
            {
                double dPmaRiesgo = double.Parse(txtPmaRiesgoAgr.Text == "" ? "0":txtPmaRiesgoAgr.Text);
                double dGtosAdquisicion = double.Parse(txtGtosAdquisicionAgr.Text == "" ? "0" : txtGtosAdquisicionAgr.Text);
                double dGtosOper = double.Parse(txtGtosOperAgr.Text == "" ? "0" : txtGtosOperAgr.Text);
                double dGtosExpPoliza = double.Parse(txtGtosExpPolizaAgr.Text == "" ? "0" : txtGtosExpPolizaAgr.Text);
                double dUtilidad = double.Parse(txtUtilidadAgr.Text == "" ? "0" : txtUtilidadAgr.Text);
                double dTotTarifa = dPmaRiesgo + dGtosAdquisicion + dGtosOper + dGtosExpPoliza + dUtilidad;
                txtTotTarifaAgr.Text = dTotTarifa.ToString("###.##");
            }catch(Exception){
                txtTotTarifaAgr.Text = "";
            }            
        }

        /// <summary>
        /// Same calculation for the livestock tariff boxes, with the same empty-as-zero rule,
        /// "###.##" format and blank result on a parse failure.
        /// </summary>
        private void CalculaTotalTarifaGanadero()
        {
            try
            {
                double dPmaRiesgo = double.Parse(txtPmaRiesgoGan.Text == "" ? "0" : txtPmaRiesgoGan.Text);
                double dGtosAdquisicion = double.Parse(txtGtosAdqGan.Text == "" ? "0" : txtGtosAdqGan.Text);
                double dGtosOper = double.Parse(txtGtosOperGan.Text == "" ? "0" : txtGtosOperGan.Text);
                double dGtosExpPoliza = double.Parse(txtGtosExpGan.Text == "" ? "0" : txtGtosExpGan.Text);
                double dUtilidad = double.Parse(txtUtilidadGan.Text == "" ? "0" : txtUtilidadGan.Text);
                double dTotTarifa = dPmaRiesgo + dGtosAdquisicion + dGtosOper + dGtosExpPoliza + dUtilidad;
                txtTotTarifaGan.Text = dTotTarifa.ToString("###.##");
            }catch(Exception){
                txtTotTarifaGan.Text = "";
            }
        }

        /// <summary>
        /// Adds the premiums collected from the insured and from the federal government. Plain
        /// ToString keeps every decimal, e.g. "150.5" plus "" gives "150.5". A non-numeric box
        /// blanks the total.
        /// </summary>
        private void CalcularTotalPrimasAgricola()
        {
            try
            {
                double dPrimasCobAseg = double.Parse(txtPrimasCobradasAseguradoAgr.Text == "" ? "0" : txtPrimasCobradasAseguradoAgr.Text);
                double dPrimasCobGob = double.Parse(txtPrimasCobradasGobFederalAgr.Text == "" ? "0" : txtPrimasCobradasGobFederalAgr.Text);
                txtPrimasCobradasTotalAgr.Text = (dPrimasCobAseg + dPrimasCobGob).ToString();
            }
            catch (Exception)
            {
                txtPrimasCobradasTotalAgr.Text = "";
            }            
        }

        /// <summary>
        /// Livestock collected premiums: insured plus federal government, empty read as 0, and the
        /// total is blanked when either box fails to parse.
        /// </summary>
        private void CalcularTotalPrimasCobGanadero()
        {
            try
            {
                double dPrimasCobAseg = double.Parse(txtPrimasCobradasAseguradoGan.Text == "" ? "0" : txtPrimasCobradasAseguradoGan.Text);
                double dPrimasCobGob = double.Parse(txtPrimasCobradasGobFederalGan.Text == "" ? "0" : txtPrimasCobradasGobFederalGan.Text);
                txtPrimasCobradasTotalGan.Text = (dPrimasCobAseg + dPrimasCobGob).ToString();
            }
            catch (Exception)
            {
                txtPrimasCobradasTotalGan.Text = "";
            }
        }

        /// <summary>
        /// Livestock issued premiums, using the same rule: insured plus federal government, with an
        /// empty box read as 0 and an unparseable one blanking the total.
        /// </summary>
        private void CalcularTotalPrimasEmiGanadero()
        {
            try
            {
                double dPrimasEmiAseg = double.Parse(txtPrimasEmitidasAseguradoGan.Text == "" ? "0" : txtPrimasEmitidasAseguradoGan.Text);
                double dPrimasEmiGob = double.Parse(txtPrimasEmitidasGobFederalGan.Text == "" ? "0" : txtPrimasEmitidasGobFederalGan.Text);
                txtPrimasEmitidasTotalGan.Text = (dPrimasEmiAseg + dPrimasEmiGob).ToString();
            }
            catch (Exception)
            {
                txtPrimasEmitidasTotalGan.Text = "";
            }
        }        

        private void gbxPersonaFisica_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void lblDescripciónTipo_Click(object sender, EventArgs e)
        {

        }
    }
}
