using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DirBoy
{
    partial class cDir
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnFondo;
        public System.Windows.Forms.Panel pnDir;
        private System.Windows.Forms.Label laNombre;
        private System.Windows.Forms.PictureBox picDir;
        private System.Windows.Forms.Label laDir;
        private PictureBox picElim;
        private PictureBox picEdit;
        private Label laDirFinal;
        private PictureBox picDown;
        private PictureBox picUp;
        private Panel panel1;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cDir));
            this.pnFondo = new System.Windows.Forms.Panel();
            this.pnDir = new System.Windows.Forms.Panel();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picElim = new System.Windows.Forms.PictureBox();
            this.picEdit = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.laDirFinal = new System.Windows.Forms.Label();
            this.laDir = new System.Windows.Forms.Label();
            this.picDir = new System.Windows.Forms.PictureBox();
            this.laNombre = new System.Windows.Forms.Label();
            this.pnFondo.SuspendLayout();
            this.pnDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picElim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDir)).BeginInit();
            this.SuspendLayout();
            // 
            // pnFondo
            // 
            this.pnFondo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(197)))), ((int)(((byte)(241)))));
            this.pnFondo.Controls.Add(this.pnDir);
            this.pnFondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFondo.Location = new System.Drawing.Point(0, 0);
            this.pnFondo.Name = "pnFondo";
            this.pnFondo.Padding = new System.Windows.Forms.Padding(3);
            this.pnFondo.Size = new System.Drawing.Size(381, 53);
            this.pnFondo.TabIndex = 3;
            this.pnFondo.SizeChanged += new System.EventHandler(this.pnFondo_SizeChanged);
            // 
            // pnDir
            // 
            this.pnDir.AllowDrop = true;
            this.pnDir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(248)))));
            this.pnDir.Controls.Add(this.picDown);
            this.pnDir.Controls.Add(this.picUp);
            this.pnDir.Controls.Add(this.picElim);
            this.pnDir.Controls.Add(this.picEdit);
            this.pnDir.Controls.Add(this.panel1);
            this.pnDir.Controls.Add(this.laDirFinal);
            this.pnDir.Controls.Add(this.laDir);
            this.pnDir.Controls.Add(this.picDir);
            this.pnDir.Controls.Add(this.laNombre);
            this.pnDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDir.Location = new System.Drawing.Point(3, 3);
            this.pnDir.Margin = new System.Windows.Forms.Padding(5);
            this.pnDir.Name = "pnDir";
            this.pnDir.Size = new System.Drawing.Size(375, 47);
            this.pnDir.TabIndex = 3;
            this.pnDir.MouseLeave += new System.EventHandler(this.pnDir_MouseLeave);
            this.pnDir.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnDir_MouseMove);
            this.pnDir.Click += new System.EventHandler(this.pnDir_Click);
            this.pnDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnDir_DragDrop);
            this.pnDir.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnDir_MouseDown);
            this.pnDir.DragLeave += new System.EventHandler(this.pnDir_DragLeave);
            this.pnDir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnDir_MouseUp);
            this.pnDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnDir_DragEnter);
            this.pnDir.MouseEnter += new System.EventHandler(this.pnDir_MouseEnter);
            // 
            // picDown
            // 
            this.picDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picDown.Image = ((System.Drawing.Image)(resources.GetObject("picDown.Image")));
            this.picDown.Location = new System.Drawing.Point(300, 4);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(15, 15);
            this.picDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDown.TabIndex = 7;
            this.picDown.TabStop = false;
            this.picDown.MouseLeave += new System.EventHandler(this.Mover_MouseLeave);
            this.picDown.Click += new System.EventHandler(this.OnBajarDir);
            this.picDown.MouseEnter += new System.EventHandler(this.MoverDown_MouseEnter);
            // 
            // picUp
            // 
            this.picUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picUp.Image = ((System.Drawing.Image)(resources.GetObject("picUp.Image")));
            this.picUp.Location = new System.Drawing.Point(314, 4);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(15, 15);
            this.picUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picUp.TabIndex = 6;
            this.picUp.TabStop = false;
            this.picUp.MouseLeave += new System.EventHandler(this.Mover_MouseLeave);
            this.picUp.Click += new System.EventHandler(this.OnSubirDir);
            this.picUp.MouseEnter += new System.EventHandler(this.MoverUp_MouseEnter);
            // 
            // picElim
            // 
            this.picElim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picElim.Image = ((System.Drawing.Image)(resources.GetObject("picElim.Image")));
            this.picElim.Location = new System.Drawing.Point(356, 4);
            this.picElim.Name = "picElim";
            this.picElim.Size = new System.Drawing.Size(15, 15);
            this.picElim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picElim.TabIndex = 4;
            this.picElim.TabStop = false;
            this.picElim.MouseLeave += new System.EventHandler(this.picElim_MouseLeave);
            this.picElim.Click += new System.EventHandler(this.picElim_Click);
            this.picElim.MouseEnter += new System.EventHandler(this.picElim_MouseEnter);
            // 
            // picEdit
            // 
            this.picEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picEdit.Image = ((System.Drawing.Image)(resources.GetObject("picEdit.Image")));
            this.picEdit.Location = new System.Drawing.Point(335, 4);
            this.picEdit.Name = "picEdit";
            this.picEdit.Size = new System.Drawing.Size(15, 15);
            this.picEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picEdit.TabIndex = 3;
            this.picEdit.TabStop = false;
            this.picEdit.MouseLeave += new System.EventHandler(this.picElim_MouseLeave);
            this.picEdit.Click += new System.EventHandler(this.picEdit_Click);
            this.picEdit.MouseEnter += new System.EventHandler(this.picEdit_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(300, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(75, 22);
            this.panel1.TabIndex = 8;
            // 
            // laDirFinal
            // 
            this.laDirFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.laDirFinal.AutoSize = true;
            this.laDirFinal.Enabled = false;
            this.laDirFinal.ForeColor = System.Drawing.Color.Black;
            this.laDirFinal.Location = new System.Drawing.Point(0, 0);
            this.laDirFinal.Name = "laDirFinal";
            this.laDirFinal.Size = new System.Drawing.Size(16, 13);
            this.laDirFinal.TabIndex = 5;
            this.laDirFinal.Text = "...";
            this.laDirFinal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.laDirFinal.Visible = false;
            // 
            // laDir
            // 
            this.laDir.AutoSize = true;
            this.laDir.Enabled = false;
            this.laDir.ForeColor = System.Drawing.Color.Black;
            this.laDir.Location = new System.Drawing.Point(46, 26);
            this.laDir.Name = "laDir";
            this.laDir.Size = new System.Drawing.Size(204, 17);
            this.laDir.TabIndex = 2;
            this.laDir.Text = "C:\\Archivos de progr...\\Mis Documentos";
            this.laDir.UseCompatibleTextRendering = true;
            // 
            // picDir
            // 
            this.picDir.Enabled = false;
            this.picDir.Location = new System.Drawing.Point(8, 7);
            this.picDir.Name = "picDir";
            this.picDir.Size = new System.Drawing.Size(32, 32);
            this.picDir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDir.TabIndex = 0;
            this.picDir.TabStop = false;
            // 
            // laNombre
            // 
            this.laNombre.AutoSize = true;
            this.laNombre.Enabled = false;
            this.laNombre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laNombre.ForeColor = System.Drawing.Color.Black;
            this.laNombre.Location = new System.Drawing.Point(46, 7);
            this.laNombre.Name = "laNombre";
            this.laNombre.Size = new System.Drawing.Size(82, 19);
            this.laNombre.TabIndex = 1;
            this.laNombre.Text = "Documentos";
            this.laNombre.UseCompatibleTextRendering = true;
            // 
            // cDir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnFondo);
            this.Name = "cDir";
            this.Size = new System.Drawing.Size(381, 53);
            this.pnFondo.ResumeLayout(false);
            this.pnDir.ResumeLayout(false);
            this.pnDir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picElim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDir)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
