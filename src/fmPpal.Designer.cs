namespace DirBoy {
    partial class fmPpal {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmPpal));
            this.pnBarra = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btAdd = new System.Windows.Forms.Button();
            this.btOcultar = new System.Windows.Forms.Button();
            this.btOpcion = new System.Windows.Forms.Button();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.pnTransFondo = new System.Windows.Forms.Panel();
            this.pnTrans = new System.Windows.Forms.Panel();
            this.tbTrans = new System.Windows.Forms.TrackBar();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.MenuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mmMostrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mmDirectorios = new System.Windows.Forms.ToolStripMenuItem();
            this.mmSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.pnAcerca = new System.Windows.Forms.Panel();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnContenedor = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.scroll = new System.Windows.Forms.VScrollBar();
            this.pnBarra.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            this.pnTransFondo.SuspendLayout();
            this.pnTrans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTrans)).BeginInit();
            this.MenuNotify.SuspendLayout();
            this.pnAcerca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBarra
            // 
            this.pnBarra.BackColor = System.Drawing.Color.FromArgb(160, 197, 241);
            this.pnBarra.Controls.Add(this.tableLayoutPanel1);
            this.pnBarra.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBarra.Location = new System.Drawing.Point(0, 0);
            this.pnBarra.Name = "pnBarra";
            this.pnBarra.Size = new System.Drawing.Size(387, 39);
            this.pnBarra.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AllowDrop = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btAdd, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btOcultar, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btOpcion, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.picUp, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnTransFondo, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(387, 39);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.PararMov);
            this.tableLayoutPanel1.DragLeave += new System.EventHandler(this.PararMov);
            this.tableLayoutPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.tableLayoutPanel1_DragEnter);
            // 
            // btAdd
            // 
            this.btAdd.AllowDrop = true;
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdd.Image = ((System.Drawing.Image)(resources.GetObject("btAdd.Image")));
            this.btAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAdd.Location = new System.Drawing.Point(3, 4);
            this.btAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(120, 31);
            this.btAdd.TabIndex = 3;
            this.btAdd.TabStop = false;
            this.btAdd.Text = "Añadir directorio";
            this.btAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            this.btAdd.DragDrop += new System.Windows.Forms.DragEventHandler(this.btAdd_DragDrop);
            this.btAdd.DragEnter += new System.Windows.Forms.DragEventHandler(this.btAdd_DragEnter);
            // 
            // btOcultar
            // 
            this.btOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOcultar.Image = ((System.Drawing.Image)(resources.GetObject("btOcultar.Image")));
            this.btOcultar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOcultar.Location = new System.Drawing.Point(275, 4);
            this.btOcultar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.btOcultar.Name = "btOcultar";
            this.btOcultar.Size = new System.Drawing.Size(78, 31);
            this.btOcultar.TabIndex = 2;
            this.btOcultar.TabStop = false;
            this.btOcultar.Text = "Ocultar";
            this.btOcultar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOcultar.UseVisualStyleBackColor = true;
            this.btOcultar.Click += new System.EventHandler(this.btOcultar_Click);
            // 
            // btOpcion
            // 
            this.btOpcion.Image = ((System.Drawing.Image)(resources.GetObject("btOpcion.Image")));
            this.btOpcion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOpcion.Location = new System.Drawing.Point(128, 4);
            this.btOpcion.Margin = new System.Windows.Forms.Padding(2, 4, 3, 3);
            this.btOpcion.Name = "btOpcion";
            this.btOpcion.Size = new System.Drawing.Size(37, 31);
            this.btOpcion.TabIndex = 4;
            this.btOpcion.TabStop = false;
            this.btOpcion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOpcion.UseVisualStyleBackColor = true;
            this.btOpcion.Click += new System.EventHandler(this.btOpcion_Click);
            // 
            // picUp
            // 
            this.picUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUp.Image = ((System.Drawing.Image)(resources.GetObject("picUp.Image")));
            this.picUp.Location = new System.Drawing.Point(359, 4);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(25, 31);
            this.picUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picUp.TabIndex = 3;
            this.picUp.TabStop = false;
            this.picUp.Visible = false;
            this.picUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picUp_MouseDown);
            this.picUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PararMov);
            // 
            // pnTransFondo
            // 
            this.pnTransFondo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnTransFondo.Controls.Add(this.pnTrans);
            this.pnTransFondo.Location = new System.Drawing.Point(180, 4);
            this.pnTransFondo.Name = "pnTransFondo";
            this.pnTransFondo.Size = new System.Drawing.Size(89, 31);
            this.pnTransFondo.TabIndex = 4;
            // 
            // pnTrans
            // 
            this.pnTrans.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnTrans.Controls.Add(this.tbTrans);
            this.pnTrans.Location = new System.Drawing.Point(-8, 6);
            this.pnTrans.Name = "pnTrans";
            this.pnTrans.Size = new System.Drawing.Size(91, 20);
            this.pnTrans.TabIndex = 1;
            // 
            // tbTrans
            // 
            this.tbTrans.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTrans.LargeChange = 1;
            this.tbTrans.Location = new System.Drawing.Point(-9, -1);
            this.tbTrans.Maximum = 8;
            this.tbTrans.Name = "tbTrans";
            this.tbTrans.Size = new System.Drawing.Size(109, 42);
            this.tbTrans.TabIndex = 0;
            this.tbTrans.TabStop = false;
            this.tbTrans.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbTrans.Value = 8;
            this.tbTrans.Scroll += new System.EventHandler(this.tbTrans_Scroll);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.MenuNotify;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "DirBoy";
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // MenuNotify
            // 
            this.MenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmMostrar,
            this.mmDirectorios,
            this.mmSalir});
            this.MenuNotify.Name = "MenuNotify";
            this.MenuNotify.Size = new System.Drawing.Size(137, 70);
            // 
            // mmMostrar
            // 
            this.mmMostrar.Image = ((System.Drawing.Image)(resources.GetObject("mmMostrar.Image")));
            this.mmMostrar.Name = "mmMostrar";
            this.mmMostrar.Size = new System.Drawing.Size(136, 22);
            this.mmMostrar.Text = "Mostrar";
            this.mmMostrar.Click += new System.EventHandler(this.mmMostrar_Click);
            // 
            // mmDirectorios
            // 
            this.mmDirectorios.Image = ((System.Drawing.Image)(resources.GetObject("mmDirectorios.Image")));
            this.mmDirectorios.Name = "mmDirectorios";
            this.mmDirectorios.Size = new System.Drawing.Size(136, 22);
            this.mmDirectorios.Text = "Directorios";
            // 
            // mmSalir
            // 
            this.mmSalir.Image = ((System.Drawing.Image)(resources.GetObject("mmSalir.Image")));
            this.mmSalir.Name = "mmSalir";
            this.mmSalir.Size = new System.Drawing.Size(136, 22);
            this.mmSalir.Text = "Salir";
            this.mmSalir.Click += new System.EventHandler(this.mmSalir_Click);
            // 
            // pnAcerca
            // 
            this.pnAcerca.AllowDrop = true;
            this.pnAcerca.BackColor = System.Drawing.Color.FromArgb(160, 197, 241);
            this.pnAcerca.Controls.Add(this.picDown);
            this.pnAcerca.Controls.Add(this.label2);
            this.pnAcerca.Controls.Add(this.label1);
            this.pnAcerca.Controls.Add(this.pictureBox1);
            this.pnAcerca.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnAcerca.Location = new System.Drawing.Point(0, 272);
            this.pnAcerca.Name = "pnAcerca";
            this.pnAcerca.Size = new System.Drawing.Size(387, 28);
            this.pnAcerca.TabIndex = 1;
            this.pnAcerca.DragDrop += new System.Windows.Forms.DragEventHandler(this.PararMov);
            this.pnAcerca.DragLeave += new System.EventHandler(this.PararMov);
            this.pnAcerca.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnAcerca_DragEnter);
            // 
            // picDown
            // 
            this.picDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDown.Image = ((System.Drawing.Image)(resources.GetObject("picDown.Image")));
            this.picDown.Location = new System.Drawing.Point(356, 0);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(32, 31);
            this.picDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDown.TabIndex = 4;
            this.picDown.TabStop = false;
            this.picDown.Visible = false;
            this.picDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDown_MouseDown);
            this.picDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PararMov);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(255, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "www.sample-studio.example";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "DirBoy v1.0   © sample-studio, 2008";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(2, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pnContenedor
            // 
            this.pnContenedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnContenedor.BackColor = System.Drawing.Color.Transparent;
            this.pnContenedor.Location = new System.Drawing.Point(0, 40);
            this.pnContenedor.Name = "pnContenedor";
            this.pnContenedor.Size = new System.Drawing.Size(362, 3);
            this.pnContenedor.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // scroll
            // 
            this.scroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.scroll.LargeChange = 1;
            this.scroll.Location = new System.Drawing.Point(362, 39);
            this.scroll.Maximum = 0;
            this.scroll.Name = "scroll";
            this.scroll.Size = new System.Drawing.Size(25, 233);
            this.scroll.TabIndex = 3;
            this.scroll.Visible = false;
            this.scroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scroll_Scroll);
            // 
            // fmPpal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(77, 149, 235);
            this.ClientSize = new System.Drawing.Size(387, 300);
            this.Controls.Add(this.scroll);
            this.Controls.Add(this.pnBarra);
            this.Controls.Add(this.pnAcerca);
            this.Controls.Add(this.pnContenedor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(260, 215);
            this.Name = "fmPpal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirBoy";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fmPpal_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmPpal_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.fmPpal_ResizeEnd);
            this.pnBarra.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            this.pnTransFondo.ResumeLayout(false);
            this.pnTrans.ResumeLayout(false);
            this.pnTrans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTrans)).EndInit();
            this.MenuNotify.ResumeLayout(false);
            this.pnAcerca.ResumeLayout(false);
            this.pnAcerca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnBarra;
        private System.Windows.Forms.TrackBar tbTrans;
        private System.Windows.Forms.Panel pnTrans;
        private System.Windows.Forms.Button btOcultar;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnAcerca;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip MenuNotify;
        private System.Windows.Forms.ToolStripMenuItem mmMostrar;
        private System.Windows.Forms.ToolStripMenuItem mmSalir;
        private System.Windows.Forms.Panel pnTransFondo;
        private System.Windows.Forms.ToolStripMenuItem mmDirectorios;
        private System.Windows.Forms.Panel pnContenedor;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.PictureBox picDown;
        private System.Windows.Forms.Button btOpcion;
        private System.Windows.Forms.VScrollBar scroll;
    }
}
