namespace Formato
{
    partial class frmSeleccionFormatoC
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
            this.label1 = new System.Windows.Forms.Label();
            this.cboSemestre = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboAño = new System.Windows.Forms.ComboBox();
            this.optConMovimientos = new System.Windows.Forms.RadioButton();
            this.optSinMovimientos = new System.Windows.Forms.RadioButton();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Semestre:";
            // 
            // cboSemestre
            // 
            this.cboSemestre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSemestre.Location = new System.Drawing.Point(80, 12);
            this.cboSemestre.Name = "cboSemestre";
            this.cboSemestre.Size = new System.Drawing.Size(150, 21);
            this.cboSemestre.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Año:";
            // 
            // cboAño
            // 
            this.cboAño.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAño.Location = new System.Drawing.Point(80, 42);
            this.cboAño.Name = "cboAño";
            this.cboAño.Size = new System.Drawing.Size(80, 21);
            this.cboAño.TabIndex = 1;
            // 
            // optConMovimientos
            // 
            this.optConMovimientos.AutoSize = true;
            this.optConMovimientos.Checked = true;
            this.optConMovimientos.Location = new System.Drawing.Point(15, 75);
            this.optConMovimientos.Name = "optConMovimientos";
            this.optConMovimientos.TabIndex = 2;
            this.optConMovimientos.TabStop = true;
            this.optConMovimientos.Text = "Con movimientos";
            // 
            // optSinMovimientos
            // 
            this.optSinMovimientos.AutoSize = true;
            this.optSinMovimientos.Location = new System.Drawing.Point(140, 75);
            this.optSinMovimientos.Name = "optSinMovimientos";
            this.optSinMovimientos.TabIndex = 3;
            this.optSinMovimientos.Text = "Sin movimientos";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(185, 105);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmSeleccionFormatoC
            // 
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new System.Drawing.Size(275, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboSemestre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboAño);
            this.Controls.Add(this.optConMovimientos);
            this.Controls.Add(this.optSinMovimientos);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSeleccionFormatoC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportar Formato C";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboSemestre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboAño;
        private System.Windows.Forms.RadioButton optConMovimientos;
        private System.Windows.Forms.RadioButton optSinMovimientos;
        private System.Windows.Forms.Button btnAceptar;
    }
}
