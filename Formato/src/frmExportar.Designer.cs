namespace Formato
{
    partial class frmExportar
    {
        private System.Windows.Forms.Panel panelCarga;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblMensajeCarga;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton optGanadero;
        private System.Windows.Forms.RadioButton optAgricola;
        private System.Windows.Forms.ProgressBar prbBarraDeProgreso;
        private System.Windows.Forms.Button btnExportarErrores;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grdErrores;
        private System.Windows.Forms.Button btnExportarArchivos;
        private System.Windows.Forms.FolderBrowserDialog exploradorArchivos;
        private System.Windows.Forms.Button btnValidarInformacion;
        private System.Windows.Forms.Label lblInformacionRegistros;
        private System.Windows.Forms.SaveFileDialog dlGuardar;
        private System.Windows.Forms.ComboBox cmbAño;
        private System.Windows.Forms.Label lblAño;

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
            this.panelCarga = new System.Windows.Forms.Panel();
            this.lblInformacionRegistros = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMensajeCarga = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.optGanadero = new System.Windows.Forms.RadioButton();
            this.optAgricola = new System.Windows.Forms.RadioButton();
            this.prbBarraDeProgreso = new System.Windows.Forms.ProgressBar();
            this.btnExportarErrores = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.grdErrores = new System.Windows.Forms.DataGridView();
            this.btnExportarArchivos = new System.Windows.Forms.Button();
            this.exploradorArchivos = new System.Windows.Forms.FolderBrowserDialog();
            this.btnValidarInformacion = new System.Windows.Forms.Button();
            this.dlGuardar = new System.Windows.Forms.SaveFileDialog();
            this.cmbAño = new System.Windows.Forms.ComboBox();
            this.lblAño = new System.Windows.Forms.Label();
            this.panelCarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrores)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCarga
            // 
            this.panelCarga.Controls.Add(this.lblInformacionRegistros);
            this.panelCarga.Controls.Add(this.pictureBox1);
            this.panelCarga.Controls.Add(this.lblMensajeCarga);
            this.panelCarga.Location = new System.Drawing.Point(396, 54);
            this.panelCarga.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelCarga.Name = "panelCarga";
            this.panelCarga.Size = new System.Drawing.Size(513, 105);
            this.panelCarga.TabIndex = 32;
            this.panelCarga.Visible = false;
            // 
            // lblInformacionRegistros
            // 
            this.lblInformacionRegistros.AutoSize = true;
            this.lblInformacionRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInformacionRegistros.Location = new System.Drawing.Point(285, 71);
            this.lblInformacionRegistros.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInformacionRegistros.Name = "lblInformacionRegistros";
            this.lblInformacionRegistros.Size = new System.Drawing.Size(43, 25);
            this.lblInformacionRegistros.TabIndex = 20;
            this.lblInformacionRegistros.Text = "1/1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Formato.Properties.Resources.carga2;
            this.pictureBox1.Location = new System.Drawing.Point(18, 11);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 86);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // lblMensajeCarga
            // 
            this.lblMensajeCarga.AutoSize = true;
            this.lblMensajeCarga.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeCarga.Location = new System.Drawing.Point(112, 71);
            this.lblMensajeCarga.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMensajeCarga.Name = "lblMensajeCarga";
            this.lblMensajeCarga.Size = new System.Drawing.Size(145, 25);
            this.lblMensajeCarga.TabIndex = 18;
            this.lblMensajeCarga.Text = "Procesando...";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 89);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 20);
            this.label4.TabIndex = 31;
            this.label4.Text = "Tipo:";
            // 
            // optGanadero
            // 
            this.optGanadero.AutoSize = true;
            this.optGanadero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optGanadero.Location = new System.Drawing.Point(211, 87);
            this.optGanadero.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.optGanadero.Name = "optGanadero";
            this.optGanadero.Size = new System.Drawing.Size(104, 24);
            this.optGanadero.TabIndex = 30;
            this.optGanadero.Text = "Ganadero";
            this.optGanadero.UseVisualStyleBackColor = true;
            // 
            // optAgricola
            // 
            this.optAgricola.AutoSize = true;
            this.optAgricola.Checked = true;
            this.optAgricola.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optAgricola.Location = new System.Drawing.Point(108, 87);
            this.optAgricola.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.optAgricola.Name = "optAgricola";
            this.optAgricola.Size = new System.Drawing.Size(89, 24);
            this.optAgricola.TabIndex = 29;
            this.optAgricola.TabStop = true;
            this.optAgricola.Text = "Agricola";
            this.optAgricola.UseVisualStyleBackColor = true;
            // 
            // prbBarraDeProgreso
            // 
            this.prbBarraDeProgreso.Location = new System.Drawing.Point(411, 168);
            this.prbBarraDeProgreso.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.prbBarraDeProgreso.Name = "prbBarraDeProgreso";
            this.prbBarraDeProgreso.Size = new System.Drawing.Size(756, 35);
            this.prbBarraDeProgreso.TabIndex = 28;
            // 
            // btnExportarErrores
            // 
            this.btnExportarErrores.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportarErrores.Location = new System.Drawing.Point(225, 168);
            this.btnExportarErrores.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExportarErrores.Name = "btnExportarErrores";
            this.btnExportarErrores.Size = new System.Drawing.Size(162, 35);
            this.btnExportarErrores.TabIndex = 27;
            this.btnExportarErrores.Text = "Exportar Errores";
            this.btnExportarErrores.UseVisualStyleBackColor = true;
            this.btnExportarErrores.Click += new System.EventHandler(this.btnExportarErrores_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 175);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(202, 20);
            this.label3.TabIndex = 26;
            this.label3.Text = "Errores de importación";
            // 
            // grdErrores
            // 
            this.grdErrores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdErrores.Location = new System.Drawing.Point(20, 214);
            this.grdErrores.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grdErrores.Name = "grdErrores";
            this.grdErrores.Size = new System.Drawing.Size(1148, 500);
            this.grdErrores.TabIndex = 25;
            // 
            // btnExportarArchivos
            // 
            this.btnExportarArchivos.Enabled = false;
            this.btnExportarArchivos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportarArchivos.Location = new System.Drawing.Point(1060, 83);
            this.btnExportarArchivos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExportarArchivos.Name = "btnExportarArchivos";
            this.btnExportarArchivos.Size = new System.Drawing.Size(112, 75);
            this.btnExportarArchivos.TabIndex = 24;
            this.btnExportarArchivos.Text = "Exportar";
            this.btnExportarArchivos.UseVisualStyleBackColor = true;
            this.btnExportarArchivos.Click += new System.EventHandler(this.btnExportarArchivos_Click);
            // 
            // btnValidarInformacion
            // 
            this.btnValidarInformacion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnValidarInformacion.Location = new System.Drawing.Point(918, 83);
            this.btnValidarInformacion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnValidarInformacion.Name = "btnValidarInformacion";
            this.btnValidarInformacion.Size = new System.Drawing.Size(112, 75);
            this.btnValidarInformacion.TabIndex = 33;
            this.btnValidarInformacion.Text = "Validar Archivos";
            this.btnValidarInformacion.UseVisualStyleBackColor = true;
            this.btnValidarInformacion.Click += new System.EventHandler(this.btnValidarInformacion_Click);
            // 
            // cmbAño
            // 
            this.cmbAño.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAño.FormattingEnabled = true;
            this.cmbAño.Location = new System.Drawing.Point(108, 36);
            this.cmbAño.Name = "cmbAño";
            this.cmbAño.Size = new System.Drawing.Size(121, 28);
            this.cmbAño.TabIndex = 34;
            this.cmbAño.SelectedIndexChanged += new System.EventHandler(this.cmbAño_SelectedIndexChanged);
            // 
            // lblAño
            // 
            this.lblAño.AutoSize = true;
            this.lblAño.Location = new System.Drawing.Point(36, 44);
            this.lblAño.Name = "lblAño";
            this.lblAño.Size = new System.Drawing.Size(42, 20);
            this.lblAño.TabIndex = 35;
            this.lblAño.Text = "Año:";
            // 
            // frmExportar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1191, 731);
            this.Controls.Add(this.lblAño);
            this.Controls.Add(this.cmbAño);
            this.Controls.Add(this.btnValidarInformacion);
            this.Controls.Add(this.panelCarga);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.optGanadero);
            this.Controls.Add(this.optAgricola);
            this.Controls.Add(this.prbBarraDeProgreso);
            this.Controls.Add(this.btnExportarErrores);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grdErrores);
            this.Controls.Add(this.btnExportarArchivos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmExportar";
            this.Text = "Exportar";
            this.Load += new System.EventHandler(this.frmExportar_Load);
            this.panelCarga.ResumeLayout(false);
            this.panelCarga.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
