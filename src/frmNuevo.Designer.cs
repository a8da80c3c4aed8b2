namespace DirBoy {
    partial class frmNuevo {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.laNombre = new System.Windows.Forms.Label();
            this.tbNombre = new System.Windows.Forms.TextBox();
            this.laRuta = new System.Windows.Forms.Label();
            this.tbRuta = new System.Windows.Forms.TextBox();
            this.btRuta = new System.Windows.Forms.Button();
            this.laImagen = new System.Windows.Forms.Label();
            this.picImagen = new System.Windows.Forms.PictureBox();
            this.btImagen = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picImagen)).BeginInit();
            this.SuspendLayout();
            // 
            // laNombre
            // 
            this.laNombre.AutoSize = true;
            this.laNombre.Location = new System.Drawing.Point(12, 15);
            this.laNombre.Name = "laNombre";
            this.laNombre.Size = new System.Drawing.Size(44, 13);
            this.laNombre.TabIndex = 0;
            this.laNombre.Text = "Nombre";
            // 
            // tbNombre
            // 
            this.tbNombre.Location = new System.Drawing.Point(80, 12);
            this.tbNombre.Name = "tbNombre";
            this.tbNombre.Size = new System.Drawing.Size(260, 20);
            this.tbNombre.TabIndex = 1;
            // 
            // laRuta
            // 
            this.laRuta.AutoSize = true;
            this.laRuta.Location = new System.Drawing.Point(12, 43);
            this.laRuta.Name = "laRuta";
            this.laRuta.Size = new System.Drawing.Size(55, 13);
            this.laRuta.TabIndex = 2;
            this.laRuta.Text = "Directorio";
            // 
            // tbRuta
            // 
            this.tbRuta.Location = new System.Drawing.Point(80, 40);
            this.tbRuta.Name = "tbRuta";
            this.tbRuta.Size = new System.Drawing.Size(224, 20);
            this.tbRuta.TabIndex = 3;
            // 
            // btRuta
            // 
            this.btRuta.Location = new System.Drawing.Point(310, 38);
            this.btRuta.Name = "btRuta";
            this.btRuta.Size = new System.Drawing.Size(30, 23);
            this.btRuta.TabIndex = 4;
            this.btRuta.Text = "...";
            this.btRuta.UseVisualStyleBackColor = true;
            this.btRuta.Click += new System.EventHandler(this.btRuta_Click);
            // 
            // laImagen
            // 
            this.laImagen.AutoSize = true;
            this.laImagen.Location = new System.Drawing.Point(12, 78);
            this.laImagen.Name = "laImagen";
            this.laImagen.Size = new System.Drawing.Size(33, 13);
            this.laImagen.TabIndex = 5;
            this.laImagen.Text = "Icono";
            // 
            // picImagen
            // 
            this.picImagen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImagen.Location = new System.Drawing.Point(80, 68);
            this.picImagen.Name = "picImagen";
            this.picImagen.Size = new System.Drawing.Size(34, 34);
            this.picImagen.TabIndex = 6;
            this.picImagen.TabStop = false;
            // 
            // btImagen
            // 
            this.btImagen.Location = new System.Drawing.Point(120, 73);
            this.btImagen.Name = "btImagen";
            this.btImagen.Size = new System.Drawing.Size(75, 23);
            this.btImagen.TabIndex = 7;
            this.btImagen.Text = "Cambiar...";
            this.btImagen.UseVisualStyleBackColor = true;
            this.btImagen.Click += new System.EventHandler(this.btImagen_Click);
            // 
            // btAceptar
            // 
            this.btAceptar.Location = new System.Drawing.Point(184, 112);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 23);
            this.btAceptar.TabIndex = 8;
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(265, 112);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 9;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // frmNuevo
            // 
            this.AcceptButton = this.btAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(160, 197, 241);
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(352, 147);
            this.Controls.Add(this.laNombre);
            this.Controls.Add(this.tbNombre);
            this.Controls.Add(this.laRuta);
            this.Controls.Add(this.tbRuta);
            this.Controls.Add(this.btRuta);
            this.Controls.Add(this.laImagen);
            this.Controls.Add(this.picImagen);
            this.Controls.Add(this.btImagen);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmNuevo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picImagen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label laNombre;
        private System.Windows.Forms.TextBox tbNombre;
        private System.Windows.Forms.Label laRuta;
        private System.Windows.Forms.TextBox tbRuta;
        private System.Windows.Forms.Button btRuta;
        private System.Windows.Forms.Label laImagen;
        private System.Windows.Forms.PictureBox picImagen;
        private System.Windows.Forms.Button btImagen;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;
    }
}
