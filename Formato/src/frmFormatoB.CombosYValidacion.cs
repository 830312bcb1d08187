/*
 * Fills the form's lookup lists, reads the insurer identity from the local machine registry,
 * checks a captured record before it is saved, and opens the form to edit an existing record.
 * CargarComboBoxs binds every ComboBox to ItemCombo through Text plus either Value or ValueStr,
 * and preloads the catalogs that depend on no other selection. ValidaDatos relies on CveCliente,
 * which ObtenerAsegurado sets, so the insurer must be read before a record can pass validation.
 * DespliegaFormularioParaEdicion sets EsEdicion and paramEdit, switches the form to the
 * agricultural or livestock layout, loads the record through CargaDatosFormato and shows the form
 * modally.
 */
using Formato.General;
using Formato.Modelo.Clases;
using Microsoft.Win32;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Formato
{
    public partial class frmFormatoB : Form
    {
        /// <summary>
        /// Items are appended with Items.Add and never cleared first, so a second call would
        /// duplicate every preloaded list entry.
        /// </summary>
        private void CargarComboBoxs()
        {
            // DisplayMember and ValueMember are names of ItemCombo properties, so they must keep
            // matching those property names exactly; combos keyed by a string use ValueStr and the
            // rest use Value.
            this.cboTipoEndoso.DisplayMember = "Text";
            this.cboTipoEndoso.ValueMember = "Value";
            foreach (TipoEndoso endoso in TipoEndoso.ObtenerListadoTipoEndoso())
            {
                ItemCombo combo = new ItemCombo();
                // The catalog key goes into Value and the readable name into Text, which the
                // drop-down displays.
                combo.Value = endoso.getCveTipoEndoso();
                combo.Text = endoso.NomTipoEndoso;
                this.cboTipoEndoso.Items.Add(combo);
            }
            this.cboEstadoGeneral.DisplayMember = "Text";
            this.cboEstadoGeneral.ValueMember = "Value";
            foreach (Estado estado in Estado.ObtenerListadoEstado())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = estado.getCveEstado();
                // ToString("00") pads the state key to two digits, so key 9 shows as "09-" plus
                // the name and key 32 as "32-" plus the name.
                combo.Text = estado.getCveEstado().ToString("00") + "-" + estado.NomEstado;
                this.cboEstadoGeneral.Items.Add(combo);
            }
            this.cboEstadoCivilPersonaFisica.DisplayMember = "Text";
            // This combo is keyed by ValueStr, so the civil-status key is stored as text rather
            // than in Value.
            this.cboEstadoCivilPersonaFisica.ValueMember = "ValueStr";
            foreach (EstadoCivil estadoCivil in EstadoCivil.ObtenerListadoEstadoCivil())
            {
                ItemCombo combo = new ItemCombo();
                // The key is converted with ToString, so any code that looks up an entry must
                // compare against the text form of the key.
                combo.ValueStr = estadoCivil.getCveEstadoCivil().ToString();
                combo.Text = estadoCivil.Descripcion;
                this.cboEstadoCivilPersonaFisica.Items.Add(combo);
            }
            // Municipality, sector, branch and activity combos only get their member names here;
            // no items are added to them in this method.
            this.cboMunicipioGeneral.DisplayMember = "Text";
            this.cboMunicipioGeneral.ValueMember = "Value";
            this.cboSubSector.DisplayMember = "Text";
            this.cboSubSector.ValueMember = "Value";
            // DropDownWidth widens only the open list to 500 pixels, so long names fit without
            // resizing the control on the form.
            this.cboSubSector.DropDownWidth = 500;
            this.cboRama.DisplayMember = "Text";
            this.cboRama.ValueMember = "Value";
            this.cboRama.DropDownWidth = 500;
            this.cboSubRama.DisplayMember = "Text";
            this.cboSubRama.ValueMember = "Value";
            this.cboSubRama.DropDownWidth = 500;
            this.cboActividad.DisplayMember = "Text";
            this.cboActividad.ValueMember = "Value";
            this.cboEntidadFederativa.DisplayMember = "Text";
            this.cboEntidadFederativa.ValueMember = "Value";
            // The state catalog is read a second time to fill the address entity combo, with the
            // same two-digit key prefix as cboEstadoGeneral.
            foreach (Estado estado in Estado.ObtenerListadoEstado())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = estado.getCveEstado();
                combo.Text = estado.getCveEstado().ToString("00") + "-" + estado.NomEstado;
                this.cboEntidadFederativa.Items.Add(combo);
            }
            this.cboMunicipio.DisplayMember = "Text";
            this.cboMunicipio.ValueMember = "Value";
            // Locality and settlement-name combos are left empty here; the settlement name is
            // keyed by ValueStr.
            this.cboLocalidad.DisplayMember = "Text";
            this.cboLocalidad.ValueMember = "Value";
            this.cboNombreAsentamiento.DisplayMember = "Text";
            this.cboNombreAsentamiento.ValueMember = "ValueStr";
            this.cboTipoAsentamientoHumano.DisplayMember = "Text";
            this.cboTipoAsentamientoHumano.ValueMember = "ValueStr";
            foreach (TipoAsentamiento asentamiento in TipoAsentamiento.ObtenerListadoTipoAsentamiento())
            {
                ItemCombo combo = new ItemCombo();
                combo.ValueStr = asentamiento.getCveTipoAsentamiento();
                combo.Text = asentamiento.NomTipoAsentamiento;
                this.cboTipoAsentamientoHumano.Items.Add(combo);
            }
            // Two fixed entries follow the catalog entries: "NINGUNO" with ValueStr "-0" and "ALTA
            // PARA SU VALIDACIÓN..." with ValueStr "0"; since keys are strings, "-0" and "0" stay
            // distinct values.
            ItemCombo comboNinguno = new ItemCombo();
            comboNinguno.ValueStr = "-0";
            comboNinguno.Text = "NINGUNO";
            this.cboTipoAsentamientoHumano.Items.Add(comboNinguno);
            ItemCombo comboAlta = new ItemCombo();
            comboAlta.ValueStr = "0";
            comboAlta.Text = "ALTA PARA SU VALIDACIÓN...";
            this.cboTipoAsentamientoHumano.Items.Add(comboAlta);

            this.cboTipoVialidad.DisplayMember = "Text";
            this.cboTipoVialidad.ValueMember = "ValueStr";
            // The road-type catalog is fetched separately for each of the four road-type combos,
            // and every combo gets its own ItemCombo objects.
            foreach (TipoVial vial in TipoVial.ObtenerListadoTipoVial())
            {
                ItemCombo combo = new ItemCombo();
                combo.ValueStr = vial.getCveTipoVial();
                combo.Text = vial.NomTipoVial;
                this.cboTipoVialidad.Items.Add(combo);
            }
            this.cboEntreVialidadesTipo1.DisplayMember = "Text";
            this.cboEntreVialidadesTipo1.ValueMember = "ValueStr";
            foreach (TipoVial vial in TipoVial.ObtenerListadoTipoVial())
            {
                ItemCombo combo = new ItemCombo();
                combo.ValueStr = vial.getCveTipoVial();
                combo.Text = vial.NomTipoVial;
                this.cboEntreVialidadesTipo1.Items.Add(combo);
            }
            this.cboEntreVialidadesTipo2.DisplayMember = "Text";
            this.cboEntreVialidadesTipo2.ValueMember = "ValueStr";
            foreach (TipoVial vial in TipoVial.ObtenerListadoTipoVial())
            {
                ItemCombo combo = new ItemCombo();
                combo.ValueStr = vial.getCveTipoVial();
                combo.Text = vial.NomTipoVial;
                this.cboEntreVialidadesTipo2.Items.Add(combo);
            }
            this.cboVialidadPosteriorTipo1.DisplayMember = "Text";
            this.cboVialidadPosteriorTipo1.ValueMember = "ValueStr";
            foreach (TipoVial vial in TipoVial.ObtenerListadoTipoVial())
            {
                ItemCombo combo = new ItemCombo();
                combo.ValueStr = vial.getCveTipoVial();
                combo.Text = vial.NomTipoVial;
                this.cboVialidadPosteriorTipo1.Items.Add(combo);
            }
            // The road-name combos get only their member names here, keyed by ValueStr like the
            // road-type combos.
            this.cboNombreVialidad.DisplayMember = "Text";
            this.cboNombreVialidad.ValueMember = "ValueStr";
            this.cboEntreVialidadesNombre1.DisplayMember = "Text";
            this.cboEntreVialidadesNombre1.ValueMember = "ValueStr";
            this.cboEntreVialidadesNombre2.DisplayMember = "Text";
            this.cboEntreVialidadesNombre2.ValueMember = "ValueStr";
            this.cboVialidadPosteriorNombre.DisplayMember = "Text";
            this.cboVialidadPosteriorNombre.ValueMember = "ValueStr";
            this.cboEspecieGan.DisplayMember = "Text";
            this.cboEspecieGan.ValueMember = "Value";
            // Species are keyed by Value; the livestock function combo below gets no items here,
            // only its members and a 250-pixel list width.
            foreach (Especie especie in Especie.ObtenerListadoEspecie())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = especie.getCveEspecie();
                combo.Text = especie.NomEspecie;
                this.cboEspecieGan.Items.Add(combo);
            }
            this.cboFuncionGan.DisplayMember = "Text";
            this.cboFuncionGan.ValueMember = "Value";
            this.cboFuncionGan.DropDownWidth = 250;
            this.cboTipoSeguroAgr.DisplayMember = "Text";
            this.cboTipoSeguroAgr.ValueMember = "Value";
            this.cboTipoSeguroAgr.DropDownWidth = 300;
            foreach (TipoSeguroAgricola tipoSeguro in TipoSeguroAgricola.ObtenerListadoTipoSeguroAgricola())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = tipoSeguro.getPKTipoSeg();
                // The displayed text puts the key before the name with "- " as separator, so key 3
                // shows as "3- " followed by the insurance name.
                combo.Text = tipoSeguro.getPKTipoSeg().ToString() + "- " + tipoSeguro.NomSeguro;
                this.cboTipoSeguroAgr.Items.Add(combo);
            }
            this.cboTipoSeguroGan.DisplayMember = "Text";
            this.cboTipoSeguroGan.ValueMember = "Value";
            this.cboTipoSeguroGan.DropDownWidth = 320;
            // The livestock insurance types follow the same key-and-text pattern as the
            // agricultural ones, in a 320-pixel drop-down.
            foreach (TipoSeguroGanadero tipoSeguro in TipoSeguroGanadero.ObtenerListadoTipoSeguroGanadero())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = tipoSeguro.getPKTipoSeg();
                combo.Text = tipoSeguro.getPKTipoSeg().ToString() + "- " + tipoSeguro.NomSeguro;
                this.cboTipoSeguroGan.Items.Add(combo);
            }
            this.cboCicloAgr.DisplayMember = "Text";
            this.cboCicloAgr.ValueMember = "ValueStr";
            // With current year Y the loop runs for Y-1 and Y, adding a same-year and a next-year
            // cycle each time, so the list holds four entries in order: Y-1/Y-1, Y-1/Y, Y/Y,
            // Y/Y+1.
            int year = DateTime.Today.Year;
            for (int i = year - 1; i <= year; i++)
            {
                ItemCombo comboMismoAnio = new ItemCombo();
                // ValueStr and Text hold the same string, so the selected cycle's value can be
                // read from either one.
                comboMismoAnio.ValueStr = i.ToString() + "/" + i.ToString();
                comboMismoAnio.Text = i.ToString() + "/" + i.ToString();
                this.cboCicloAgr.Items.Add(comboMismoAnio);
                ItemCombo comboAnioSiguiente = new ItemCombo();
                comboAnioSiguiente.ValueStr = i.ToString() + "/" + (i + 1).ToString();
                comboAnioSiguiente.Text = i.ToString() + "/" + (i + 1).ToString();
                this.cboCicloAgr.Items.Add(comboAnioSiguiente);
            }
            this.cboAñoPresup.DisplayMember = "Text";
            this.cboAñoPresup.ValueMember = "Value";
            // The budget-year combo offers exactly two entries, the previous and the current year,
            // with the integer year in Value and its digits in Text.
            int anioPresup = DateTime.Today.Year;
            ItemCombo comboAnioAnterior = new ItemCombo();
            comboAnioAnterior.Value = anioPresup - 1;
            comboAnioAnterior.Text = (anioPresup - 1).ToString();
            this.cboAñoPresup.Items.Add(comboAnioAnterior);
            ItemCombo comboAnioActual = new ItemCombo();
            comboAnioActual.Value = anioPresup;
            comboAnioActual.Text = anioPresup.ToString();
            this.cboAñoPresup.Items.Add(comboAnioActual);

            this.cboEjercicioGan.DisplayMember = "Text";
            this.cboEjercicioGan.ValueMember = "Value";
            int anioEjercicio = DateTime.Today.Year;
            // The inclusive loop adds three years, Y-1, Y and Y+1, and fills both Value and
            // ValueStr so either member can be read.
            for (int j = anioEjercicio - 1; j <= (anioEjercicio + 1); j++)
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = j;
                combo.ValueStr = j.ToString();
                combo.Text = j.ToString();
                this.cboEjercicioGan.Items.Add(combo);
            }
            this.cboCultivoAgr.DisplayMember = "Text";
            this.cboCultivoAgr.ValueMember = "Value";
            // Crops and crop types both keep their catalog key in Value.
            foreach (Cultivo cultivo in Cultivo.ObtenerListadoCultivo())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = cultivo.getCveCultivo();
                combo.Text = cultivo.NomCultivo;
                this.cboCultivoAgr.Items.Add(combo);
            }
            this.cboTipoCultivoAgr.DisplayMember = "Text";
            this.cboTipoCultivoAgr.ValueMember = "Value";
            foreach (TipoCultivo tipoCultivo in TipoCultivo.ObtenerListadoTipoCultivo())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = tipoCultivo.getCveTipoCultivo();
                combo.Text = tipoCultivo.NomTipoCultivo;
                this.cboTipoCultivoAgr.Items.Add(combo);
            }
            // Every date picker is first set to 01/01/1900, the value ValidaDatos compares the
            // pickers' Text against to decide that a date is missing.
            this.txtVigenciaInicioAgr.Value = DateTime.Parse("01/01/1900");
            this.txtVigenciaFinAgr.Value = DateTime.Parse("01/01/1900");
            this.txtVigenciaInicioGan.Value = DateTime.Parse("01/01/1900");
            this.txtVigenciaTerminoGan.Value = DateTime.Parse("01/01/1900");
            this.txtFechaConstitucion.Value = DateTime.Parse("01/01/1900");
            this.txtFechaDePagoGan.Value = DateTime.Parse("01/01/1900");
            this.txtFechaPagoAgr.Value = DateTime.Parse("01/01/1900");
            // All pickers except txtFechaConstitucion are then moved to the current date and time,
            // so only the constitution date keeps the 1900 value after loading.
            this.txtVigenciaInicioAgr.Value = DateTime.Now;
            this.txtVigenciaFinAgr.Value = DateTime.Now;
            this.txtVigenciaInicioGan.Value = DateTime.Now;
            this.txtVigenciaTerminoGan.Value = DateTime.Now;
            this.txtFechaDePagoGan.Value = DateTime.Now;
            this.txtFechaPagoAgr.Value = DateTime.Now;
            // The form finishes loading in the livestock layout, through the same
            // AplicaFormatoGanadero call the edit path makes for a "GAN" record.
            this.AplicaFormatoGanadero();
        }

        /// <summary>
        /// Reads the insurer's PkCliente and CveCliente from a read-only HKEY_LOCAL_MACHINE subkey
        /// and shows the insurer's key and name in lblFondo; when the subkey is absent it clears
        /// both fields, shows frmFondo modally and calls itself again to re-read the key, repeating
        /// until the subkey exists.
        /// </summary>
        private void ObtenerAsegurado()
        {
            RegistryKey key = Registry.LocalMachine;
            key = key.OpenSubKey(@"SOFTWARE\Velnora\FORMATOB_V6\", false);
            if (key != null)
            {
                // GetValue returns null for a missing value name, so ToString would throw here,
                // and int.Parse throws FormatException if PkCliente is not an integer; the name
                // comes from Cliente.ObtenerCliente for that integer.
                this.lblFondo.Text = "Asegurador: " + key.GetValue("CveCliente").ToString() + "-" + new Cliente().ObtenerCliente(int.Parse(key.GetValue("PkCliente").ToString())).NomCte;
                this.PkCliente = key.GetValue("PkCliente").ToString();
                this.CveCliente = key.GetValue("CveCliente").ToString();
            }
            else
            {
                // Empty strings make ValidaDatos report that no insurer was selected.
                this.PkCliente = "";
                this.CveCliente = "";
                this.lblFondo.Text = "No existe";
                frmFondo fondo = new frmFondo();
                fondo.ShowDialog();
                this.ObtenerAsegurado();
            }
        }

        /// <summary>
        /// Runs every check in turn without returning early, appending one line per problem to
        /// faltantes, so a single message lists everything that is missing; returns true only if no
        /// check failed.
        /// </summary>
        private bool ValidaDatos()
        {
            bool datosCompletos = true;
            string faltantes = "";
            string errorValidacion = "";
            if (this.CveCliente == "")
            {
                datosCompletos = false;
                faltantes = faltantes + "- Debe seleccionar el Asegurador." + Environment.NewLine;
            }
            if (this.txtPolizaoConstancia.Text.Trim() == "")
            {
                datosCompletos = false;
                faltantes = faltantes + "- Póliza o Constancia." + Environment.NewLine;
            }
            if (this.txtEndoso.Text.Trim() == "")
            {
                datosCompletos = false;
                faltantes = faltantes + "- Endoso." + Environment.NewLine;
            }
            if (this.cboTipoEndoso.SelectedItem == null)
            {
                datosCompletos = false;
                faltantes = faltantes + "- Tipo Endoso." + Environment.NewLine;
            }
            if (this.txtInciso.Text.Trim() == "")
            {
                datosCompletos = false;
                faltantes = faltantes + "- Inciso." + Environment.NewLine;
            }
            if (this.optPersonaFisica.Checked)
            {
                // A natural person needs at least one surname; either the paternal or the maternal
                // one alone is accepted.
                if ((this.txtApPaterno.Text.Trim() == "") && (this.txtApMaterno.Text.Trim() == ""))
                {
                    datosCompletos = false;
                    faltantes = faltantes + "- Apellido. " + Environment.NewLine;
                }
            }
            if (this.optPersonaFisica.Checked && (this.txtNombres.Text.Trim() == ""))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Nombre." + Environment.NewLine;
            }
            // The beneficiary's surname and name are required whichever person type is selected.
            if ((this.txtApPaterno_Benef.Text.Trim() == "") && (this.txtApMaterno_Benef.Text.Trim() == ""))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Apellido del Beneficiario. " + Environment.NewLine;
            }
            if (this.txtNombre_Benef.Text.Trim() == "")
            {
                datosCompletos = false;
                faltantes = faltantes + "- Nombre del Beneficiario." + Environment.NewLine;
            }
            if (this.cboEstadoCivilPersonaFisica.SelectedItem == null)
            {
                datosCompletos = false;
                faltantes = faltantes + "- Estado Civil." + Environment.NewLine;
            }
            // Once a beneficiary name is entered, the CURP in txtCurpPersonaFisica is checked; an
            // empty CURP adds both this line and the 18-character line below.
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtCurpPersonaFisica.Text.Trim() == ""))
            {
                datosCompletos = false;
                faltantes = faltantes + "- CURP." + Environment.NewLine;
            }
            // The length test uses the untrimmed text, so surrounding spaces count toward the 18;
            // a 17-character CURP adds this line and is then still passed to the format check.
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtCurpPersonaFisica.Text.Length != 18))
            {
                datosCompletos = false;
                faltantes = faltantes + "- La CURP debe contener 18 dígitos." + Environment.NewLine;
            }
            // Any non-blank text returned by ValidaCURPPersonaFisica is taken as an error message
            // and appended as it is.
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtCurpPersonaFisica.Text != ""))
            {
                errorValidacion = FuncionesGenerales.ValidaCURPPersonaFisica(this.txtCurpPersonaFisica.Text);
                if (errorValidacion.Trim() != "")
                {
                    faltantes = faltantes + errorValidacion + Environment.NewLine;
                    datosCompletos = false;
                }
            }
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtRFCPersonaFisica.Text.Trim() == ""))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Debe capturar el RFC." + Environment.NewLine;
            }
            // As with the CURP, an empty RFC produces both the missing-RFC line and this
            // 13-character line, and the length is measured before trimming.
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtRFCPersonaFisica.Text.Length != 13))
            {
                datosCompletos = false;
                faltantes = faltantes + "- El RFC debe contener 13 caracteres." + Environment.NewLine;
            }
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtRFCPersonaFisica.Text.Trim() != ""))
            {
                errorValidacion = FuncionesGenerales.ValidaRFCPersonaFisica(this.txtRFCPersonaFisica.Text);
                if (errorValidacion.Trim() != "")
                {
                    faltantes = faltantes + errorValidacion + Environment.NewLine;
                    datosCompletos = false;
                }
            }
            // A legal entity needs only its company name here; the person-name checks above apply
            // only to natural persons.
            if (this.optPersonaMoral.Checked && (this.txtRazonSocial.Text.Trim() == ""))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Razón Social." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboCicloAgr.SelectedItem == null))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Ciclo." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboCultivoAgr.SelectedItem == null))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Cultivo." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboTipoCultivoAgr.SelectedItem == null))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Tpo Cultivo." + Environment.NewLine;
            }
            if (this.cboMunicipioGeneral.SelectedItem == null)
            {
                datosCompletos = false;
                faltantes = faltantes + "- Municipio." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboTipoSeguroAgr.SelectedItem == null))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Tipo Seguro." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.txtRiesgosAgr.Text.Trim() == ""))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Riesgos." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.txtVigenciaInicioAgr.Text == "01/01/1900"))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Fecha de vigencia inicio." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.txtVigenciaFinAgr.Text == "01/01/1900"))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Fecha de vigencia término." + Environment.NewLine;
            }
            // Each blank amount counts as "0"; the insured and federal amounts are parsed with the
            // current culture, rounded to two decimals, summed and rounded again, then compared
            // with the rounded total, so 150.50 plus 349.50 matches a total of 500 but not 500.01;
            // text that is not a number makes double.Parse throw here.
            if (this.optAgricola.Checked && (Math.Round(Math.Round(double.Parse(this.txtPrimasCobradasAseguradoAgr.Text == "" ? "0" : this.txtPrimasCobradasAseguradoAgr.Text), 2) + Math.Round(double.Parse(this.txtPrimasCobradasGobFederalAgr.Text == "" ? "0" : this.txtPrimasCobradasGobFederalAgr.Text), 2), 2) != Math.Round(double.Parse(this.txtPrimasCobradasTotalAgr.Text == "" ? "0" : this.txtPrimasCobradasTotalAgr.Text), 2)))
            {
                datosCompletos = false;
                faltantes = faltantes + "- El total cobrado está incorrecto." + Environment.NewLine;
            }
            // The livestock branch repeats the same insured-plus-federal-equals-total rule on its
            // own three fields.
            if (this.optGanadero.Checked && (Math.Round(Math.Round(double.Parse(this.txtPrimasCobradasAseguradoGan.Text == "" ? "0" : this.txtPrimasCobradasAseguradoGan.Text), 2) + Math.Round(double.Parse(this.txtPrimasCobradasGobFederalGan.Text == "" ? "0" : this.txtPrimasCobradasGobFederalGan.Text), 2), 2) != Math.Round(double.Parse(this.txtPrimasCobradasTotalGan.Text == "" ? "0" : this.txtPrimasCobradasTotalGan.Text), 2)))
            {
                datosCompletos = false;
                faltantes = faltantes + "- El total cobrado está incorrecto." + Environment.NewLine;
            }
            // A payment number left blank or equal to the text "0" counts as missing.
            if (this.optAgricola.Checked && ((this.txtNumeroPagoAgr1.Text.Trim() == "") || (this.txtNumeroPagoAgr1.Text.Trim() == "0")))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Número de pago inicial." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && ((this.txtNumeroPagoAgr2.Text.Trim() == "") || (this.txtNumeroPagoAgr2.Text.Trim() == "0")))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Número de pago total." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.txtFechaPagoAgr.Text == "01/01/1900"))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Fecha de Pago." + Environment.NewLine;
            }
            // The address checks apply to both branches.
            if (this.cboEntidadFederativa.SelectedItem == null)
            {
                datosCompletos = false;
                faltantes = faltantes + "- Entidad Federativa." + Environment.NewLine;
            }
            if (this.cboMunicipio.SelectedItem == null)
            {
                datosCompletos = false;
                faltantes = faltantes + "- Municipio." + Environment.NewLine;
            }
            if (this.cboLocalidad.SelectedItem == null)
            {
                datosCompletos = false;
                faltantes = faltantes + "- Localidad." + Environment.NewLine;
            }
            if (this.txtCodigoPostal.Text.Trim() == "")
            {
                datosCompletos = false;
                faltantes = faltantes + "- Código Postal." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.cboEspecieGan.SelectedItem == null))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Especie." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.cboFuncionGan.SelectedItem == null))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Especie." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.cboEjercicioGan.SelectedItem == null))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Año de contratación." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.txtVigenciaInicioGan.Text == "01/01/1900"))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Fecha Vigencia Inicio." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.txtVigenciaTerminoGan.Text == "01/01/1900"))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Fecha Vigencia Término." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.txtFechaDePagoGan.Text == "01/01/1900"))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Fecha De Pago." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.cboTipoSeguroGan.SelectedItem == null))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Tipo de Seguro." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.txtRiesgosGan.Text.Trim() == ""))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Riesgos." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && ((this.txtNumeroPagoGan1.Text.Trim() == "") || (this.txtNumeroPagoGan1.Text.Trim() == "0")))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Pago inicial." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && ((this.txtNumeroPagoGan2.Text.Trim() == "") || (this.txtNumeroPagoGan2.Text.Trim() == "0")))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Cantidad de pagos." + Environment.NewLine;
            }
            // The agricultural branch needs at least four rows in grdCoordenas; more than four are
            // accepted.
            if (this.optAgricola.Checked && (this.grdCoordenas.Rows.Count < 4))
            {
                datosCompletos = false;
                faltantes = faltantes + "- Deben ser 4 coordenadas " + Environment.NewLine;
            }
            // When the budget year text equals that fixed year, the tariff total must be the exact
            // text "100", since this is a string comparison.
            if (this.optAgricola.Checked && (this.cboAñoPresup.Text == "2019") && (this.txtTotTarifaAgr.Text != "100"))
            {
                datosCompletos = false;
                faltantes = faltantes + "- La tarifa es incorrecta, el total debe dar 100 " + Environment.NewLine;
            }
            if (!datosCompletos)
            {
                // One message lists every missing item, preceded by a fixed introduction and a
                // blank line.
                ControlExcepciones.Mensaje("Faltan datos", "Para agregar el registro primero debe ingresar los siguientes datos: " + Environment.NewLine + Environment.NewLine + faltantes);
            }
            return datosCompletos;
        }

        /// <summary>
        /// par[0] selects the branch ("AGR" or "GAN"), par[1] is the prefix of the request key,
        /// par[2] a month number and par[3] a year; the whole array is kept in paramEdit and passed
        /// to CargaDatosFormato.
        /// </summary>
        public void DespliegaFormularioParaEdicion(string[] par)
        {
            this.EsEdicion = true;
            this.paramEdit = par;
            if (par[0] == "AGR")
            {
                this.optGanadero.Checked = false;
                this.optAgricola.Checked = true;
                // Builds par[1] + "_" + the Spanish month name in title case + "_" + par[3]; for
                // par[1] "A" and par[2] "3" this is "A_Marzo_" followed by the year.
                // DateTime.Parse uses the current culture, so par[2] is read as the month only
                // where that culture puts the day first.
                this.lblClaveSolicitudSubsidioB1.Text = par[1] + "_" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Parse("01/" + par[2] + "/" + par[3]).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-ES"))) + "_" + par[3];
                // The second label uses the same key with "_B2" appended.
                this.lblClaveSolicitudSubsidioB2.Text = par[1] + "_" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Parse("01/" + par[2] + "/" + par[3]).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-ES"))) + "_" + par[3] + "_B2";
                // The option buttons are set before the layout is applied, and data is loaded
                // last, after the layout is in place.
                this.AplicaFormatoAgricola();
                // Disabling the branch and main-data groups keeps the branch and the key data from
                // being changed while editing; only this branch also locks the crop cycle.
                this.gbxRamo.Enabled = false;
                this.gbxDatosPrincipales.Enabled = false;
                this.cboCicloAgr.Enabled = false;
                this.btnGuardarRegistro.Text = "Guardar Cambios";
                this.CargaDatosFormato(par);
            }
            else if (par[0] == "GAN")
            {
                this.optAgricola.Checked = false;
                this.optGanadero.Checked = true;
                this.lblClaveSolicitudSubsidioB1.Text = par[1] + "_" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Parse("01/" + par[2] + "/" + par[3]).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-ES"))) + "_" + par[3];
                this.lblClaveSolicitudSubsidioB2.Text = par[1] + "_" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Parse("01/" + par[2] + "/" + par[3]).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-ES"))) + "_" + par[3] + "_B2";
                this.AplicaFormatoGanadero();
                this.gbxRamo.Enabled = false;
                this.gbxDatosPrincipales.Enabled = false;
                this.btnGuardarRegistro.Text = "Guardar Cambios";
                // The livestock path matches the agricultural one except that cboCicloAgr stays
                // enabled.
                this.CargaDatosFormato(par);
            }
            // ShowDialog blocks until the form closes; when par[0] is neither "AGR" nor "GAN", the
            // form still opens with EsEdicion set but with no data loaded.
            this.ShowDialog();
        }
    }
}
