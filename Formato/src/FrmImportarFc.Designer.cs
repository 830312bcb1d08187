namespace Formato
{
    partial class FrmImportarFc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelCarga = new System.Windows.Forms.Panel();
            this.lblInformacionRegistros = new System.Windows.Forms.Label();
            this.lblMensajeCarga = new System.Windows.Forms.Label();
            this.optGanadero = new System.Windows.Forms.RadioButton();
            this.optAgricola = new System.Windows.Forms.RadioButton();
            this.prbBarraDeProgreso = new System.Windows.Forms.ProgressBar();
            this.btnExportarErrores = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnImportarArchivos = new System.Windows.Forms.Button();
            this.btnValidarArchivos = new System.Windows.Forms.Button();
            this.btnExaminarArchivo = new System.Windows.Forms.Button();
            this.txtArchivoFormato = new System.Windows.Forms.TextBox();
            this.grdErrores = new System.Windows.Forms.DataGridView();
            this.dlGuardar = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelCarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrores)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Tipo:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Formato C:";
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
            // panelCarga
            // 
            this.panelCarga.Controls.Add(this.lblInformacionRegistros);
            this.panelCarga.Controls.Add(this.pictureBox1);
            this.panelCarga.Controls.Add(this.lblMensajeCarga);
            this.panelCarga.Location = new System.Drawing.Point(36, 75);
            this.panelCarga.Name = "panelCarga";
            this.panelCarga.Size = new System.Drawing.Size(335, 68);
            this.panelCarga.TabIndex = 31;
            this.panelCarga.Visible = false;
            // 
            // lblInformacionRegistros
            // 
            this.lblInformacionRegistros.AutoSize = true;
            this.lblInformacionRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblInformacionRegistros.Location = new System.Drawing.Point(221, 46);
            this.lblInformacionRegistros.Name = "lblInformacionRegistros";
            this.lblInformacionRegistros.Size = new System.Drawing.Size(31, 17);
            this.lblInformacionRegistros.TabIndex = 20;
            this.lblInformacionRegistros.Text = "1/1";
            // 
            // lblMensajeCarga
            // 
            this.lblMensajeCarga.AutoSize = true;
            this.lblMensajeCarga.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
                ((byte)(0)));
            this.lblMensajeCarga.Location = new System.Drawing.Point(75, 46);
            this.lblMensajeCarga.Name = "lblMensajeCarga";
            this.lblMensajeCarga.Size = new System.Drawing.Size(109, 17);
            this.lblMensajeCarga.TabIndex = 18;
            this.lblMensajeCarga.Text = "Procesando...";
            // 
            // optGanadero
            // 
            this.optGanadero.AutoSize = true;
            this.optGanadero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optGanadero.Location = new System.Drawing.Point(183, 18);
            this.optGanadero.Name = "optGanadero";
            this.optGanadero.Size = new System.Drawing.Size(71, 17);
            this.optGanadero.TabIndex = 29;
            this.optGanadero.Text = "Ganadero";
            this.optGanadero.UseVisualStyleBackColor = true;
            // 
            // optAgricola
            // 
            this.optAgricola.AutoSize = true;
            this.optAgricola.Checked = true;
            this.optAgricola.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.optAgricola.Location = new System.Drawing.Point(114, 18);
            this.optAgricola.Name = "optAgricola";
            this.optAgricola.Size = new System.Drawing.Size(62, 17);
            this.optAgricola.TabIndex = 28;
            this.optAgricola.TabStop = true;
            this.optAgricola.Text = "Agricola";
            this.optAgricola.UseVisualStyleBackColor = true;
            // 
            // prbBarraDeProgreso
            // 
            this.prbBarraDeProgreso.Location = new System.Drawing.Point(284, 149);
            this.prbBarraDeProgreso.Name = "prbBarraDeProgreso";
            this.prbBarraDeProgreso.Size = new System.Drawing.Size(504, 23);
            this.prbBarraDeProgreso.TabIndex = 27;
            // 
            // btnExportarErrores
            // 
            this.btnExportarErrores.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportarErrores.Location = new System.Drawing.Point(160, 149);
            this.btnExportarErrores.Name = "btnExportarErrores";
            this.btnExportarErrores.Size = new System.Drawing.Size(108, 23);
            this.btnExportarErrores.TabIndex = 26;
            this.btnExportarErrores.Text = "Exportar Errores";
            this.btnExportarErrores.UseVisualStyleBackColor = true;
            this.btnExportarErrores.Click += new System.EventHandler(this.btnExportarErrores_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 
                ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Errores de importación";
            // 
            // btnImportarArchivos
            // 
            this.btnImportarArchivos.Enabled = false;
            this.btnImportarArchivos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportarArchivos.Location = new System.Drawing.Point(713, 46);
            this.btnImportarArchivos.Name = "btnImportarArchivos";
            this.btnImportarArchivos.Size = new System.Drawing.Size(75, 49);
            this.btnImportarArchivos.TabIndex = 24;
            this.btnImportarArchivos.Text = "Importar";
            this.btnImportarArchivos.UseVisualStyleBackColor = true;
            this.btnImportarArchivos.Click += new System.EventHandler(this.btnImportarArchivos_Click);
            // 
            // btnValidarArchivos
            // 
            this.btnValidarArchivos.Enabled = false;
            this.btnValidarArchivos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnValidarArchivos.Location = new System.Drawing.Point(632, 46);
            this.btnValidarArchivos.Name = "btnValidarArchivos";
            this.btnValidarArchivos.Size = new System.Drawing.Size(75, 49);
            this.btnValidarArchivos.TabIndex = 23;
            this.btnValidarArchivos.Text = "Validar Archivos";
            this.btnValidarArchivos.UseVisualStyleBackColor = true;
            this.btnValidarArchivos.Click += new System.EventHandler(this.btnValidarArchivos_Click);
            // 
            // btnExaminarArchivo
            // 
            this.btnExaminarArchivo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExaminarArchivo.Location = new System.Drawing.Point(525, 46);
            this.btnExaminarArchivo.Name = "btnExaminarArchivo";
            this.btnExaminarArchivo.Size = new System.Drawing.Size(75, 23);
            this.btnExaminarArchivo.TabIndex = 22;
            this.btnExaminarArchivo.Text = "Examinar";
            this.btnExaminarArchivo.UseVisualStyleBackColor = true;
            this.btnExaminarArchivo.Click += new System.EventHandler(this.btnExaminarArchivo_Click);
            // 
            // txtArchivoFormato
            // 
            this.txtArchivoFormato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtArchivoFormato.Location = new System.Drawing.Point(114, 49);
            this.txtArchivoFormato.Name = "txtArchivoFormato";
            this.txtArchivoFormato.Size = new System.Drawing.Size(406, 20);
            this.txtArchivoFormato.TabIndex = 20;
            // 
            // grdErrores
            // 
            this.grdErrores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdErrores.Location = new System.Drawing.Point(22, 178);
            this.grdErrores.Name = "grdErrores";
            this.grdErrores.Size = new System.Drawing.Size(765, 310);
            this.grdErrores.TabIndex = 32;
            // 
            // FrmImportarFc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 492);
            this.Controls.Add(this.grdErrores);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelCarga);
            this.Controls.Add(this.optGanadero);
            this.Controls.Add(this.optAgricola);
            this.Controls.Add(this.prbBarraDeProgreso);
            this.Controls.Add(this.btnExportarErrores);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnImportarArchivos);
            this.Controls.Add(this.btnValidarArchivos);
            this.Controls.Add(this.btnExaminarArchivo);
            this.Controls.Add(this.txtArchivoFormato);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmImportarFc";
            this.Text = "Importar Formato C";
            this.Load += new System.EventHandler(this.frmImportarFc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelCarga.ResumeLayout(false);
            this.panelCarga.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelCarga;
        private System.Windows.Forms.Label lblMensajeCarga;
        private System.Windows.Forms.RadioButton optGanadero;
        private System.Windows.Forms.RadioButton optAgricola;
        private System.Windows.Forms.ProgressBar prbBarraDeProgreso;
        private System.Windows.Forms.Button btnExportarErrores;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnImportarArchivos;
        private System.Windows.Forms.Button btnValidarArchivos;
        private System.Windows.Forms.Button btnExaminarArchivo;
        private System.Windows.Forms.TextBox txtArchivoFormato;
        private System.Windows.Forms.DataGridView grdErrores;
        private System.Windows.Forms.SaveFileDialog dlGuardar;
        private System.Windows.Forms.Label lblInformacionRegistros;
    }
}
