namespace Formato
{
    using Formato.General;
    using Formato.Modelo.Clases;
    using Microsoft.Win32;
    using System;
    using System.Data;
    using System.Globalization;
    using System.Runtime;
    using System.Windows.Forms;

    public partial class frmFormatoB : Form
    {
        private void CargarComboBoxs()
        {
            this.cboTipoEndoso.DisplayMember = "Text";
            this.cboTipoEndoso.ValueMember = "Value";
            foreach (Formato.Modelo.Clases.TipoEndoso endoso in Formato.Modelo.Clases.TipoEndoso.ObtenerListadoTipoEndoso())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = endoso.getCveTipoEndoso();
                combo.Text = endoso.NomTipoEndoso;
                this.cboTipoEndoso.Items.Add(combo);
            }
            this.cboEstadoGeneral.DisplayMember = "Text";
            this.cboEstadoGeneral.ValueMember = "Value";
            foreach (Formato.Modelo.Clases.Estado estado in Formato.Modelo.Clases.Estado.ObtenerListadoEstado())
            {
                Formato.Modelo.Clases.Estado item = estado;
                ItemCombo combo = new ItemCombo();
                combo.Value = item.getCveEstado();
                combo.Text = item.getCveEstado().ToString("00") + "-" + item.NomEstado;
                this.cboEstadoGeneral.Items.Add(combo);
            }
            this.cboEstadoCivilPersonaFisica.DisplayMember = "Text";
            this.cboEstadoCivilPersonaFisica.ValueMember = "ValueStr";
            foreach (Formato.Modelo.Clases.EstadoCivil estadoCivil in Formato.Modelo.Clases.EstadoCivil.ObtenerListadoEstadoCivil())
            {
                ItemCombo combo = new ItemCombo();
                combo.ValueStr = estadoCivil.getCveEstadoCivil().ToString();
                combo.Text = estadoCivil.Descripcion;
                this.cboEstadoCivilPersonaFisica.Items.Add(combo);
            }
            this.cboMunicipioGeneral.DisplayMember = "Text";
            this.cboMunicipioGeneral.ValueMember = "Value";
            this.cboSubSector.DisplayMember = "Text";
            this.cboSubSector.ValueMember = "Value";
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
            foreach (Formato.Modelo.Clases.Estado estado in Formato.Modelo.Clases.Estado.ObtenerListadoEstado())
            {
                Formato.Modelo.Clases.Estado item = estado;
                ItemCombo combo = new ItemCombo();
                combo.Value = item.getCveEstado();
                combo.Text = item.getCveEstado().ToString("00") + "-" + item.NomEstado;
                this.cboEntidadFederativa.Items.Add(combo);
            }
            this.cboMunicipio.DisplayMember = "Text";
            this.cboMunicipio.ValueMember = "Value";
            this.cboLocalidad.DisplayMember = "Text";
            this.cboLocalidad.ValueMember = "Value";
            this.cboNombreAsentamiento.DisplayMember = "Text";
            this.cboNombreAsentamiento.ValueMember = "ValueStr";
            this.cboTipoAsentamientoHumano.DisplayMember = "Text";
            this.cboTipoAsentamientoHumano.ValueMember = "ValueStr";
            foreach (Formato.Modelo.Clases.TipoAsentamiento asentamiento in Formato.Modelo.Clases.TipoAsentamiento.ObtenerListadoTipoAsentamiento())
            {
                ItemCombo combo = new ItemCombo();
                combo.ValueStr = asentamiento.getCveTipoAsentamiento();
                combo.Text = asentamiento.NomTipoAsentamiento;
                this.cboTipoAsentamientoHumano.Items.Add(combo);
            }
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
            foreach (Formato.Modelo.Clases.Especie especie in Formato.Modelo.Clases.Especie.ObtenerListadoEspecie())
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
            foreach (Formato.Modelo.Clases.TipoSeguroAgricola tipoSeguro in Formato.Modelo.Clases.TipoSeguroAgricola.ObtenerListadoTipoSeguroAgricola())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = tipoSeguro.getPKTipoSeg();
                combo.Text = tipoSeguro.getPKTipoSeg().ToString() + "- " + tipoSeguro.NomSeguro;
                this.cboTipoSeguroAgr.Items.Add(combo);
            }
            this.cboTipoSeguroGan.DisplayMember = "Text";
            this.cboTipoSeguroGan.ValueMember = "Value";
            this.cboTipoSeguroGan.DropDownWidth = 320;
            foreach (Formato.Modelo.Clases.TipoSeguroGanadero tipoSeguro in Formato.Modelo.Clases.TipoSeguroGanadero.ObtenerListadoTipoSeguroGanadero())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = tipoSeguro.getPKTipoSeg();
                combo.Text = tipoSeguro.getPKTipoSeg().ToString() + "- " + tipoSeguro.NomSeguro;
                this.cboTipoSeguroGan.Items.Add(combo);
            }
            this.cboCicloAgr.DisplayMember = "Text";
            this.cboCicloAgr.ValueMember = "ValueStr";
            int year = DateTime.Today.Year;
            for (int i = year - 1; i <= year; i++)
            {
                ItemCombo comboMismoAnio = new ItemCombo();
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
            foreach (Formato.Modelo.Clases.Cultivo cultivo in Formato.Modelo.Clases.Cultivo.ObtenerListadoCultivo())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = cultivo.getCveCultivo();
                combo.Text = cultivo.NomCultivo;
                this.cboCultivoAgr.Items.Add(combo);
            }
            this.cboTipoCultivoAgr.DisplayMember = "Text";
            this.cboTipoCultivoAgr.ValueMember = "Value";
            foreach (Formato.Modelo.Clases.TipoCultivo tipoCultivo in Formato.Modelo.Clases.TipoCultivo.ObtenerListadoTipoCultivo())
            {
                ItemCombo combo = new ItemCombo();
                combo.Value = tipoCultivo.getCveTipoCultivo();
                combo.Text = tipoCultivo.NomTipoCultivo;
                this.cboTipoCultivoAgr.Items.Add(combo);
            }
            this.txtVigenciaInicioAgr.Value = DateTime.Parse("01/01/1900");
            this.txtVigenciaFinAgr.Value = DateTime.Parse("01/01/1900");
            this.txtVigenciaInicioGan.Value = DateTime.Parse("01/01/1900");
            this.txtVigenciaTerminoGan.Value = DateTime.Parse("01/01/1900");
            this.txtFechaConstitucion.Value = DateTime.Parse("01/01/1900");
            this.txtFechaDePagoGan.Value = DateTime.Parse("01/01/1900");
            this.txtFechaPagoAgr.Value = DateTime.Parse("01/01/1900");
            this.txtVigenciaInicioAgr.Value = DateTime.Now;
            this.txtVigenciaFinAgr.Value = DateTime.Now;
            this.txtVigenciaInicioGan.Value = DateTime.Now;
            this.txtVigenciaTerminoGan.Value = DateTime.Now;
            this.txtFechaDePagoGan.Value = DateTime.Now;
            this.txtFechaPagoAgr.Value = DateTime.Now;
            this.AplicaFormatoGanadero();
        }

        private void ObtenerAsegurado()
        {
            RegistryKey key = Registry.LocalMachine;
            key = key.OpenSubKey(@"SOFTWARE\Velnora\FORMATOB_V6\", false);
            if (key != null)
            {
                this.lblFondo.Text = "Asegurador: " + key.GetValue("CveCliente").ToString() + "-" + new Cliente().ObtenerCliente(int.Parse(key.GetValue("PkCliente").ToString())).NomCte;
                this.PkCliente = key.GetValue("PkCliente").ToString();
                this.CveCliente = key.GetValue("CveCliente").ToString();
            }
            else
            {
                this.PkCliente = "";
                this.CveCliente = "";
                this.lblFondo.Text = "No existe";
                frmFondo fondo = new frmFondo();
                fondo.ShowDialog();
                this.ObtenerAsegurado();
            }
        }

        private bool ValidaDatos()
        {
            bool flag = true;
            string text = "";
            string str2 = "";
            if (this.CveCliente == "")
            {
                flag = false;
                text = text + "- Debe seleccionar el Asegurador." + Environment.NewLine;
            }
            if (this.txtPolizaoConstancia.Text.Trim() == "")
            {
                flag = false;
                text = text + "- Póliza o Constancia." + Environment.NewLine;
            }
            if (this.txtEndoso.Text.Trim() == "")
            {
                flag = false;
                text = text + "- Endoso." + Environment.NewLine;
            }
            if (this.cboTipoEndoso.SelectedItem == null)
            {
                flag = false;
                text = text + "- Tipo Endoso." + Environment.NewLine;
            }
            if (this.txtInciso.Text.Trim() == "")
            {
                flag = false;
                text = text + "- Inciso." + Environment.NewLine;
            }
            if (this.optPersonaFisica.Checked)
            {
                if ((this.txtApPaterno.Text.Trim() == "") && (this.txtApMaterno.Text.Trim() == ""))
                {
                    flag = false;
                    text = text + "- Apellido. " + Environment.NewLine;
                }
            }
            if (this.optPersonaFisica.Checked && (this.txtNombres.Text.Trim() == ""))
            {
                flag = false;
                text = text + "- Nombre." + Environment.NewLine;
            }
            if ((this.txtApPaterno_Benef.Text.Trim() == "") && (this.txtApMaterno_Benef.Text.Trim() == ""))
            {
                flag = false;
                text = text + "- Apellido del Beneficiario. " + Environment.NewLine;
            }
            if (this.txtNombre_Benef.Text.Trim() == "")
            {
                flag = false;
                text = text + "- Nombre del Beneficiario." + Environment.NewLine;
            }
            if (this.cboEstadoCivilPersonaFisica.SelectedItem == null)
            {
                flag = false;
                text = text + "- Estado Civil." + Environment.NewLine;
            }
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtCurpPersonaFisica.Text.Trim() == ""))
            {
                flag = false;
                text = text + "- CURP." + Environment.NewLine;
            }
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtCurpPersonaFisica.Text.Length != 0x12))
            {
                flag = false;
                text = text + "- La CURP debe contener 18 dígitos." + Environment.NewLine;
            }
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtCurpPersonaFisica.Text != ""))
            {
                str2 = "";
                str2 = FuncionesGenerales.ValidaCURPPersonaFisica(this.txtCurpPersonaFisica.Text);
                if (str2.Trim() != "")
                {
                    text = text + str2 + Environment.NewLine;
                    flag = false;
                }
            }
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtRFCPersonaFisica.Text.Trim() == ""))
            {
                flag = false;
                text = text + "- Debe capturar el RFC." + Environment.NewLine;
            }
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtRFCPersonaFisica.Text.Length != 13))
            {
                flag = false;
                text = text + "- El RFC debe contener 13 caracteres." + Environment.NewLine;
            }
            if ((this.txtNombre_Benef.Text.Trim() != "") && (this.txtRFCPersonaFisica.Text.Trim() != ""))
            {
                str2 = "";
                str2 = FuncionesGenerales.ValidaRFCPersonaFisica(this.txtRFCPersonaFisica.Text);
                if (str2.Trim() != "")
                {
                    text = text + str2 + Environment.NewLine;
                    flag = false;
                }
            }
            if (this.optPersonaMoral.Checked && (this.txtRazonSocial.Text.Trim() == ""))
            {
                flag = false;
                text = text + "- Razón Social." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboCicloAgr.SelectedItem == null))
            {
                flag = false;
                text = text + "- Ciclo." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboCultivoAgr.SelectedItem == null))
            {
                flag = false;
                text = text + "- Cultivo." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboTipoCultivoAgr.SelectedItem == null))
            {
                flag = false;
                text = text + "- Tpo Cultivo." + Environment.NewLine;
            }
            if (this.cboMunicipioGeneral.SelectedItem == null)
            {
                flag = false;
                text = text + "- Municipio." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboTipoSeguroAgr.SelectedItem == null))
            {
                flag = false;
                text = text + "- Tipo Seguro." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.txtRiesgosAgr.Text.Trim() == ""))
            {
                flag = false;
                text = text + "- Riesgos." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.txtVigenciaInicioAgr.Text == "01/01/1900"))
            {
                flag = false;
                text = text + "- Fecha de vigencia inicio." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.txtVigenciaFinAgr.Text == "01/01/1900"))
            {
                flag = false;
                text = text + "- Fecha de vigencia término." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (Math.Round((double)(Math.Round(double.Parse(this.txtPrimasCobradasAseguradoAgr.Text == "" ? "0" : this.txtPrimasCobradasAseguradoAgr.Text), 2) + Math.Round(double.Parse(this.txtPrimasCobradasGobFederalAgr.Text == "" ? "0" : this.txtPrimasCobradasGobFederalAgr.Text), 2)), 2) != Math.Round(double.Parse(this.txtPrimasCobradasTotalAgr.Text == "" ? "0" : this.txtPrimasCobradasTotalAgr.Text), 2)))
            {
                flag = false;
                text = text + "- El total cobrado está incorrecto." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (Math.Round((double)(Math.Round(double.Parse(this.txtPrimasCobradasAseguradoGan.Text == "" ? "0" : this.txtPrimasCobradasAseguradoGan.Text), 2) + Math.Round(double.Parse(this.txtPrimasCobradasGobFederalGan.Text == "" ? "0" : this.txtPrimasCobradasGobFederalGan.Text), 2)), 2) != Math.Round(double.Parse(this.txtPrimasCobradasTotalGan.Text == "" ? "0" : this.txtPrimasCobradasTotalGan.Text), 2)))
            {
                flag = false;
                text = text + "- El total cobrado está incorrecto." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && ((this.txtNumeroPagoAgr1.Text.Trim() == "") || (this.txtNumeroPagoAgr1.Text.Trim() == "0")))
            {
                flag = false;
                text = text + "- Número de pago inicial." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && ((this.txtNumeroPagoAgr2.Text.Trim() == "") || (this.txtNumeroPagoAgr2.Text.Trim() == "0")))
            {
                flag = false;
                text = text + "- Número de pago total." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.txtFechaPagoAgr.Text == "01/01/1900"))
            {
                flag = false;
                text = text + "- Fecha de Pago." + Environment.NewLine;
            }
            if (this.cboEntidadFederativa.SelectedItem == null)
            {
                flag = false;
                text = text + "- Entidad Federativa." + Environment.NewLine;
            }
            if (this.cboMunicipio.SelectedItem == null)
            {
                flag = false;
                text = text + "- Municipio." + Environment.NewLine;
            }
            if (this.cboLocalidad.SelectedItem == null)
            {
                flag = false;
                text = text + "- Localidad." + Environment.NewLine;
            }
            if (this.txtCodigoPostal.Text.Trim() == "")
            {
                flag = false;
                text = text + "- Código Postal." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.cboEspecieGan.SelectedItem == null))
            {
                flag = false;
                text = text + "- Especie." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.cboFuncionGan.SelectedItem == null))
            {
                flag = false;
                text = text + "- Especie." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.cboEjercicioGan.SelectedItem == null))
            {
                flag = false;
                text = text + "- Año de contratación." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.txtVigenciaInicioGan.Text == "01/01/1900"))
            {
                flag = false;
                text = text + "- Fecha Vigencia Inicio." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.txtVigenciaTerminoGan.Text == "01/01/1900"))
            {
                flag = false;
                text = text + "- Fecha Vigencia Término." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.txtFechaDePagoGan.Text == "01/01/1900"))
            {
                flag = false;
                text = text + "- Fecha De Pago." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.cboTipoSeguroGan.SelectedItem == null))
            {
                flag = false;
                text = text + "- Tipo de Seguro." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && (this.txtRiesgosGan.Text.Trim() == ""))
            {
                flag = false;
                text = text + "- Riesgos." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && ((this.txtNumeroPagoGan1.Text.Trim() == "") || (this.txtNumeroPagoGan1.Text.Trim() == "0")))
            {
                flag = false;
                text = text + "- Pago inicial." + Environment.NewLine;
            }
            if (this.optGanadero.Checked && ((this.txtNumeroPagoGan2.Text.Trim() == "") || (this.txtNumeroPagoGan2.Text.Trim() == "0")))
            {
                flag = false;
                text = text + "- Cantidad de pagos." + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.grdCoordenas.Rows.Count < 4))
            {
                flag = false;
                text = text + "- Deben ser 4 coordenadas " + Environment.NewLine;
            }
            if (this.optAgricola.Checked && (this.cboAñoPresup.Text == "2019") && (this.txtTotTarifaAgr.Text != "100"))
            {
                flag = false;
                text = text + "- La tarifa es incorrecta, el total debe dar 100 " + Environment.NewLine;
            }
            if (!flag)
            {
                ControlExcepciones.Mensaje("Faltan datos", "Para agregar el registro primero debe ingresar los siguientes datos: " + Environment.NewLine + Environment.NewLine + text);
            }
            return flag;
        }

        public void DespliegaFormularioParaEdicion(string[] par)
        {
            this.EsEdicion = true;
            this.paramEdit = par;
            if (par[0] == "AGR")
            {
                this.optGanadero.Checked = false;
                this.optAgricola.Checked = true;
                this.lblClaveSolicitudSubsidioB1.Text = par[1] + "_" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Parse("01/" + par[2] + "/" + par[3]).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-ES"))) + "_" + par[3];
                this.lblClaveSolicitudSubsidioB2.Text = par[1] + "_" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Parse("01/" + par[2] + "/" + par[3]).ToString("MMMM", CultureInfo.CreateSpecificCulture("es-ES"))) + "_" + par[3] + "_B2";
                this.AplicaFormatoAgricola();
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
                this.CargaDatosFormato(par);
            }
            base.ShowDialog();
        }
    }
}
