using System.ComponentModel;
using System.Windows.Forms;
using System;

namespace Formato
{
    partial class frmFormatoB
    {
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAtras = new System.Windows.Forms.Button();
            this.btnAdelante = new System.Windows.Forms.Button();
            this.btnGuardarRegistro = new System.Windows.Forms.Button();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.gbxBeneficiario = new System.Windows.Forms.GroupBox();
            this.ChkCURP = new System.Windows.Forms.CheckBox();
            this.ChkRFC = new System.Windows.Forms.CheckBox();
            this.txtNombre_Benef = new System.Windows.Forms.TextBox();
            this.txtCurpPersonaFisica = new System.Windows.Forms.MaskedTextBox();
            this.Chk32D = new System.Windows.Forms.CheckBox();
            this.txtApMaterno_Benef = new System.Windows.Forms.TextBox();
            this.txtRFCPersonaFisica = new System.Windows.Forms.MaskedTextBox();
            this.txtApPaterno_Benef = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkDiscapacidad = new System.Windows.Forms.CheckBox();
            this.chkIndigena = new System.Windows.Forms.CheckBox();
            this.lblEstadoCivil = new System.Windows.Forms.Label();
            this.cboEstadoCivilPersonaFisica = new System.Windows.Forms.ComboBox();
            this.lblDescripciónTipo = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblCamposObligatorios = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtDescripcionUbicacion = new System.Windows.Forms.TextBox();
            this.cboVialidadPosteriorNombre = new System.Windows.Forms.ComboBox();
            this.cboVialidadPosteriorTipo1 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cboEntreVialidadesNombre2 = new System.Windows.Forms.ComboBox();
            this.cboEntreVialidadesTipo2 = new System.Windows.Forms.ComboBox();
            this.cboEntreVialidadesNombre1 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cboEntreVialidadesTipo1 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblNombreAsentamiento = new System.Windows.Forms.Label();
            this.cboNombreAsentamiento = new System.Windows.Forms.ComboBox();
            this.txtCodigoPostal = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtNumeroExternoAnt = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtAlf2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtAlf1 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtNumeroInterno = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtNumeroExterno = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cboNombreVialidad = new System.Windows.Forms.ComboBox();
            this.cboTipoVialidad = new System.Windows.Forms.ComboBox();
            this.cboTipoAsentamientoHumano = new System.Windows.Forms.ComboBox();
            this.cboLocalidad = new System.Windows.Forms.ComboBox();
            this.cboMunicipio = new System.Windows.Forms.ComboBox();
            this.cboEntidadFederativa = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.gbxAgricola = new System.Windows.Forms.GroupBox();
            this.grpBoxTarifa = new System.Windows.Forms.GroupBox();
            this.lblTotTarifaAgr = new System.Windows.Forms.Label();
            this.txtTotTarifaAgr = new System.Windows.Forms.TextBox();
            this.lblUtilidadAgr = new System.Windows.Forms.Label();
            this.lblGtosExpedicionAgr = new System.Windows.Forms.Label();
            this.txtGtosExpPolizaAgr = new System.Windows.Forms.TextBox();
            this.txtUtilidadAgr = new System.Windows.Forms.TextBox();
            this.lblPmaRiesgoAgr = new System.Windows.Forms.Label();
            this.lblGtosAdqAgr = new System.Windows.Forms.Label();
            this.lblGtosOperacionAgr = new System.Windows.Forms.Label();
            this.txtGtosOperAgr = new System.Windows.Forms.TextBox();
            this.txtGtosAdquisicionAgr = new System.Windows.Forms.TextBox();
            this.txtPmaRiesgoAgr = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTipoCambioAgr = new System.Windows.Forms.TextBox();
            this.gbxCoordenas = new System.Windows.Forms.GroupBox();
            this.btnModificar = new System.Windows.Forms.Button();
            this.TxtMinutosLatitud = new System.Windows.Forms.MaskedTextBox();
            this.TxtMinutosLongitud = new System.Windows.Forms.MaskedTextBox();
            this.TxtSegundosLong = new System.Windows.Forms.MaskedTextBox();
            this.TxtSegundosLatitud = new System.Windows.Forms.MaskedTextBox();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.LblLongitud = new System.Windows.Forms.Label();
            this.TxtGrandosLong = new System.Windows.Forms.TextBox();
            this.LblLatitud = new System.Windows.Forms.Label();
            this.TxtGradosLatitud = new System.Windows.Forms.TextBox();
            this.grdCoordenas = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.cboCicloAgr = new System.Windows.Forms.ComboBox();
            this.cboCultivoAgr = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cboTipoCultivoAgr = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtVigenciaInicioAgr = new System.Windows.Forms.DateTimePicker();
            this.txtFechaPagoAgr = new System.Windows.Forms.DateTimePicker();
            this.txtVigenciaFinAgr = new System.Windows.Forms.DateTimePicker();
            this.label53 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txtIdPredio = new System.Windows.Forms.TextBox();
            this.grpBoxPrimas = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.txtPrimasCobradasTotalAgr = new System.Windows.Forms.TextBox();
            this.txtPrimasCobradasGobFederalAgr = new System.Windows.Forms.TextBox();
            this.txtPrimasCobradasAseguradoAgr = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtSumaAseguradaAgr = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtSuperficieAseguradaAgr = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtNumeroPagoAgr1 = new System.Windows.Forms.TextBox();
            this.txtNumeroPagoAgr2 = new System.Windows.Forms.TextBox();
            this.grpBoxRiesgos = new System.Windows.Forms.GroupBox();
            this.btnAgregarRiesgoAgr = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.txtRiesgosAgr = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cboTipoSeguroAgr = new System.Windows.Forms.ComboBox();
            this.gbxGanadero = new System.Windows.Forms.GroupBox();
            this.gbxTarifa = new System.Windows.Forms.GroupBox();
            this.lblTotalTarifaGan = new System.Windows.Forms.Label();
            this.txtTotTarifaGan = new System.Windows.Forms.TextBox();
            this.lblGtosExpPolizaGan = new System.Windows.Forms.Label();
            this.txtGtosExpGan = new System.Windows.Forms.TextBox();
            this.lblUtilidadGan = new System.Windows.Forms.Label();
            this.txtUtilidadGan = new System.Windows.Forms.TextBox();
            this.lblGtosOperGan = new System.Windows.Forms.Label();
            this.txtGtosOperGan = new System.Windows.Forms.TextBox();
            this.lblGtosAdqGan = new System.Windows.Forms.Label();
            this.txtGtosAdqGan = new System.Windows.Forms.TextBox();
            this.lblPmaRiesgoGan = new System.Windows.Forms.Label();
            this.txtPmaRiesgoGan = new System.Windows.Forms.TextBox();
            this.cboEjercicioGan = new System.Windows.Forms.ComboBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtSumaAseguradaGan = new System.Windows.Forms.TextBox();
            this.grbxTpoCambio = new System.Windows.Forms.GroupBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtTipoCambioGan = new System.Windows.Forms.TextBox();
            this.gbxPmasCobradas = new System.Windows.Forms.GroupBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.txtPrimasCobradasTotalGan = new System.Windows.Forms.TextBox();
            this.txtPrimasCobradasGobFederalGan = new System.Windows.Forms.TextBox();
            this.txtPrimasCobradasAseguradoGan = new System.Windows.Forms.TextBox();
            this.groupBoxPrimasEmitidas = new System.Windows.Forms.GroupBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.txtPrimasEmitidasTotalGan = new System.Windows.Forms.TextBox();
            this.txtPrimasEmitidasGobFederalGan = new System.Windows.Forms.TextBox();
            this.txtPrimasEmitidasAseguradoGan = new System.Windows.Forms.TextBox();
            this.gbxCabezasUnidades = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtUnidadesGan = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtCabezasGan = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtNumeroPagoGan1 = new System.Windows.Forms.TextBox();
            this.txtNumeroPagoGan2 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnAgregarRiesgosGan = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.txtRiesgosGan = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.cboTipoSeguroGan = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtFechaDePagoGan = new System.Windows.Forms.DateTimePicker();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.txtVigenciaTerminoGan = new System.Windows.Forms.DateTimePicker();
            this.txtVigenciaInicioGan = new System.Windows.Forms.DateTimePicker();
            this.label69 = new System.Windows.Forms.Label();
            this.cboFuncionGan = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.cboEspecieGan = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.gbxRamo = new System.Windows.Forms.GroupBox();
            this.optGanadero = new System.Windows.Forms.RadioButton();
            this.optAgricola = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.optPersonaMoral = new System.Windows.Forms.RadioButton();
            this.optPersonaFisica = new System.Windows.Forms.RadioButton();
            this.gbxPersonaFisica = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNombres = new System.Windows.Forms.TextBox();
            this.txtApMaterno = new System.Windows.Forms.TextBox();
            this.txtApPaterno = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboEstadoGeneral = new System.Windows.Forms.ComboBox();
            this.cboMunicipioGeneral = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblClaveSolicitudSubsidioB2 = new System.Windows.Forms.Label();
            this.lblClaveSolicitudSubsidioB1 = new System.Windows.Forms.Label();
            this.gbxDatosPrincipales = new System.Windows.Forms.GroupBox();
            this.cboAñoPresup = new System.Windows.Forms.ComboBox();
            this.lblAñoPresupuestal = new System.Windows.Forms.Label();
            this.cboTipoEndoso = new System.Windows.Forms.ComboBox();
            this.txtEndoso = new System.Windows.Forms.TextBox();
            this.txtInciso = new System.Windows.Forms.TextBox();
            this.txtPolizaoConstancia = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbxPersonaMoral = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtRFC = new System.Windows.Forms.MaskedTextBox();
            this.txtRazonSocial = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcionActividad = new System.Windows.Forms.TextBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.txtNumPersonasFisicasSocias = new System.Windows.Forms.TextBox();
            this.lblActividad = new System.Windows.Forms.Label();
            this.cboActividad = new System.Windows.Forms.ComboBox();
            this.lblSubRama = new System.Windows.Forms.Label();
            this.lblRama = new System.Windows.Forms.Label();
            this.lblSubSector = new System.Windows.Forms.Label();
            this.cboSubRama = new System.Windows.Forms.ComboBox();
            this.cboRama = new System.Windows.Forms.ComboBox();
            this.cboSubSector = new System.Windows.Forms.ComboBox();
            this.lblSector = new System.Windows.Forms.Label();
            this.lblFechaConstitucion = new System.Windows.Forms.Label();
            this.txtFechaConstitucion = new System.Windows.Forms.DateTimePicker();
            this.cboSector = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblFondo = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.panelContenido = new System.Windows.Forms.Panel();
            this.pnlPrincipal.SuspendLayout();
            this.gbxBeneficiario.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbxAgricola.SuspendLayout();
            this.grpBoxTarifa.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbxCoordenas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCoordenas)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.grpBoxPrimas.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.grpBoxRiesgos.SuspendLayout();
            this.gbxGanadero.SuspendLayout();
            this.gbxTarifa.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.grbxTpoCambio.SuspendLayout();
            this.gbxPmasCobradas.SuspendLayout();
            this.groupBoxPrimasEmitidas.SuspendLayout();
            this.gbxCabezasUnidades.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbxRamo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gbxPersonaFisica.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbxDatosPrincipales.SuspendLayout();
            this.gbxPersonaMoral.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.panelContenido.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAtras
            // 
            this.btnAtras.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAtras.Location = new System.Drawing.Point(768, 6);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(66, 30);
            this.btnAtras.TabIndex = 0;
            this.btnAtras.Text = "<<";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Visible = false;
            // 
            // btnAdelante
            // 
            this.btnAdelante.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdelante.Location = new System.Drawing.Point(838, 6);
            this.btnAdelante.Name = "btnAdelante";
            this.btnAdelante.Size = new System.Drawing.Size(66, 30);
            this.btnAdelante.TabIndex = 1;
            this.btnAdelante.Text = ">>";
            this.btnAdelante.UseVisualStyleBackColor = true;
            this.btnAdelante.Visible = false;
            // 
            // btnGuardarRegistro
            // 
            this.btnGuardarRegistro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGuardarRegistro.Location = new System.Drawing.Point(3, 12);
            this.btnGuardarRegistro.Name = "btnGuardarRegistro";
            this.btnGuardarRegistro.Size = new System.Drawing.Size(116, 30);
            this.btnGuardarRegistro.TabIndex = 3;
            this.btnGuardarRegistro.Text = "Agregar Registro";
            this.btnGuardarRegistro.UseVisualStyleBackColor = true;
            this.btnGuardarRegistro.Click += new System.EventHandler(this.btnGuardarRegistro_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCerrar.Location = new System.Drawing.Point(126, 12);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(116, 30);
            this.btnCerrar.TabIndex = 6;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.AutoScroll = true;
            this.pnlPrincipal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPrincipal.BackColor = System.Drawing.Color.White;
            this.pnlPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPrincipal.Controls.Add(this.gbxBeneficiario);
            this.pnlPrincipal.Controls.Add(this.lblDescripciónTipo);
            this.pnlPrincipal.Controls.Add(this.groupBox6);
            this.pnlPrincipal.Controls.Add(this.groupBox5);
            this.pnlPrincipal.Controls.Add(this.gbxAgricola);
            this.pnlPrincipal.Controls.Add(this.gbxGanadero);
            this.pnlPrincipal.Controls.Add(this.gbxRamo);
            this.pnlPrincipal.Controls.Add(this.groupBox4);
            this.pnlPrincipal.Controls.Add(this.gbxPersonaFisica);
            this.pnlPrincipal.Controls.Add(this.groupBox3);
            this.pnlPrincipal.Controls.Add(this.groupBox2);
            this.pnlPrincipal.Controls.Add(this.gbxDatosPrincipales);
            this.pnlPrincipal.Controls.Add(this.label2);
            this.pnlPrincipal.Controls.Add(this.gbxPersonaMoral);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1231, 970);
            this.pnlPrincipal.TabIndex = 7;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // gbxBeneficiario
            // 
            this.gbxBeneficiario.Controls.Add(this.ChkCURP);
            this.gbxBeneficiario.Controls.Add(this.ChkRFC);
            this.gbxBeneficiario.Controls.Add(this.txtNombre_Benef);
            this.gbxBeneficiario.Controls.Add(this.txtCurpPersonaFisica);
            this.gbxBeneficiario.Controls.Add(this.Chk32D);
            this.gbxBeneficiario.Controls.Add(this.txtApMaterno_Benef);
            this.gbxBeneficiario.Controls.Add(this.txtRFCPersonaFisica);
            this.gbxBeneficiario.Controls.Add(this.txtApPaterno_Benef);
            this.gbxBeneficiario.Controls.Add(this.label14);
            this.gbxBeneficiario.Controls.Add(this.label23);
            this.gbxBeneficiario.Controls.Add(this.label25);
            this.gbxBeneficiario.Controls.Add(this.label28);
            this.gbxBeneficiario.Controls.Add(this.label1);
            this.gbxBeneficiario.Controls.Add(this.label10);
            this.gbxBeneficiario.Controls.Add(this.chkDiscapacidad);
            this.gbxBeneficiario.Controls.Add(this.chkIndigena);
            this.gbxBeneficiario.Controls.Add(this.lblEstadoCivil);
            this.gbxBeneficiario.Controls.Add(this.cboEstadoCivilPersonaFisica);
            this.gbxBeneficiario.Location = new System.Drawing.Point(10, 261);
            this.gbxBeneficiario.Name = "gbxBeneficiario";
            this.gbxBeneficiario.Size = new System.Drawing.Size(1064, 108);
            this.gbxBeneficiario.TabIndex = 14;
            this.gbxBeneficiario.TabStop = false;
            this.gbxBeneficiario.Enter += new System.EventHandler(this.groupBox12_Enter);
            // 
            // ChkCURP
            // 
            this.ChkCURP.AutoSize = true;
            this.ChkCURP.Location = new System.Drawing.Point(239, 86);
            this.ChkCURP.Margin = new System.Windows.Forms.Padding(2);
            this.ChkCURP.Name = "ChkCURP";
            this.ChkCURP.Size = new System.Drawing.Size(80, 24);
            this.ChkCURP.TabIndex = 9;
            this.ChkCURP.Text = "CURP";
            this.ChkCURP.UseVisualStyleBackColor = true;
            // 
            // ChkRFC
            // 
            this.ChkRFC.AutoSize = true;
            this.ChkRFC.Location = new System.Drawing.Point(154, 86);
            this.ChkRFC.Margin = new System.Windows.Forms.Padding(2);
            this.ChkRFC.Name = "ChkRFC";
            this.ChkRFC.Size = new System.Drawing.Size(68, 24);
            this.ChkRFC.TabIndex = 8;
            this.ChkRFC.Text = "RFC";
            this.ChkRFC.UseVisualStyleBackColor = true;
            this.ChkRFC.CheckedChanged += new System.EventHandler(this.ChkRFC_CheckedChanged);
            // 
            // txtNombre_Benef
            // 
            this.txtNombre_Benef.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre_Benef.Location = new System.Drawing.Point(475, 45);
            this.txtNombre_Benef.Name = "txtNombre_Benef";
            this.txtNombre_Benef.Size = new System.Drawing.Size(230, 26);
            this.txtNombre_Benef.TabIndex = 26;
            // 
            // txtCurpPersonaFisica
            // 
            this.txtCurpPersonaFisica.AsciiOnly = true;
            this.txtCurpPersonaFisica.Location = new System.Drawing.Point(727, 44);
            this.txtCurpPersonaFisica.Mask = ">LLLL-000000-LLLLLLAA";
            this.txtCurpPersonaFisica.Name = "txtCurpPersonaFisica";
            this.txtCurpPersonaFisica.Size = new System.Drawing.Size(184, 26);
            this.txtCurpPersonaFisica.TabIndex = 58;
            this.txtCurpPersonaFisica.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtCurpPersonaFisica.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtCurpPersonaFisica_MaskInputRejected);
            // 
            // Chk32D
            // 
            this.Chk32D.AutoSize = true;
            this.Chk32D.Location = new System.Drawing.Point(13, 84);
            this.Chk32D.Margin = new System.Windows.Forms.Padding(2);
            this.Chk32D.Name = "Chk32D";
            this.Chk32D.Size = new System.Drawing.Size(132, 24);
            this.Chk32D.TabIndex = 7;
            this.Chk32D.Text = "32D ACTUAL";
            this.Chk32D.UseVisualStyleBackColor = true;
            this.Chk32D.CheckedChanged += new System.EventHandler(this.Chk32D_CheckedChanged);
            // 
            // txtApMaterno_Benef
            // 
            this.txtApMaterno_Benef.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApMaterno_Benef.Location = new System.Drawing.Point(235, 45);
            this.txtApMaterno_Benef.Name = "txtApMaterno_Benef";
            this.txtApMaterno_Benef.Size = new System.Drawing.Size(227, 26);
            this.txtApMaterno_Benef.TabIndex = 24;
            this.txtApMaterno_Benef.TextChanged += new System.EventHandler(this.txtApMaterno_Benef_TextChanged);
            // 
            // txtRFCPersonaFisica
            // 
            this.txtRFCPersonaFisica.AsciiOnly = true;
            this.txtRFCPersonaFisica.Location = new System.Drawing.Point(919, 44);
            this.txtRFCPersonaFisica.Mask = ">LLLL-000000-AAA";
            this.txtRFCPersonaFisica.Name = "txtRFCPersonaFisica";
            this.txtRFCPersonaFisica.Size = new System.Drawing.Size(121, 26);
            this.txtRFCPersonaFisica.TabIndex = 59;
            this.txtRFCPersonaFisica.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtRFCPersonaFisica.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtRFCPersonaFisica_MaskInputRejected);
            // 
            // txtApPaterno_Benef
            // 
            this.txtApPaterno_Benef.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApPaterno_Benef.Location = new System.Drawing.Point(13, 45);
            this.txtApPaterno_Benef.Name = "txtApPaterno_Benef";
            this.txtApPaterno_Benef.Size = new System.Drawing.Size(204, 26);
            this.txtApPaterno_Benef.TabIndex = 22;
            this.txtApPaterno_Benef.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(916, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 20);
            this.label14.TabIndex = 8;
            this.label14.Text = "RFC:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(472, 28);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 20);
            this.label23.TabIndex = 25;
            this.label23.Text = "Nombres:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(235, 28);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 20);
            this.label25.TabIndex = 23;
            this.label25.Text = "Ap. Materno";
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 28);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(97, 20);
            this.label28.TabIndex = 21;
            this.label28.Text = "Ap. Paterno:";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(198, 23);
            this.label1.TabIndex = 20;
            this.label1.Text = "Beneficiario";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(724, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 20);
            this.label10.TabIndex = 3;
            this.label10.Text = "CURP:";
            // 
            // chkDiscapacidad
            // 
            this.chkDiscapacidad.AutoSize = true;
            this.chkDiscapacidad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDiscapacidad.Location = new System.Drawing.Point(546, 86);
            this.chkDiscapacidad.Margin = new System.Windows.Forms.Padding(2);
            this.chkDiscapacidad.Name = "chkDiscapacidad";
            this.chkDiscapacidad.Size = new System.Drawing.Size(131, 24);
            this.chkDiscapacidad.TabIndex = 19;
            this.chkDiscapacidad.Text = "Discapacidad";
            this.chkDiscapacidad.UseVisualStyleBackColor = true;
            this.chkDiscapacidad.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkIndigena
            // 
            this.chkIndigena.AutoSize = true;
            this.chkIndigena.Location = new System.Drawing.Point(424, 87);
            this.chkIndigena.Margin = new System.Windows.Forms.Padding(2);
            this.chkIndigena.Name = "chkIndigena";
            this.chkIndigena.Size = new System.Drawing.Size(97, 24);
            this.chkIndigena.TabIndex = 18;
            this.chkIndigena.Text = "Indigena";
            this.chkIndigena.UseVisualStyleBackColor = true;
            this.chkIndigena.CheckedChanged += new System.EventHandler(this.chkIndigena_CheckedChanged);
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.AutoSize = true;
            this.lblEstadoCivil.Location = new System.Drawing.Point(724, 87);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Size = new System.Drawing.Size(95, 20);
            this.lblEstadoCivil.TabIndex = 17;
            this.lblEstadoCivil.Text = "Estado Civíl:";
            // 
            // cboEstadoCivilPersonaFisica
            // 
            this.cboEstadoCivilPersonaFisica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoCivilPersonaFisica.FormattingEnabled = true;
            this.cboEstadoCivilPersonaFisica.Location = new System.Drawing.Point(822, 82);
            this.cboEstadoCivilPersonaFisica.Name = "cboEstadoCivilPersonaFisica";
            this.cboEstadoCivilPersonaFisica.Size = new System.Drawing.Size(210, 28);
            this.cboEstadoCivilPersonaFisica.TabIndex = 16;
            // 
            // lblDescripciónTipo
            // 
            this.lblDescripciónTipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            this.lblDescripciónTipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDescripciónTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripciónTipo.ForeColor = System.Drawing.Color.White;
            this.lblDescripciónTipo.Location = new System.Drawing.Point(11, 634);
            this.lblDescripciónTipo.Name = "lblDescripciónTipo";
            this.lblDescripciónTipo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblDescripciónTipo.Size = new System.Drawing.Size(1062, 23);
            this.lblDescripciónTipo.TabIndex = 12;
            this.lblDescripciónTipo.Text = "Agrícola";
            this.lblDescripciónTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescripciónTipo.Click += new System.EventHandler(this.lblDescripciónTipo_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblCamposObligatorios);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.txtDescripcionUbicacion);
            this.groupBox6.Controls.Add(this.cboVialidadPosteriorNombre);
            this.groupBox6.Controls.Add(this.cboVialidadPosteriorTipo1);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.cboEntreVialidadesNombre2);
            this.groupBox6.Controls.Add(this.cboEntreVialidadesTipo2);
            this.groupBox6.Controls.Add(this.cboEntreVialidadesNombre1);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.cboEntreVialidadesTipo1);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Location = new System.Drawing.Point(480, 374);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(593, 259);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Enter += new System.EventHandler(this.groupBox6_Enter);
            // 
            // lblCamposObligatorios
            // 
            this.lblCamposObligatorios.AutoSize = true;
            this.lblCamposObligatorios.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCamposObligatorios.Location = new System.Drawing.Point(398, 240);
            this.lblCamposObligatorios.Name = "lblCamposObligatorios";
            this.lblCamposObligatorios.Size = new System.Drawing.Size(169, 17);
            this.lblCamposObligatorios.TabIndex = 37;
            this.lblCamposObligatorios.Text = "* Campos Obligatorios";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(5, 58);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(22, 20);
            this.label46.TabIndex = 25;
            this.label46.Text = "2.";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 31);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(22, 20);
            this.label45.TabIndex = 24;
            this.label45.Text = "1.";
            // 
            // txtDescripcionUbicacion
            // 
            this.txtDescripcionUbicacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcionUbicacion.Location = new System.Drawing.Point(24, 178);
            this.txtDescripcionUbicacion.Multiline = true;
            this.txtDescripcionUbicacion.Name = "txtDescripcionUbicacion";
            this.txtDescripcionUbicacion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescripcionUbicacion.Size = new System.Drawing.Size(386, 66);
            this.txtDescripcionUbicacion.TabIndex = 36;
            // 
            // cboVialidadPosteriorNombre
            // 
            this.cboVialidadPosteriorNombre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVialidadPosteriorNombre.FormattingEnabled = true;
            this.cboVialidadPosteriorNombre.Location = new System.Drawing.Point(135, 107);
            this.cboVialidadPosteriorNombre.Name = "cboVialidadPosteriorNombre";
            this.cboVialidadPosteriorNombre.Size = new System.Drawing.Size(275, 28);
            this.cboVialidadPosteriorNombre.TabIndex = 35;
            this.cboVialidadPosteriorNombre.SelectedIndexChanged += new System.EventHandler(this.cboVialidadPosteriorNombre_SelectedIndexChanged);
            // 
            // cboVialidadPosteriorTipo1
            // 
            this.cboVialidadPosteriorTipo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVialidadPosteriorTipo1.FormattingEnabled = true;
            this.cboVialidadPosteriorTipo1.Location = new System.Drawing.Point(25, 107);
            this.cboVialidadPosteriorTipo1.Name = "cboVialidadPosteriorTipo1";
            this.cboVialidadPosteriorTipo1.Size = new System.Drawing.Size(104, 28);
            this.cboVialidadPosteriorTipo1.TabIndex = 34;
            this.cboVialidadPosteriorTipo1.SelectedIndexChanged += new System.EventHandler(this.cboVialidadPosteriorTipo1_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 88);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(245, 20);
            this.label44.TabIndex = 20;
            this.label44.Text = "Vialidad Posterior (tipo y nombre):";
            // 
            // cboEntreVialidadesNombre2
            // 
            this.cboEntreVialidadesNombre2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntreVialidadesNombre2.FormattingEnabled = true;
            this.cboEntreVialidadesNombre2.Location = new System.Drawing.Point(134, 55);
            this.cboEntreVialidadesNombre2.Name = "cboEntreVialidadesNombre2";
            this.cboEntreVialidadesNombre2.Size = new System.Drawing.Size(275, 28);
            this.cboEntreVialidadesNombre2.TabIndex = 33;
            this.cboEntreVialidadesNombre2.SelectedIndexChanged += new System.EventHandler(this.cboEntreVialidadesNombre2_SelectedIndexChanged);
            // 
            // cboEntreVialidadesTipo2
            // 
            this.cboEntreVialidadesTipo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntreVialidadesTipo2.FormattingEnabled = true;
            this.cboEntreVialidadesTipo2.Location = new System.Drawing.Point(24, 55);
            this.cboEntreVialidadesTipo2.Name = "cboEntreVialidadesTipo2";
            this.cboEntreVialidadesTipo2.Size = new System.Drawing.Size(104, 28);
            this.cboEntreVialidadesTipo2.TabIndex = 32;
            this.cboEntreVialidadesTipo2.SelectedIndexChanged += new System.EventHandler(this.cboEntreVialidadesTipo2_SelectedIndexChanged);
            // 
            // cboEntreVialidadesNombre1
            // 
            this.cboEntreVialidadesNombre1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntreVialidadesNombre1.FormattingEnabled = true;
            this.cboEntreVialidadesNombre1.Location = new System.Drawing.Point(135, 28);
            this.cboEntreVialidadesNombre1.Name = "cboEntreVialidadesNombre1";
            this.cboEntreVialidadesNombre1.Size = new System.Drawing.Size(275, 28);
            this.cboEntreVialidadesNombre1.TabIndex = 31;
            this.cboEntreVialidadesNombre1.SelectedIndexChanged += new System.EventHandler(this.cboEntreVialidadesNombre1_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 12);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(238, 20);
            this.label43.TabIndex = 16;
            this.label43.Text = "Entre Vialidades (tipo y nombre):";
            // 
            // cboEntreVialidadesTipo1
            // 
            this.cboEntreVialidadesTipo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntreVialidadesTipo1.FormattingEnabled = true;
            this.cboEntreVialidadesTipo1.Location = new System.Drawing.Point(25, 28);
            this.cboEntreVialidadesTipo1.Name = "cboEntreVialidadesTipo1";
            this.cboEntreVialidadesTipo1.Size = new System.Drawing.Size(104, 28);
            this.cboEntreVialidadesTipo1.TabIndex = 30;
            this.cboEntreVialidadesTipo1.SelectedIndexChanged += new System.EventHandler(this.cboEntreVialidadesTipo1_SelectedIndexChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(5, 139);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(167, 20);
            this.label42.TabIndex = 14;
            this.label42.Text = "Descripción ubicación:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblNombreAsentamiento);
            this.groupBox5.Controls.Add(this.cboNombreAsentamiento);
            this.groupBox5.Controls.Add(this.txtCodigoPostal);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.txtNumeroExternoAnt);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.txtAlf2);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.txtAlf1);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.txtNumeroInterno);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtNumeroExterno);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.cboNombreVialidad);
            this.groupBox5.Controls.Add(this.cboTipoVialidad);
            this.groupBox5.Controls.Add(this.cboTipoAsentamientoHumano);
            this.groupBox5.Controls.Add(this.cboLocalidad);
            this.groupBox5.Controls.Add(this.cboMunicipio);
            this.groupBox5.Controls.Add(this.cboEntidadFederativa);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Location = new System.Drawing.Point(11, 374);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(463, 259);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Domicilio geografico";
            // 
            // lblNombreAsentamiento
            // 
            this.lblNombreAsentamiento.AutoSize = true;
            this.lblNombreAsentamiento.Location = new System.Drawing.Point(13, 127);
            this.lblNombreAsentamiento.Name = "lblNombreAsentamiento";
            this.lblNombreAsentamiento.Size = new System.Drawing.Size(232, 20);
            this.lblNombreAsentamiento.TabIndex = 33;
            this.lblNombreAsentamiento.Text = "Nombre asentamiento humano:";
            // 
            // cboNombreAsentamiento
            // 
            this.cboNombreAsentamiento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNombreAsentamiento.FormattingEnabled = true;
            this.cboNombreAsentamiento.Location = new System.Drawing.Point(180, 124);
            this.cboNombreAsentamiento.Name = "cboNombreAsentamiento";
            this.cboNombreAsentamiento.Size = new System.Drawing.Size(270, 28);
            this.cboNombreAsentamiento.TabIndex = 21;
            this.cboNombreAsentamiento.SelectedIndexChanged += new System.EventHandler(this.cboNombreAsentamiento_SelectedIndexChanged);
            // 
            // txtCodigoPostal
            // 
            this.txtCodigoPostal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoPostal.Location = new System.Drawing.Point(412, 231);
            this.txtCodigoPostal.Name = "txtCodigoPostal";
            this.txtCodigoPostal.Size = new System.Drawing.Size(39, 26);
            this.txtCodigoPostal.TabIndex = 29;
            this.txtCodigoPostal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoPostal_KeyPress);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(325, 236);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(121, 20);
            this.label41.TabIndex = 29;
            this.label41.Text = "* Codigo Postal:";
            // 
            // txtNumeroExternoAnt
            // 
            this.txtNumeroExternoAnt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroExternoAnt.Location = new System.Drawing.Point(412, 203);
            this.txtNumeroExternoAnt.Name = "txtNumeroExternoAnt";
            this.txtNumeroExternoAnt.Size = new System.Drawing.Size(39, 26);
            this.txtNumeroExternoAnt.TabIndex = 26;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(327, 209);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 20);
            this.label40.TabIndex = 27;
            this.label40.Text = "Núm. Ext. Ant:";
            // 
            // txtAlf2
            // 
            this.txtAlf2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlf2.Location = new System.Drawing.Point(275, 235);
            this.txtAlf2.Name = "txtAlf2";
            this.txtAlf2.Size = new System.Drawing.Size(44, 26);
            this.txtAlf2.TabIndex = 28;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(171, 236);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(131, 20);
            this.label39.TabIndex = 25;
            this.label39.Text = "Num. Interior Alf.:";
            // 
            // txtAlf1
            // 
            this.txtAlf1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlf1.Location = new System.Drawing.Point(127, 235);
            this.txtAlf1.Name = "txtAlf1";
            this.txtAlf1.Size = new System.Drawing.Size(35, 26);
            this.txtAlf1.TabIndex = 25;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(18, 237);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(135, 20);
            this.label38.TabIndex = 23;
            this.label38.Text = "Num. Exterior Alf.:";
            // 
            // txtNumeroInterno
            // 
            this.txtNumeroInterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroInterno.Location = new System.Drawing.Point(275, 209);
            this.txtNumeroInterno.Name = "txtNumeroInterno";
            this.txtNumeroInterno.Size = new System.Drawing.Size(44, 26);
            this.txtNumeroInterno.TabIndex = 27;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(171, 211);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(145, 20);
            this.label37.TabIndex = 21;
            this.label37.Text = "Núm. Interior Num.:";
            // 
            // txtNumeroExterno
            // 
            this.txtNumeroExterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroExterno.Location = new System.Drawing.Point(127, 207);
            this.txtNumeroExterno.Name = "txtNumeroExterno";
            this.txtNumeroExterno.Size = new System.Drawing.Size(36, 26);
            this.txtNumeroExterno.TabIndex = 24;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(18, 210);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(149, 20);
            this.label36.TabIndex = 19;
            this.label36.Text = "Num. Exterior Num.:";
            // 
            // cboNombreVialidad
            // 
            this.cboNombreVialidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNombreVialidad.FormattingEnabled = true;
            this.cboNombreVialidad.Location = new System.Drawing.Point(180, 178);
            this.cboNombreVialidad.Name = "cboNombreVialidad";
            this.cboNombreVialidad.Size = new System.Drawing.Size(270, 28);
            this.cboNombreVialidad.TabIndex = 23;
            this.cboNombreVialidad.SelectedIndexChanged += new System.EventHandler(this.cboNombreVialidad_SelectedIndexChanged);
            // 
            // cboTipoVialidad
            // 
            this.cboTipoVialidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoVialidad.FormattingEnabled = true;
            this.cboTipoVialidad.Location = new System.Drawing.Point(180, 151);
            this.cboTipoVialidad.Name = "cboTipoVialidad";
            this.cboTipoVialidad.Size = new System.Drawing.Size(270, 28);
            this.cboTipoVialidad.TabIndex = 22;
            this.cboTipoVialidad.SelectedIndexChanged += new System.EventHandler(this.cboTipoVialidad_SelectedIndexChanged);
            // 
            // cboTipoAsentamientoHumano
            // 
            this.cboTipoAsentamientoHumano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoAsentamientoHumano.FormattingEnabled = true;
            this.cboTipoAsentamientoHumano.Location = new System.Drawing.Point(180, 97);
            this.cboTipoAsentamientoHumano.Name = "cboTipoAsentamientoHumano";
            this.cboTipoAsentamientoHumano.Size = new System.Drawing.Size(271, 28);
            this.cboTipoAsentamientoHumano.TabIndex = 20;
            this.cboTipoAsentamientoHumano.SelectedIndexChanged += new System.EventHandler(this.cboTipoAsentamientoHumano_SelectedIndexChanged);
            // 
            // cboLocalidad
            // 
            this.cboLocalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocalidad.FormattingEnabled = true;
            this.cboLocalidad.Location = new System.Drawing.Point(146, 70);
            this.cboLocalidad.Name = "cboLocalidad";
            this.cboLocalidad.Size = new System.Drawing.Size(305, 28);
            this.cboLocalidad.TabIndex = 19;
            this.cboLocalidad.SelectedIndexChanged += new System.EventHandler(this.cboLocalidad_SelectedIndexChanged);
            // 
            // cboMunicipio
            // 
            this.cboMunicipio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMunicipio.FormattingEnabled = true;
            this.cboMunicipio.Location = new System.Drawing.Point(146, 43);
            this.cboMunicipio.Name = "cboMunicipio";
            this.cboMunicipio.Size = new System.Drawing.Size(305, 28);
            this.cboMunicipio.TabIndex = 18;
            this.cboMunicipio.SelectedIndexChanged += new System.EventHandler(this.cboMunicipio_SelectedIndexChanged);
            // 
            // cboEntidadFederativa
            // 
            this.cboEntidadFederativa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntidadFederativa.FormattingEnabled = true;
            this.cboEntidadFederativa.Location = new System.Drawing.Point(146, 16);
            this.cboEntidadFederativa.Name = "cboEntidadFederativa";
            this.cboEntidadFederativa.Size = new System.Drawing.Size(305, 28);
            this.cboEntidadFederativa.TabIndex = 17;
            this.cboEntidadFederativa.SelectedIndexChanged += new System.EventHandler(this.cboEntidadFederativa_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(14, 19);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(152, 20);
            this.label34.TabIndex = 6;
            this.label34.Text = "* Entidad federativa:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(14, 46);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(195, 20);
            this.label33.TabIndex = 5;
            this.label33.Text = "* Muninicipio o delegación:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(14, 73);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 20);
            this.label32.TabIndex = 4;
            this.label32.Text = "* Localidad:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(14, 100);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(228, 20);
            this.label31.TabIndex = 3;
            this.label31.Text = "Tipo de asentamiento humano:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(17, 157);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(121, 20);
            this.label30.TabIndex = 2;
            this.label30.Text = "Tipo de vialidad:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(17, 184);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(125, 20);
            this.label29.TabIndex = 1;
            this.label29.Text = "Nombre vialidad:";
            // 
            // gbxAgricola
            // 
            this.gbxAgricola.Controls.Add(this.grpBoxTarifa);
            this.gbxAgricola.Controls.Add(this.groupBox1);
            this.gbxAgricola.Controls.Add(this.gbxCoordenas);
            this.gbxAgricola.Controls.Add(this.panel1);
            this.gbxAgricola.Controls.Add(this.groupBox14);
            this.gbxAgricola.Controls.Add(this.grpBoxPrimas);
            this.gbxAgricola.Controls.Add(this.groupBox11);
            this.gbxAgricola.Controls.Add(this.groupBox10);
            this.gbxAgricola.Controls.Add(this.groupBox9);
            this.gbxAgricola.Controls.Add(this.grpBoxRiesgos);
            this.gbxAgricola.Location = new System.Drawing.Point(11, 660);
            this.gbxAgricola.Name = "gbxAgricola";
            this.gbxAgricola.Size = new System.Drawing.Size(1063, 301);
            this.gbxAgricola.TabIndex = 8;
            this.gbxAgricola.TabStop = false;
            this.gbxAgricola.Enter += new System.EventHandler(this.gbxAgricola_Enter);
            // 
            // grpBoxTarifa
            // 
            this.grpBoxTarifa.Controls.Add(this.lblTotTarifaAgr);
            this.grpBoxTarifa.Controls.Add(this.txtTotTarifaAgr);
            this.grpBoxTarifa.Controls.Add(this.lblUtilidadAgr);
            this.grpBoxTarifa.Controls.Add(this.lblGtosExpedicionAgr);
            this.grpBoxTarifa.Controls.Add(this.txtGtosExpPolizaAgr);
            this.grpBoxTarifa.Controls.Add(this.txtUtilidadAgr);
            this.grpBoxTarifa.Controls.Add(this.lblPmaRiesgoAgr);
            this.grpBoxTarifa.Controls.Add(this.lblGtosAdqAgr);
            this.grpBoxTarifa.Controls.Add(this.lblGtosOperacionAgr);
            this.grpBoxTarifa.Controls.Add(this.txtGtosOperAgr);
            this.grpBoxTarifa.Controls.Add(this.txtGtosAdquisicionAgr);
            this.grpBoxTarifa.Controls.Add(this.txtPmaRiesgoAgr);
            this.grpBoxTarifa.Location = new System.Drawing.Point(446, 132);
            this.grpBoxTarifa.Name = "grpBoxTarifa";
            this.grpBoxTarifa.Size = new System.Drawing.Size(594, 65);
            this.grpBoxTarifa.TabIndex = 55;
            this.grpBoxTarifa.TabStop = false;
            this.grpBoxTarifa.Text = "Tarifa";
            // 
            // lblTotTarifaAgr
            // 
            this.lblTotTarifaAgr.AutoSize = true;
            this.lblTotTarifaAgr.Location = new System.Drawing.Point(497, 22);
            this.lblTotTarifaAgr.Name = "lblTotTarifaAgr";
            this.lblTotTarifaAgr.Size = new System.Drawing.Size(48, 20);
            this.lblTotTarifaAgr.TabIndex = 57;
            this.lblTotTarifaAgr.Text = "Total:";
            // 
            // txtTotTarifaAgr
            // 
            this.txtTotTarifaAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotTarifaAgr.Enabled = false;
            this.txtTotTarifaAgr.Location = new System.Drawing.Point(500, 39);
            this.txtTotTarifaAgr.Name = "txtTotTarifaAgr";
            this.txtTotTarifaAgr.ReadOnly = true;
            this.txtTotTarifaAgr.Size = new System.Drawing.Size(89, 26);
            this.txtTotTarifaAgr.TabIndex = 58;
            this.txtTotTarifaAgr.Text = "0";
            this.txtTotTarifaAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUtilidadAgr
            // 
            this.lblUtilidadAgr.AutoSize = true;
            this.lblUtilidadAgr.Location = new System.Drawing.Point(299, 22);
            this.lblUtilidadAgr.Name = "lblUtilidadAgr";
            this.lblUtilidadAgr.Size = new System.Drawing.Size(66, 20);
            this.lblUtilidadAgr.TabIndex = 54;
            this.lblUtilidadAgr.Text = "Utilidad:";
            // 
            // lblGtosExpedicionAgr
            // 
            this.lblGtosExpedicionAgr.AutoSize = true;
            this.lblGtosExpedicionAgr.Location = new System.Drawing.Point(395, 22);
            this.lblGtosExpedicionAgr.Name = "lblGtosExpedicionAgr";
            this.lblGtosExpedicionAgr.Size = new System.Drawing.Size(105, 20);
            this.lblGtosExpedicionAgr.TabIndex = 53;
            this.lblGtosExpedicionAgr.Text = "Gtos. ExpPol:";
            // 
            // txtGtosExpPolizaAgr
            // 
            this.txtGtosExpPolizaAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGtosExpPolizaAgr.Location = new System.Drawing.Point(398, 39);
            this.txtGtosExpPolizaAgr.Name = "txtGtosExpPolizaAgr";
            this.txtGtosExpPolizaAgr.Size = new System.Drawing.Size(89, 26);
            this.txtGtosExpPolizaAgr.TabIndex = 56;
            this.txtGtosExpPolizaAgr.Text = "0";
            this.txtGtosExpPolizaAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGtosExpPolizaAgr.TextChanged += new System.EventHandler(this.txtGtosExpPolizaAgr_TextChanged_1);
            // 
            // txtUtilidadAgr
            // 
            this.txtUtilidadAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUtilidadAgr.Location = new System.Drawing.Point(302, 39);
            this.txtUtilidadAgr.Name = "txtUtilidadAgr";
            this.txtUtilidadAgr.Size = new System.Drawing.Size(88, 26);
            this.txtUtilidadAgr.TabIndex = 55;
            this.txtUtilidadAgr.Text = "0";
            this.txtUtilidadAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUtilidadAgr.TextChanged += new System.EventHandler(this.txtUtilidadAgr_TextChanged);
            // 
            // lblPmaRiesgoAgr
            // 
            this.lblPmaRiesgoAgr.AutoSize = true;
            this.lblPmaRiesgoAgr.Location = new System.Drawing.Point(7, 22);
            this.lblPmaRiesgoAgr.Name = "lblPmaRiesgoAgr";
            this.lblPmaRiesgoAgr.Size = new System.Drawing.Size(103, 20);
            this.lblPmaRiesgoAgr.TabIndex = 41;
            this.lblPmaRiesgoAgr.Text = "PrimaRiesgo:";
            // 
            // lblGtosAdqAgr
            // 
            this.lblGtosAdqAgr.AutoSize = true;
            this.lblGtosAdqAgr.Location = new System.Drawing.Point(103, 22);
            this.lblGtosAdqAgr.Name = "lblGtosAdqAgr";
            this.lblGtosAdqAgr.Size = new System.Drawing.Size(85, 20);
            this.lblGtosAdqAgr.TabIndex = 40;
            this.lblGtosAdqAgr.Text = "Gtos. Adq:";
            // 
            // lblGtosOperacionAgr
            // 
            this.lblGtosOperacionAgr.AutoSize = true;
            this.lblGtosOperacionAgr.Location = new System.Drawing.Point(204, 22);
            this.lblGtosOperacionAgr.Name = "lblGtosOperacionAgr";
            this.lblGtosOperacionAgr.Size = new System.Drawing.Size(91, 20);
            this.lblGtosOperacionAgr.TabIndex = 39;
            this.lblGtosOperacionAgr.Text = "Gtos. Oper.";
            // 
            // txtGtosOperAgr
            // 
            this.txtGtosOperAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGtosOperAgr.Location = new System.Drawing.Point(207, 39);
            this.txtGtosOperAgr.Name = "txtGtosOperAgr";
            this.txtGtosOperAgr.Size = new System.Drawing.Size(89, 26);
            this.txtGtosOperAgr.TabIndex = 52;
            this.txtGtosOperAgr.Text = "0";
            this.txtGtosOperAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGtosOperAgr.TextChanged += new System.EventHandler(this.txtGtosOperAgr_TextChanged);
            // 
            // txtGtosAdquisicionAgr
            // 
            this.txtGtosAdquisicionAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGtosAdquisicionAgr.Location = new System.Drawing.Point(106, 39);
            this.txtGtosAdquisicionAgr.Name = "txtGtosAdquisicionAgr";
            this.txtGtosAdquisicionAgr.Size = new System.Drawing.Size(89, 26);
            this.txtGtosAdquisicionAgr.TabIndex = 51;
            this.txtGtosAdquisicionAgr.Text = "0";
            this.txtGtosAdquisicionAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGtosAdquisicionAgr.TextChanged += new System.EventHandler(this.txtGtosAdquisicionAgr_TextChanged);
            // 
            // txtPmaRiesgoAgr
            // 
            this.txtPmaRiesgoAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPmaRiesgoAgr.Location = new System.Drawing.Point(10, 39);
            this.txtPmaRiesgoAgr.Name = "txtPmaRiesgoAgr";
            this.txtPmaRiesgoAgr.Size = new System.Drawing.Size(88, 26);
            this.txtPmaRiesgoAgr.TabIndex = 50;
            this.txtPmaRiesgoAgr.Text = "0";
            this.txtPmaRiesgoAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPmaRiesgoAgr.TextChanged += new System.EventHandler(this.txtPmaRiesgoAgr_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTipoCambioAgr);
            this.groupBox1.Location = new System.Drawing.Point(729, 59);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(79, 63);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de Cambio";
            // 
            // txtTipoCambioAgr
            // 
            this.txtTipoCambioAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoCambioAgr.Location = new System.Drawing.Point(4, 34);
            this.txtTipoCambioAgr.Name = "txtTipoCambioAgr";
            this.txtTipoCambioAgr.Size = new System.Drawing.Size(70, 26);
            this.txtTipoCambioAgr.TabIndex = 53;
            this.txtTipoCambioAgr.Text = "1";
            this.txtTipoCambioAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipoCambioAgr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTipoCambioAgr_KeyPress);
            // 
            // gbxCoordenas
            // 
            this.gbxCoordenas.Controls.Add(this.btnModificar);
            this.gbxCoordenas.Controls.Add(this.TxtMinutosLatitud);
            this.gbxCoordenas.Controls.Add(this.TxtMinutosLongitud);
            this.gbxCoordenas.Controls.Add(this.TxtSegundosLong);
            this.gbxCoordenas.Controls.Add(this.TxtSegundosLatitud);
            this.gbxCoordenas.Controls.Add(this.btnEliminar);
            this.gbxCoordenas.Controls.Add(this.btnAgregar);
            this.gbxCoordenas.Controls.Add(this.label20);
            this.gbxCoordenas.Controls.Add(this.label21);
            this.gbxCoordenas.Controls.Add(this.label18);
            this.gbxCoordenas.Controls.Add(this.label19);
            this.gbxCoordenas.Controls.Add(this.label16);
            this.gbxCoordenas.Controls.Add(this.label17);
            this.gbxCoordenas.Controls.Add(this.label15);
            this.gbxCoordenas.Controls.Add(this.label22);
            this.gbxCoordenas.Controls.Add(this.LblLongitud);
            this.gbxCoordenas.Controls.Add(this.TxtGrandosLong);
            this.gbxCoordenas.Controls.Add(this.LblLatitud);
            this.gbxCoordenas.Controls.Add(this.TxtGradosLatitud);
            this.gbxCoordenas.Controls.Add(this.grdCoordenas);
            this.gbxCoordenas.Location = new System.Drawing.Point(0, 195);
            this.gbxCoordenas.Margin = new System.Windows.Forms.Padding(2);
            this.gbxCoordenas.Name = "gbxCoordenas";
            this.gbxCoordenas.Padding = new System.Windows.Forms.Padding(2);
            this.gbxCoordenas.Size = new System.Drawing.Size(1040, 109);
            this.gbxCoordenas.TabIndex = 7;
            this.gbxCoordenas.TabStop = false;
            this.gbxCoordenas.Text = "Coordenas Geográficas Poligono del Predio Asegurado";
            // 
            // btnModificar
            // 
            this.btnModificar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModificar.Location = new System.Drawing.Point(335, 51);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(86, 24);
            this.btnModificar.TabIndex = 61;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // TxtMinutosLatitud
            // 
            this.TxtMinutosLatitud.Location = new System.Drawing.Point(130, 20);
            this.TxtMinutosLatitud.Margin = new System.Windows.Forms.Padding(2);
            this.TxtMinutosLatitud.Mask = "00";
            this.TxtMinutosLatitud.Name = "TxtMinutosLatitud";
            this.TxtMinutosLatitud.Size = new System.Drawing.Size(42, 26);
            this.TxtMinutosLatitud.TabIndex = 55;
            this.TxtMinutosLatitud.Text = "00";
            this.TxtMinutosLatitud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMinutosLatitud_KeyPress);
            // 
            // TxtMinutosLongitud
            // 
            this.TxtMinutosLongitud.Location = new System.Drawing.Point(130, 58);
            this.TxtMinutosLongitud.Margin = new System.Windows.Forms.Padding(2);
            this.TxtMinutosLongitud.Mask = "00";
            this.TxtMinutosLongitud.Name = "TxtMinutosLongitud";
            this.TxtMinutosLongitud.Size = new System.Drawing.Size(42, 26);
            this.TxtMinutosLongitud.TabIndex = 58;
            this.TxtMinutosLongitud.Text = "00";
            this.TxtMinutosLongitud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMinutosLongitud_KeyPress);
            // 
            // TxtSegundosLong
            // 
            this.TxtSegundosLong.Location = new System.Drawing.Point(199, 55);
            this.TxtSegundosLong.Margin = new System.Windows.Forms.Padding(2);
            this.TxtSegundosLong.Mask = "00.00";
            this.TxtSegundosLong.Name = "TxtSegundosLong";
            this.TxtSegundosLong.Size = new System.Drawing.Size(52, 26);
            this.TxtSegundosLong.TabIndex = 59;
            this.TxtSegundosLong.Text = "0000";
            this.TxtSegundosLong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSegundosLong_KeyPress);
            // 
            // TxtSegundosLatitud
            // 
            this.TxtSegundosLatitud.Location = new System.Drawing.Point(199, 18);
            this.TxtSegundosLatitud.Margin = new System.Windows.Forms.Padding(2);
            this.TxtSegundosLatitud.Mask = "00.00";
            this.TxtSegundosLatitud.Name = "TxtSegundosLatitud";
            this.TxtSegundosLatitud.Size = new System.Drawing.Size(52, 26);
            this.TxtSegundosLatitud.TabIndex = 56;
            this.TxtSegundosLatitud.Text = "0000";
            this.TxtSegundosLatitud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSegundosLatitud_KeyPress);
            // 
            // btnEliminar
            // 
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEliminar.Location = new System.Drawing.Point(332, 80);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(89, 24);
            this.btnEliminar.TabIndex = 62;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAgregar.Location = new System.Drawing.Point(336, 21);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(85, 24);
            this.btnAgregar.TabIndex = 60;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(288, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 20);
            this.label20.TabIndex = 66;
            this.label20.Text = "O";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(288, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 20);
            this.label21.TabIndex = 65;
            this.label21.Text = "N";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(272, 58);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(15, 20);
            this.label18.TabIndex = 64;
            this.label18.Text = "\'\'";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(272, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 20);
            this.label19.TabIndex = 63;
            this.label19.Text = "\'\'";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(175, 58);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(12, 20);
            this.label16.TabIndex = 62;
            this.label16.Text = "\'";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(175, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(12, 20);
            this.label17.TabIndex = 61;
            this.label17.Text = "\'";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(114, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 20);
            this.label15.TabIndex = 60;
            this.label15.Text = "°";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(114, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 20);
            this.label22.TabIndex = 59;
            this.label22.Text = "°";
            // 
            // LblLongitud
            // 
            this.LblLongitud.AutoSize = true;
            this.LblLongitud.Location = new System.Drawing.Point(16, 58);
            this.LblLongitud.Name = "LblLongitud";
            this.LblLongitud.Size = new System.Drawing.Size(71, 20);
            this.LblLongitud.TabIndex = 55;
            this.LblLongitud.Text = "Longitud";
            // 
            // TxtGrandosLong
            // 
            this.TxtGrandosLong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtGrandosLong.Location = new System.Drawing.Point(71, 58);
            this.TxtGrandosLong.MaxLength = 3;
            this.TxtGrandosLong.Name = "TxtGrandosLong";
            this.TxtGrandosLong.Size = new System.Drawing.Size(42, 26);
            this.TxtGrandosLong.TabIndex = 57;
            this.TxtGrandosLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtGrandosLong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtGrandosLong_KeyPress);
            // 
            // LblLatitud
            // 
            this.LblLatitud.AutoSize = true;
            this.LblLatitud.Location = new System.Drawing.Point(16, 21);
            this.LblLatitud.Name = "LblLatitud";
            this.LblLatitud.Size = new System.Drawing.Size(58, 20);
            this.LblLatitud.TabIndex = 51;
            this.LblLatitud.Text = "Latitud";
            // 
            // TxtGradosLatitud
            // 
            this.TxtGradosLatitud.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtGradosLatitud.Location = new System.Drawing.Point(71, 21);
            this.TxtGradosLatitud.MaxLength = 3;
            this.TxtGradosLatitud.Name = "TxtGradosLatitud";
            this.TxtGradosLatitud.Size = new System.Drawing.Size(42, 26);
            this.TxtGradosLatitud.TabIndex = 54;
            this.TxtGradosLatitud.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtGradosLatitud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtGradosLatitud_KeyPress);
            // 
            // grdCoordenas
            // 
            this.grdCoordenas.AllowUserToAddRows = false;
            this.grdCoordenas.AllowUserToDeleteRows= false;
            this.grdCoordenas.AllowUserToOrderColumns = true;
            this.grdCoordenas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCoordenas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCoordenas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdCoordenas.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdCoordenas.Location = new System.Drawing.Point(446, 12);
            this.grdCoordenas.Name = "grdCoordenas";
            this.grdCoordenas.ReadOnly = true;
            this.grdCoordenas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCoordenas.Size = new System.Drawing.Size(589, 96);
            this.grdCoordenas.TabIndex = 63;
            this.grdCoordenas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCoordenas_CellContentClick);
            this.grdCoordenas.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdCoordenas_CellMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label48);
            this.panel1.Controls.Add(this.label47);
            this.panel1.Controls.Add(this.cboCicloAgr);
            this.panel1.Controls.Add(this.cboCultivoAgr);
            this.panel1.Controls.Add(this.label49);
            this.panel1.Controls.Add(this.cboTipoCultivoAgr);
            this.panel1.Controls.Add(this.label50);
            this.panel1.Controls.Add(this.txtVigenciaInicioAgr);
            this.panel1.Controls.Add(this.txtFechaPagoAgr);
            this.panel1.Controls.Add(this.txtVigenciaFinAgr);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.label51);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Location = new System.Drawing.Point(5, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1032, 48);
            this.panel1.TabIndex = 0;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(91, 2);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(60, 20);
            this.label48.TabIndex = 12;
            this.label48.Text = "Cultivo:";
            this.label48.Click += new System.EventHandler(this.label48_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(4, 2);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(47, 20);
            this.label47.TabIndex = 10;
            this.label47.Text = "Ciclo:";
            // 
            // cboCicloAgr
            // 
            this.cboCicloAgr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCicloAgr.FormattingEnabled = true;
            this.cboCicloAgr.Location = new System.Drawing.Point(6, 17);
            this.cboCicloAgr.Name = "cboCicloAgr";
            this.cboCicloAgr.Size = new System.Drawing.Size(82, 28);
            this.cboCicloAgr.TabIndex = 37;
            // 
            // cboCultivoAgr
            // 
            this.cboCultivoAgr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCultivoAgr.FormattingEnabled = true;
            this.cboCultivoAgr.Location = new System.Drawing.Point(93, 17);
            this.cboCultivoAgr.Name = "cboCultivoAgr";
            this.cboCultivoAgr.Size = new System.Drawing.Size(231, 28);
            this.cboCultivoAgr.TabIndex = 38;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(326, 2);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(94, 20);
            this.label49.TabIndex = 14;
            this.label49.Text = "Tipo Cultivo:";
            // 
            // cboTipoCultivoAgr
            // 
            this.cboTipoCultivoAgr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCultivoAgr.FormattingEnabled = true;
            this.cboTipoCultivoAgr.Location = new System.Drawing.Point(332, 16);
            this.cboTipoCultivoAgr.Name = "cboTipoCultivoAgr";
            this.cboTipoCultivoAgr.Size = new System.Drawing.Size(120, 28);
            this.cboTipoCultivoAgr.TabIndex = 39;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(530, 2);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(152, 20);
            this.label50.TabIndex = 16;
            this.label50.Text = "Vigencia del seguro:";
            // 
            // txtVigenciaInicioAgr
            // 
            this.txtVigenciaInicioAgr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtVigenciaInicioAgr.Location = new System.Drawing.Point(499, 16);
            this.txtVigenciaInicioAgr.Name = "txtVigenciaInicioAgr";
            this.txtVigenciaInicioAgr.Size = new System.Drawing.Size(102, 26);
            this.txtVigenciaInicioAgr.TabIndex = 40;
            // 
            // txtFechaPagoAgr
            // 
            this.txtFechaPagoAgr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFechaPagoAgr.Location = new System.Drawing.Point(777, 15);
            this.txtFechaPagoAgr.Name = "txtFechaPagoAgr";
            this.txtFechaPagoAgr.Size = new System.Drawing.Size(118, 26);
            this.txtFechaPagoAgr.TabIndex = 42;
            // 
            // txtVigenciaFinAgr
            // 
            this.txtVigenciaFinAgr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtVigenciaFinAgr.Location = new System.Drawing.Point(658, 16);
            this.txtVigenciaFinAgr.Name = "txtVigenciaFinAgr";
            this.txtVigenciaFinAgr.Size = new System.Drawing.Size(101, 26);
            this.txtVigenciaFinAgr.TabIndex = 41;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(775, 2);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(121, 20);
            this.label53.TabIndex = 21;
            this.label53.Text = "Fecha de Pago:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(461, 18);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(50, 20);
            this.label51.TabIndex = 19;
            this.label51.Text = "Inicio:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(606, 18);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(70, 20);
            this.label52.TabIndex = 20;
            this.label52.Text = "Término:";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.txtIdPredio);
            this.groupBox14.Location = new System.Drawing.Point(811, 60);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(76, 63);
            this.groupBox14.TabIndex = 6;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Id Predio";
            // 
            // txtIdPredio
            // 
            this.txtIdPredio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdPredio.Location = new System.Drawing.Point(8, 34);
            this.txtIdPredio.Name = "txtIdPredio";
            this.txtIdPredio.Size = new System.Drawing.Size(60, 26);
            this.txtIdPredio.TabIndex = 55;
            this.txtIdPredio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpBoxPrimas
            // 
            this.grpBoxPrimas.Controls.Add(this.label60);
            this.grpBoxPrimas.Controls.Add(this.label61);
            this.grpBoxPrimas.Controls.Add(this.label62);
            this.grpBoxPrimas.Controls.Add(this.txtPrimasCobradasTotalAgr);
            this.grpBoxPrimas.Controls.Add(this.txtPrimasCobradasGobFederalAgr);
            this.grpBoxPrimas.Controls.Add(this.txtPrimasCobradasAseguradoAgr);
            this.grpBoxPrimas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxPrimas.Location = new System.Drawing.Point(2, 135);
            this.grpBoxPrimas.Name = "grpBoxPrimas";
            this.grpBoxPrimas.Size = new System.Drawing.Size(433, 59);
            this.grpBoxPrimas.TabIndex = 5;
            this.grpBoxPrimas.TabStop = false;
            this.grpBoxPrimas.Text = "Primas cobradas";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(11, 16);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(91, 20);
            this.label60.TabIndex = 41;
            this.label60.Text = "Asegurado:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(103, 16);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(106, 20);
            this.label61.TabIndex = 40;
            this.label61.Text = "Gob. Federal:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(203, 16);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(48, 20);
            this.label62.TabIndex = 39;
            this.label62.Text = "Total:";
            // 
            // txtPrimasCobradasTotalAgr
            // 
            this.txtPrimasCobradasTotalAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasCobradasTotalAgr.Enabled = false;
            this.txtPrimasCobradasTotalAgr.Location = new System.Drawing.Point(212, 33);
            this.txtPrimasCobradasTotalAgr.Name = "txtPrimasCobradasTotalAgr";
            this.txtPrimasCobradasTotalAgr.Size = new System.Drawing.Size(89, 26);
            this.txtPrimasCobradasTotalAgr.TabIndex = 52;
            this.txtPrimasCobradasTotalAgr.Text = "0";
            this.txtPrimasCobradasTotalAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasCobradasTotalAgr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasCobradasTotalAgr_KeyPress);
            // 
            // txtPrimasCobradasGobFederalAgr
            // 
            this.txtPrimasCobradasGobFederalAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasCobradasGobFederalAgr.Location = new System.Drawing.Point(111, 33);
            this.txtPrimasCobradasGobFederalAgr.Name = "txtPrimasCobradasGobFederalAgr";
            this.txtPrimasCobradasGobFederalAgr.Size = new System.Drawing.Size(89, 26);
            this.txtPrimasCobradasGobFederalAgr.TabIndex = 51;
            this.txtPrimasCobradasGobFederalAgr.Text = "0";
            this.txtPrimasCobradasGobFederalAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasCobradasGobFederalAgr.TextChanged += new System.EventHandler(this.txtPrimasCobradasGobFederalAgr_TextChanged);
            this.txtPrimasCobradasGobFederalAgr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasCobradasGobFederalAgr_KeyPress);
            // 
            // txtPrimasCobradasAseguradoAgr
            // 
            this.txtPrimasCobradasAseguradoAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasCobradasAseguradoAgr.Location = new System.Drawing.Point(15, 33);
            this.txtPrimasCobradasAseguradoAgr.Name = "txtPrimasCobradasAseguradoAgr";
            this.txtPrimasCobradasAseguradoAgr.Size = new System.Drawing.Size(88, 26);
            this.txtPrimasCobradasAseguradoAgr.TabIndex = 50;
            this.txtPrimasCobradasAseguradoAgr.Text = "0";
            this.txtPrimasCobradasAseguradoAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasCobradasAseguradoAgr.TextChanged += new System.EventHandler(this.txtPrimasCobradasAseguradoAgr_TextChanged);
            this.txtPrimasCobradasAseguradoAgr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasCobradasAseguradoAgr_KeyPress);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txtSumaAseguradaAgr);
            this.groupBox11.Location = new System.Drawing.Point(636, 59);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(88, 64);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Suma Asegurada";
            // 
            // txtSumaAseguradaAgr
            // 
            this.txtSumaAseguradaAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSumaAseguradaAgr.Location = new System.Drawing.Point(6, 34);
            this.txtSumaAseguradaAgr.Name = "txtSumaAseguradaAgr";
            this.txtSumaAseguradaAgr.Size = new System.Drawing.Size(77, 26);
            this.txtSumaAseguradaAgr.TabIndex = 49;
            this.txtSumaAseguradaAgr.Text = "0";
            this.txtSumaAseguradaAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumaAseguradaAgr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSumaAseguradaAgr_KeyPress);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtSuperficieAseguradaAgr);
            this.groupBox10.Location = new System.Drawing.Point(538, 59);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(94, 65);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Superficie Asegurada";
            // 
            // txtSuperficieAseguradaAgr
            // 
            this.txtSuperficieAseguradaAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuperficieAseguradaAgr.Location = new System.Drawing.Point(9, 34);
            this.txtSuperficieAseguradaAgr.Name = "txtSuperficieAseguradaAgr";
            this.txtSuperficieAseguradaAgr.Size = new System.Drawing.Size(77, 26);
            this.txtSuperficieAseguradaAgr.TabIndex = 48;
            this.txtSuperficieAseguradaAgr.Text = "0";
            this.txtSuperficieAseguradaAgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSuperficieAseguradaAgr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuperficieAseguradaAgr_KeyPress);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label56);
            this.groupBox9.Controls.Add(this.txtNumeroPagoAgr1);
            this.groupBox9.Controls.Add(this.txtNumeroPagoAgr2);
            this.groupBox9.Location = new System.Drawing.Point(403, 59);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(132, 65);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Número de pago";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(57, 34);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(19, 25);
            this.label56.TabIndex = 31;
            this.label56.Text = "/";
            // 
            // txtNumeroPagoAgr1
            // 
            this.txtNumeroPagoAgr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroPagoAgr1.Location = new System.Drawing.Point(4, 34);
            this.txtNumeroPagoAgr1.Name = "txtNumeroPagoAgr1";
            this.txtNumeroPagoAgr1.Size = new System.Drawing.Size(52, 26);
            this.txtNumeroPagoAgr1.TabIndex = 46;
            this.txtNumeroPagoAgr1.Text = "1";
            this.txtNumeroPagoAgr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroPagoAgr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeroPagoAgr1_KeyPress);
            // 
            // txtNumeroPagoAgr2
            // 
            this.txtNumeroPagoAgr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroPagoAgr2.Location = new System.Drawing.Point(71, 34);
            this.txtNumeroPagoAgr2.Name = "txtNumeroPagoAgr2";
            this.txtNumeroPagoAgr2.Size = new System.Drawing.Size(52, 26);
            this.txtNumeroPagoAgr2.TabIndex = 47;
            this.txtNumeroPagoAgr2.Text = "1";
            this.txtNumeroPagoAgr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroPagoAgr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeroPagoAgr2_KeyPress);
            // 
            // grpBoxRiesgos
            // 
            this.grpBoxRiesgos.Controls.Add(this.btnAgregarRiesgoAgr);
            this.grpBoxRiesgos.Controls.Add(this.label55);
            this.grpBoxRiesgos.Controls.Add(this.txtRiesgosAgr);
            this.grpBoxRiesgos.Controls.Add(this.label54);
            this.grpBoxRiesgos.Controls.Add(this.cboTipoSeguroAgr);
            this.grpBoxRiesgos.Location = new System.Drawing.Point(13, 59);
            this.grpBoxRiesgos.Name = "grpBoxRiesgos";
            this.grpBoxRiesgos.Size = new System.Drawing.Size(384, 65);
            this.grpBoxRiesgos.TabIndex = 1;
            this.grpBoxRiesgos.TabStop = false;
            this.grpBoxRiesgos.Text = "Riesgos Cubiertos";
            // 
            // btnAgregarRiesgoAgr
            // 
            this.btnAgregarRiesgoAgr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAgregarRiesgoAgr.Location = new System.Drawing.Point(319, 35);
            this.btnAgregarRiesgoAgr.Name = "btnAgregarRiesgoAgr";
            this.btnAgregarRiesgoAgr.Size = new System.Drawing.Size(55, 26);
            this.btnAgregarRiesgoAgr.TabIndex = 45;
            this.btnAgregarRiesgoAgr.Text = "Agregar";
            this.btnAgregarRiesgoAgr.UseVisualStyleBackColor = true;
            this.btnAgregarRiesgoAgr.Click += new System.EventHandler(this.btnAgregarRiesgoAgr_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(189, 19);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(71, 20);
            this.label55.TabIndex = 26;
            this.label55.Text = "Riesgos:";
            // 
            // txtRiesgosAgr
            // 
            this.txtRiesgosAgr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRiesgosAgr.Enabled = false;
            this.txtRiesgosAgr.Location = new System.Drawing.Point(192, 35);
            this.txtRiesgosAgr.Name = "txtRiesgosAgr";
            this.txtRiesgosAgr.Size = new System.Drawing.Size(125, 26);
            this.txtRiesgosAgr.TabIndex = 44;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(2, 19);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(118, 20);
            this.label54.TabIndex = 24;
            this.label54.Text = "Tipo de seguro:";
            // 
            // cboTipoSeguroAgr
            // 
            this.cboTipoSeguroAgr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoSeguroAgr.FormattingEnabled = true;
            this.cboTipoSeguroAgr.Location = new System.Drawing.Point(5, 35);
            this.cboTipoSeguroAgr.Name = "cboTipoSeguroAgr";
            this.cboTipoSeguroAgr.Size = new System.Drawing.Size(181, 28);
            this.cboTipoSeguroAgr.TabIndex = 43;
            // 
            // gbxGanadero
            // 
            this.gbxGanadero.BackColor = System.Drawing.Color.White;
            this.gbxGanadero.Controls.Add(this.gbxTarifa);
            this.gbxGanadero.Controls.Add(this.cboEjercicioGan);
            this.gbxGanadero.Controls.Add(this.groupBox20);
            this.gbxGanadero.Controls.Add(this.grbxTpoCambio);
            this.gbxGanadero.Controls.Add(this.gbxPmasCobradas);
            this.gbxGanadero.Controls.Add(this.groupBoxPrimasEmitidas);
            this.gbxGanadero.Controls.Add(this.gbxCabezasUnidades);
            this.gbxGanadero.Controls.Add(this.groupBox15);
            this.gbxGanadero.Controls.Add(this.groupBox7);
            this.gbxGanadero.Controls.Add(this.label72);
            this.gbxGanadero.Controls.Add(this.txtFechaDePagoGan);
            this.gbxGanadero.Controls.Add(this.label66);
            this.gbxGanadero.Controls.Add(this.label67);
            this.gbxGanadero.Controls.Add(this.label68);
            this.gbxGanadero.Controls.Add(this.txtVigenciaTerminoGan);
            this.gbxGanadero.Controls.Add(this.txtVigenciaInicioGan);
            this.gbxGanadero.Controls.Add(this.label69);
            this.gbxGanadero.Controls.Add(this.cboFuncionGan);
            this.gbxGanadero.Controls.Add(this.label70);
            this.gbxGanadero.Controls.Add(this.cboEspecieGan);
            this.gbxGanadero.Controls.Add(this.label71);
            this.gbxGanadero.Location = new System.Drawing.Point(10, 660);
            this.gbxGanadero.Name = "gbxGanadero";
            this.gbxGanadero.Size = new System.Drawing.Size(1063, 301);
            this.gbxGanadero.TabIndex = 13;
            this.gbxGanadero.TabStop = false;
            this.gbxGanadero.Enter += new System.EventHandler(this.gbxGanadero_Enter);
            // 
            // gbxTarifa
            // 
            this.gbxTarifa.Controls.Add(this.lblTotalTarifaGan);
            this.gbxTarifa.Controls.Add(this.txtTotTarifaGan);
            this.gbxTarifa.Controls.Add(this.lblGtosExpPolizaGan);
            this.gbxTarifa.Controls.Add(this.txtGtosExpGan);
            this.gbxTarifa.Controls.Add(this.lblUtilidadGan);
            this.gbxTarifa.Controls.Add(this.txtUtilidadGan);
            this.gbxTarifa.Controls.Add(this.lblGtosOperGan);
            this.gbxTarifa.Controls.Add(this.txtGtosOperGan);
            this.gbxTarifa.Controls.Add(this.lblGtosAdqGan);
            this.gbxTarifa.Controls.Add(this.txtGtosAdqGan);
            this.gbxTarifa.Controls.Add(this.lblPmaRiesgoGan);
            this.gbxTarifa.Controls.Add(this.txtPmaRiesgoGan);
            this.gbxTarifa.Location = new System.Drawing.Point(6, 198);
            this.gbxTarifa.Name = "gbxTarifa";
            this.gbxTarifa.Size = new System.Drawing.Size(874, 77);
            this.gbxTarifa.TabIndex = 65;
            this.gbxTarifa.TabStop = false;
            this.gbxTarifa.Text = "Tarifa";
            // 
            // lblTotalTarifaGan
            // 
            this.lblTotalTarifaGan.AutoSize = true;
            this.lblTotalTarifaGan.Location = new System.Drawing.Point(603, 15);
            this.lblTotalTarifaGan.Name = "lblTotalTarifaGan";
            this.lblTotalTarifaGan.Size = new System.Drawing.Size(44, 20);
            this.lblTotalTarifaGan.TabIndex = 79;
            this.lblTotalTarifaGan.Text = "Total";
            // 
            // txtTotTarifaGan
            // 
            this.txtTotTarifaGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotTarifaGan.Enabled = false;
            this.txtTotTarifaGan.Location = new System.Drawing.Point(606, 38);
            this.txtTotTarifaGan.Name = "txtTotTarifaGan";
            this.txtTotTarifaGan.Size = new System.Drawing.Size(88, 26);
            this.txtTotTarifaGan.TabIndex = 80;
            this.txtTotTarifaGan.Text = "0";
            this.txtTotTarifaGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGtosExpPolizaGan
            // 
            this.lblGtosExpPolizaGan.AutoSize = true;
            this.lblGtosExpPolizaGan.Location = new System.Drawing.Point(476, 15);
            this.lblGtosExpPolizaGan.Name = "lblGtosExpPolizaGan";
            this.lblGtosExpPolizaGan.Size = new System.Drawing.Size(121, 20);
            this.lblGtosExpPolizaGan.TabIndex = 77;
            this.lblGtosExpPolizaGan.Text = "Gtos Exp.Poliza";
            // 
            // txtGtosExpGan
            // 
            this.txtGtosExpGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGtosExpGan.Location = new System.Drawing.Point(475, 38);
            this.txtGtosExpGan.Name = "txtGtosExpGan";
            this.txtGtosExpGan.Size = new System.Drawing.Size(120, 26);
            this.txtGtosExpGan.TabIndex = 78;
            this.txtGtosExpGan.Text = "0";
            this.txtGtosExpGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGtosExpGan.TextChanged += new System.EventHandler(this.txtGtosExpGan_TextChanged);
            // 
            // lblUtilidadGan
            // 
            this.lblUtilidadGan.AutoSize = true;
            this.lblUtilidadGan.Location = new System.Drawing.Point(371, 15);
            this.lblUtilidadGan.Name = "lblUtilidadGan";
            this.lblUtilidadGan.Size = new System.Drawing.Size(62, 20);
            this.lblUtilidadGan.TabIndex = 75;
            this.lblUtilidadGan.Text = "Utilidad";
            // 
            // txtUtilidadGan
            // 
            this.txtUtilidadGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUtilidadGan.Location = new System.Drawing.Point(374, 38);
            this.txtUtilidadGan.Name = "txtUtilidadGan";
            this.txtUtilidadGan.Size = new System.Drawing.Size(88, 26);
            this.txtUtilidadGan.TabIndex = 76;
            this.txtUtilidadGan.Text = "0";
            this.txtUtilidadGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUtilidadGan.TextChanged += new System.EventHandler(this.txtUtilidadGan_TextChanged);
            // 
            // lblGtosOperGan
            // 
            this.lblGtosOperGan.AutoSize = true;
            this.lblGtosOperGan.Location = new System.Drawing.Point(237, 15);
            this.lblGtosOperGan.Name = "lblGtosOperGan";
            this.lblGtosOperGan.Size = new System.Drawing.Size(125, 20);
            this.lblGtosOperGan.TabIndex = 73;
            this.lblGtosOperGan.Text = "Gtos Operacion:";
            // 
            // txtGtosOperGan
            // 
            this.txtGtosOperGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGtosOperGan.Location = new System.Drawing.Point(239, 38);
            this.txtGtosOperGan.Name = "txtGtosOperGan";
            this.txtGtosOperGan.Size = new System.Drawing.Size(123, 26);
            this.txtGtosOperGan.TabIndex = 74;
            this.txtGtosOperGan.Text = "0";
            this.txtGtosOperGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGtosOperGan.TextChanged += new System.EventHandler(this.txtGtosOperGan_TextChanged);
            // 
            // lblGtosAdqGan
            // 
            this.lblGtosAdqGan.AutoSize = true;
            this.lblGtosAdqGan.Location = new System.Drawing.Point(107, 15);
            this.lblGtosAdqGan.Name = "lblGtosAdqGan";
            this.lblGtosAdqGan.Size = new System.Drawing.Size(124, 20);
            this.lblGtosAdqGan.TabIndex = 71;
            this.lblGtosAdqGan.Text = "Gtos Aquisicion:";
            // 
            // txtGtosAdqGan
            // 
            this.txtGtosAdqGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGtosAdqGan.Location = new System.Drawing.Point(110, 38);
            this.txtGtosAdqGan.Name = "txtGtosAdqGan";
            this.txtGtosAdqGan.Size = new System.Drawing.Size(117, 26);
            this.txtGtosAdqGan.TabIndex = 72;
            this.txtGtosAdqGan.Text = "0";
            this.txtGtosAdqGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGtosAdqGan.TextChanged += new System.EventHandler(this.txtGtosAdqGan_TextChanged);
            // 
            // lblPmaRiesgoGan
            // 
            this.lblPmaRiesgoGan.AutoSize = true;
            this.lblPmaRiesgoGan.Location = new System.Drawing.Point(8, 15);
            this.lblPmaRiesgoGan.Name = "lblPmaRiesgoGan";
            this.lblPmaRiesgoGan.Size = new System.Drawing.Size(95, 20);
            this.lblPmaRiesgoGan.TabIndex = 69;
            this.lblPmaRiesgoGan.Text = "PmaRiesgo:";
            // 
            // txtPmaRiesgoGan
            // 
            this.txtPmaRiesgoGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPmaRiesgoGan.Location = new System.Drawing.Point(11, 38);
            this.txtPmaRiesgoGan.Name = "txtPmaRiesgoGan";
            this.txtPmaRiesgoGan.Size = new System.Drawing.Size(88, 26);
            this.txtPmaRiesgoGan.TabIndex = 70;
            this.txtPmaRiesgoGan.Text = "0";
            this.txtPmaRiesgoGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPmaRiesgoGan.TextChanged += new System.EventHandler(this.txtPmaRiesgoGan_TextChanged);
            // 
            // cboEjercicioGan
            // 
            this.cboEjercicioGan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEjercicioGan.FormattingEnabled = true;
            this.cboEjercicioGan.Location = new System.Drawing.Point(355, 31);
            this.cboEjercicioGan.Name = "cboEjercicioGan";
            this.cboEjercicioGan.Size = new System.Drawing.Size(97, 28);
            this.cboEjercicioGan.TabIndex = 53;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label86);
            this.groupBox20.Controls.Add(this.txtSumaAseguradaGan);
            this.groupBox20.Location = new System.Drawing.Point(12, 127);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(111, 65);
            this.groupBox20.TabIndex = 61;
            this.groupBox20.TabStop = false;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 16);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(137, 20);
            this.label86.TabIndex = 35;
            this.label86.Text = "Suma Asegurada:";
            // 
            // txtSumaAseguradaGan
            // 
            this.txtSumaAseguradaGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSumaAseguradaGan.Location = new System.Drawing.Point(9, 32);
            this.txtSumaAseguradaGan.Name = "txtSumaAseguradaGan";
            this.txtSumaAseguradaGan.Size = new System.Drawing.Size(85, 26);
            this.txtSumaAseguradaGan.TabIndex = 64;
            this.txtSumaAseguradaGan.Text = "0";
            this.txtSumaAseguradaGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumaAseguradaGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSumaAseguradaGan_KeyPress);
            // 
            // grbxTpoCambio
            // 
            this.grbxTpoCambio.Controls.Add(this.label78);
            this.grbxTpoCambio.Controls.Add(this.txtTipoCambioGan);
            this.grbxTpoCambio.Location = new System.Drawing.Point(752, 127);
            this.grbxTpoCambio.Name = "grbxTpoCambio";
            this.grbxTpoCambio.Size = new System.Drawing.Size(127, 65);
            this.grbxTpoCambio.TabIndex = 64;
            this.grbxTpoCambio.TabStop = false;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 16);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(120, 20);
            this.label78.TabIndex = 35;
            this.label78.Text = "Tipo de cambio:";
            // 
            // txtTipoCambioGan
            // 
            this.txtTipoCambioGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoCambioGan.Location = new System.Drawing.Point(9, 32);
            this.txtTipoCambioGan.Name = "txtTipoCambioGan";
            this.txtTipoCambioGan.Size = new System.Drawing.Size(92, 26);
            this.txtTipoCambioGan.TabIndex = 71;
            this.txtTipoCambioGan.Text = "1";
            this.txtTipoCambioGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipoCambioGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTipoCambioGan_KeyPress);
            // 
            // gbxPmasCobradas
            // 
            this.gbxPmasCobradas.Controls.Add(this.label79);
            this.gbxPmasCobradas.Controls.Add(this.label80);
            this.gbxPmasCobradas.Controls.Add(this.label81);
            this.gbxPmasCobradas.Controls.Add(this.txtPrimasCobradasTotalGan);
            this.gbxPmasCobradas.Controls.Add(this.txtPrimasCobradasGobFederalGan);
            this.gbxPmasCobradas.Controls.Add(this.txtPrimasCobradasAseguradoGan);
            this.gbxPmasCobradas.Location = new System.Drawing.Point(440, 127);
            this.gbxPmasCobradas.Name = "gbxPmasCobradas";
            this.gbxPmasCobradas.Size = new System.Drawing.Size(306, 65);
            this.gbxPmasCobradas.TabIndex = 63;
            this.gbxPmasCobradas.TabStop = false;
            this.gbxPmasCobradas.Text = "Primas cobradas";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(9, 19);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(91, 20);
            this.label79.TabIndex = 41;
            this.label79.Text = "Asegurado:";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(105, 14);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(106, 20);
            this.label80.TabIndex = 40;
            this.label80.Text = "Gob. Federal:";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(206, 19);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(48, 20);
            this.label81.TabIndex = 39;
            this.label81.Text = "Total:";
            // 
            // txtPrimasCobradasTotalGan
            // 
            this.txtPrimasCobradasTotalGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasCobradasTotalGan.Enabled = false;
            this.txtPrimasCobradasTotalGan.Location = new System.Drawing.Point(209, 35);
            this.txtPrimasCobradasTotalGan.Name = "txtPrimasCobradasTotalGan";
            this.txtPrimasCobradasTotalGan.Size = new System.Drawing.Size(89, 26);
            this.txtPrimasCobradasTotalGan.TabIndex = 70;
            this.txtPrimasCobradasTotalGan.Text = "0";
            this.txtPrimasCobradasTotalGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasCobradasTotalGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasCobradasTotalGan_KeyPress);
            // 
            // txtPrimasCobradasGobFederalGan
            // 
            this.txtPrimasCobradasGobFederalGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasCobradasGobFederalGan.Location = new System.Drawing.Point(108, 35);
            this.txtPrimasCobradasGobFederalGan.Name = "txtPrimasCobradasGobFederalGan";
            this.txtPrimasCobradasGobFederalGan.Size = new System.Drawing.Size(89, 26);
            this.txtPrimasCobradasGobFederalGan.TabIndex = 69;
            this.txtPrimasCobradasGobFederalGan.Text = "0";
            this.txtPrimasCobradasGobFederalGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasCobradasGobFederalGan.TextChanged += new System.EventHandler(this.txtPrimasCobradasGobFederalGan_TextChanged);
            this.txtPrimasCobradasGobFederalGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasCobradasGobFederalGan_KeyPress);
            // 
            // txtPrimasCobradasAseguradoGan
            // 
            this.txtPrimasCobradasAseguradoGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasCobradasAseguradoGan.Location = new System.Drawing.Point(12, 35);
            this.txtPrimasCobradasAseguradoGan.Name = "txtPrimasCobradasAseguradoGan";
            this.txtPrimasCobradasAseguradoGan.Size = new System.Drawing.Size(88, 26);
            this.txtPrimasCobradasAseguradoGan.TabIndex = 68;
            this.txtPrimasCobradasAseguradoGan.Text = "0";
            this.txtPrimasCobradasAseguradoGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasCobradasAseguradoGan.TextChanged += new System.EventHandler(this.txtPrimasCobradasAseguradoGan_TextChanged);
            this.txtPrimasCobradasAseguradoGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasCobradasAseguradoGan_KeyPress);
            // 
            // groupBoxPrimasEmitidas
            // 
            this.groupBoxPrimasEmitidas.Controls.Add(this.label82);
            this.groupBoxPrimasEmitidas.Controls.Add(this.label83);
            this.groupBoxPrimasEmitidas.Controls.Add(this.label84);
            this.groupBoxPrimasEmitidas.Controls.Add(this.txtPrimasEmitidasTotalGan);
            this.groupBoxPrimasEmitidas.Controls.Add(this.txtPrimasEmitidasGobFederalGan);
            this.groupBoxPrimasEmitidas.Controls.Add(this.txtPrimasEmitidasAseguradoGan);
            this.groupBoxPrimasEmitidas.Enabled = false;
            this.groupBoxPrimasEmitidas.Location = new System.Drawing.Point(129, 127);
            this.groupBoxPrimasEmitidas.Name = "groupBoxPrimasEmitidas";
            this.groupBoxPrimasEmitidas.Size = new System.Drawing.Size(306, 65);
            this.groupBoxPrimasEmitidas.TabIndex = 62;
            this.groupBoxPrimasEmitidas.TabStop = false;
            this.groupBoxPrimasEmitidas.Text = "Primas emitidas";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(7, 19);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(91, 20);
            this.label82.TabIndex = 35;
            this.label82.Text = "Asegurado:";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(103, 19);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(106, 20);
            this.label83.TabIndex = 34;
            this.label83.Text = "Gob. Federal:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(204, 19);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(48, 20);
            this.label84.TabIndex = 33;
            this.label84.Text = "Total:";
            // 
            // txtPrimasEmitidasTotalGan
            // 
            this.txtPrimasEmitidasTotalGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasEmitidasTotalGan.Enabled = false;
            this.txtPrimasEmitidasTotalGan.Location = new System.Drawing.Point(207, 35);
            this.txtPrimasEmitidasTotalGan.Name = "txtPrimasEmitidasTotalGan";
            this.txtPrimasEmitidasTotalGan.Size = new System.Drawing.Size(89, 26);
            this.txtPrimasEmitidasTotalGan.TabIndex = 67;
            this.txtPrimasEmitidasTotalGan.Text = "0";
            this.txtPrimasEmitidasTotalGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasEmitidasTotalGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasEmitidasTotalGan_KeyPress);
            // 
            // txtPrimasEmitidasGobFederalGan
            // 
            this.txtPrimasEmitidasGobFederalGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasEmitidasGobFederalGan.Location = new System.Drawing.Point(106, 35);
            this.txtPrimasEmitidasGobFederalGan.Name = "txtPrimasEmitidasGobFederalGan";
            this.txtPrimasEmitidasGobFederalGan.Size = new System.Drawing.Size(89, 26);
            this.txtPrimasEmitidasGobFederalGan.TabIndex = 66;
            this.txtPrimasEmitidasGobFederalGan.Text = "0";
            this.txtPrimasEmitidasGobFederalGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasEmitidasGobFederalGan.TextChanged += new System.EventHandler(this.txtPrimasEmitidasGobFederalGan_TextChanged);
            this.txtPrimasEmitidasGobFederalGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasEmitidasGobFederalGan_KeyPress);
            // 
            // txtPrimasEmitidasAseguradoGan
            // 
            this.txtPrimasEmitidasAseguradoGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimasEmitidasAseguradoGan.Location = new System.Drawing.Point(10, 35);
            this.txtPrimasEmitidasAseguradoGan.Name = "txtPrimasEmitidasAseguradoGan";
            this.txtPrimasEmitidasAseguradoGan.Size = new System.Drawing.Size(88, 26);
            this.txtPrimasEmitidasAseguradoGan.TabIndex = 65;
            this.txtPrimasEmitidasAseguradoGan.Text = "0";
            this.txtPrimasEmitidasAseguradoGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrimasEmitidasAseguradoGan.TextChanged += new System.EventHandler(this.txtPrimasEmitidasAseguradoGan_TextChanged);
            this.txtPrimasEmitidasAseguradoGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrimasEmitidasAseguradoGan_KeyPress);
            // 
            // gbxCabezasUnidades
            // 
            this.gbxCabezasUnidades.Controls.Add(this.label77);
            this.gbxCabezasUnidades.Controls.Add(this.txtUnidadesGan);
            this.gbxCabezasUnidades.Controls.Add(this.label76);
            this.gbxCabezasUnidades.Controls.Add(this.txtCabezasGan);
            this.gbxCabezasUnidades.Location = new System.Drawing.Point(553, 59);
            this.gbxCabezasUnidades.Name = "gbxCabezasUnidades";
            this.gbxCabezasUnidades.Size = new System.Drawing.Size(326, 65);
            this.gbxCabezasUnidades.TabIndex = 60;
            this.gbxCabezasUnidades.TabStop = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(145, 15);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(81, 20);
            this.label77.TabIndex = 51;
            this.label77.Text = "Unidades:";
            // 
            // txtUnidadesGan
            // 
            this.txtUnidadesGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnidadesGan.Location = new System.Drawing.Point(148, 31);
            this.txtUnidadesGan.Name = "txtUnidadesGan";
            this.txtUnidadesGan.Size = new System.Drawing.Size(108, 26);
            this.txtUnidadesGan.TabIndex = 63;
            this.txtUnidadesGan.Text = "0";
            this.txtUnidadesGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnidadesGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnidadesGan_KeyPress);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(29, 15);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(76, 20);
            this.label76.TabIndex = 31;
            this.label76.Text = "Cabezas:";
            // 
            // txtCabezasGan
            // 
            this.txtCabezasGan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCabezasGan.Location = new System.Drawing.Point(32, 31);
            this.txtCabezasGan.Name = "txtCabezasGan";
            this.txtCabezasGan.Size = new System.Drawing.Size(107, 26);
            this.txtCabezasGan.TabIndex = 62;
            this.txtCabezasGan.Text = "0";
            this.txtCabezasGan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCabezasGan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCabezasGan_KeyPress);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label75);
            this.groupBox15.Controls.Add(this.txtNumeroPagoGan1);
            this.groupBox15.Controls.Add(this.txtNumeroPagoGan2);
            this.groupBox15.Location = new System.Drawing.Point(403, 58);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(144, 65);
            this.groupBox15.TabIndex = 59;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Número de pago";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(69, 32);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(19, 25);
            this.label75.TabIndex = 31;
            this.label75.Text = "/";
            // 
            // txtNumeroPagoGan1
            // 
            this.txtNumeroPagoGan1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroPagoGan1.Location = new System.Drawing.Point(16, 31);
            this.txtNumeroPagoGan1.Name = "txtNumeroPagoGan1";
            this.txtNumeroPagoGan1.Size = new System.Drawing.Size(52, 26);
            this.txtNumeroPagoGan1.TabIndex = 60;
            this.txtNumeroPagoGan1.Text = "1";
            this.txtNumeroPagoGan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroPagoGan1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeroPagoGan1_KeyPress);
            // 
            // txtNumeroPagoGan2
            // 
            this.txtNumeroPagoGan2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroPagoGan2.Location = new System.Drawing.Point(83, 31);
            this.txtNumeroPagoGan2.Name = "txtNumeroPagoGan2";
            this.txtNumeroPagoGan2.Size = new System.Drawing.Size(52, 26);
            this.txtNumeroPagoGan2.TabIndex = 61;
            this.txtNumeroPagoGan2.Text = "1";
            this.txtNumeroPagoGan2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroPagoGan2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeroPagoGan2_KeyPress);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnAgregarRiesgosGan);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.txtRiesgosGan);
            this.groupBox7.Controls.Add(this.label74);
            this.groupBox7.Controls.Add(this.cboTipoSeguroGan);
            this.groupBox7.Location = new System.Drawing.Point(13, 56);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(384, 65);
            this.groupBox7.TabIndex = 58;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Riesgos Cubiertos";
            // 
            // btnAgregarRiesgosGan
            // 
            this.btnAgregarRiesgosGan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAgregarRiesgosGan.Location = new System.Drawing.Point(319, 35);
            this.btnAgregarRiesgosGan.Name = "btnAgregarRiesgosGan";
            this.btnAgregarRiesgosGan.Size = new System.Drawing.Size(55, 21);
            this.btnAgregarRiesgosGan.TabIndex = 59;
            this.btnAgregarRiesgosGan.Text = "Agregar";
            this.btnAgregarRiesgosGan.UseVisualStyleBackColor = true;
            this.btnAgregarRiesgosGan.Click += new System.EventHandler(this.btnAgregarRiesgosGan_Click);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(189, 19);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(71, 20);
            this.label73.TabIndex = 26;
            this.label73.Text = "Riesgos:";
            // 
            // txtRiesgosGan
            // 
            this.txtRiesgosGan.Location = new System.Drawing.Point(192, 35);
            this.txtRiesgosGan.Name = "txtRiesgosGan";
            this.txtRiesgosGan.ReadOnly = true;
            this.txtRiesgosGan.Size = new System.Drawing.Size(125, 26);
            this.txtRiesgosGan.TabIndex = 58;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(2, 19);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(118, 20);
            this.label74.TabIndex = 24;
            this.label74.Text = "Tipo de seguro:";
            // 
            // cboTipoSeguroGan
            // 
            this.cboTipoSeguroGan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoSeguroGan.FormattingEnabled = true;
            this.cboTipoSeguroGan.Location = new System.Drawing.Point(5, 35);
            this.cboTipoSeguroGan.Name = "cboTipoSeguroGan";
            this.cboTipoSeguroGan.Size = new System.Drawing.Size(181, 28);
            this.cboTipoSeguroGan.TabIndex = 57;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(352, 13);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(72, 20);
            this.label72.TabIndex = 56;
            this.label72.Text = "Ejercicio:";
            // 
            // txtFechaDePagoGan
            // 
            this.txtFechaDePagoGan.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFechaDePagoGan.Location = new System.Drawing.Point(782, 32);
            this.txtFechaDePagoGan.Name = "txtFechaDePagoGan";
            this.txtFechaDePagoGan.Size = new System.Drawing.Size(97, 26);
            this.txtFechaDePagoGan.TabIndex = 56;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(779, 13);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(121, 20);
            this.label66.TabIndex = 50;
            this.label66.Text = "Fecha de Pago:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(611, 35);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(70, 20);
            this.label67.TabIndex = 49;
            this.label67.Text = "Término:";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(463, 34);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(50, 20);
            this.label68.TabIndex = 48;
            this.label68.Text = "Inicio:";
            // 
            // txtVigenciaTerminoGan
            // 
            this.txtVigenciaTerminoGan.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtVigenciaTerminoGan.Location = new System.Drawing.Point(663, 33);
            this.txtVigenciaTerminoGan.Name = "txtVigenciaTerminoGan";
            this.txtVigenciaTerminoGan.Size = new System.Drawing.Size(101, 26);
            this.txtVigenciaTerminoGan.TabIndex = 55;
            // 
            // txtVigenciaInicioGan
            // 
            this.txtVigenciaInicioGan.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtVigenciaInicioGan.Location = new System.Drawing.Point(504, 32);
            this.txtVigenciaInicioGan.Name = "txtVigenciaInicioGan";
            this.txtVigenciaInicioGan.Size = new System.Drawing.Size(102, 26);
            this.txtVigenciaInicioGan.TabIndex = 54;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(568, 13);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(152, 20);
            this.label69.TabIndex = 47;
            this.label69.Text = "Vigencia del seguro:";
            // 
            // cboFuncionGan
            // 
            this.cboFuncionGan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFuncionGan.FormattingEnabled = true;
            this.cboFuncionGan.Location = new System.Drawing.Point(183, 31);
            this.cboFuncionGan.Name = "cboFuncionGan";
            this.cboFuncionGan.Size = new System.Drawing.Size(163, 28);
            this.cboFuncionGan.TabIndex = 52;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(180, 15);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(70, 20);
            this.label70.TabIndex = 46;
            this.label70.Text = "Función:";
            // 
            // cboEspecieGan
            // 
            this.cboEspecieGan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEspecieGan.FormattingEnabled = true;
            this.cboEspecieGan.Location = new System.Drawing.Point(13, 32);
            this.cboEspecieGan.Name = "cboEspecieGan";
            this.cboEspecieGan.Size = new System.Drawing.Size(164, 28);
            this.cboEspecieGan.TabIndex = 51;
            this.cboEspecieGan.SelectedIndexChanged += new System.EventHandler(this.cboEspecieGan_SelectedIndexChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 16);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(70, 20);
            this.label71.TabIndex = 45;
            this.label71.Text = "Especie:";
            // 
            // gbxRamo
            // 
            this.gbxRamo.Controls.Add(this.optGanadero);
            this.gbxRamo.Controls.Add(this.optAgricola);
            this.gbxRamo.Location = new System.Drawing.Point(12, 28);
            this.gbxRamo.Name = "gbxRamo";
            this.gbxRamo.Size = new System.Drawing.Size(83, 65);
            this.gbxRamo.TabIndex = 0;
            this.gbxRamo.TabStop = false;
            this.gbxRamo.Text = "Ramo";
            // 
            // optGanadero
            // 
            this.optGanadero.AutoSize = true;
            this.optGanadero.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optGanadero.Location = new System.Drawing.Point(4, 39);
            this.optGanadero.Name = "optGanadero";
            this.optGanadero.Size = new System.Drawing.Size(106, 24);
            this.optGanadero.TabIndex = 1;
            this.optGanadero.Text = "Ganadero";
            this.optGanadero.UseVisualStyleBackColor = true;
            this.optGanadero.CheckedChanged += new System.EventHandler(this.optGanadero_CheckedChanged);
            // 
            // optAgricola
            // 
            this.optAgricola.AutoSize = true;
            this.optAgricola.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optAgricola.Checked = true;
            this.optAgricola.Location = new System.Drawing.Point(11, 17);
            this.optAgricola.Name = "optAgricola";
            this.optAgricola.Size = new System.Drawing.Size(91, 24);
            this.optAgricola.TabIndex = 0;
            this.optAgricola.TabStop = true;
            this.optAgricola.Text = "Agrícola";
            this.optAgricola.UseVisualStyleBackColor = true;
            this.optAgricola.CheckedChanged += new System.EventHandler(this.optAgricola_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.optPersonaMoral);
            this.groupBox4.Controls.Add(this.optPersonaFisica);
            this.groupBox4.Location = new System.Drawing.Point(12, 140);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1062, 42);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(226, 20);
            this.label8.TabIndex = 0;
            this.label8.Text = "Seleccione el Tipo de Persona:";
            // 
            // optPersonaMoral
            // 
            this.optPersonaMoral.AutoSize = true;
            this.optPersonaMoral.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optPersonaMoral.Location = new System.Drawing.Point(263, 16);
            this.optPersonaMoral.Name = "optPersonaMoral";
            this.optPersonaMoral.Size = new System.Drawing.Size(73, 24);
            this.optPersonaMoral.TabIndex = 2;
            this.optPersonaMoral.Text = "Moral";
            this.optPersonaMoral.UseVisualStyleBackColor = true;
            this.optPersonaMoral.CheckedChanged += new System.EventHandler(this.optPersonaMoral_CheckedChanged);
            // 
            // optPersonaFisica
            // 
            this.optPersonaFisica.AutoSize = true;
            this.optPersonaFisica.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optPersonaFisica.Checked = true;
            this.optPersonaFisica.Location = new System.Drawing.Point(186, 16);
            this.optPersonaFisica.Name = "optPersonaFisica";
            this.optPersonaFisica.Size = new System.Drawing.Size(75, 24);
            this.optPersonaFisica.TabIndex = 1;
            this.optPersonaFisica.TabStop = true;
            this.optPersonaFisica.Text = "Fisica";
            this.optPersonaFisica.UseVisualStyleBackColor = true;
            this.optPersonaFisica.CheckedChanged += new System.EventHandler(this.optPersonaFisica_CheckedChanged);
            // 
            // gbxPersonaFisica
            // 
            this.gbxPersonaFisica.Controls.Add(this.label35);
            this.gbxPersonaFisica.Controls.Add(this.txtNombres);
            this.gbxPersonaFisica.Controls.Add(this.txtApMaterno);
            this.gbxPersonaFisica.Controls.Add(this.txtApPaterno);
            this.gbxPersonaFisica.Controls.Add(this.label11);
            this.gbxPersonaFisica.Controls.Add(this.label12);
            this.gbxPersonaFisica.Controls.Add(this.label13);
            this.gbxPersonaFisica.Location = new System.Drawing.Point(11, 186);
            this.gbxPersonaFisica.Name = "gbxPersonaFisica";
            this.gbxPersonaFisica.Size = new System.Drawing.Size(1062, 76);
            this.gbxPersonaFisica.TabIndex = 5;
            this.gbxPersonaFisica.TabStop = false;
            this.gbxPersonaFisica.Enter += new System.EventHandler(this.gbxPersonaFisica_Enter);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(0, 9);
            this.label35.Name = "label35";
            this.label35.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label35.Size = new System.Drawing.Size(198, 23);
            this.label35.TabIndex = 60;
            this.label35.Text = "Asegurado";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Click += new System.EventHandler(this.label35_Click);
            // 
            // txtNombres
            // 
            this.txtNombres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombres.Location = new System.Drawing.Point(480, 47);
            this.txtNombres.Name = "txtNombres";
            this.txtNombres.Size = new System.Drawing.Size(228, 26);
            this.txtNombres.TabIndex = 3;
            // 
            // txtApMaterno
            // 
            this.txtApMaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApMaterno.Location = new System.Drawing.Point(234, 48);
            this.txtApMaterno.Name = "txtApMaterno";
            this.txtApMaterno.Size = new System.Drawing.Size(237, 26);
            this.txtApMaterno.TabIndex = 2;
            // 
            // txtApPaterno
            // 
            this.txtApPaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApPaterno.Location = new System.Drawing.Point(9, 49);
            this.txtApPaterno.Name = "txtApPaterno";
            this.txtApPaterno.Size = new System.Drawing.Size(212, 26);
            this.txtApPaterno.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(477, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 20);
            this.label11.TabIndex = 2;
            this.label11.Text = "Nombres:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(234, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 20);
            this.label12.TabIndex = 1;
            this.label12.Text = "Ap. Materno";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 20);
            this.label13.TabIndex = 0;
            this.label13.Text = "Ap. Paterno:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboEstadoGeneral);
            this.groupBox3.Controls.Add(this.cboMunicipioGeneral);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(12, 93);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1062, 46);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // cboEstadoGeneral
            // 
            this.cboEstadoGeneral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstadoGeneral.FormattingEnabled = true;
            this.cboEstadoGeneral.Location = new System.Drawing.Point(101, 15);
            this.cboEstadoGeneral.Name = "cboEstadoGeneral";
            this.cboEstadoGeneral.Size = new System.Drawing.Size(278, 28);
            this.cboEstadoGeneral.TabIndex = 6;
            this.cboEstadoGeneral.SelectedIndexChanged += new System.EventHandler(this.cboEstadoGeneral_SelectedIndexChanged);
            // 
            // cboMunicipioGeneral
            // 
            this.cboMunicipioGeneral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMunicipioGeneral.FormattingEnabled = true;
            this.cboMunicipioGeneral.Location = new System.Drawing.Point(478, 12);
            this.cboMunicipioGeneral.Name = "cboMunicipioGeneral";
            this.cboMunicipioGeneral.Size = new System.Drawing.Size(490, 28);
            this.cboMunicipioGeneral.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 20);
            this.label7.TabIndex = 3;
            this.label7.Text = "Entidad federativa";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(390, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 1;
            this.label9.Text = "Municipio:";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblClaveSolicitudSubsidioB2);
            this.groupBox2.Controls.Add(this.lblClaveSolicitudSubsidioB1);
            this.groupBox2.Location = new System.Drawing.Point(739, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 64);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Clave Solicitud Subsidio";
            // 
            // lblClaveSolicitudSubsidioB2
            // 
            this.lblClaveSolicitudSubsidioB2.AutoSize = true;
            this.lblClaveSolicitudSubsidioB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaveSolicitudSubsidioB2.Location = new System.Drawing.Point(4, 38);
            this.lblClaveSolicitudSubsidioB2.Name = "lblClaveSolicitudSubsidioB2";
            this.lblClaveSolicitudSubsidioB2.Size = new System.Drawing.Size(244, 20);
            this.lblClaveSolicitudSubsidioB2.TabIndex = 5;
            this.lblClaveSolicitudSubsidioB2.Text = "lblClaveSolicitudSubsidioB2";
            this.lblClaveSolicitudSubsidioB2.Visible = false;
            // 
            // lblClaveSolicitudSubsidioB1
            // 
            this.lblClaveSolicitudSubsidioB1.AutoSize = true;
            this.lblClaveSolicitudSubsidioB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClaveSolicitudSubsidioB1.Location = new System.Drawing.Point(4, 20);
            this.lblClaveSolicitudSubsidioB1.Name = "lblClaveSolicitudSubsidioB1";
            this.lblClaveSolicitudSubsidioB1.Size = new System.Drawing.Size(237, 20);
            this.lblClaveSolicitudSubsidioB1.TabIndex = 4;
            this.lblClaveSolicitudSubsidioB1.Text = "0008_Septiembre_2013_B1";
            // 
            // gbxDatosPrincipales
            // 
            this.gbxDatosPrincipales.Controls.Add(this.cboAñoPresup);
            this.gbxDatosPrincipales.Controls.Add(this.lblAñoPresupuestal);
            this.gbxDatosPrincipales.Controls.Add(this.cboTipoEndoso);
            this.gbxDatosPrincipales.Controls.Add(this.txtEndoso);
            this.gbxDatosPrincipales.Controls.Add(this.txtInciso);
            this.gbxDatosPrincipales.Controls.Add(this.txtPolizaoConstancia);
            this.gbxDatosPrincipales.Controls.Add(this.label6);
            this.gbxDatosPrincipales.Controls.Add(this.label5);
            this.gbxDatosPrincipales.Controls.Add(this.label4);
            this.gbxDatosPrincipales.Controls.Add(this.label3);
            this.gbxDatosPrincipales.Location = new System.Drawing.Point(99, 28);
            this.gbxDatosPrincipales.Name = "gbxDatosPrincipales";
            this.gbxDatosPrincipales.Size = new System.Drawing.Size(634, 65);
            this.gbxDatosPrincipales.TabIndex = 1;
            this.gbxDatosPrincipales.TabStop = false;
            // 
            // cboAñoPresup
            // 
            this.cboAñoPresup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAñoPresup.DropDownWidth = 350;
            this.cboAñoPresup.FormattingEnabled = true;
            this.cboAñoPresup.Location = new System.Drawing.Point(6, 30);
            this.cboAñoPresup.Name = "cboAñoPresup";
            this.cboAñoPresup.Size = new System.Drawing.Size(92, 28);
            this.cboAñoPresup.TabIndex = 7;
            this.cboAñoPresup.SelectedIndexChanged += new System.EventHandler(this.cboAñoPresup_SelectedIndexChanged);
            // 
            // lblAñoPresupuestal
            // 
            this.lblAñoPresupuestal.AutoSize = true;
            this.lblAñoPresupuestal.Location = new System.Drawing.Point(2, 16);
            this.lblAñoPresupuestal.Name = "lblAñoPresupuestal";
            this.lblAñoPresupuestal.Size = new System.Drawing.Size(139, 20);
            this.lblAñoPresupuestal.TabIndex = 6;
            this.lblAñoPresupuestal.Text = "Año Presupuestal:";
            // 
            // cboTipoEndoso
            // 
            this.cboTipoEndoso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoEndoso.DropDownWidth = 350;
            this.cboTipoEndoso.FormattingEnabled = true;
            this.cboTipoEndoso.Location = new System.Drawing.Point(111, 31);
            this.cboTipoEndoso.Name = "cboTipoEndoso";
            this.cboTipoEndoso.Size = new System.Drawing.Size(224, 28);
            this.cboTipoEndoso.TabIndex = 2;
            this.cboTipoEndoso.SelectedIndexChanged += new System.EventHandler(this.cboTipoEndoso_SelectedIndexChanged);
            // 
            // txtEndoso
            // 
            this.txtEndoso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndoso.Location = new System.Drawing.Point(532, 32);
            this.txtEndoso.Name = "txtEndoso";
            this.txtEndoso.Size = new System.Drawing.Size(98, 26);
            this.txtEndoso.TabIndex = 5;
            // 
            // txtInciso
            // 
            this.txtInciso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInciso.Location = new System.Drawing.Point(456, 33);
            this.txtInciso.Name = "txtInciso";
            this.txtInciso.Size = new System.Drawing.Size(71, 26);
            this.txtInciso.TabIndex = 4;
            this.txtInciso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInciso.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInciso_KeyPress);
            // 
            // txtPolizaoConstancia
            // 
            this.txtPolizaoConstancia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPolizaoConstancia.Location = new System.Drawing.Point(340, 33);
            this.txtPolizaoConstancia.Name = "txtPolizaoConstancia";
            this.txtPolizaoConstancia.Size = new System.Drawing.Size(109, 26);
            this.txtPolizaoConstancia.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(108, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "Tipo Endoso:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(530, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "Endoso:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(453, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "Inciso:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(338, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Póliza o Constancia:";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(1069, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Información General";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxPersonaMoral
            // 
            this.gbxPersonaMoral.Controls.Add(this.label57);
            this.gbxPersonaMoral.Controls.Add(this.txtRFC);
            this.gbxPersonaMoral.Controls.Add(this.txtRazonSocial);
            this.gbxPersonaMoral.Controls.Add(this.lblDescripcion);
            this.gbxPersonaMoral.Controls.Add(this.txtDescripcionActividad);
            this.gbxPersonaMoral.Controls.Add(this.lblMensaje);
            this.gbxPersonaMoral.Controls.Add(this.txtNumPersonasFisicasSocias);
            this.gbxPersonaMoral.Controls.Add(this.lblActividad);
            this.gbxPersonaMoral.Controls.Add(this.cboActividad);
            this.gbxPersonaMoral.Controls.Add(this.lblSubRama);
            this.gbxPersonaMoral.Controls.Add(this.lblRama);
            this.gbxPersonaMoral.Controls.Add(this.lblSubSector);
            this.gbxPersonaMoral.Controls.Add(this.cboSubRama);
            this.gbxPersonaMoral.Controls.Add(this.cboRama);
            this.gbxPersonaMoral.Controls.Add(this.cboSubSector);
            this.gbxPersonaMoral.Controls.Add(this.lblSector);
            this.gbxPersonaMoral.Controls.Add(this.lblFechaConstitucion);
            this.gbxPersonaMoral.Controls.Add(this.txtFechaConstitucion);
            this.gbxPersonaMoral.Controls.Add(this.cboSector);
            this.gbxPersonaMoral.Controls.Add(this.label26);
            this.gbxPersonaMoral.Controls.Add(this.label27);
            this.gbxPersonaMoral.Location = new System.Drawing.Point(12, 188);
            this.gbxPersonaMoral.Name = "gbxPersonaMoral";
            this.gbxPersonaMoral.Size = new System.Drawing.Size(1062, 81);
            this.gbxPersonaMoral.TabIndex = 5;
            this.gbxPersonaMoral.TabStop = false;
            this.gbxPersonaMoral.Visible = false;
            this.gbxPersonaMoral.Enter += new System.EventHandler(this.gbxPersonaMoral_Enter);
            // 
            // label57
            // 
            this.label57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(165)))), ((int)(((byte)(97)))));
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.White;
            this.label57.Location = new System.Drawing.Point(0, 6);
            this.label57.Name = "label57";
            this.label57.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label57.Size = new System.Drawing.Size(198, 23);
            this.label57.TabIndex = 61;
            this.label57.Text = "Asegurado";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRFC
            // 
            this.txtRFC.Location = new System.Drawing.Point(520, 51);
            this.txtRFC.Mask = ">LLL-000000-AAA";
            this.txtRFC.Name = "txtRFC";
            this.txtRFC.Size = new System.Drawing.Size(159, 26);
            this.txtRFC.TabIndex = 29;
            this.txtRFC.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtRFC.Visible = false;
            this.txtRFC.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtRFC_MaskInputRejected);
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazonSocial.Location = new System.Drawing.Point(9, 48);
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new System.Drawing.Size(500, 26);
            this.txtRazonSocial.TabIndex = 10;
            this.txtRazonSocial.TextChanged += new System.EventHandler(this.txtRazonSocial_TextChanged);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(581, 54);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(96, 20);
            this.lblDescripcion.TabIndex = 28;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // txtDescripcionActividad
            // 
            this.txtDescripcionActividad.Location = new System.Drawing.Point(584, 69);
            this.txtDescripcionActividad.Multiline = true;
            this.txtDescripcionActividad.Name = "txtDescripcionActividad";
            this.txtDescripcionActividad.ReadOnly = true;
            this.txtDescripcionActividad.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescripcionActividad.Size = new System.Drawing.Size(164, 24);
            this.txtDescripcionActividad.TabIndex = 27;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(448, 53);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(95, 46);
            this.lblMensaje.TabIndex = 25;
            this.lblMensaje.Text = "# Personas fisicas socias de la persona moral vinculadas al interes del aseguramien" +
                "to: ";
            // 
            // txtNumPersonasFisicasSocias
            // 
            this.txtNumPersonasFisicasSocias.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumPersonasFisicasSocias.Location = new System.Drawing.Point(543, 73);
            this.txtNumPersonasFisicasSocias.Name = "txtNumPersonasFisicasSocias";
            this.txtNumPersonasFisicasSocias.Size = new System.Drawing.Size(35, 26);
            this.txtNumPersonasFisicasSocias.TabIndex = 24;
            // 
            // lblActividad
            // 
            this.lblActividad.AutoSize = true;
            this.lblActividad.Location = new System.Drawing.Point(388, 54);
            this.lblActividad.Name = "lblActividad";
            this.lblActividad.Size = new System.Drawing.Size(77, 20);
            this.lblActividad.TabIndex = 23;
            this.lblActividad.Text = "Actividad:";
            // 
            // cboActividad
            // 
            this.cboActividad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActividad.FormattingEnabled = true;
            this.cboActividad.Location = new System.Drawing.Point(391, 69);
            this.cboActividad.Name = "cboActividad";
            this.cboActividad.Size = new System.Drawing.Size(53, 28);
            this.cboActividad.TabIndex = 22;
            this.cboActividad.SelectedIndexChanged += new System.EventHandler(this.cboActividad_SelectedIndexChanged);
            // 
            // lblSubRama
            // 
            this.lblSubRama.AutoSize = true;
            this.lblSubRama.Location = new System.Drawing.Point(197, 55);
            this.lblSubRama.Name = "lblSubRama";
            this.lblSubRama.Size = new System.Drawing.Size(90, 20);
            this.lblSubRama.TabIndex = 21;
            this.lblSubRama.Text = "Sub-Rama:";
            // 
            // lblRama
            // 
            this.lblRama.AutoSize = true;
            this.lblRama.Location = new System.Drawing.Point(136, 55);
            this.lblRama.Name = "lblRama";
            this.lblRama.Size = new System.Drawing.Size(56, 20);
            this.lblRama.TabIndex = 20;
            this.lblRama.Text = "Rama:";
            // 
            // lblSubSector
            // 
            this.lblSubSector.AutoSize = true;
            this.lblSubSector.Location = new System.Drawing.Point(70, 54);
            this.lblSubSector.Name = "lblSubSector";
            this.lblSubSector.Size = new System.Drawing.Size(94, 20);
            this.lblSubSector.TabIndex = 19;
            this.lblSubSector.Text = "Sub-Sector:";
            // 
            // cboSubRama
            // 
            this.cboSubRama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubRama.FormattingEnabled = true;
            this.cboSubRama.Location = new System.Drawing.Point(200, 70);
            this.cboSubRama.Name = "cboSubRama";
            this.cboSubRama.Size = new System.Drawing.Size(66, 28);
            this.cboSubRama.TabIndex = 16;
            this.cboSubRama.SelectedIndexChanged += new System.EventHandler(this.cboSubRama_SelectedIndexChanged);
            // 
            // cboRama
            // 
            this.cboRama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRama.FormattingEnabled = true;
            this.cboRama.Location = new System.Drawing.Point(139, 70);
            this.cboRama.Name = "cboRama";
            this.cboRama.Size = new System.Drawing.Size(56, 28);
            this.cboRama.TabIndex = 15;
            this.cboRama.SelectedIndexChanged += new System.EventHandler(this.cboRama_SelectedIndexChanged);
            // 
            // cboSubSector
            // 
            this.cboSubSector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubSector.FormattingEnabled = true;
            this.cboSubSector.Location = new System.Drawing.Point(75, 70);
            this.cboSubSector.Name = "cboSubSector";
            this.cboSubSector.Size = new System.Drawing.Size(58, 28);
            this.cboSubSector.TabIndex = 14;
            this.cboSubSector.SelectedIndexChanged += new System.EventHandler(this.cboSubSector_SelectedIndexChanged);
            // 
            // lblSector
            // 
            this.lblSector.AutoSize = true;
            this.lblSector.Location = new System.Drawing.Point(6, 55);
            this.lblSector.Name = "lblSector";
            this.lblSector.Size = new System.Drawing.Size(60, 20);
            this.lblSector.TabIndex = 13;
            this.lblSector.Text = "Sector:";
            // 
            // lblFechaConstitucion
            // 
            this.lblFechaConstitucion.AutoSize = true;
            this.lblFechaConstitucion.Location = new System.Drawing.Point(269, 54);
            this.lblFechaConstitucion.Name = "lblFechaConstitucion";
            this.lblFechaConstitucion.Size = new System.Drawing.Size(150, 20);
            this.lblFechaConstitucion.TabIndex = 12;
            this.lblFechaConstitucion.Text = "Fecha Constitución:";
            // 
            // txtFechaConstitucion
            // 
            this.txtFechaConstitucion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFechaConstitucion.Location = new System.Drawing.Point(272, 70);
            this.txtFechaConstitucion.Name = "txtFechaConstitucion";
            this.txtFechaConstitucion.Size = new System.Drawing.Size(113, 26);
            this.txtFechaConstitucion.TabIndex = 12;
            // 
            // cboSector
            // 
            this.cboSector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSector.FormattingEnabled = true;
            this.cboSector.Location = new System.Drawing.Point(9, 70);
            this.cboSector.Name = "cboSector";
            this.cboSector.Size = new System.Drawing.Size(53, 28);
            this.cboSector.TabIndex = 13;
            this.cboSector.SelectedIndexChanged += new System.EventHandler(this.cboSector_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(517, 35);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(46, 20);
            this.label26.TabIndex = 1;
            this.label26.Text = "RFC:";
            this.label26.Visible = false;
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(11, 32);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(107, 20);
            this.label27.TabIndex = 0;
            this.label27.Text = "Razón Social:";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // lblFondo
            // 
            this.lblFondo.AutoSize = true;
            this.lblFondo.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFondo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblFondo.Location = new System.Drawing.Point(252, 19);
            this.lblFondo.Name = "lblFondo";
            this.lblFondo.Size = new System.Drawing.Size(84, 24);
            this.lblFondo.TabIndex = 8;
            this.lblFondo.Text = "lblFondo";
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.btnCerrar);
            this.pnlMenu.Controls.Add(this.btnAtras);
            this.pnlMenu.Controls.Add(this.lblFondo);
            this.pnlMenu.Controls.Add(this.btnAdelante);
            this.pnlMenu.Controls.Add(this.btnGuardarRegistro);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1231, 45);
            this.pnlMenu.TabIndex = 9;
            // 
            // panelContenido
            // 
            this.panelContenido.Controls.Add(this.pnlPrincipal);
            this.panelContenido.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelContenido.Location = new System.Drawing.Point(0, 45);
            this.panelContenido.Name = "panelContenido";
            this.panelContenido.Size = new System.Drawing.Size(1231, 966);
            this.panelContenido.TabIndex = 10;
            // 
            // frmFormatoB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1257, 837);
            this.Controls.Add(this.panelContenido);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmFormatoB";
            this.Text = "Captura de Datos Formato B";
            this.Load += new System.EventHandler(this.frmFormatoB_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.gbxBeneficiario.ResumeLayout(false);
            this.gbxBeneficiario.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gbxAgricola.ResumeLayout(false);
            this.grpBoxTarifa.ResumeLayout(false);
            this.grpBoxTarifa.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbxCoordenas.ResumeLayout(false);
            this.gbxCoordenas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCoordenas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.grpBoxPrimas.ResumeLayout(false);
            this.grpBoxPrimas.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.grpBoxRiesgos.ResumeLayout(false);
            this.grpBoxRiesgos.PerformLayout();
            this.gbxGanadero.ResumeLayout(false);
            this.gbxGanadero.PerformLayout();
            this.gbxTarifa.ResumeLayout(false);
            this.gbxTarifa.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.grbxTpoCambio.ResumeLayout(false);
            this.grbxTpoCambio.PerformLayout();
            this.gbxPmasCobradas.ResumeLayout(false);
            this.gbxPmasCobradas.PerformLayout();
            this.groupBoxPrimasEmitidas.ResumeLayout(false);
            this.groupBoxPrimasEmitidas.PerformLayout();
            this.gbxCabezasUnidades.ResumeLayout(false);
            this.gbxCabezasUnidades.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.gbxRamo.ResumeLayout(false);
            this.gbxRamo.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbxPersonaFisica.ResumeLayout(false);
            this.gbxPersonaFisica.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbxDatosPrincipales.ResumeLayout(false);
            this.gbxDatosPrincipales.PerformLayout();
            this.gbxPersonaMoral.ResumeLayout(false);
            this.gbxPersonaMoral.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.panelContenido.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
