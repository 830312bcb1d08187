namespace Formato
{
    partial class FrmExportarFc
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnValidarInformacion = new System.Windows.Forms.Button();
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
            this.dlGuardar = new System.Windows.Forms.SaveFileDialog();
            this.panelCarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrores)).BeginInit();
            this.SuspendLayout();
            // 
            // btnValidarInformacion
            // 
            this.btnValidarInformacion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnValidarInformacion.Location = new System.Drawing.Point(613, 42);
            this.btnValidarInformacion.Name = "btnValidarInformacion";
            this.btnValidarInformacion.Size = new System.Drawing.Size(75, 49);
            this.btnValidarInformacion.TabIndex = 43;
            this.btnValidarInformacion.Text = "Validar Archivos";
            this.btnValidarInformacion.UseVisualStyleBackColor = true;
            this.btnValidarInformacion.Click += new System.EventHandler(this.btnValidarInformacion_Click);
            // 
            // panelCarga
            // 
            this.panelCarga.Controls.Add(this.lblInformacionRegistros);
            this.panelCarga.Controls.Add(this.pictureBox1);
            this.panelCarga.Controls.Add(this.lblMensajeCarga);
            this.panelCarga.Location = new System.Drawing.Point(265, 23);
            this.panelCarga.Name = "panelCarga";
            this.panelCarga.Size = new System.Drawing.Size(342, 68);
            this.panelCarga.TabIndex = 42;
            this.panelCarga.Visible = false;
            // 
            // lblInformacionRegistros
            // 
            this.lblInformacionRegistros.AutoSize = true;
            this.lblInformacionRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInformacionRegistros.Location = new System.Drawing.Point(190, 46);
            this.lblInformacionRegistros.Name = "lblInformacionRegistros";
            this.lblInformacionRegistros.Size = new System.Drawing.Size(31, 17);
            this.lblInformacionRegistros.TabIndex = 20;
            this.lblInformacionRegistros.Text = "1/1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Formato.Properties.Resources.carga2;
            this.pictureBox1.Location = new System.Drawing.Point(12, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(55, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // lblMensajeCarga
            // 
            this.lblMensajeCarga.AutoSize = true;
            this.lblMensajeCarga.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeCarga.Location = new System.Drawing.Point(75, 46);
            this.lblMensajeCarga.Name = "lblMensajeCarga";
            this.lblMensajeCarga.Size = new System.Drawing.Size(109, 17);
            this.lblMensajeCarga.TabIndex = 18;
            this.lblMensajeCarga.Text = "Procesando...";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Tipo:";
            // 
            // optGanadero
            // 
            this.optGanadero.AutoSize = true;
            this.optGanadero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optGanadero.Location = new System.Drawing.Point(175, 42);
            this.optGanadero.Name = "optGanadero";
            this.optGanadero.Size = new System.Drawing.Size(71, 17);
            this.optGanadero.TabIndex = 40;
            this.optGanadero.Text = "Ganadero";
            this.optGanadero.UseVisualStyleBackColor = true;
            // 
            // optAgricola
            // 
            this.optAgricola.AutoSize = true;
            this.optAgricola.Checked = true;
            this.optAgricola.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optAgricola.Location = new System.Drawing.Point(106, 42);
            this.optAgricola.Name = "optAgricola";
            this.optAgricola.Size = new System.Drawing.Size(62, 17);
            this.optAgricola.TabIndex = 39;
            this.optAgricola.TabStop = true;
            this.optAgricola.Text = "Agricola";
            this.optAgricola.UseVisualStyleBackColor = true;
            // 
            // prbBarraDeProgreso
            // 
            this.prbBarraDeProgreso.Location = new System.Drawing.Point(275, 97);
            this.prbBarraDeProgreso.Name = "prbBarraDeProgreso";
            this.prbBarraDeProgreso.Size = new System.Drawing.Size(504, 23);
            this.prbBarraDeProgreso.TabIndex = 38;
            // 
            // btnExportarErrores
            // 
            this.btnExportarErrores.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportarErrores.Location = new System.Drawing.Point(151, 97);
            this.btnExportarErrores.Name = "btnExportarErrores";
            this.btnExportarErrores.Size = new System.Drawing.Size(108, 23);
            this.btnExportarErrores.TabIndex = 37;
            this.btnExportarErrores.Text = "Exportar Errores";
            this.btnExportarErrores.UseVisualStyleBackColor = true;
            this.btnExportarErrores.Click += new System.EventHandler(this.btnExportarErrores_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "Errores de importación";
            // 
            // grdErrores
            // 
            this.grdErrores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdErrores.Location = new System.Drawing.Point(14, 127);
            this.grdErrores.Name = "grdErrores";
            this.grdErrores.Size = new System.Drawing.Size(765, 325);
            this.grdErrores.TabIndex = 35;
            // 
            // btnExportarArchivos
            // 
            this.btnExportarArchivos.Enabled = false;
            this.btnExportarArchivos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportarArchivos.Location = new System.Drawing.Point(708, 42);
            this.btnExportarArchivos.Name = "btnExportarArchivos";
            this.btnExportarArchivos.Size = new System.Drawing.Size(75, 49);
            this.btnExportarArchivos.TabIndex = 34;
            this.btnExportarArchivos.Text = "Exportar";
            this.btnExportarArchivos.UseVisualStyleBackColor = true;
            this.btnExportarArchivos.Click += new System.EventHandler(this.btnExportarArchivos_Click);
            // 
            // FrmExportarFc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 475);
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
            this.Name = "FrmExportarFc";
            this.Text = "Exportar Anexo C";
            this.Load += new System.EventHandler(this.FrmExportarFc_Load);
            this.panelCarga.ResumeLayout(false);
            this.panelCarga.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnValidarInformacion;
        private System.Windows.Forms.Panel panelCarga;
        private System.Windows.Forms.Label lblInformacionRegistros;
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
        private System.Windows.Forms.SaveFileDialog dlGuardar;
    }
}
