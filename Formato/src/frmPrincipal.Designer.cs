namespace Formato
{
    partial class frmPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.grdPrincipal = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.sistemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuraciónInicialAseguradorDirectoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.acerdaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stsBarraDeEstado = new System.Windows.Forms.StatusStrip();
            this.stlAccion = new System.Windows.Forms.ToolStripStatusLabel();
            this.stlDescripcion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tbaBarraDeBotonesPrincipal = new System.Windows.Forms.ToolStrip();
            this.tbaBtnFormatoB = new System.Windows.Forms.ToolStripButton();
            this.tbaBtnSiniestro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbaBtnImportar = new System.Windows.Forms.ToolStripButton();
            this.tbaBtnExportar = new System.Windows.Forms.ToolStripButton();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnModificar = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnCargarDatos = new System.Windows.Forms.Button();
            this.lblFondo = new System.Windows.Forms.Label();
            this.optAgricola = new System.Windows.Forms.RadioButton();
            this.optGanadero = new System.Windows.Forms.RadioButton();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.exploradorArchivos = new System.Windows.Forms.FolderBrowserDialog();
            this.btnBorrarTodo = new System.Windows.Forms.Button();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.lblTotalGobFed = new System.Windows.Forms.Label();
            this.lblNumeroRegistros = new System.Windows.Forms.Label();
            this.panelBotonesIzquierdo = new System.Windows.Forms.Panel();
            this.panelBotonesDerecho = new System.Windows.Forms.Panel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelArriba = new System.Windows.Forms.Panel();
            this.panelBotones = new System.Windows.Forms.Panel();
            this.panelProgreso = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.stsBarraDeEstado.SuspendLayout();
            this.tbaBarraDeBotonesPrincipal.SuspendLayout();
            this.panelMenu.SuspendLayout();
            this.panelBotonesIzquierdo.SuspendLayout();
            this.panelBotonesDerecho.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelArriba.SuspendLayout();
            this.panelBotones.SuspendLayout();
            this.panelProgreso.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.AllowUserToAddRows = false;
            this.grdPrincipal.AllowUserToDeleteRows = false;
            this.grdPrincipal.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(58, 165, 97);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPrincipal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPrincipal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPrincipal.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(58, 165, 97);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdPrincipal.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPrincipal.Location = new System.Drawing.Point(30, 8);
            this.grdPrincipal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grdPrincipal.Name = "grdPrincipal";
            this.grdPrincipal.ReadOnly = true;
            this.grdPrincipal.Size = new System.Drawing.Size(1836, 410);
            this.grdPrincipal.TabIndex = 0;
            this.grdPrincipal.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPrincipal_CellContentClick);
            this.grdPrincipal.DoubleClick += new System.EventHandler(this.grdPrincipal_DoubleClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sistemaToolStripMenuItem,
            this.acercaDeToolStripMenuItem,
            this.toolStripMenuItem2});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(1896, 35);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // sistemaToolStripMenuItem
            // 
            this.sistemaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configuraciónInicialAseguradorDirectoToolStripMenuItem,
            this.toolStripMenuItem1,
            this.salirToolStripMenuItem});
            this.sistemaToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sistemaToolStripMenuItem.Name = "sistemaToolStripMenuItem";
            this.sistemaToolStripMenuItem.Size = new System.Drawing.Size(89, 29);
            this.sistemaToolStripMenuItem.Text = "Sistema";
            // 
            // configuraciónInicialAseguradorDirectoToolStripMenuItem
            // 
            this.configuraciónInicialAseguradorDirectoToolStripMenuItem.Name = "configuraciónInicialAseguradorDirectoToolStripMenuItem";
            this.configuraciónInicialAseguradorDirectoToolStripMenuItem.Size = new System.Drawing.Size(422, 30);
            this.configuraciónInicialAseguradorDirectoToolStripMenuItem.Text = "Configuración Inicial Asegurador Directo";
            this.configuraciónInicialAseguradorDirectoToolStripMenuItem.Click += new System.EventHandler(this.configuraciónInicialAseguradorDirectoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(419, 6);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(422, 30);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // acercaDeToolStripMenuItem
            // 
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.Size = new System.Drawing.Size(12, 29);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acerdaDeToolStripMenuItem});
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(32, 29);
            this.toolStripMenuItem2.Text = "?";
            // 
            // acerdaDeToolStripMenuItem
            // 
            this.acerdaDeToolStripMenuItem.Name = "acerdaDeToolStripMenuItem";
            this.acerdaDeToolStripMenuItem.Size = new System.Drawing.Size(164, 30);
            this.acerdaDeToolStripMenuItem.Text = "Acerca de";
            this.acerdaDeToolStripMenuItem.Click += new System.EventHandler(this.acerdaDeToolStripMenuItem_Click);
            // 
            // stsBarraDeEstado
            // 
            this.stsBarraDeEstado.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlAccion,
            this.stlDescripcion});
            this.stsBarraDeEstado.Location = new System.Drawing.Point(0, 732);
            this.stsBarraDeEstado.Name = "stsBarraDeEstado";
            this.stsBarraDeEstado.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.stsBarraDeEstado.Size = new System.Drawing.Size(1896, 30);
            this.stsBarraDeEstado.TabIndex = 2;
            this.stsBarraDeEstado.Text = "statusStrip1";
            // 
            // stlAccion
            // 
            this.stlAccion.Name = "stlAccion";
            this.stlAccion.Size = new System.Drawing.Size(139, 25);
            this.stlAccion.Text = "Acción realizada";
            // 
            // stlDescripcion
            // 
            this.stlDescripcion.Name = "stlDescripcion";
            this.stlDescripcion.Size = new System.Drawing.Size(98, 25);
            this.stlDescripcion.Text = "Conectado";
            // 
            // tbaBarraDeBotonesPrincipal
            // 
            this.tbaBarraDeBotonesPrincipal.Dock = System.Windows.Forms.DockStyle.None;
            this.tbaBarraDeBotonesPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbaBtnFormatoB,
            this.tbaBtnSiniestro,
            this.toolStripSeparator1,
            this.tbaBtnImportar,
            this.tbaBtnExportar});
            this.tbaBarraDeBotonesPrincipal.Location = new System.Drawing.Point(0, 6);
            this.tbaBarraDeBotonesPrincipal.Name = "tbaBarraDeBotonesPrincipal";
            this.tbaBarraDeBotonesPrincipal.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.tbaBarraDeBotonesPrincipal.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tbaBarraDeBotonesPrincipal.Size = new System.Drawing.Size(450, 32);
            this.tbaBarraDeBotonesPrincipal.TabIndex = 3;
            this.tbaBarraDeBotonesPrincipal.Text = "toolStrip1";
            // 
            // tbaBtnFormatoB
            // 
            this.tbaBtnFormatoB.CheckOnClick = true;
            this.tbaBtnFormatoB.Image = ((System.Drawing.Image)(resources.GetObject("tbaBtnFormatoB.Image")));
            this.tbaBtnFormatoB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbaBtnFormatoB.Name = "tbaBtnFormatoB";
            this.tbaBtnFormatoB.Size = new System.Drawing.Size(115, 29);
            this.tbaBtnFormatoB.Text = "Formato B";
            this.tbaBtnFormatoB.ToolTipText = "Solicitud de Subsidio";
            this.tbaBtnFormatoB.Click += new System.EventHandler(this.tbaBtnFormatoB_Click);
            // 
            // tbaBtnSiniestro
            // 
            this.tbaBtnSiniestro.CheckOnClick = true;
            this.tbaBtnSiniestro.Image = ((System.Drawing.Image)(resources.GetObject("tbaBtnSiniestro.Image")));
            this.tbaBtnSiniestro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbaBtnSiniestro.Name = "tbaBtnSiniestro";
            this.tbaBtnSiniestro.Size = new System.Drawing.Size(116, 29);
            this.tbaBtnSiniestro.Text = "Formato C";
            this.tbaBtnSiniestro.ToolTipText = "Formato de Siniestros";
            this.tbaBtnSiniestro.Click += new System.EventHandler(this.tbaBtnSiniestro_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // tbaBtnImportar
            // 
            this.tbaBtnImportar.Image = ((System.Drawing.Image)(resources.GetObject("tbaBtnImportar.Image")));
            this.tbaBtnImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbaBtnImportar.Name = "tbaBtnImportar";
            this.tbaBtnImportar.Size = new System.Drawing.Size(102, 29);
            this.tbaBtnImportar.Text = "Importar";
            this.tbaBtnImportar.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // tbaBtnExportar
            // 
            this.tbaBtnExportar.Image = ((System.Drawing.Image)(resources.GetObject("tbaBtnExportar.Image")));
            this.tbaBtnExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbaBtnExportar.Name = "tbaBtnExportar";
            this.tbaBtnExportar.Size = new System.Drawing.Size(98, 29);
            this.tbaBtnExportar.Text = "Exportar";
            this.tbaBtnExportar.Click += new System.EventHandler(this.tbaBtnExportar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAgregar.Location = new System.Drawing.Point(33, 26);
            this.btnAgregar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(153, 45);
            this.btnAgregar.TabIndex = 4;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModificar.Location = new System.Drawing.Point(195, 26);
            this.btnModificar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(153, 45);
            this.btnModificar.TabIndex = 5;
            this.btnModificar.Text = "Modificar";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEliminar.Location = new System.Drawing.Point(357, 26);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(153, 45);
            this.btnEliminar.TabIndex = 6;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnCargarDatos
            // 
            this.btnCargarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCargarDatos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCargarDatos.Location = new System.Drawing.Point(38, 26);
            this.btnCargarDatos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCargarDatos.Name = "btnCargarDatos";
            this.btnCargarDatos.Size = new System.Drawing.Size(186, 45);
            this.btnCargarDatos.TabIndex = 7;
            this.btnCargarDatos.Text = "Actualizar Datos";
            this.btnCargarDatos.UseVisualStyleBackColor = true;
            this.btnCargarDatos.Click += new System.EventHandler(this.btnCargarDatos_Click);
            // 
            // lblFondo
            // 
            this.lblFondo.AutoSize = true;
            this.lblFondo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFondo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFondo.Location = new System.Drawing.Point(15, 15);
            this.lblFondo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFondo.Name = "lblFondo";
            this.lblFondo.Size = new System.Drawing.Size(87, 22);
            this.lblFondo.TabIndex = 8;
            this.lblFondo.Text = "lblFondo";
            // 
            // optAgricola
            // 
            this.optAgricola.AutoSize = true;
            this.optAgricola.Checked = true;
            this.optAgricola.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optAgricola.Location = new System.Drawing.Point(717, 35);
            this.optAgricola.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.optAgricola.Name = "optAgricola";
            this.optAgricola.Size = new System.Drawing.Size(89, 24);
            this.optAgricola.TabIndex = 9;
            this.optAgricola.TabStop = true;
            this.optAgricola.Text = "Agricola";
            this.optAgricola.UseVisualStyleBackColor = true;
            this.optAgricola.CheckedChanged += new System.EventHandler(this.optAgricola_CheckedChanged);
            // 
            // optGanadero
            // 
            this.optGanadero.AutoSize = true;
            this.optGanadero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optGanadero.Location = new System.Drawing.Point(819, 35);
            this.optGanadero.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.optGanadero.Name = "optGanadero";
            this.optGanadero.Size = new System.Drawing.Size(104, 24);
            this.optGanadero.TabIndex = 10;
            this.optGanadero.Text = "Ganadero";
            this.optGanadero.UseVisualStyleBackColor = true;
            this.optGanadero.CheckedChanged += new System.EventHandler(this.optGanadero_CheckedChanged);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCerrar.Location = new System.Drawing.Point(236, 26);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(186, 45);
            this.btnCerrar.TabIndex = 11;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnBorrarTodo
            // 
            this.btnBorrarTodo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBorrarTodo.Location = new System.Drawing.Point(519, 26);
            this.btnBorrarTodo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBorrarTodo.Name = "btnBorrarTodo";
            this.btnBorrarTodo.Size = new System.Drawing.Size(153, 45);
            this.btnBorrarTodo.TabIndex = 12;
            this.btnBorrarTodo.Text = "Borrar Todo";
            this.btnBorrarTodo.UseVisualStyleBackColor = true;
            this.btnBorrarTodo.Click += new System.EventHandler(this.btnBorrarTodo_Click);
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.tbaBarraDeBotonesPrincipal);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 35);
            this.panelMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(1896, 45);
            this.panelMenu.TabIndex = 13;
            // 
            // lblTotalGobFed
            // 
            this.lblTotalGobFed.AutoSize = true;
            this.lblTotalGobFed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTotalGobFed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalGobFed.Location = new System.Drawing.Point(22, 23);
            this.lblTotalGobFed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalGobFed.Name = "lblTotalGobFed";
            this.lblTotalGobFed.Size = new System.Drawing.Size(313, 24);
            this.lblTotalGobFed.TabIndex = 14;
            this.lblTotalGobFed.Text = "Total Cobrado Gobierno Federal";
            // 
            // lblNumeroRegistros
            // 
            this.lblNumeroRegistros.AutoSize = true;
            this.lblNumeroRegistros.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNumeroRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroRegistros.Location = new System.Drawing.Point(1760, 23);
            this.lblNumeroRegistros.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumeroRegistros.Name = "lblNumeroRegistros";
            this.lblNumeroRegistros.Size = new System.Drawing.Size(114, 24);
            this.lblNumeroRegistros.TabIndex = 15;
            this.lblNumeroRegistros.Text = "0 Registros";
            // 
            // panelBotonesIzquierdo
            // 
            this.panelBotonesIzquierdo.Controls.Add(this.btnAgregar);
            this.panelBotonesIzquierdo.Controls.Add(this.btnModificar);
            this.panelBotonesIzquierdo.Controls.Add(this.btnEliminar);
            this.panelBotonesIzquierdo.Controls.Add(this.optAgricola);
            this.panelBotonesIzquierdo.Controls.Add(this.optGanadero);
            this.panelBotonesIzquierdo.Controls.Add(this.btnBorrarTodo);
            this.panelBotonesIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotonesIzquierdo.Location = new System.Drawing.Point(0, 0);
            this.panelBotonesIzquierdo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelBotonesIzquierdo.Name = "panelBotonesIzquierdo";
            this.panelBotonesIzquierdo.Padding = new System.Windows.Forms.Padding(30, 31, 30, 31);
            this.panelBotonesIzquierdo.Size = new System.Drawing.Size(1456, 85);
            this.panelBotonesIzquierdo.TabIndex = 16;
            // 
            // panelBotonesDerecho
            // 
            this.panelBotonesDerecho.Controls.Add(this.btnCargarDatos);
            this.panelBotonesDerecho.Controls.Add(this.btnCerrar);
            this.panelBotonesDerecho.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBotonesDerecho.Location = new System.Drawing.Point(1456, 0);
            this.panelBotonesDerecho.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelBotonesDerecho.Name = "panelBotonesDerecho";
            this.panelBotonesDerecho.Size = new System.Drawing.Size(440, 85);
            this.panelBotonesDerecho.TabIndex = 17;
            // 
            // panelGrid
            // 
            this.panelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrid.Controls.Add(this.grdPrincipal);
            this.panelGrid.Location = new System.Drawing.Point(0, 278);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(30, 8, 30, 31);
            this.panelGrid.Size = new System.Drawing.Size(1896, 449);
            this.panelGrid.TabIndex = 18;
            // 
            // panelArriba
            // 
            this.panelArriba.Controls.Add(this.lblFondo);
            this.panelArriba.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelArriba.Location = new System.Drawing.Point(0, 80);
            this.panelArriba.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelArriba.Name = "panelArriba";
            this.panelArriba.Padding = new System.Windows.Forms.Padding(15);
            this.panelArriba.Size = new System.Drawing.Size(1896, 48);
            this.panelArriba.TabIndex = 18;
            // 
            // panelBotones
            // 
            this.panelBotones.Controls.Add(this.panelBotonesIzquierdo);
            this.panelBotones.Controls.Add(this.panelBotonesDerecho);
            this.panelBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBotones.Location = new System.Drawing.Point(0, 128);
            this.panelBotones.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new System.Drawing.Size(1896, 85);
            this.panelBotones.TabIndex = 1;
            // 
            // panelProgreso
            // 
            this.panelProgreso.Controls.Add(this.lblTotalGobFed);
            this.panelProgreso.Controls.Add(this.lblNumeroRegistros);
            this.panelProgreso.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgreso.Location = new System.Drawing.Point(0, 213);
            this.panelProgreso.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelProgreso.Name = "panelProgreso";
            this.panelProgreso.Padding = new System.Windows.Forms.Padding(22, 23, 22, 23);
            this.panelProgreso.Size = new System.Drawing.Size(1896, 55);
            this.panelProgreso.TabIndex = 19;
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1896, 762);
            this.Controls.Add(this.panelProgreso);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelBotones);
            this.Controls.Add(this.panelArriba);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.stsBarraDeEstado);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmPrincipal";
            this.Text = "Sistema de Captura Anexo \"B\" y Anexo \"C\"";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.stsBarraDeEstado.ResumeLayout(false);
            this.stsBarraDeEstado.PerformLayout();
            this.tbaBarraDeBotonesPrincipal.ResumeLayout(false);
            this.tbaBarraDeBotonesPrincipal.PerformLayout();
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.panelBotonesIzquierdo.ResumeLayout(false);
            this.panelBotonesIzquierdo.PerformLayout();
            this.panelBotonesDerecho.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelArriba.ResumeLayout(false);
            this.panelArriba.PerformLayout();
            this.panelBotones.ResumeLayout(false);
            this.panelProgreso.ResumeLayout(false);
            this.panelProgreso.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView grdPrincipal;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sistemaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuraciónInicialAseguradorDirectoToolStripMenuItem;
        private System.Windows.Forms.StatusStrip stsBarraDeEstado;
        private System.Windows.Forms.ToolStripStatusLabel stlAccion;
        private System.Windows.Forms.ToolStripStatusLabel stlDescripcion;
        private System.Windows.Forms.ToolStrip tbaBarraDeBotonesPrincipal;
        private System.Windows.Forms.ToolStripButton tbaBtnFormatoB;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.ToolStripButton tbaBtnSiniestro;
        private System.Windows.Forms.Button btnCargarDatos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbaBtnImportar;
        private System.Windows.Forms.ToolStripButton tbaBtnExportar;
        private System.Windows.Forms.Label lblFondo;
        public System.Windows.Forms.RadioButton optAgricola;
        public System.Windows.Forms.RadioButton optGanadero;
        private System.Windows.Forms.Button btnCerrar;
        private System.Windows.Forms.FolderBrowserDialog exploradorArchivos;
        private System.Windows.Forms.Button btnBorrarTodo;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Label lblTotalGobFed;
        private System.Windows.Forms.Label lblNumeroRegistros;
        private System.Windows.Forms.Panel panelBotonesIzquierdo;
        private System.Windows.Forms.Panel panelBotonesDerecho;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelArriba;
        private System.Windows.Forms.Panel panelBotones;
        private System.Windows.Forms.Panel panelProgreso;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem acerdaDeToolStripMenuItem;
    }
}
