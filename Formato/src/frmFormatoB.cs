/*
 * Captures one insured-party record in a Windows Forms window, switching between person-type
 * panels and between agricultural and livestock panels as radio buttons change. Catalog combo
 * boxes cascade: picking a parent entry (state, municipality, locality, road type; sector,
 * subsector, branch, sub-branch) empties its dependent lists and refills the next level from
 * Formato.Modelo.Clases lookups. Every list item is an ItemCombo whose Value or ValueStr holds the
 * catalog key, which the handlers parse back to int. The constructor builds the controls before
 * filling the combos, and Load branches on EsEdicion to decide whether to set panel defaults and
 * build the request keys.
 */
using Formato.General;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace Formato
{
    public partial class frmFormatoB : Form
    {
        private string[] paramEdit;
        private Button btnAtras;
        private Button btnAdelante;
        private Button btnGuardarRegistro;
        private Button btnCerrar;
        private Panel pnlPrincipal;
        private GroupBox gbxRamo;
        private RadioButton optGanadero;
        private RadioButton optAgricola;
        private Label label2;
        private GroupBox groupBox3;
        private ComboBox cboEstadoGeneral;
        private ComboBox cboMunicipioGeneral;
        private Label label7;
        private Label label9;
        private GroupBox groupBox2;
        private Label lblClaveSolicitudSubsidioB2;
        private Label lblClaveSolicitudSubsidioB1;
        private GroupBox gbxDatosPrincipales;
        private ComboBox cboTipoEndoso;
        private TextBox txtEndoso;
        private TextBox txtInciso;
        private TextBox txtPolizaoConstancia;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Visible only while optPersonaFisica is checked; optPersonaMoral_CheckedChanged hides it
        /// and shows gbxPersonaMoral instead.
        /// </summary>
        private GroupBox gbxPersonaFisica;
        private TextBox txtNombres;
        private TextBox txtApMaterno;
        private TextBox txtApPaterno;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label lblEstadoCivil;
        private ComboBox cboEstadoCivilPersonaFisica;
        /// <summary>
        /// Shown in place of gbxPersonaFisica and moved to a fixed spot in pnlPrincipal each time
        /// the moral option is checked.
        /// </summary>
        private GroupBox gbxPersonaMoral;
        private Label lblDescripcion;
        private TextBox txtDescripcionActividad;
        private Label lblMensaje;
        private TextBox txtNumPersonasFisicasSocias;
        private Label lblActividad;
        private ComboBox cboActividad;
        private Label lblSubRama;
        private Label lblRama;
        private Label lblSubSector;
        private ComboBox cboSubRama;
        private ComboBox cboRama;
        private ComboBox cboSubSector;
        private Label lblSector;
        private Label lblFechaConstitucion;
        private DateTimePicker txtFechaConstitucion;
        private ComboBox cboSector;
        private TextBox txtRazonSocial;
        private Label label26;
        private Label label27;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private ComboBox cboNombreVialidad;
        private ComboBox cboTipoVialidad;
        private ComboBox cboTipoAsentamientoHumano;
        private ComboBox cboLocalidad;
        private ComboBox cboMunicipio;
        private ComboBox cboEntidadFederativa;
        private TextBox txtCodigoPostal;
        private Label label41;
        private TextBox txtNumeroExternoAnt;
        private Label label40;
        private TextBox txtAlf2;
        private Label label39;
        private TextBox txtAlf1;
        private Label label38;
        private TextBox txtNumeroInterno;
        private Label label37;
        private TextBox txtNumeroExterno;
        private Label label36;
        private TextBox txtDescripcionUbicacion;
        private ComboBox cboVialidadPosteriorNombre;
        private ComboBox cboVialidadPosteriorTipo1;
        private Label label44;
        private ComboBox cboEntreVialidadesNombre2;
        private ComboBox cboEntreVialidadesTipo2;
        private ComboBox cboEntreVialidadesNombre1;
        private Label label43;
        private ComboBox cboEntreVialidadesTipo1;
        private Label label42;
        private Label label46;
        private Label label45;
        private Label lblDescripciónTipo;
        /// <summary>
        /// On a new record Load makes this panel visible and hides gbxGanadero, so the agricultural
        /// layout is the starting one.
        /// </summary>
        private GroupBox gbxAgricola;
        private ComboBox cboTipoCultivoAgr;
        private Label label49;
        private ComboBox cboCultivoAgr;
        private Label label48;
        private ComboBox cboCicloAgr;
        private Label label47;
        private Label label50;
        private TextBox txtSumaAseguradaAgr;
        private GroupBox groupBox10;
        private TextBox txtSuperficieAseguradaAgr;
        private GroupBox groupBox9;
        private Label label56;
        private TextBox txtNumeroPagoAgr1;
        private TextBox txtNumeroPagoAgr2;
        private GroupBox grpBoxRiesgos;
        private Button btnAgregarRiesgoAgr;
        private Label label55;
        private TextBox txtRiesgosAgr;
        private Label label54;
        private ComboBox cboTipoSeguroAgr;
        private DateTimePicker txtFechaPagoAgr;
        private Label label53;
        private Label label52;
        private Label label51;
        private DateTimePicker txtVigenciaFinAgr;
        private DateTimePicker txtVigenciaInicioAgr;
        private GroupBox grpBoxPrimas;
        private Label label60;
        private Label label61;
        private Label label62;
        private TextBox txtPrimasCobradasTotalAgr;
        private TextBox txtPrimasCobradasGobFederalAgr;
        private TextBox txtPrimasCobradasAseguradoAgr;
        /// <summary>
        /// Hidden by Load on a new record until the livestock option is chosen.
        /// </summary>
        private GroupBox gbxGanadero;
        private Label label72;
        private DateTimePicker txtFechaDePagoGan;
        private Label label66;
        private Label label67;
        private Label label68;
        private DateTimePicker txtVigenciaTerminoGan;
        private DateTimePicker txtVigenciaInicioGan;
        private Label label69;
        private ComboBox cboFuncionGan;
        private Label label70;
        private ComboBox cboEspecieGan;
        private Label label71;
        private GroupBox gbxCabezasUnidades;
        private Label label77;
        private TextBox txtUnidadesGan;
        private Label label76;
        private TextBox txtCabezasGan;
        private GroupBox groupBox15;
        private Label label75;
        private TextBox txtNumeroPagoGan1;
        private TextBox txtNumeroPagoGan2;
        private GroupBox groupBox7;
        private Button btnAgregarRiesgosGan;
        private Label label73;
        private TextBox txtRiesgosGan;
        private Label label74;
        private ComboBox cboTipoSeguroGan;
        private GroupBox grbxTpoCambio;
        private Label label78;
        private TextBox txtTipoCambioGan;
        private GroupBox gbxPmasCobradas;
        private Label label79;
        private Label label80;
        private Label label81;
        private TextBox txtPrimasCobradasTotalGan;
        private TextBox txtPrimasCobradasGobFederalGan;
        private TextBox txtPrimasCobradasAseguradoGan;
        private Label lblFondo;
        private GroupBox groupBox20;
        private Label label86;
        private TextBox txtSumaAseguradaGan;
        private Label lblNombreAsentamiento;
        private ComboBox cboNombreAsentamiento;
        private ComboBox cboEjercicioGan;
        private GroupBox groupBoxPrimasEmitidas;
        private Label label82;
        private Label label83;
        private Label label84;
        private TextBox txtPrimasEmitidasTotalGan;
        private TextBox txtPrimasEmitidasGobFederalGan;
        private TextBox txtPrimasEmitidasAseguradoGan;
        private GroupBox gbxCoordenas;
        private MaskedTextBox TxtMinutosLatitud;
        private MaskedTextBox TxtMinutosLongitud;
        private MaskedTextBox TxtSegundosLong;
        private MaskedTextBox TxtSegundosLatitud;
        private Button btnEliminar;
        private Button btnAgregar;
        private Label label20;
        private Label label21;
        private Label label18;
        private Label label19;
        private Label label16;
        private Label label17;
        private Label label15;
        private Label label22;
        private Label LblLongitud;
        private TextBox TxtGrandosLong;
        private Label LblLatitud;
        private TextBox TxtGradosLatitud;
        private DataGridView grdCoordenas;
        private Button btnModificar;
        private Panel panel1;
        private Label lblCamposObligatorios;
        private GroupBox groupBox4;
        private CheckBox ChkCURP;
        private CheckBox ChkRFC;
        private CheckBox Chk32D;
        private Label label8;
        private RadioButton optPersonaMoral;
        private RadioButton optPersonaFisica;
        private GroupBox groupBox14;
        private TextBox txtIdPredio;
        private TextBox txtTipoCambioAgr;
        private GroupBox groupBox11;
        private GroupBox groupBox1;
        private Panel pnlMenu;
        private Panel panelContenido;
        private MaskedTextBox txtRFCPersonaFisica;
        private MaskedTextBox txtCurpPersonaFisica;
        private MaskedTextBox txtRFC;
        private GroupBox gbxBeneficiario;
        private CheckBox chkDiscapacidad;
        private CheckBox chkIndigena;
        private Label label1;
        private TextBox txtNombre_Benef;
        private TextBox txtApMaterno_Benef;
        private TextBox txtApPaterno_Benef;
        private Label label23;
        private Label label25;
        private Label label28;
        private Label label35;
        private Label label57;
        private ComboBox cboAñoPresup;
        private Label lblAñoPresupuestal;
        private GroupBox grpBoxTarifa;
        private Label lblPmaRiesgoAgr;
        private Label lblGtosAdqAgr;
        private Label lblGtosOperacionAgr;
        private TextBox txtGtosOperAgr;
        private TextBox txtGtosAdquisicionAgr;
        private TextBox txtPmaRiesgoAgr;
        private Label lblUtilidadAgr;
        private Label lblGtosExpedicionAgr;
        private TextBox txtGtosExpPolizaAgr;
        private TextBox txtUtilidadAgr;
        private Label lblTotTarifaAgr;
        private TextBox txtTotTarifaAgr;
        private GroupBox gbxTarifa;
        private Label lblTotalTarifaGan;
        private TextBox txtTotTarifaGan;
        private Label lblGtosExpPolizaGan;
        private TextBox txtGtosExpGan;
        private Label lblUtilidadGan;
        private TextBox txtUtilidadGan;
        private Label lblGtosOperGan;
        private TextBox txtGtosOperGan;
        private Label lblGtosAdqGan;
        private TextBox txtGtosAdqGan;
        private Label lblPmaRiesgoGan;
        private TextBox txtPmaRiesgoGan;
        private IContainer components = null;

       #region Botonera y Eventos Generales
        /// <summary>
        /// In Load, ObtenerAsegurado runs before the request keys are built, so any value it places
        /// in CveCliente becomes the keys' prefix.
        /// </summary>
        String PkCliente = String.Empty, CveCliente = String.Empty;
       
        //Determina si el la forma se está modificando
        bool EsEdicion = false;

        public bool Modificado = false;
        public bool ActivarRFC = false;
        public bool ActivarCURP = false;
        /// <summary>
        /// InitializeComponent has to run first: the control fields start out null, and
        /// CargarComboBoxs fills combo boxes that exist only after it has run.
        /// </summary>
        public frmFormatoB()
        {
            InitializeComponent();
            CargarComboBoxs();

        }

        /// <summary>
        /// CheckedChanged fires both when the option is checked and when it is unchecked, so the
        /// Checked test keeps the unchecking event from swapping the panels.
        /// </summary>
        private void optPersonaMoral_CheckedChanged(object sender, EventArgs e)
        {
            if (optPersonaMoral.Checked)
            {
                gbxPersonaFisica.Visible = false;
                gbxPersonaMoral.Visible = true;
                OcultarControlesPersonasMoralesNoUsados();
                // Scrolling back to the top before setting Location matters, because a child's
                // Location in a scrolled panel is measured from the visible origin; with the panel
                // still scrolled, (12, 188) would place the group box at a different spot in the
                // content.
                pnlPrincipal.VerticalScroll.Value = 0;
                pnlPrincipal.Refresh();

                gbxPersonaMoral.Location = new System.Drawing.Point(12, 188);
                pnlPrincipal.Refresh();
              
            }
        }
      
        private void optPersonaFisica_CheckedChanged(object sender, EventArgs e)
        {
            if (optPersonaFisica.Checked)
            {
                gbxPersonaFisica.Visible = true;
                gbxPersonaMoral.Visible = false;
                // Resets the scroll so the newly shown panel starts in view; unlike the moral
                // branch no Location is set, so gbxPersonaFisica keeps its designer position.
                pnlPrincipal.VerticalScroll.Value = 0;
                pnlPrincipal.Refresh();
                pnlPrincipal.Refresh();
              
            }
        }

        /// <summary>
        /// There is no Checked test, so AplicaFormatoAgricola is called when this option is checked
        /// and also when it is unchecked.
        /// </summary>
        private void optAgricola_CheckedChanged(object sender, EventArgs e)
        {
            AplicaFormatoAgricola();
        }

        /// <summary>
        /// Like the agricultural handler, this runs for both check and uncheck of the option.
        /// </summary>
        private void optGanadero_CheckedChanged(object sender, EventArgs e)
        {
            AplicaFormatoGanadero();
        }

        /// <summary>
        /// Fills the general municipality list for the chosen state. Each item shows the key padded
        /// to three digits, so key 7 with name X appears as "007-X", while Value keeps the bare
        /// number for later parsing.
        /// </summary>
        private void cboEstadoGeneral_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox editcbo = (ComboBox)sender;
            // Setting SelectedIndex to -1 raises this event too; the guard keeps that reset from
            // reading a null SelectedItem.
            if (editcbo.SelectedIndex != -1)
            {
                int EdoCte = 0;
                EdoCte = int.Parse((cboEstadoGeneral.SelectedItem as ItemCombo).Value.ToString());
                cboMunicipioGeneral.Items.Clear();
                foreach (Formato.Modelo.Clases.Municipio Muni in (new Formato.Modelo.Clases.Estado().ObtenerEstado(EdoCte)).ObtenerMunicipios())
                {
                    cboMunicipioGeneral.Items.Add(new ItemCombo() { Value = Muni.CveMunicipio, Text = Muni.CveMunicipio.ToString("000") + "-" + Muni.NomMunicipio });
                }
            }
        }

        /// <summary>
        /// A new record gets the agricultural panel, the insured party, the coordinate setup and
        /// two freshly built request keys; in edit mode only ObtenerAsegurado runs, and panel
        /// visibility and key labels are not touched here.
        /// </summary>
        private void frmFormatoB_Load(object sender, EventArgs e)
        {
            
            if (!EsEdicion)
            {
                gbxGanadero.Visible = false;
                gbxAgricola.Visible = true;
                ObtenerAsegurado();
                AplicaFormatoCoordenadas();
                // The month name is always taken in Spanish (es-ES), whatever the machine culture,
                // and then title-cased. A client key K in a month named "marzo" yields K_Marzo_
                // followed by the current year; the second label gets the same text with _B2
                // appended.
                lblClaveSolicitudSubsidioB1.Text = CveCliente + "_" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Now.ToString("MMMM", System.Globalization.CultureInfo.CreateSpecificCulture("es-ES")))
                    + "_" + DateTime.Now.Year.ToString();
                lblClaveSolicitudSubsidioB2.Text = CveCliente + "_" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(DateTime.Now.ToString("MMMM", System.Globalization.CultureInfo.CreateSpecificCulture("es-ES")))
                    + "_" + DateTime.Now.Year.ToString() + "_B2";
                
                
            }
            else
            {
                ObtenerAsegurado();
            }

          
        }

        /// <summary>
        /// Picking a sector empties the subsector, branch and sub-branch lists but refills only the
        /// subsector list, so no lower level keeps entries from the previous sector. SelectedItem
        /// is read without a -1 check, so this handler relies on being raised with an item
        /// selected.
        /// </summary>
        private void cboSector_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Sector = 0;
            Sector = int.Parse((cboSector.SelectedItem as ItemCombo).Value.ToString());
            cboSubSector.Items.Clear();
            cboRama.Items.Clear();
            cboSubRama.Items.Clear();
            foreach (Formato.Modelo.Clases.SubSector element in (new Formato.Modelo.Clases.Sector().ObtenerSector(Sector)).ObtenerSubSectores())
            {
                cboSubSector.Items.Add(new ItemCombo() { Value = element.getPkSubSector(), Text = element.NomSubSector });
            }

        }

        /// <summary>
        /// One level below cboSector: branch and sub-branch lists are emptied, then the branches of
        /// the chosen subsector are listed by their primary key.
        /// </summary>
        private void cboSubSector_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Subsector = 0;
            Subsector = int.Parse((cboSubSector.SelectedItem as ItemCombo).Value.ToString());
            cboRama.Items.Clear();
            cboSubRama.Items.Clear();
            foreach (Formato.Modelo.Clases.Rama element in (new Formato.Modelo.Clases.SubSector().ObtenerSubSector(Subsector)).ObtenerRamas())
            {
                cboRama.Items.Add(new ItemCombo() { Value = element.getPkRama(), Text = element.NomRama });
            }
        }

        /// <summary>
        /// Refills only the sub-branch list for the chosen branch; activity entries are not cleared
        /// at this level.
        /// </summary>
        private void cboRama_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Rama = 0;
            Rama = int.Parse((cboRama.SelectedItem as ItemCombo).Value.ToString());
            cboSubRama.Items.Clear();
            foreach (Formato.Modelo.Clases.SubRama element in (new Formato.Modelo.Clases.Rama().ObtenerRama(Rama)).ObtenerSubRamas())
            {
                cboSubRama.Items.Add(new ItemCombo() { Value = element.getPkSubRama(), Text = element.NomSubRama });
            }
        }

        /// <summary>
        /// Activity items use the activity key both as Value and as display text, so the list shows
        /// bare codes; the matching description appears only after a pick, through
        /// cboActividad_SelectedIndexChanged.
        /// </summary>
        private void cboSubRama_SelectedIndexChanged(object sender, EventArgs e)
        {
            int SubRama = 0;
            SubRama = int.Parse((cboSubRama.SelectedItem as ItemCombo).Value.ToString());
            cboActividad.Items.Clear();
            foreach (Formato.Modelo.Clases.Actividad element in (new Formato.Modelo.Clases.SubRama().ObtenerSubRama(SubRama)).ObtenerActividades())
            {
                cboActividad.Items.Add(new ItemCombo() { Value = element.getPkClave(), Text = element.getPkClave().ToString() });
            }

        }

        /// <summary>
        /// Looks up the chosen activity key again and copies that activity's name into
        /// txtDescripcionActividad.
        /// </summary>
        private void cboActividad_SelectedIndexChanged(object sender, EventArgs e)
        {
            int CveActividad = 0;
            CveActividad = int.Parse((cboActividad.SelectedItem as ItemCombo).Value.ToString());
            txtDescripcionActividad.Text = (new Formato.Modelo.Clases.Actividad().ObtenerActividad(CveActividad)).NomActividad;
        }

        /// <summary>
        /// A new state invalidates everything below it: municipality, locality and road-name lists
        /// are emptied, and the road-type and settlement selections are set to -1. For
        /// cboEntreVialidadesTipo1 that reset raises its handler below, which stops at its -1
        /// guard. Only the municipality list is refilled here; localities wait for a municipality
        /// pick.
        /// </summary>
        private void cboEntidadFederativa_SelectedIndexChanged(object sender, EventArgs e)
        {
              ComboBox editcbo = (ComboBox)sender;
              if (editcbo.SelectedIndex != -1)
              {
                int EdoCte = 0;
                EdoCte = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());

                cboMunicipio.Items.Clear();
                cboLocalidad.Items.Clear();
                cboTipoVialidad.SelectedIndex = -1;
                cboNombreVialidad.Items.Clear();
                cboVialidadPosteriorNombre.Items.Clear();
                cboEntreVialidadesNombre1.Items.Clear();
                cboEntreVialidadesNombre2.Items.Clear();

                cboVialidadPosteriorTipo1.SelectedIndex  = -1;
                cboEntreVialidadesTipo1.SelectedIndex  = -1;
                cboEntreVialidadesTipo2.SelectedIndex  = -1;
                cboTipoAsentamientoHumano.SelectedIndex  = -1;
                cboNombreAsentamiento.SelectedIndex  = -1;
                foreach (Formato.Modelo.Clases.Municipio Muni in (new Formato.Modelo.Clases.Estado().ObtenerEstado(EdoCte)).ObtenerMunicipios())
                {
                    cboMunicipio.Items.Add(new ItemCombo() { Value = Muni.CveMunicipio, Text = Muni.CveMunicipio.ToString("000") + "-" + Muni.NomMunicipio });
                }
              }
 
        }

        /// <summary>
        /// Performs the same reset one level lower, keeping the municipality list. The state key is
        /// read again from cboEntidadFederativa, so a state must still be selected when this runs.
        /// </summary>
        private void cboMunicipio_SelectedIndexChanged(object sender, EventArgs e)
        {
              ComboBox editcbo = (ComboBox)sender;
              if (editcbo.SelectedIndex != -1)
              {
                int Edofed = 0, CveMpio = 0;
                CveMpio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                Edofed = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                cboLocalidad.Items.Clear();
                cboTipoVialidad.SelectedIndex = -1;
                cboNombreVialidad.Items.Clear();
                cboVialidadPosteriorNombre.Items.Clear();
                cboEntreVialidadesNombre1.Items.Clear();
                cboEntreVialidadesNombre2.Items.Clear();

                cboVialidadPosteriorTipo1.SelectedIndex  = -1;
                cboEntreVialidadesTipo1.SelectedIndex  = -1;
                cboEntreVialidadesTipo2.SelectedIndex  = -1;
                cboTipoAsentamientoHumano.SelectedIndex  = -1;
                cboNombreAsentamiento.SelectedIndex  = -1;
                foreach (Formato.Modelo.Clases.Localidad Localidad in (new Formato.Modelo.Clases.Municipio().ObtenerMunicipio(CveMpio)).ObtenerLocalidades(Edofed, CveMpio))
                {
                    // Locality keys are padded to four digits, so key 12 with name X is shown as
                    // "0012-X".
                    cboLocalidad.Items.Add(new ItemCombo() { Value = Localidad.getCveLocalidad(), Text = Localidad.getCveLocalidad().ToString("0000") + "-" + Localidad.NombreLocalidad });
                }
                // The no-locality entry is appended after the catalog loop, so it is always the
                // last item, and its key "0000" is carried in ValueStr.
                cboLocalidad.Items.Add(new ItemCombo { ValueStr = "0000", Text = "0000-SIN LOCALIDAD" });
              }
 
        }
   

        /// <summary>
        /// Clears the road and settlement selections for the newly chosen locality, then looks the
        /// locality up by state, municipality and locality keys, in that order.
        /// </summary>
        private void cboLocalidad_SelectedIndexChanged(object sender, EventArgs e)
        {
              ComboBox editcbo = (ComboBox)sender;
              if (editcbo.SelectedIndex != -1)
              {
                int Edofed = 0, CveMpio = 0, CveLocalidad = 0;
                Edofed = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                CveMpio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                CveLocalidad = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                cboTipoVialidad.SelectedIndex = -1;
                cboNombreVialidad.Items.Clear();
                cboVialidadPosteriorNombre.Items.Clear();
                cboEntreVialidadesNombre1.Items.Clear();
                cboEntreVialidadesNombre2.Items.Clear();

                cboVialidadPosteriorTipo1.SelectedIndex  = -1;
                cboEntreVialidadesTipo1.SelectedIndex  = -1;
                cboEntreVialidadesTipo2.SelectedIndex  = -1;
                cboTipoAsentamientoHumano.SelectedIndex  = -1;
                cboNombreAsentamiento.SelectedIndex  = -1;
                new Formato.Modelo.Clases.Localidad().ObtenerLocalidad(Edofed, CveMpio, CveLocalidad);
              }

        }
        #endregion
        /// <summary>
        /// Drives the first cross-street pair. With a complete location and a positive type key,
        /// the road names of that type are loaded into cboEntreVialidadesNombre1. With a type key
        /// of 0, the handler either asks for a new road type or, for the "-0" entry, leaves only
        /// NINGUNO in the names list.
        /// </summary>
        private void cboEntreVialidadesTipo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox editcbo = (ComboBox)sender;
            if (editcbo.SelectedIndex != -1)
            {
                int Edofed=0, CveMpio=0, CveLocalidad=0, CveVial=0;
                // All four parses sit in one try in this order, and the empty catch discards any
                // failure, so the key that fails and every key after it stay 0. For example, with
                // no locality chosen, CveVial, Edofed and CveMpio get values but CveLocalidad
                // stays 0, which sends control to the else branch.
                try
                {
                    CveVial = int.Parse((cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr.ToString());
                    Edofed = int.Parse((cboEntidadFederativa.SelectedItem as ItemCombo).Value.ToString());
                    CveMpio = int.Parse((cboMunicipio.SelectedItem as ItemCombo).Value.ToString());
                    CveLocalidad = int.Parse((cboLocalidad.SelectedItem as ItemCombo).Value.ToString());
                }
                catch
                {
                }
                // Every key must be positive to query road names. Both "0" and "-0" parse to 0, so
                // the two special type entries never reach this branch.
                if (Edofed > 0 && CveMpio > 0 && CveLocalidad > 0 && CveVial > 0)
                {
                    cboEntreVialidadesNombre1.Items.Clear();
                    foreach (Formato.Modelo.Clases.Vialidad Vialidad in Formato.Modelo.Clases.Vialidad.ObtenerListadoVialidad(Edofed, CveMpio, CveLocalidad, CveVial))
                    {
                        cboEntreVialidadesNombre1.Items.Add(new ItemCombo() { ValueStr = Vialidad.getCveNomVial(), Text = Vialidad.NomVial });
                    }
                    // FindString matches by prefix and ignores case; each special entry is added
                    // only when no item starting with that text is already listed. "0" and "-0"
                    // follow the same convention that the else branch tests on the type combo.
                    if (cboEntreVialidadesNombre1.FindString("ALTA PARA SU VALIDACIÓN...") < 0)
                        cboEntreVialidadesNombre1.Items.Add(new ItemCombo() { ValueStr = "0", Text = "ALTA PARA SU VALIDACIÓN..."});
                    if (cboEntreVialidadesNombre1.FindString("NINGUNO") < 0)
                        cboEntreVialidadesNombre1.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO"});

                }
                else
                {
                    // Reached when any key is 0. Only a type key of 0 with an item actually
                    // selected does anything; a positive type with an incomplete location leaves
                    // the names list as it was.
                    if (CveVial == 0 && cboEntreVialidadesTipo1.SelectedItem != null)
                    {
                        // The ValueStr text separates the two zero-valued entries that int.Parse
                        // cannot tell apart: "-0" is the none choice, and any other zero key, such
                        // as "0", opens the prompt.
                        if ((cboEntreVialidadesTipo1.SelectedItem as ItemCombo).ValueStr.ToString() != "-0")
                        {
                            string nuevoTipoVial = "";
                            frmAgregaDato datosAgregar = new frmAgregaDato();
                            // The returned text is used only when ValidaDato is true afterwards;
                            // otherwise the selection is cleared below.
                            nuevoTipoVial = datosAgregar.SolicitaDato("Tipo de vialidad", "Ingrese el nuevo Tipo de vialidad:",
                                                                                                                  true);
                            if (datosAgregar.ValidaDato == true)
                            {

                                // Agregar receives "0" as key, the typed text and 1; Guardar
                                // returns the integer id that becomes the new item's ValueStr.
                                Formato.Modelo.Clases.TipoVial nuevoRegistro = new Formato.Modelo.Clases.TipoVial();
                                nuevoRegistro.Agregar("0", nuevoTipoVial, 1);
                                int IDVial = nuevoRegistro.Guardar();
                                //ingresar al registro del ComboBox
                                cboEntreVialidadesTipo1.Items.Add(new ItemCombo { ValueStr = IDVial.ToString(), Text = nuevoTipoVial });
                                // The new type is added to all four road-type combos, so each of
                                // them offers it without reloading the catalog.
                                cboTipoVialidad.Items.Add(new ItemCombo { ValueStr = IDVial.ToString(), Text = nuevoTipoVial });
                                cboEntreVialidadesTipo2.Items.Add(new ItemCombo { ValueStr = IDVial.ToString(), Text = nuevoTipoVial });
                                cboVialidadPosteriorTipo1.Items.Add(new ItemCombo { ValueStr = IDVial.ToString(), Text = nuevoTipoVial }); 
                                // Selecting the new entry raises this handler again, now with the
                                // saved id as key, for example 57; with a complete location, the
                                // road names of type 57 load on that second pass. FindStringExact
                                // ignores case and picks the first item with equal text.
                                cboEntreVialidadesTipo1.SelectedIndex = cboEntreVialidadesTipo1.FindStringExact(nuevoTipoVial);


                            }
                            else
                            {
                                // Clearing the selection on cancel raises this handler again, and
                                // that call stops at the -1 guard.
                                cboEntreVialidadesTipo1.SelectedIndex = -1;
                            }
                        }
                        else
                        {
                            // For the none choice the names list is emptied and given only the
                            // NINGUNO entry, whose ValueStr is "-0".
                            cboEntreVialidadesNombre1.Items.Clear();
                            if (cboEntreVialidadesNombre1.FindString("NINGUNO") < 0)
                                cboEntreVialidadesNombre1.Items.Add(new ItemCombo() { ValueStr = "-0", Text = "NINGUNO" });
                        }
                    }

                }
                    
            }

        }

        
    }
}
