/*
 * Saves capture-form data and handles part of the cascading address input for frmFormatoB, which
 * has an agricultural variant and a livestock variant chosen by optAgricola or optGanadero. The
 * save button first requires ValidaDatos to pass. It then fills a SolicitudAgricola or
 * SolicitudGanadero from every control: the object is loaded from the keys in paramEdit when
 * EsEdicion is true, or created with Agregar otherwise. It runs the matching FuncionesGenerales
 * business-rule check, and only then calls Guardar and either closes or clears the form. The
 * rear-street name combo can create a Vialidad record on the fly, and the remaining handlers open
 * the risk picker and filter keystrokes in numeric boxes.
 */
using System;
using System.Windows.Forms;
using Formato.General;
using Formato.Modelo.Clases;

namespace Formato
{
    public partial class frmFormatoB : Form
    {
		// Otros eventos relacionados a controles remitidos al conjunto de cuadros combinados en cascada
		// Evento SelectedIndexChanged de Vialidad posterior nombre
		private void cboVialidadPosteriorNombre_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The handler assumes it is attached to a ComboBox. It also fires when code sets
			// SelectedIndex, so the -1 check is what stops the reset to no selection further below
			// from re-entering the add flow.
			var combo = (ComboBox)sender;
			if (combo.SelectedIndex != -1)
			{
				// The defaults of 0 and "0" mean nothing is selected, so the add condition below
				// fails whenever a parent combo is empty.
				string clave = "0";
				int CveEnt = 0;
				int CveMun = 0;
				int CveLoc = 0;
				string CveTipoVial = "0";
				string nombreVialidad = "";

				// SelectedIndex and SelectedItem normally agree, so this is a second guard against
				// reading an empty selection.
				if (cboVialidadPosteriorNombre.SelectedItem != null)
				{
					// Ubica clave de vialidad
					CveEnt = (cboEntidadFederativa.SelectedItem != null ? int.Parse(((ItemCombo)(cboEntidadFederativa.SelectedItem)).Value.ToString()) : 0);
					CveMun = (cboMunicipio.SelectedItem != null ? int.Parse(((ItemCombo)(cboMunicipio.SelectedItem)).Value.ToString()) : 0);
					CveLoc = (cboLocalidad.SelectedItem != null ? int.Parse(((ItemCombo)(cboLocalidad.SelectedItem)).Value.ToString()) : 0);
					// The street type is kept as text from ValueStr and parsed only in the
					// condition below. A type item keyed "-0" parses to 0 and so blocks adding.
					CveTipoVial = (cboVialidadPosteriorTipo1.SelectedItem != null ? ((ItemCombo)(cboVialidadPosteriorTipo1.SelectedItem)).ValueStr.ToString() : "0");
					// An item keyed "0" is the entry for adding a new name. Any other key is an
					// existing street, and the handler skips straight to the type-list step.
					clave = ((ItemCombo)(cboVialidadPosteriorNombre.SelectedItem)).ValueStr.ToString();

					// Si es un nuevo registro
					if (clave == "0" && CveEnt > 0 && CveMun > 0 && CveLoc > 0 && int.Parse(CveTipoVial) > 0)
					{
						// Solicita el nombre de la nueva vialidad
						var frm = new frmAgregaDato();
						// SolicitaDato returns the typed text, and whether the user confirmed it
						// is read afterwards from ValidaDato.
						nombreVialidad = frm.SolicitaDato("Nombre de vialidad", "Ingrese el nuevo nombre de vialidad:", true);

						// Only a confirmed entry creates a record. Cancelling clears the selection
						// instead.
						if (frm.ValidaDato == true)
						{
							// Agrega el registro
							var objVial = new Vialidad();
							// The location key is built by zero-padding the three codes. For
							// example, entidad 9, municipio 15 and localidad 1 give "09" + "015" +
							// "0001" = "090150001". The type object is resolved from its text key
							// through TipoVial.ObtenerTipoVial, and "R" and 1 are passed
							// unchanged.
							objVial.Agregar(CveEnt.ToString("D2") + CveMun.ToString("D3") + CveLoc.ToString("D4"), nombreVialidad, new TipoVial().ObtenerTipoVial(CveTipoVial), "R", 1);
							// Guardar returns the new record's id, which becomes the key of the
							// combo item added next.
							var vialidadID = objVial.Guardar();
							// Adding the item makes the new street selectable at once without
							// reloading the combo.
							cboVialidadPosteriorNombre.Items.Add(new ItemCombo { ValueStr = vialidadID.ToString(), Text = nombreVialidad });
							// FindStringExact is case-insensitive and returns the first match, so
							// an earlier item with the same name would be selected instead.
							// Setting SelectedIndex raises this event again with the selected
							// item's key, so the prompt reopens only if that key is "0".
							cboVialidadPosteriorNombre.SelectedIndex = cboVialidadPosteriorNombre.FindStringExact(nombreVialidad);
						}
						else
						{
							// Clearing to -1 raises the event again, and that call stops at the
							// outer -1 check.
							cboVialidadPosteriorNombre.SelectedIndex = -1;
						}
					}
					else if (clave == "0")
					{
						// This is reached when the new-name entry is chosen but the entity,
						// municipality, locality or type is missing or 0. The selection is left as
						// it is.
						ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar Estado, Municipio, Localidad y Tipo de vialidad para agregar un nuevo nombre de vialidad.");
					}

					// FindString matches by prefix and ignores case. The check keeps this entry
					// from being added twice, and it runs on every non-empty selection, including
					// existing streets.
					if (cboVialidadPosteriorTipo1.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
					{
						// The added type entry carries the key "0".
						cboVialidadPosteriorTipo1.Items.Add(new ItemCombo { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
					}
				}
			}
		}

		// Evento Click de botón btnGuardarRegistro
		private void btnGuardarRegistro_Click(object sender, EventArgs e)
        {
            // Nothing is read or saved unless ValidaDatos passes. If neither optAgricola nor
            // optGanadero is checked, nothing happens after validation either.
            if (ValidaDatos())
			{
				// Guarda todos los campos que contempla este formato
				if (optAgricola.Checked == true)
				{
					// In the agricultural branch, most combos are cast and dereferenced without
					// null checks, so each of those needs a selection at this point.
					SolicitudAgricola objSolicitudAgricola;
					// Crea objeto si es edición o nueva captura
					if (EsEdicion == true)
					{
						// In edit mode the stored record is loaded from paramEdit entries 1 to 7,
						// with entries 2, 3 and 5 parsed as integers; entry 0 is not used here.
						// The key fields set in the else branch are therefore not overwritten from
						// the form when editing.
						objSolicitudAgricola = new SolicitudAgricola().ObtenerSolicitudAgricola(paramEdit[1], int.Parse(paramEdit[2]), int.Parse(paramEdit[3]), paramEdit[4], int.Parse(paramEdit[5]), paramEdit[6], paramEdit[7]);
					}
					else
					{
						objSolicitudAgricola = new SolicitudAgricola();
						objSolicitudAgricola.Agregar();
						// The fund key comes from CveCliente, and the month and year come from the
						// local clock at the moment of saving, not from any date control.
						objSolicitudAgricola.CveFondo = CveCliente;
						objSolicitudAgricola.MesSolicitud = DateTime.Now.Month;
						objSolicitudAgricola.AnioSolicitud = DateTime.Now.Year;
						objSolicitudAgricola.CvePoliza = txtPolizaoConstancia.Text;
						// The endoso type is stored as the combo item's int Value.
						objSolicitudAgricola.CveTipoEndoso = ((ItemCombo)cboTipoEndoso.SelectedItem).Value;
						objSolicitudAgricola.CveInciso = txtInciso.Text;

						// The cycle is stored as the combo's display text rather than its key, and
						// only for new records, because in edit mode it comes with the loaded
						// object.
						objSolicitudAgricola.Ciclo = ((ItemCombo)cboCicloAgr.SelectedItem).Text;
					}

					// Cobertura
					objSolicitudAgricola.CveEndoso = txtEndoso.Text;

					// Beneficiario
					objSolicitudAgricola.CURP = txtCurpPersonaFisica.Text;
					objSolicitudAgricola.RFC = txtRFCPersonaFisica.Text;
					// The three document flags store "SI" or an empty string, while Indigena and
					// Discapacidad below store "SI" or "NO".
					objSolicitudAgricola.Cedula32D = (Chk32D.Checked ? "SI" : "");
					objSolicitudAgricola.CURPSI = (ChkCURP.Checked ? "SI" : "");
					objSolicitudAgricola.RFCSI = (ChkRFC.Checked ? "SI" : "");

                    objSolicitudAgricola.ApPaterno_Benef = txtApPaterno_Benef.Text;
                    objSolicitudAgricola.ApMaterno_Benef = txtApMaterno_Benef.Text;
                    objSolicitudAgricola.Nombre_Benef = txtNombre_Benef.Text;
                    
                    objSolicitudAgricola.Indigena = (chkIndigena.Checked ? "SI" : "NO");
                    objSolicitudAgricola.Discapacidad = (chkDiscapacidad.Checked ? "SI" : "NO");
                    
					// Civil status is stored by its text key from ValueStr, not by its display
					// text.
					objSolicitudAgricola.EstadoCivil = ((ItemCombo)cboEstadoCivilPersonaFisica.SelectedItem).ValueStr.ToString();

					// Persona moral o física
					if (optPersonaFisica.Checked)
					{
						objSolicitudAgricola.ApPaterno = txtApPaterno.Text;
						objSolicitudAgricola.ApMaterno = txtApMaterno.Text;
						objSolicitudAgricola.Nombre = txtNombres.Text;
					}
					else
					{
						// For a legal entity the surnames are blanked and the business name goes
						// into Nombre. Nombre therefore holds either a given name or a company
						// name, depending on optPersonaFisica.
						objSolicitudAgricola.ApPaterno = "";
						objSolicitudAgricola.ApMaterno = "";
						objSolicitudAgricola.Nombre = txtRazonSocial.Text;
					}

					// Características
					objSolicitudAgricola.CveCultivo = ((ItemCombo)cboCultivoAgr.SelectedItem).Value;
					objSolicitudAgricola.CveTipoCultivo = ((ItemCombo)cboTipoCultivoAgr.SelectedItem).Value;
					// The state and municipality of the insured property come from the general
					// combos, which are separate from the address combos under Ubicación.
					objSolicitudAgricola.CveEstadoBien = ((ItemCombo)cboEstadoGeneral.SelectedItem).Value;
					objSolicitudAgricola.CveMunicipioBien = ((ItemCombo)cboMunicipioGeneral.SelectedItem).Value;
					objSolicitudAgricola.CveTipoSegAgr = ((ItemCombo)cboTipoSeguroAgr.SelectedItem).Value;
					objSolicitudAgricola.Riesgos = txtRiesgosAgr.Text;
					// Coverage dates are taken straight from the pickers' Value, including their
					// time part.
					objSolicitudAgricola.VigenciaAsegIni = txtVigenciaInicioAgr.Value;
					objSolicitudAgricola.VigenciaAsegFin = txtVigenciaFinAgr.Value;
					// Each numeric box is parsed with the current culture, and empty text becomes
					// 0. For example, "" gives 0.0 and "12.5" gives 12.5 where the period is the
					// decimal separator. Text that is not a number makes Parse throw.
					objSolicitudAgricola.SuperficieAseg = double.Parse(txtSuperficieAseguradaAgr.Text == "" ? "0" : txtSuperficieAseguradaAgr.Text);
					objSolicitudAgricola.SumaAsegurada = double.Parse(txtSumaAseguradaAgr.Text == "" ? "0" : txtSumaAseguradaAgr.Text);
					objSolicitudAgricola.PrimaCAseg = double.Parse(txtPrimasCobradasAseguradoAgr.Text == "" ? "0" : txtPrimasCobradasAseguradoAgr.Text);
					objSolicitudAgricola.PrimaCGobFed = double.Parse(txtPrimasCobradasGobFederalAgr.Text == "" ? "0" : txtPrimasCobradasGobFederalAgr.Text);
					objSolicitudAgricola.TotalCobrado = double.Parse(txtPrimasCobradasTotalAgr.Text == "" ? "0" : txtPrimasCobradasTotalAgr.Text);
					// Payment numbers are parsed as integers, so a decimal entry such as "2.5"
					// throws.
					objSolicitudAgricola.NumPagoIni = int.Parse(txtNumeroPagoAgr1.Text == "" ? "0" : txtNumeroPagoAgr1.Text);
					objSolicitudAgricola.NumPagoFin = int.Parse(txtNumeroPagoAgr2.Text == "" ? "0" : txtNumeroPagoAgr2.Text);
					objSolicitudAgricola.FecPago = txtFechaPagoAgr.Value;
                    // The exchange rate defaults to 1 rather than 0 when the box is empty.
                    objSolicitudAgricola.TipoCambio = double.Parse(txtTipoCambioAgr.Text == "" ? "1" : txtTipoCambioAgr.Text);

					// Ubicación
					objSolicitudAgricola.CveEnt = ((ItemCombo)cboEntidadFederativa.SelectedItem).Value.ToString();
					objSolicitudAgricola.CveMun = ((ItemCombo)cboMunicipio.SelectedItem).Value.ToString();
					var nomLoc = ((ItemCombo)cboLocalidad.SelectedItem).Text;
					// The locality's display text is expected to be a key, a hyphen and a name.
					// For example, "0001-CENTRO" splits into "0001" and "CENTRO", and the second
					// part is kept. A name containing another hyphen is cut at it, and text with
					// no hyphen has no second part. Unlike the livestock branch, the locality is
					// read here without a null check.
					var nom = nomLoc.Split('-');
					objSolicitudAgricola.NomLoc = nom[1];
					objSolicitudAgricola.CveLoc = ((ItemCombo)cboLocalidad.SelectedItem).Value.ToString();

					// Each optional combo is mapped the same way: with no selection an empty
					// string is stored.
					if (cboTipoAsentamientoHumano.SelectedItem == null)
					{
						objSolicitudAgricola.CveTipoAsen = "";
					}
					else
					{
						objSolicitudAgricola.CveTipoAsen = ((ItemCombo)cboTipoAsentamientoHumano.SelectedItem).ValueStr;
					}
                   
                    if (cboNombreAsentamiento.SelectedItem == null)
					{
						objSolicitudAgricola.NombreAsentamiento = "";
					}
					else
					{
                        // The settlement and street names store display text, while the type
                        // combos store ValueStr keys.
                        objSolicitudAgricola.NombreAsentamiento = ((ItemCombo)cboNombreAsentamiento.SelectedItem).Text;
					}
                    
                    if (cboTipoVialidad.SelectedItem == null)
					{
						objSolicitudAgricola.CveTipoVial = "";
					}
					else
					{
						// A type item keyed "-0" leaves CveTipoVial untouched, so the property
						// keeps whatever value the object already held.
						if (((ItemCombo)cboTipoVialidad.SelectedItem).ValueStr != "-0")
						{
							objSolicitudAgricola.CveTipoVial = ((ItemCombo)cboTipoVialidad.SelectedItem).ValueStr;
						}
					}

					if (cboNombreVialidad.SelectedItem == null)
					{
						objSolicitudAgricola.NomVial = "";
					}
					else
					{
						objSolicitudAgricola.NomVial = ((ItemCombo)cboNombreVialidad.SelectedItem).Text;
					}

					// Carretera and Camino are saved as empty strings in both branches.
					objSolicitudAgricola.Carretera = "";
					objSolicitudAgricola.Camino = "";
                    // Street numbers, their letter suffixes and the postal code are stored as raw
                    // text, without parsing.
                    objSolicitudAgricola.NumExtNum = txtNumeroExterno.Text;
                    objSolicitudAgricola.NumExtAlf = txtAlf1.Text;
                    objSolicitudAgricola.NumExt2 = txtNumeroExternoAnt.Text;
                    objSolicitudAgricola.NumIntNum = txtNumeroInterno.Text;
                    objSolicitudAgricola.NumIntAlf = txtAlf2.Text;
                    objSolicitudAgricola.CP = txtCodigoPostal.Text;

					// Ref1 and Ref2 come from the two between-street combos and Ref3 from the
					// rear-street combos. Each follows the main-street pattern: empty when nothing
					// is selected, and untouched when the type is "-0".
					if (cboEntreVialidadesTipo1.SelectedItem == null)
					{
						objSolicitudAgricola.CveTipoRef1 = "";
					}
					else
					{
						if (((ItemCombo)cboEntreVialidadesTipo1.SelectedItem).ValueStr != "-0")
						{
							objSolicitudAgricola.CveTipoRef1 = ((ItemCombo)cboEntreVialidadesTipo1.SelectedItem).ValueStr;
						}
					}

					if (cboEntreVialidadesNombre1.SelectedItem == null)
					{
						objSolicitudAgricola.NomRef1 = "";
					}
					else
					{
						objSolicitudAgricola.NomRef1 = ((ItemCombo)cboEntreVialidadesNombre1.SelectedItem).Text;
					}

					if (cboEntreVialidadesTipo2.SelectedItem == null)
					{
						objSolicitudAgricola.CveTipoRef2 = "";
					}
					else
					{
						if (((ItemCombo)cboEntreVialidadesTipo2.SelectedItem).ValueStr != "-0")
						{
							objSolicitudAgricola.CveTipoRef2 = ((ItemCombo)cboEntreVialidadesTipo2.SelectedItem).ValueStr;
						}
					}

					if (cboEntreVialidadesNombre2.SelectedItem == null)
					{
						objSolicitudAgricola.NomRef2 = "";
					}
					else
					{
						objSolicitudAgricola.NomRef2 = ((ItemCombo)cboEntreVialidadesNombre2.SelectedItem).Text;
					}

					// These are the same combos the add-street handler above updates, so a name
					// added there is saved here by its display text.
					if (cboVialidadPosteriorTipo1.SelectedItem == null)
					{
						objSolicitudAgricola.CveTipoRef3 = "";
					}
					else
					{
						if (((ItemCombo)cboVialidadPosteriorTipo1.SelectedItem).ValueStr != "-0")
						{
							objSolicitudAgricola.CveTipoRef3 = ((ItemCombo)cboVialidadPosteriorTipo1.SelectedItem).ValueStr;
						}
					}

					if (cboVialidadPosteriorNombre.SelectedItem == null)
					{
						objSolicitudAgricola.NomRef3 = "";
					}
					else
					{
						objSolicitudAgricola.NomRef3 = ((ItemCombo)cboVialidadPosteriorNombre.SelectedItem).Text;
					}

					objSolicitudAgricola.DescrUbic = txtDescripcionUbicacion.Text;
					// Enviado is reset to 0 on every save, whether the record is new or edited.
					objSolicitudAgricola.Enviado = 0;
					objSolicitudAgricola.IdPredio = txtIdPredio.Text;
					// The cost breakdown follows the same empty-is-zero parsing as the amounts
					// above.
					objSolicitudAgricola.PrimaRiesgo = double.Parse(txtPmaRiesgoAgr.Text == "" ? "0" : txtPmaRiesgoAgr.Text);
					objSolicitudAgricola.GastosAdquisicion = double.Parse(txtGtosAdquisicionAgr.Text == "" ? "0" : txtGtosAdquisicionAgr.Text);
					objSolicitudAgricola.GastosOperacionAdmon = double.Parse(txtGtosOperAgr.Text == "" ? "0" : txtGtosOperAgr.Text);
					objSolicitudAgricola.GastosExpedicionPoliza = double.Parse(txtGtosExpPolizaAgr.Text == "" ? "0" : txtGtosExpPolizaAgr.Text);
					objSolicitudAgricola.Utilidad = double.Parse(txtUtilidadAgr.Text == "" ? "0" : txtUtilidadAgr.Text);

					// Valida reglas de negocio
					if (FuncionesGenerales.ValidarReglasNegocioAgricola(objSolicitudAgricola.CveTipoEndoso, objSolicitudAgricola.SuperficieAseg, objSolicitudAgricola.SumaAsegurada, objSolicitudAgricola.PrimaCAseg, objSolicitudAgricola.PrimaCGobFed, objSolicitudAgricola.TotalCobrado, objSolicitudAgricola.CvePoliza, objSolicitudAgricola.CveEndoso, objSolicitudAgricola.CveInciso, objSolicitudAgricola.NumPagoIni, objSolicitudAgricola.NumPagoFin))
					{
						// Guardar runs only when the business rules pass. Otherwise nothing is
						// stored and the form keeps its contents.
						objSolicitudAgricola.Guardar();
						// Coordinates are saved after the record, keyed by fund, policy, endoso
						// type as text, inciso and cycle. Only the agricultural branch does this.
						GuardarCoordenadas(objSolicitudAgricola.CveFondo, objSolicitudAgricola.CvePoliza, objSolicitudAgricola.CveTipoEndoso.ToString(), objSolicitudAgricola.CveInciso, objSolicitudAgricola.Ciclo);
						// Modificado is set only after a successful save.
						Modificado = true;
						// An edit closes the form, while a new capture clears the controls for the
						// next entry.
						if (EsEdicion == true)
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
                
				}
				else if (optGanadero.Checked == true) // Ganadero
				{
					// The livestock branch mirrors the agricultural one, with livestock-specific
					// characteristics and both issued and collected premiums.
					SolicitudGanadero objSolicitudGanadero;

					// Crea objeto si es edición o nueva captura
					if (EsEdicion == true)
					{
						// The loading is the same as in the agricultural branch, except that
						// paramEdit entry 7 is parsed as an integer.
						objSolicitudGanadero = new SolicitudGanadero().ObtenerSolicitudGanadero(paramEdit[1], int.Parse(paramEdit[2]), int.Parse(paramEdit[3]), paramEdit[4], int.Parse(paramEdit[5]), paramEdit[6], int.Parse(paramEdit[7]));
					}
					else
					{
						objSolicitudGanadero = new SolicitudGanadero();
						objSolicitudGanadero.Agregar();
						objSolicitudGanadero.CveFondo = CveCliente;
						objSolicitudGanadero.MesSolicitud = DateTime.Now.Month;
						objSolicitudGanadero.AnioSolicitud = DateTime.Now.Year;
						objSolicitudGanadero.CvePoliza = txtPolizaoConstancia.Text;
						objSolicitudGanadero.CveTipoEndoso = ((ItemCombo)cboTipoEndoso.SelectedItem).Value;
						objSolicitudGanadero.CveInciso = txtInciso.Text;
						// The contract year is set only for new records.
						objSolicitudGanadero.anioContrata = ((ItemCombo)cboEjercicioGan.SelectedItem).Value;
					}
                    // The year is always written here from the current combo. In edit mode the
                    // loaded anioContrata is kept, and the chosen year goes only into this field.
                    objSolicitudGanadero.anioContrataModificado = ((ItemCombo)cboEjercicioGan.SelectedItem).Value;

					// Cobertura
					objSolicitudGanadero.CveEndoso = txtEndoso.Text;

					// Beneficiario
					objSolicitudGanadero.RFC = txtRFCPersonaFisica.Text;
					objSolicitudGanadero.CURP = txtCurpPersonaFisica.Text;
					objSolicitudGanadero.Cedula32D = (Chk32D.Checked ? "SI" : "");
					objSolicitudGanadero.CURPSI = (ChkCURP.Checked ? "SI" : "");
					objSolicitudGanadero.RFCSI = (ChkRFC.Checked ? "SI" : "");
					objSolicitudGanadero.ApPaterno_Benef = txtApPaterno_Benef.Text;
                    objSolicitudGanadero.ApMaterno_Benef = txtApMaterno_Benef.Text;
                    objSolicitudGanadero.Nombre_Benef = txtNombre_Benef.Text;
                    objSolicitudGanadero.Indigena = (chkIndigena.Checked ? "SI" : "NO");
                    objSolicitudGanadero.Discapacidad = (chkDiscapacidad.Checked ? "SI" : "NO");
					objSolicitudGanadero.EstadoCivil = ((ItemCombo)cboEstadoCivilPersonaFisica.SelectedItem).ValueStr.ToString();

					// Persona moral o física
					if (optPersonaFisica.Checked)
					{
						objSolicitudGanadero.ApPaterno = txtApPaterno.Text;
						objSolicitudGanadero.ApMaterno = txtApMaterno.Text;
						objSolicitudGanadero.Nombre = txtNombres.Text;
					}
					else
					{
						objSolicitudGanadero.ApPaterno = "";
						objSolicitudGanadero.ApMaterno = "";
						objSolicitudGanadero.Nombre = txtRazonSocial.Text;
					}

					// Características
					objSolicitudGanadero.CveEspecie = ((new Especie()).ObtenerEspecie(((ItemCombo)cboEspecieGan.SelectedItem).Value)).getCveEspecie();
					objSolicitudGanadero.CveFuncion = ((new Funcion()).ObtenerFuncion(((ItemCombo)cboFuncionGan.SelectedItem).Value).getCveFuncion());
					objSolicitudGanadero.CveMunicipioAseg = ((ItemCombo)cboMunicipioGeneral.SelectedItem).Value;
					objSolicitudGanadero.CveEstadoAseg = ((ItemCombo)cboEstadoGeneral.SelectedItem).Value;
					objSolicitudGanadero.CveTipoSegGan = ((ItemCombo)cboTipoSeguroGan.SelectedItem).Value;
					objSolicitudGanadero.Riesgos = txtRiesgosGan.Text;
					objSolicitudGanadero.VigenciaASegIni = txtVigenciaInicioGan.Value;
					objSolicitudGanadero.VigenciaASegFin = txtVigenciaTerminoGan.Value;
					// Heads and units are parsed as doubles, with empty text meaning 0.
					objSolicitudGanadero.CabezasAseg = double.Parse(txtCabezasGan.Text == "" ? "0" : txtCabezasGan.Text);
					objSolicitudGanadero.UnidadesAseg = double.Parse(txtUnidadesGan.Text == "" ? "0" : txtUnidadesGan.Text);
					objSolicitudGanadero.SumaAsegurada = double.Parse(txtSumaAseguradaGan.Text == "" ? "0" : txtSumaAseguradaGan.Text);
					// Issued premiums are captured alongside collected ones, and all six amounts
					// go to the rule check below.
					objSolicitudGanadero.PrimaEAseg = double.Parse(txtPrimasEmitidasAseguradoGan.Text == "" ? "0" : txtPrimasEmitidasAseguradoGan.Text);
					objSolicitudGanadero.PrimaEGobFed = double.Parse(txtPrimasEmitidasGobFederalGan.Text == "" ? "0" : txtPrimasEmitidasGobFederalGan.Text);
					objSolicitudGanadero.TotalEmitido = double.Parse(txtPrimasEmitidasTotalGan.Text == "" ? "0" : txtPrimasEmitidasTotalGan.Text);
					objSolicitudGanadero.PrimaCAseg = double.Parse(txtPrimasCobradasAseguradoGan.Text == "" ? "0" : txtPrimasCobradasAseguradoGan.Text);
					objSolicitudGanadero.PrimaCGobFed = double.Parse(txtPrimasCobradasGobFederalGan.Text == "" ? "0" : txtPrimasCobradasGobFederalGan.Text);
					objSolicitudGanadero.TotalCobrado = double.Parse(txtPrimasCobradasTotalGan.Text == "" ? "0" : txtPrimasCobradasTotalGan.Text);
					objSolicitudGanadero.NumPagoIni = int.Parse(txtNumeroPagoGan1.Text == "" ? "0" : txtNumeroPagoGan1.Text);
					objSolicitudGanadero.NumPagoFin = int.Parse(txtNumeroPagoGan2.Text == "" ? "0" : txtNumeroPagoGan2.Text);
					objSolicitudGanadero.FecPago = txtFechaDePagoGan.Value;
                    objSolicitudGanadero.TipoCambio = double.Parse(txtTipoCambioGan.Text == "" ? "1" : txtTipoCambioGan.Text);

					// Ubicación
					objSolicitudGanadero.CveEnt = ((ItemCombo)cboEntidadFederativa.SelectedItem).Value.ToString();
					objSolicitudGanadero.CveMun = ((ItemCombo)cboMunicipio.SelectedItem).Value.ToString();

					// Here the locality is optional: with no selection, both its key and its name
					// are saved empty.
					if (cboLocalidad.SelectedItem == null)
					{
						objSolicitudGanadero.CveLoc = "";
					}
					else
					{
						objSolicitudGanadero.CveLoc = ((ItemCombo)cboLocalidad.SelectedItem).Value.ToString();
					}

					if (cboLocalidad.SelectedItem == null)
					{
						objSolicitudGanadero.NomLoc = "";
					}
					else
					{
						var nomLoc = ((ItemCombo)cboLocalidad.SelectedItem).Text;
						var nom = nomLoc.Split('-');
						// The same split rule applies as in the agricultural branch: "0001-CENTRO"
						// yields "CENTRO".
						objSolicitudGanadero.NomLoc = nom[1];
					}

					if (cboTipoAsentamientoHumano.SelectedItem == null)
					{
						objSolicitudGanadero.CveTipoAsen = "";
					}
					else
					{
						objSolicitudGanadero.CveTipoAsen = ((ItemCombo)cboTipoAsentamientoHumano.SelectedItem).ValueStr;
					}
                    
                    if (cboNombreAsentamiento.SelectedItem == null)
                    {
                        // The livestock type names this field NomAsen, whereas the agricultural
                        // type uses NombreAsentamiento.
                        objSolicitudGanadero.NomAsen = "";
                    }
                    else
                    {
                        objSolicitudGanadero.NomAsen = ((ItemCombo)cboNombreAsentamiento.SelectedItem).Text;
                    }

					if (cboTipoVialidad.SelectedItem == null)
					{
						objSolicitudGanadero.CveTipoVial = "";
					}
					else
					{
						if (((ItemCombo)cboTipoVialidad.SelectedItem).ValueStr != "-0")
						{
							objSolicitudGanadero.CveTipoVial = ((ItemCombo)cboTipoVialidad.SelectedItem).ValueStr;
						}
					}

					if (cboNombreVialidad.SelectedItem == null)
					{
						objSolicitudGanadero.NomVial = "";
					}
					else
					{
						objSolicitudGanadero.NomVial = ((ItemCombo)cboNombreVialidad.SelectedItem).Text;
					}

					objSolicitudGanadero.Carretera = "";
					objSolicitudGanadero.Camino = "";
                    objSolicitudGanadero.NumExtNum = txtNumeroExterno.Text;
                    objSolicitudGanadero.NumExtAlf = txtAlf1.Text;
                    objSolicitudGanadero.NumExt2 = txtNumeroExternoAnt.Text;
                    objSolicitudGanadero.NumIntNum = txtNumeroInterno.Text;
                    objSolicitudGanadero.NumIntAlf = txtAlf2.Text;
                    objSolicitudGanadero.CP = txtCodigoPostal.Text;

					if (cboEntreVialidadesTipo1.SelectedItem == null)
					{
						objSolicitudGanadero.CveTipoRef1 = "";
					}
					else
					{
						if (((ItemCombo)cboEntreVialidadesTipo1.SelectedItem).ValueStr != "-0")
						{
							objSolicitudGanadero.CveTipoRef1 = ((ItemCombo)cboEntreVialidadesTipo1.SelectedItem).ValueStr;
						}
					}

					if (cboEntreVialidadesNombre1.SelectedItem == null)
					{
						objSolicitudGanadero.NomRef1 = "";
					}
					else
					{
						objSolicitudGanadero.NomRef1 = ((ItemCombo)cboEntreVialidadesNombre1.SelectedItem).Text;
					}

					if (cboEntreVialidadesTipo2.SelectedItem == null)
					{
						objSolicitudGanadero.CveTipoRef2 = "";
					}
					else
					{
						if (((ItemCombo)cboEntreVialidadesTipo2.SelectedItem).ValueStr != "-0")
						{
							objSolicitudGanadero.CveTipoRef2 = ((ItemCombo)cboEntreVialidadesTipo2.SelectedItem).ValueStr;
						}
					}

					if (cboEntreVialidadesNombre2.SelectedItem == null)
					{
						objSolicitudGanadero.NomRef2 = "";
					}
					else
					{
						objSolicitudGanadero.NomRef2 = ((ItemCombo)cboEntreVialidadesNombre2.SelectedItem).Text;
					}

					if (cboVialidadPosteriorTipo1.SelectedItem == null)
					{
						objSolicitudGanadero.CveTipoRef3 = "";
					}
					else
					{
						if (((ItemCombo)cboVialidadPosteriorTipo1.SelectedItem).ValueStr != "-0")
						{
							objSolicitudGanadero.CveTipoRef3 = ((ItemCombo)cboVialidadPosteriorTipo1.SelectedItem).ValueStr;
						}
					}

					if (cboVialidadPosteriorNombre.SelectedItem == null)
					{
						objSolicitudGanadero.NomRef3 = "";
					}
					else
					{
						objSolicitudGanadero.NomRef3 = ((ItemCombo)cboVialidadPosteriorNombre.SelectedItem).Text;
					}

					objSolicitudGanadero.DescrUbic = txtDescripcionUbicacion.Text;
					// The cost breakdown defaults empty boxes to 0, as in the agricultural branch.
					objSolicitudGanadero.PrimaRiesgo = double.Parse(txtPmaRiesgoGan.Text == "" ? "0" : txtPmaRiesgoGan.Text);
					objSolicitudGanadero.GastosAdquisicion = double.Parse(txtGtosAdqGan.Text == "" ? "0" : txtGtosAdqGan.Text);
					objSolicitudGanadero.GastosOperacionAdmon = double.Parse(txtGtosOperGan.Text == "" ? "0" : txtGtosOperGan.Text);
					objSolicitudGanadero.GastosExpedicionPoliza = double.Parse(txtGtosExpGan.Text == "" ? "0" : txtGtosExpGan.Text);
					objSolicitudGanadero.Utilidad = double.Parse(txtUtilidadGan.Text == "" ? "0" : txtUtilidadGan.Text);
					// Enviado is reset to 0 on every livestock save.
					objSolicitudGanadero.Enviado = 0;

					// Valida reglas de negocio
					if (FuncionesGenerales.ValidarReglasNegocioGanadero(objSolicitudGanadero.CveTipoEndoso, objSolicitudGanadero.SumaAsegurada, objSolicitudGanadero.PrimaCAseg, objSolicitudGanadero.PrimaCGobFed, objSolicitudGanadero.TotalCobrado, objSolicitudGanadero.CvePoliza, objSolicitudGanadero.CveEndoso, objSolicitudGanadero.CveInciso, objSolicitudGanadero.NumPagoIni, objSolicitudGanadero.NumPagoFin, objSolicitudGanadero.CabezasAseg, objSolicitudGanadero.UnidadesAseg, objSolicitudGanadero.CveTipoSegGan, objSolicitudGanadero.PrimaEAseg, objSolicitudGanadero.PrimaEGobFed, objSolicitudGanadero.TotalEmitido))
					{
						// No coordinates are saved in this branch.
						objSolicitudGanadero.Guardar();
						Modificado = true;
						if (EsEdicion == true)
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
				}
			}
        }

		// Evento Click del botón btnAgregarRiesgoAgr
		private void btnAgregarRiesgoAgr_Click(object sender, EventArgs e)
		{
			// The guard checks the agricultural insurance-type combo, but which text box is filled
			// depends on optAgricola, not on which button was clicked.
			if (cboTipoSeguroAgr.SelectedItem != null)
			{
				frmSeleccionaRiesgos frmRiesgos = new frmSeleccionaRiesgos();
				// ObtenerRiesgos receives 1 for agricultural or 2 for livestock, plus "FB". Its
				// result replaces the whole risk text.
				if (optAgricola.Checked)
					txtRiesgosAgr.Text = frmRiesgos.ObtenerRiesgos(1, "FB");
				else
					txtRiesgosGan.Text = frmRiesgos.ObtenerRiesgos(2, "FB");
			}
			else
			{
				ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar el tipo de seguro para seleccionar sus riesgos.");
			}
		}

		// Evento Click del botón btnAgregarRiesgosGan
		private void btnAgregarRiesgosGan_Click(object sender, EventArgs e)
		{
			// The body matches the agricultural button, except that the guard checks the livestock
			// insurance-type combo.
			if (cboTipoSeguroGan.SelectedItem != null)
			{
				frmSeleccionaRiesgos frmRiesgos = new frmSeleccionaRiesgos();
				if (optAgricola.Checked)
					txtRiesgosAgr.Text = frmRiesgos.ObtenerRiesgos(1, "FB");
				else
					txtRiesgosGan.Text = frmRiesgos.ObtenerRiesgos(2, "FB");
			}
			else
			{
				ControlExcepciones.Mensaje("Advertencia", "Debe seleccionar el tipo de seguro para seleccionar sus riesgos.");
			}
		}
        #region KeyPress
        /// <summary>
        /// Only digits and control characters such as Backspace get through. Setting Handled to
        /// true discards the key.
        /// </summary>
        private void txtInciso_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) == true) //Permite numeros
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar) == true) //Permite borrar el texto
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The premium boxes accept digits, control keys, comma and period. A minus sign is allowed
        /// only when the selected endoso type's Value is 5, 6, 7, 8, 11 or 15, and it is dropped
        /// when no type is selected. Both separators pass this filter, and how they parse at save
        /// time depends on the culture used by double.Parse.
        /// </summary>
        private void txtPrimasEmitidasAseguradoGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == true) //Permite numeros
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar) == true) //Permite borrar el texto
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null && ((cboTipoEndoso.SelectedItem as ItemCombo).Value == 5
                || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7
                || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8
                || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                // For example, with endoso type 5 selected, "-120.5" can be typed. With type 1
                // selected, the minus is discarded and "120.5" remains.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// This uses the same filter as the issued insured premium, applied to the federal
        /// government's issued share.
        /// </summary>
        private void txtPrimasEmitidasGobFederalGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == true) //Permite numeros
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar) == true) //Permite borrar el texto
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null && ((cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// This uses the same filter, applied to the issued total. The filter does not check that
        /// the total matches the sum of the two shares.
        /// </summary>
        private void txtPrimasEmitidasTotalGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == true) //Permite numeros
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar) == true) //Permite borrar el texto
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null && ((cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// This uses the same filter, applied to the collected insured premium.
        /// </summary>
        private void txtPrimasCobradasAseguradoGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == true) //Permite numeros
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar) == true) //Permite borrar el texto
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null && ((cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// This uses the same filter, applied to the federal government's collected share.
        /// </summary>
        private void txtPrimasCobradasGobFederalGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == true) //Permite numeros
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar) == true) //Permite borrar el texto
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null && ((cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// This uses the same filter, applied to the collected total that is later passed to
        /// ValidarReglasNegocioGanadero.
        /// </summary>
        private void txtPrimasCobradasTotalGan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == true) //Permite numeros
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar) == true) //Permite borrar el texto
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '-' && cboTipoEndoso.SelectedItem != null && ((cboTipoEndoso.SelectedItem as ItemCombo).Value == 5 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 6 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 7 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 8 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 11 || (cboTipoEndoso.SelectedItem as ItemCombo).Value == 15))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
    }
}
