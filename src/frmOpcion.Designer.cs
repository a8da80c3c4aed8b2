namespace DirBoy {
    partial class frmOpcion {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.laVelocidad = new System.Windows.Forms.Label();
            this.tbVelocidad = new System.Windows.Forms.TrackBar();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tbVelocidad)).BeginInit();
            this.SuspendLayout();
            // 
            // laVelocidad
            // 
            this.laVelocidad.AutoSize = true;
            this.laVelocidad.Location = new System.Drawing.Point(12, 12);
            this.laVelocidad.Name = "laVelocidad";
            this.laVelocidad.Size = new System.Drawing.Size(150, 13);
            this.laVelocidad.TabIndex = 0;
            this.laVelocidad.Text = "Velocidad del desplazamiento";
            // 
            // tbVelocidad
            // 
            this.tbVelocidad.LargeChange = 1;
            this.tbVelocidad.Location = new System.Drawing.Point(12, 32);
            this.tbVelocidad.Minimum = 1;
            this.tbVelocidad.Maximum = 10;
            this.tbVelocidad.Name = "tbVelocidad";
            this.tbVelocidad.Size = new System.Drawing.Size(220, 45);
            this.tbVelocidad.TabIndex = 1;
            this.tbVelocidad.Value = 6;
            // 
            // btAceptar
            // 
            this.btAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btAceptar.Location = new System.Drawing.Point(76, 84);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 23);
            this.btAceptar.TabIndex = 2;
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(157, 84);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 3;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // frmOpcion
            // 
            this.AcceptButton = this.btAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 197, 241);
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(244, 119);
            this.Controls.Add(this.laVelocidad);
            this.Controls.Add(this.tbVelocidad);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOpcion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opciones";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.tbVelocidad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label laVelocidad;
        private System.Windows.Forms.TrackBar tbVelocidad;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;
    }
}
