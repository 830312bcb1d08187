/*
 * Drives a Windows Forms data-entry screen that captures one record: the policy data, the insured
 * as an individual or a legal entity, the address, and either an agricultural or a livestock
 * section. Picking a parent item in a combo box (state, municipality, locality, sector, subsector
 * and so on) clears the dependent combos and refills them from the Formato.Modelo.Clases lookups.
 * Every list item is an ItemCombo whose key travels in Value or ValueStr and is parsed back with
 * int.Parse. The EsEdicion flag chooses the Load path, and CveCliente supplies the prefix of the
 * generated request keys. A road-type combo can also create a new road type through a prompt
 * dialog and add it to all four road-type lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Formato.Modelo.WebService;
using System.Globalization;

namespace Formato
{
    public partial class frmFormatoB2 : Form
    {
        private string[] paramEdit;
        /// <summary>
        /// Both start empty. CveCliente is the first part of both request-key labels built in
        /// frmFormatoB_Load, so if it is still empty at Load the keys begin with an underscore.
        /// </summary>
        private string PkCliente = "", CveCliente = "";
        /// <summary>
        /// False selects the new-record path in frmFormatoB_Load, which sets up the section panels,
        /// the coordinates and the request keys. True skips that setup and only calls
        /// ObtenerAsegurado.
        /// </summary>
        private bool EsEdicion = false;
        public bool Modificado = false;
        public bool ActivarRFC = false;
        public bool ActivarCURP = false;

        /// <summary>
        /// Designer-style container for the form's components. It is null until something assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnAtras;
        private System.Windows.Forms.Button btnAdelante;
        private System.Windows.Forms.Button btnGuardarRegistro;
        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.GroupBox gbxRamo;
        private System.Windows.Forms.RadioButton optGanadero;
        private System.Windows.Forms.RadioButton optAgricola;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboEstadoGeneral;
        private System.Windows.Forms.ComboBox cboMunicipioGeneral;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblClaveSolicitudSubsidioB2;
        private System.Windows.Forms.Label lblClaveSolicitudSubsidioB1;
        private System.Windows.Forms.GroupBox gbxDatosPrincipales;
        private System.Windows.Forms.ComboBox cboTipoEndoso;
        private System.Windows.Forms.TextBox txtEndoso;
        private System.Windows.Forms.TextBox txtInciso;
        private System.Windows.Forms.TextBox txtPolizaoConstancia;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbxPersonaFisica;
        private System.Windows.Forms.TextBox txtNombres;
        private System.Windows.Forms.TextBox txtApMaterno;
        private System.Windows.Forms.TextBox txtApPaterno;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblEstadoCivil;
        private System.Windows.Forms.ComboBox cboEstadoCivilPersonaFisica;
        private System.Windows.Forms.GroupBox gbxPersonaMoral;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcionActividad;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.TextBox txtNumPersonasFisicasSocias;
        private System.Windows.Forms.Label lblActividad;
        private System.Windows.Forms.ComboBox cboActividad;
        private System.Windows.Forms.Label lblSubRama;
        private System.Windows.Forms.Label lblRama;
        private System.Windows.Forms.Label lblSubSector;
        private System.Windows.Forms.ComboBox cboSubRama;
        private System.Windows.Forms.ComboBox cboRama;
        private System.Windows.Forms.ComboBox cboSubSector;
        private System.Windows.Forms.Label lblSector;
        private System.Windows.Forms.Label lblFechaConstitucion;
        private System.Windows.Forms.DateTimePicker txtFechaConstitucion;
        private System.Windows.Forms.ComboBox cboSector;
        private System.Windows.Forms.TextBox txtRazonSocial;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cboNombreVialidad;
        private System.Windows.Forms.ComboBox cboTipoVialidad;
        private System.Windows.Forms.ComboBox cboTipoAsentamientoHumano;
        private System.Windows.Forms.ComboBox cboLocalidad;
        private System.Windows.Forms.ComboBox cboMunicipio;
        private System.Windows.Forms.ComboBox cboEntidadFederativa;
        private System.Windows.Forms.TextBox txtCodigoPostal;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtNumeroExternoAnt;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtAlf2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtAlf1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtNumeroInterno;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtNumeroExterno;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtDescripcionUbicacion;
        private System.Windows.Forms.ComboBox cboVialidadPosteriorNombre;
        private System.Windows.Forms.ComboBox cboVialidadPosteriorTipo1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cboEntreVialidadesNombre2;
        private System.Windows.Forms.ComboBox cboEntreVialidadesTipo2;
        private System.Windows.Forms.ComboBox cboEntreVialidadesNombre1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cboEntreVialidadesTipo1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblDescripciónTipo;
        private System.Windows.Forms.GroupBox gbxAgricola;
        private System.Windows.Forms.ComboBox cboTipoCultivoAgr;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cboCultivoAgr;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cboCicloAgr;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtSumaAseguradaAgr;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox txtSuperficieAseguradaAgr;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtNumeroPagoAgr1;
        private System.Windows.Forms.TextBox txtNumeroPagoAgr2;
        private System.Windows.Forms.GroupBox grpBoxRiesgos;
        private System.Windows.Forms.Button btnAgregarRiesgoAgr;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtRiesgosAgr;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cboTipoSeguroAgr;
        private System.Windows.Forms.DateTimePicker txtFechaPagoAgr;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.DateTimePicker txtVigenciaFinAgr;
        private System.Windows.Forms.DateTimePicker txtVigenciaInicioAgr;
        private System.Windows.Forms.GroupBox grpBoxPrimas;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtPrimasCobradasTotalAgr;
        private System.Windows.Forms.TextBox txtPrimasCobradasGobFederalAgr;
        private System.Windows.Forms.TextBox txtPrimasCobradasAseguradoAgr;
        private System.Windows.Forms.GroupBox gbxGanadero;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.DateTimePicker txtFechaDePagoGan;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.DateTimePicker txtVigenciaTerminoGan;
        private System.Windows.Forms.DateTimePicker txtVigenciaInicioGan;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.ComboBox cboFuncionGan;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox cboEspecieGan;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox txtUnidadesGan;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtCabezasGan;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txtNumeroPagoGan1;
        private System.Windows.Forms.TextBox txtNumeroPagoGan2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnAgregarRiesgosGan;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox txtRiesgosGan;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ComboBox cboTipoSeguroGan;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtTipoCambioGan;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox txtPrimasCobradasTotalGan;
        private System.Windows.Forms.TextBox txtPrimasCobradasGobFederalGan;
        private System.Windows.Forms.TextBox txtPrimasCobradasAseguradoGan;
        private System.Windows.Forms.Label lblFondo;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox txtSumaAseguradaGan;
        private System.Windows.Forms.Label lblNombreAsentamiento;
        private System.Windows.Forms.ComboBox cboNombreAsentamiento;
        private System.Windows.Forms.ComboBox cboEjercicioGan;
        private System.Windows.Forms.GroupBox groupBoxPrimasEmitidas;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox txtPrimasEmitidasTotalGan;
        private System.Windows.Forms.TextBox txtPrimasEmitidasGobFederalGan;
        private System.Windows.Forms.TextBox txtPrimasEmitidasAseguradoGan;
        private System.Windows.Forms.GroupBox gbxCoordenas;
        private System.Windows.Forms.MaskedTextBox TxtMinutosLatitud;
        private System.Windows.Forms.MaskedTextBox TxtMinutosLongitud;
        private System.Windows.Forms.MaskedTextBox TxtSegundosLong;
        private System.Windows.Forms.MaskedTextBox TxtSegundosLatitud;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label LblLongitud;
        private System.Windows.Forms.TextBox TxtGrandosLong;
        private System.Windows.Forms.Label LblLatitud;
        private System.Windows.Forms.TextBox TxtGradosLatitud;
        private System.Windows.Forms.DataGridView grdCoordenas;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCamposObligatorios;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox ChkCURP;
        private System.Windows.Forms.CheckBox ChkRFC;
        private System.Windows.Forms.CheckBox Chk32D;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton optPersonaMoral;
        private System.Windows.Forms.RadioButton optPersonaFisica;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox txtIdPredio;
        private System.Windows.Forms.TextBox txtTipoCambioAgr;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Panel panelContenido;
        private System.Windows.Forms.MaskedTextBox txtRFCPersonaFisica;
        private System.Windows.Forms.MaskedTextBox txtCurpPersonaFisica;
        private System.Windows.Forms.MaskedTextBox txtRFC;
        private System.Windows.Forms.GroupBox gbxBeneficiario;
        private System.Windows.Forms.CheckBox chkDiscapacidad;
        private System.Windows.Forms.CheckBox chkIndigena;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNombre_Benef;
        private System.Windows.Forms.TextBox txtApMaterno_Benef;
        private System.Windows.Forms.TextBox txtApPaterno_Benef;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cboAñoPresup;
        private System.Windows.Forms.Label lblAñoPresupuestal;
        private System.Windows.Forms.GroupBox grpBoxTarifa;
        private System.Windows.Forms.Label lblPmaRiesgoAgr;
        private System.Windows.Forms.Label lblGtosAdqAgr;
        private System.Windows.Forms.Label lblGtosOperacionAgr;
        private System.Windows.Forms.TextBox txtGtosOperAgr;
        private System.Windows.Forms.TextBox txtGtosAdquisicionAgr;
        private System.Windows.Forms.TextBox txtPmaRiesgoAgr;
        private System.Windows.Forms.Label lblUtilidadAgr;
        private System.Windows.Forms.Label lblGtosExpedicionAgr;
        private System.Windows.Forms.TextBox txtGtosExpPolizaAgr;
        private System.Windows.Forms.TextBox txtUtilidadAgr;
        private System.Windows.Forms.Label lblTotTarifaAgr;
        private System.Windows.Forms.TextBox txtTotTarifaAgr;

        #region Constructores

		
        /// <summary>
        /// InitializeComponent has to run before CargarComboBoxs, because loading the lists touches
        /// the combo fields, and those are null until the controls exist.
        /// </summary>
        public frmFormatoB2()
        {
            InitializeComponent();
            CargarComboBoxs();
            
        }
		
        #endregion

        /// <summary>
        /// CheckedChanged fires on the button being cleared as well as the one being set, so the
        /// body runs only when this button becomes checked. It shows the legal-entity group in
        /// place of the individual group and hides the legal-entity controls that this form does
        /// not use.
        /// </summary>
        private void optPersonaMoral_CheckedChanged(object sender, EventArgs e)
        {
            bool CheckStatus = optPersonaMoral.Checked;
            if (CheckStatus)
            {
                gbxPersonaFisica.Visible = false;
                gbxPersonaMoral.Visible = true;
                OcultarControlesPersonasMoralesNoUsados();
                // The panel scrolls, and a child's Location is measured from the visible area.
                // Scrolling back to the top first makes the point (12, 188) an absolute spot
                // inside the panel, whatever the user had scrolled to before.
                pnlPrincipal.VerticalScroll.Value = 0;
                pnlPrincipal.Refresh();
                gbxPersonaMoral.Location = new System.Drawing.Point(12, 188);
                pnlPrincipal.Refresh();
            }
        }

        /// <summary>
        /// This is the mirror of the legal-entity handler. It swaps the two groups back and scrolls
        /// to the top, but does not move either group.
        /// </summary>
        private void optPersonaFisica_CheckedChanged(object sender, EventArgs e)
        {
            bool CheckStatus = optPersonaFisica.Checked;
            if (CheckStatus)
            {
                gbxPersonaFisica.Visible = true;
                gbxPersonaMoral.Visible = false;

                pnlPrincipal.VerticalScroll.Value = 0;
                pnlPrincipal.Refresh();
                pnlPrincipal.Refresh();
            }
        }

        /// <summary>
        /// This handler does not test Checked, so AplicaFormatoAgricola runs both when this button
        /// becomes checked and when it is cleared by choosing the other section.
        /// </summary>
        private void optAgricola_CheckedChanged(object sender, EventArgs e)
        {
            AplicaFormatoAgricola();
        }

        /// <summary>
        /// Like the agricultural handler, it runs on both transitions of the button, so
        /// AplicaFormatoGanadero is also called when livestock is deselected.
        /// </summary>
        private void optGanadero_CheckedChanged(object sender, EventArgs e)
        {

            AplicaFormatoGanadero();
        }

        /// <summary>
        /// Clearing the selection raises this event with index -1, and the guard makes that case do
        /// nothing. Otherwise the municipality list is rebuilt from scratch for the chosen state.
        /// Items.Clear also drops any previous municipality selection.
        /// </summary>
        private void cboEstadoGeneral_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            if (cbo.SelectedIndex != -1)
            {
                int Cveestado = 0;
                // The key goes through its string form before int.Parse, so Value must hold
                // something that prints as an integer.
                Cveestado = int.Parse((cboEstadoGeneral.SelectedItem as ItemCombo).Value.ToString());
                cboMunicipioGeneral.Items.Clear();
                foreach (Formato.Modelo.Clases.Municipio municipio in new Formato.Modelo.Clases.Estado().ObtenerEstado(Cveestado).ObtenerMunicipios())
                {
                    // The key is shown zero-padded to three digits before the name. For example,
                    // municipality 7 named "CENTRO" appears as "007-CENTRO", while Value keeps the
                    // plain number 7.
                    cboMunicipioGeneral.Items.Add(new ItemCombo { Value = municipio.CveMunicipio, Text = municipio.CveMunicipio.ToString("000") + "-" + municipio.NomMunicipio });
                }
            }
        }        

        /// <summary>
        /// For a new record, the agricultural section is shown first, the insured is loaded, the
        /// coordinate controls are formatted and both request keys are generated. When editing,
        /// only the insured is loaded.
        /// </summary>
        private void frmFormatoB_Load(object sender, EventArgs e)
        {

            if (!EsEdicion)
            {
                gbxGanadero.Visible = false;
                gbxAgricola.Visible = true;

                ObtenerAsegurado();
                AplicaFormatoCoordenadas();
                // The key is CveCliente, then the current month name formatted with the es-ES
                // culture and title-cased, then the four-digit year, joined by underscores. For
                // example, client "ABC" in March gives "ABC_Marzo_" followed by the year.
                lblClaveSolicitudSubsidioB1.Text = CveCliente + "_" + System.Globalization.CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Now.ToString("MMMM", CultureInfo.CreateSpecificCulture("es-ES"))) + "_" + DateTime.Now.Year.ToString();
                // This is the same key with "_B2" appended, so the two labels differ only in that
                // suffix.
                lblClaveSolicitudSubsidioB2.Text = CveCliente + "_" + System.Globalization.CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Now.ToString("MMMM", CultureInfo.CreateSpecificCulture("es-ES"))) + "_" + DateTime.Now.Year.ToString() +"_B2";

            }
            else
            {
                ObtenerAsegurado();
            }
        }

        /// <summary>
        /// This is the top of the economic-activity cascade. Choosing a sector empties subsector,
        /// branch and sub-branch, so no lower list keeps children of the previous sector.
        /// cboActividad and its description are left alone here and are only reset by the
        /// sub-branch handler. There is no -1 guard, so SelectedItem is read directly.
        /// </summary>
        private void cboSector_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            int Pkcboseg = 0;
            Pkcboseg = int.Parse((cboSector.SelectedItem as ItemCombo).Value.ToString());
            cboSubSector.Items.Clear();
            cboRama.Items.Clear();
            cboSubRama.Items.Clear();
            foreach (Formato.Modelo.Clases.SubSector subsectores in new Formato.Modelo.Clases.Sector().ObtenerSector(Pkcboseg).ObtenerSubSectores())
            {
                // The key comes from getPkSubSector and the display text is just the name, with no
                // padded code.
                cboSubSector.Items.Add(new ItemCombo { Value = subsectores.getPkSubSector(), Text = subsectores.NomSubSector });
            }
        }

        /// <summary>
        /// This is the second level. It empties branch and sub-branch, then lists the branches of
        /// the chosen subsector, so a later pick there cascades one level further.
        /// </summary>
        private void cboSubSector_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            int Pkcboseg = 0;
            Pkcboseg = int.Parse((cboSubSector.SelectedItem as ItemCombo).Value.ToString());
            cboRama.Items.Clear();
            cboSubRama.Items.Clear();
            foreach (Formato.Modelo.Clases.Rama rama in new Formato.Modelo.Clases.SubSector().ObtenerSubSector(Pkcboseg).ObtenerRamas())
            {
                cboRama.Items.Add(new ItemCombo { Value = rama.getPkRama(), Text = rama.NomRama });
            }
        }

        /// <summary>
        /// This is the third level. It rebuilds only cboSubRama from the chosen branch.
        /// </summary>
        private void cboRama_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            int Pkcboseg = 0;
            Pkcboseg = int.Parse((cboRama.SelectedItem as ItemCombo).Value.ToString());
            cboSubRama.Items.Clear();
            foreach (Formato.Modelo.Clases.SubRama subrama in new Formato.Modelo.Clases.Rama().ObtenerRama(Pkcboseg).ObtenerSubRamas())
            {
                cboSubRama.Items.Add(new ItemCombo { Value = subrama.getPkSubRama(), Text = subrama.NomSubRama });
            }
           
        }

        /// <summary>
        /// This is the fourth level. It replaces the activity list with the activities of the
        /// chosen sub-branch.
        /// </summary>
        private void cboSubRama_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            int Pkcboseg = 0;
            Pkcboseg = int.Parse((cboSubRama.SelectedItem as ItemCombo).Value.ToString());
            cboActividad.Items.Clear();
            foreach (Formato.Modelo.Clases.Actividad actividad in new Formato.Modelo.Clases.SubRama().ObtenerSubRama(Pkcboseg).ObtenerActividades())
            {
                // Each activity's key is also its display text, so the list shows bare numbers.
                // The readable name appears in txtDescripcionActividad only after one is picked.
                cboActividad.Items.Add(new ItemCombo { Value = actividad.getPkClave(), Text = (actividad.getPkClave().ToString()) });
            }
        }

        /// <summary>
        /// This is the end of the cascade. It looks the activity up again by key and copies its
        /// NomActividad into the description box.
        /// </summary>
        private void cboActividad_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Pkcboseg = 0;
            Pkcboseg = int.Parse((cboActividad.SelectedItem as ItemCombo).Value.ToString());
            txtDescripcionActividad.Text = new Formato.Modelo.Clases.Actividad().ObtenerActividad(Pkcboseg).NomActividad;
        }

        /// <summary>
        /// Changing the state invalidates everything that depends on location. Dependent lists of
        /// names are emptied, while the road-type and settlement combos keep their items and only
        /// lose their selection, because their lists are not per location. Setting those
        /// SelectedIndex values to -1 raises their handlers, which stop at their -1 guards.
        /// </summary>
        private void cboEntidadFederativa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            if (cbo.SelectedIndex != -1)
            {
                int Cveestado = 0; 
                Cveestado = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                cboMunicipio.Items.Clear();
                cboLocalidad.Items.Clear();               
                cboTipoVialidad.SelectedIndex = -1;
                cboNombreVialidad.Items.Clear();
                cboVialidadPosteriorNombre.Items.Clear();
                cboEntreVialidadesNombre1.Items.Clear();
                cboEntreVialidadesNombre2.Items.Clear();
                cboVialidadPosteriorTipo1.SelectedIndex = -1;
                cboEntreVialidadesTipo1.SelectedIndex = -1;
                cboEntreVialidadesTipo2.SelectedIndex = -1;
                cboTipoAsentamientoHumano.SelectedIndex = -1;
                cboNombreAsentamiento.SelectedIndex = -1;
                foreach (Formato.Modelo.Clases.Municipio municipio in new Formato.Modelo.Clases.Estado().ObtenerEstado(Cveestado).ObtenerMunicipios())
                {
                    // The entries use the same "000-name" format as the general state handler. For
                    // example, 15 shows as "015-NAME".
                    cboMunicipio.Items.Add(new ItemCombo { Value = municipio.CveMunicipio, Text = municipio.CveMunicipio.ToString("000") + "-" + municipio.NomMunicipio });
                }

            }
        }

        /// <summary>
        /// Locality keys are looked up by the state and municipality pair, so the state key is read
        /// from cboEntidadFederativa as well as the municipality key. All road and settlement
        /// selections below the locality are reset in the same way as for a state change.
        /// </summary>
        private void cboMunicipio_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            if (cbo.SelectedIndex != -1)
            {
                int Cvemunicipio = 0;
                int Cveestado = 0; 
                Cvemunicipio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                Cveestado = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                cboLocalidad.Items.Clear();
                cboTipoVialidad.SelectedIndex = -1;
                cboNombreVialidad.Items.Clear();
                cboVialidadPosteriorNombre.Items.Clear();
                cboEntreVialidadesNombre1.Items.Clear();
                cboEntreVialidadesNombre2.Items.Clear();
                cboVialidadPosteriorTipo1.SelectedIndex = -1;
                cboEntreVialidadesTipo1.SelectedIndex = -1;
                cboEntreVialidadesTipo2.SelectedIndex = -1;
                cboTipoAsentamientoHumano.SelectedIndex = -1;
                cboNombreAsentamiento.SelectedIndex = -1;

                foreach (Formato.Modelo.Clases.Localidad localidad in new Formato.Modelo.Clases.Municipio().ObtenerMunicipio(Cvemunicipio).ObtenerLocalidades(Cveestado, Cvemunicipio))
                {
                    // Locality keys are padded to four digits. For example, 12 shows as "0012-"
                    // followed by the name.
                    cboLocalidad.Items.Add(new ItemCombo { Value = localidad.getCveLocalidad(), Text = localidad.getCveLocalidad().ToString("0000") + "-" + localidad.NombreLocalidad });
                }

                // This entry is added after the real localities, so it is always last. Its key is
                // carried in ValueStr as "0000", and its Value is not set.
                cboLocalidad.Items.Add(new ItemCombo { ValueStr = "0000", Text = "0000-SIN LOCALIDAD" });


            }
        }

        /// <summary>
        /// Choosing a locality resets the road and settlement selections, then fetches the
        /// Localidad for the full state, municipality and locality triple, so all three combos must
        /// have a selection.
        /// </summary>
        private void cboLocalidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            if (cbo.SelectedIndex != -1)
            {
                int Cvelocalidad = 0;
                int Cvemunicipio = 0;
                int Cveestado = 0;
                Cveestado = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                Cvemunicipio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                Cvelocalidad = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                cboTipoVialidad.SelectedIndex = -1;
                cboNombreVialidad.Items.Clear();
                cboVialidadPosteriorNombre.Items.Clear();
                cboEntreVialidadesNombre1.Items.Clear();
                cboEntreVialidadesNombre2.Items.Clear();
                cboVialidadPosteriorTipo1.SelectedIndex = -1;
                cboEntreVialidadesTipo1.SelectedIndex = -1;
                cboEntreVialidadesTipo2.SelectedIndex = -1;
                cboTipoAsentamientoHumano.SelectedIndex = -1;
                cboNombreAsentamiento.SelectedIndex = -1;
                
                // The lookup result is held only in this local variable.
                Formato.Modelo.Clases.Localidad localidadSeleccionada = new Formato.Modelo.Clases.Localidad().ObtenerLocalidad(Cveestado, Cvemunicipio, Cvelocalidad);
                
            }
        }

        /// <summary>
        /// This handler chooses between three outcomes for the first cross-street type. A real type
        /// loads the street names for the current location. The entry with key "0" prompts for a
        /// brand-new type. The entry with key "-0" leaves only NINGUNO.
        /// </summary>
        private void cboEntreVialidadesTipo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            if (cbo.SelectedIndex != -1)
            {
                int Cvelocalidad = 0;
                int Cvemunicipio = 0;
                int Cveestado = 0;
                int tipovial = 0;
                // Any exception here, such as a null selection or a non-numeric key, is swallowed.
                // The keys already parsed keep their values and the rest stay 0, and the
                // conditions below then decide based on those zeros.
                try
                {
                    // Road-type items carry their key in ValueStr, not Value, because they are
                    // added that way below. Both "0" and "-0" parse to the integer 0.
                    tipovial = int.Parse((cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr.ToString());
                    Cveestado = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    Cvemunicipio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    Cvelocalidad = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch { }

                // Names load only when all four keys are positive. For example, state 9,
                // municipality 15, locality 1 and type 3 loads the streets. If the type is
                // positive but any location key is 0, neither branch runs and the name list is
                // left as it was.
                if (Cveestado > 0 && Cvemunicipio > 0 && Cvelocalidad > 0 && tipovial > 0)
                {
                    cboEntreVialidadesNombre1.Items.Clear();
                    foreach (Formato.Modelo.Clases.Vialidad vialidad in Formato.Modelo.Clases.Vialidad.ObtenerListadoVialidad(Cveestado, Cvemunicipio, Cvelocalidad, tipovial))
                    {
                        cboEntreVialidadesNombre1.Items.Add(new ItemCombo { ValueStr = vialidad.getCveNomVial(), Text = vialidad.NomVial });
                    }

                    // FindString is a case-insensitive prefix match on item text, so any existing
                    // entry starting with this text counts as present. The two special entries are
                    // appended after the real streets, with keys "0" and "-0".
                    if (cboEntreVialidadesNombre1.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                        cboEntreVialidadesNombre1.Items.Add(new ItemCombo { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..." });
                    if (cboEntreVialidadesNombre1.FindString("NINGUNO") < 0)
                        cboEntreVialidadesNombre1.Items.Add(new ItemCombo { ValueStr = "-0", Text = "NINGUNO" });
                }
                else if (tipovial == 0 && cboEntreVialidadesTipo1.SelectedItem != null)
                {
                    // Both special type entries parse to 0, so the key string is compared directly
                    // to tell "-0" (none) apart from the prompt-for-new-type entry.
                    if ((cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                    {
                        string nuevotipo = "";
                        // The dialog returns the entered text. The new type is stored only if
                        // ValidaDato is true after the prompt.
                        frmAgregaDato f2 = new frmAgregaDato();
                        nuevotipo = f2.SolicitaDato("Tipo de vialidad", "Ingrese el nuevo Tipo de vialidad:", true);
                        if (f2.ValidaDato)
                        {
                            Formato.Modelo.Clases.TipoVial tipo = new Formato.Modelo.Clases.TipoVial();
                            // The type is created with key "0" and the entered name. Guardar
                            // returns the integer key it was saved under, and that key is then
                            // used for the combo entries.
                            tipo.Agregar("0", nuevotipo, 1);
                            int valor = tipo.Guardar();

                            // The new type is added to all four road-type combos so it is
                            // available in every road field, not just this one.
                            cboEntreVialidadesTipo1.Items.Add(new ItemCombo { ValueStr = valor.ToString(), Text = nuevotipo });
                            cboTipoVialidad.Items.Add(new ItemCombo { ValueStr = valor.ToString(), Text = nuevotipo });
                            cboEntreVialidadesTipo2.Items.Add(new ItemCombo { ValueStr = valor.ToString(), Text = nuevotipo });
                            cboVialidadPosteriorTipo1.Items.Add(new ItemCombo { ValueStr = valor.ToString(), Text = nuevotipo });
                            // Selecting the new item raises this handler again, this time with the
                            // saved key. If that key is positive and the location is complete, the
                            // street names for the new type load right away.
                            cboEntreVialidadesTipo1.SelectedIndex = cboEntreVialidadesTipo1.FindStringExact(nuevotipo);
                        }
                        else
                            cboEntreVialidadesTipo1.SelectedIndex = -1;
                    }
                    else
                    {
                        // The list was just cleared, so the FindString check always misses and
                        // NINGUNO ends up as the only street option.
                        cboEntreVialidadesNombre1.Items.Clear();
                        if (cboEntreVialidadesNombre1.FindString("NINGUNO") < 0)
                            cboEntreVialidadesNombre1.Items.Add(new ItemCombo { ValueStr = "-0", Text = "NINGUNO" });                    
                    }
                }
            }
        }
    }
}
