namespace DirBoy
{
    partial class frmCopiar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label laEstado;
        private System.Windows.Forms.ProgressBar Bar1;
        private System.Windows.Forms.Panel pnPCtoPDA;
        private System.Windows.Forms.Label laCopiarA;
        private System.Windows.Forms.Timer timer1;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCopiar));
            this.laEstado = new System.Windows.Forms.Label();
            this.Bar1 = new System.Windows.Forms.ProgressBar();
            this.pnPCtoPDA = new System.Windows.Forms.Panel();
            this.laCopiarA = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // laEstado
            // 
            this.laEstado.Location = new System.Drawing.Point(112, 58);
            this.laEstado.Name = "laEstado";
            this.laEstado.Size = new System.Drawing.Size(251, 21);
            this.laEstado.TabIndex = 25;
            this.laEstado.Text = "Enviando compilación...";
            this.laEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Bar1
            // 
            this.Bar1.Location = new System.Drawing.Point(114, 78);
            this.Bar1.Name = "Bar1";
            this.Bar1.Size = new System.Drawing.Size(248, 22);
            this.Bar1.Step = 1;
            this.Bar1.TabIndex = 24;
            // 
            // pnPCtoPDA
            // 
            this.pnPCtoPDA.BackColor = System.Drawing.Color.Transparent;
            this.pnPCtoPDA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnPCtoPDA.BackgroundImage")));
            this.pnPCtoPDA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnPCtoPDA.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnPCtoPDA.Location = new System.Drawing.Point(-1, 6);
            this.pnPCtoPDA.Name = "pnPCtoPDA";
            this.pnPCtoPDA.Padding = new System.Windows.Forms.Padding(5);
            this.pnPCtoPDA.Size = new System.Drawing.Size(110, 98);
            this.pnPCtoPDA.TabIndex = 23;
            // 
            // laCopiarA
            // 
            this.laCopiarA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laCopiarA.Location = new System.Drawing.Point(114, 9);
            this.laCopiarA.Name = "laCopiarA";
            this.laCopiarA.Size = new System.Drawing.Size(251, 21);
            this.laCopiarA.TabIndex = 26;
            this.laCopiarA.Text = "Copiar archivos a";
            this.laCopiarA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmCopiar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(197)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(367, 108);
            this.Controls.Add(this.laCopiarA);
            this.Controls.Add(this.laEstado);
            this.Controls.Add(this.Bar1);
            this.Controls.Add(this.pnPCtoPDA);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCopiar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copiar archivos";
            this.Load += new System.EventHandler(this.frmCopiar_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
