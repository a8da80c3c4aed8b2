/*
 * Runs an always-on-top window that lists folder shortcuts as rows, 57 px apart, inside a panel
 * that slides vertically between a top bar and a bottom strip. NuevoDir builds each row, either
 * from the saved list at Load or from the add dialog, and adds a tray menu item that opens that
 * folder. Reordering, through row events or a mouse drag, swaps Top values through BajarSubir.
 * GuardarLista then derives every row's order from its Top and rewrites the list and settings as
 * XML. The panel scrolls through the scroll bar, or through a timer started by the arrow images or
 * by dragging files over either strip.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;


namespace DirBoy {
    public partial class fmPpal : Form {
        #region atributes
        /// <summary>
        /// Both files sit in the per-user application data folder. CargarLista reads them at Load
        /// and GuardarLista rewrites them in full.
        /// </summary>
        string sDirBoyLista     = Application.UserAppDataPath + "\\DirBoyLista.xml";
        string sDirBoyConfig    = Application.UserAppDataPath + "\\DirBoyConfig.xml";
        /// <summary>
        /// Scroll direction for timer1_Tick. 1 moves the panel down, bringing earlier rows into
        /// view, and -1 moves it up; each tick shifts it 10 px.
        /// </summary>
        int iFactorTimer        = 1;
        /// <summary>
        /// Must be true, together with bMover, for pnDir_MouseMove to drag a row.
        /// </summary>
        bool bMoverConRaton;
        /// <summary>
        /// Panel Top recorded by estableceOldTop when a drag-scroll starts. 0 means nothing is
        /// recorded yet, and the EventArgs overload of PararMov resets it to 0.
        /// </summary>
        int iOldTop;
        bool bMover;
        /// <summary>
        /// Pointer Y inside the row's grab panel at mouse down, so later moves are measured from
        /// where the row was grabbed.
        /// </summary>
        int iPosY;
        #endregion

        #region timer
        private void timer1_Tick(object sender, EventArgs e) {
            // Stops the timer rather than moving past either end. Going down (1), it stops once
            // Top exceeds the 39 px bar. Going up (-1), it subtracts a lookahead of
            // 15*Interval/100, which is 7 px at Interval 50 by integer division, and stops before
            // passing minus the hidden height. With 345 px of rows and 250 px between the strips,
            // the limit is -95, so it stops once Top - 7 < -95.
            if ((iFactorTimer == 1 && pnContenedor.Top > 39) || (iFactorTimer == -1 && pnContenedor.Top - (15 * timer1.Interval / 100) < ((pnContenedor.Height - (this.Height - pnBarra.Height - pnAcerca.Height)) * -1))) {
                timer1.Enabled = false;
                return;
            }
            // One 10 px step, after which the scroll bar thumb follows the new Top.
            pnContenedor.Top   += iFactorTimer * 10;
            ScrollPosicion();
        }
        private void estableceOldTop() {
            // Keeps only the first Top of a scroll run, so repeated DragEnter events don't
            // overwrite it.
            if (iOldTop == 0) {
                iOldTop          = pnContenedor.Top;
            }
        }
        #endregion

        #region mover
        private void Subir() {
            iFactorTimer = 1;
            estableceOldTop();
            timer1.Enabled = true;
        }
        private void Bajar() {
            iFactorTimer = -1;
            estableceOldTop();
            timer1.Enabled = true;
        }
        /// <summary>
        /// Bound to DragLeave; the delegate type picks the overload, and the DragEventArgs and
        /// MouseEventArgs ones win for their handlers. Only this one clears iOldTop.
        /// </summary>
        private void PararMov(object sender, EventArgs e) {
            iOldTop          = 0;
            timer1.Enabled  = false;
        }
        /// <summary>
        /// Dragging files over the top bar scrolls toward the first rows. Any other data gets no
        /// effect and no scrolling.
        /// </summary>
        private void tableLayoutPanel1_DragEnter(object sender, DragEventArgs e) {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
                return;
            }
            e.Effect         = DragDropEffects.Move;
            Subir();
        }
        /// <summary>
        /// Same for the bottom strip, scrolling toward the last rows.
        /// </summary>
        private void pnAcerca_DragEnter(object sender, DragEventArgs e) {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
                return;
            }
            e.Effect         = DragDropEffects.Move;
            Bajar();
        }
        private void PararMov(object sender, DragEventArgs e) {
            timer1.Enabled  = false;
        }
        /// <summary>
        /// The arrow images scroll while the button is held, and the MouseUp overload of PararMov
        /// stops them.
        /// </summary>
        private void picDown_MouseDown(object sender, MouseEventArgs e) {
            iFactorTimer    = -1;
            timer1.Enabled  = true;
        }
        private void picUp_MouseDown(object sender, MouseEventArgs e) {
            iFactorTimer    = 1;
            timer1.Enabled  = true;
        }
        private void PararMov(object sender, MouseEventArgs e) {
            timer1.Enabled  = false;
        }
        #endregion

        #region cDir
        /// <summary>
        /// Called by a row through its EliminarDir delegate. When pbEliminar is true, it removes
        /// the tray item whose Name is the row's key, lays the rows out again and resets the scroll
        /// range. The list is saved either way.
        /// </summary>
        private void EliminarDirCallbackFn(int pIndice, bool pbEliminar) {
            if (pbEliminar) {
                mmDirectorios.DropDownItems.RemoveByKey(pIndice.ToString());
                OrdenarDir();
                ScrollValores();
            }
            GuardarLista();
        }
        
        #region pnDir
        /// <summary>
        /// pnDir is the grab area inside a row, and the moving row is its grandparent control.
        /// </summary>
        void pnDir_MouseDown(object sender, MouseEventArgs e) {
            iPosY            = e.Y;
            bMover          = true;
        }
        void pnDir_MouseUp(object sender, MouseEventArgs e) {
            bMover          = false;
        }
        void pnDir_MouseMove(object sender, MouseEventArgs e) {
            // Snaps the row only when its proposed Top is within 10 px of a slot edge, inside
            // iNumDir slots and different from its current slot. Example: a row at Top 117 is slot
            // 2. Dragged 59 px down, 117+59-3=173 gives slot 3 with remainder 2, so it moves to
            // Top 174, and BajarSubir lifts the row that was at 174 to 117.
            if (!bMover || !bMoverConRaton) {
                return;
            }
            int iOriginal   = Convert.ToInt32(Math.Round((double)((Panel)sender).Parent.Parent.Top / 57, 0));
            int iModulo;
            // The 3 px margin is removed so DivRem measures from the slot start, and the remainder
            // is the distance past that start.
            int iResult     = Math.DivRem(((Panel)sender).Parent.Parent.Top + e.Y - iPosY - 3, 57, out iModulo);
            if (-10 > iModulo || iModulo > 10 || iResult + 1 > clsVarglo.iNumDir || iResult < 0 || iOriginal == iResult) {
                return;
            }
            ((Panel)sender).Parent.Parent.BringToFront();
            ((Panel)sender).Parent.Parent.Top  = iResult * 57 + 3;
            // A lower slot number means the displaced row must go down, otherwise up.
            if (iOriginal > iResult) {
                BajarSubir(((Panel)sender).Parent.Parent.Top, false, ((Panel)sender).Parent.Parent);
            } else {
                BajarSubir(((Panel)sender).Parent.Parent.Top, true, ((Panel)sender).Parent.Parent);
            }
        }
        #endregion
        #endregion

        #region Resolucion
        void dir_SubirDir(object sender, EventArgs e) {
            // A row in slot 0 has Top 3, below 57, so it stays put. Otherwise the row takes the
            // slot above, and BajarSubir pushes the old occupant down and saves.
            if (((Control)sender).Top < 57) {
                return;
            }
            ((cDir)sender).iOrden--;
            ((Control)sender).Top   -= 57;
            BajarSubir(((Control)sender).Top, false, (Control)sender);
        }
        void dir_BajarDir(object sender, EventArgs e) {
            // Stops at the last slot. With 3 rows the panel is 174 px tall, and the last row's
            // 117+57 reaches that.
            if (((Control)sender).Top + 57 >= pnContenedor.Height) {
                return;
            }
            ((cDir)sender).iOrden++;
            ((Control)sender).Top   += 57;
            BajarSubir(((Control)sender).Top, true, (Control)sender);
        }
        #endregion

        #region Transparencia
        private void Transparente() {
            // The track bar's 0..8 maps to opacity 0.2..1.0, so the window is never fully
            // transparent. The default 8 gives 1.0.
            Opacity = (((double)tbTrans.Value + 2) / 10);
        }
        private void tbTrans_Scroll(object sender, EventArgs e) {
            Transparente();
        }
        #endregion
        
        #region acciones ventana
        private void Mostrar(bool pbMostrar) {
            // The tray icon is shown when the form hides and hidden again when the form is shown.
            if (!pbMostrar) {
                notifyIcon1.Visible = true;
                Hide();
            } else {
                Show();
                BringToFront();
                TopMost                  = true;
                notifyIcon1.Visible = false;
            }
        }
        private void btOcultar_Click(object sender, EventArgs e) {
            Mostrar(false);
        }
        private void notifyIcon1_DoubleClick(object sender, EventArgs e) {
            Mostrar(true);
        }
        private void mmSalir_Click(object sender, EventArgs e) {
            // Application.Exit still raises FormClosing, so the list is saved.
            Application.Exit();
        }
        private void mmMostrar_Click(object sender, EventArgs e) {
            Mostrar(true);
        }
        #endregion

        #region Añadir Directorio
        private void OrdenarDir() {
            // Places rows by ascending iOrden. Each pass puts every row holding the current value
            // into the next free slot, then moves to the next value. Gaps in iOrden close up, and
            // rows sharing a value take consecutive slots in control order.
            int num = 0;
            int orden = 0;
            pnContenedor.Height = 3;
            while (num < pnContenedor.Controls.Count) {
                foreach (Control dir in pnContenedor.Controls) {
                    if (dir.GetType() == typeof(cDir) && ((cDir)dir).iOrden == orden) {
                        colocaDir(dir, num++);
                    }
                }
                orden++;
            }
        }

        private void colocaDir(Control c, int i) {
            // Slot i sits at Top 3+57i, so slot 2 is at 117. Starting from the reset to 3, n rows
            // leave the panel 3+57n px tall.
            c.Left              = 3;
            c.Top               = 3 + 57 * i;
            pnContenedor.Height = pnContenedor.Height + 57;
        }

        private void ScrollPosicion() {
            // Inverse of scroll_Scroll. A Top of -75 under a 39 px bar gives |-114|/57 = 2.
            scroll.Value = Convert.ToInt32(Math.Round((double)Math.Abs(pnContenedor.Top - pnBarra.Height) / 57, 0));
        }
        private void ScrollValores() {
            // The bar appears once the rows are taller than the space between the strips, less 25
            // px. The panel is then narrowed to make room for it.
            if(pnContenedor.Height > this.Height - pnBarra.Height - pnAcerca.Height - 25) {
                // The division is integer, so the value is truncated toward zero.
                // A 169 px overflow gives -2 and a Maximum of 3. With LargeChange 1, the highest
                // reachable value equals Maximum.
                int factor  = (this.Height - pnBarra.Height - pnAcerca.Height - pnContenedor.Height - 25) / 57;
                scroll.Maximum              = Math.Abs(factor)+1;
                scroll.Visible              = true;
                pnContenedor.Width          = this.Width-scroll.Width-9;
            } else {
                scroll.Visible          = false;
                pnContenedor.Width      = this.Width-7;
            }
        }

        /// <summary>
        /// piOrden is -1 for new rows and the saved order at Load, which OrdenarDir applies later.
        /// The row is first placed in slot iNumDir, after the rows counted so far.
        /// </summary>
        private void NuevoDir(Image imgDir, string psNombre, string psDir, int piOrden) {
            cDir dir = new cDir(imgDir, psNombre, psDir, clsVarglo.iKeyDir, piOrden);
            dir.EliminarDirCallback         = new EliminarDir(EliminarDirCallbackFn);
            dir.pnDir.MouseDown             += new MouseEventHandler(pnDir_MouseDown); dir.pnDir.MouseUp += new MouseEventHandler(pnDir_MouseUp); dir.pnDir.MouseMove += new MouseEventHandler(pnDir_MouseMove);
            dir.SubirDir                    += new EventHandler(dir_SubirDir);
            dir.BajarDir                    += new EventHandler(dir_BajarDir);
            dir.Parent                      = pnContenedor;
            colocaDir(dir, clsVarglo.iNumDir);
            // Copying the track bar's Top, Left and Right anchor makes the row stretch with the
            // panel width.
            dir.Anchor = tbTrans.Anchor;
            dir.Width = pnContenedor.Width - 6;
            ScrollValores();
            // The item's Name holds the row key, used by EliminarDirCallbackFn for removal. Its
            // Tag holds the path that mmDirectorios_Click opens.
            mmDirectorios.DropDownItems.Add(psNombre);
            mmDirectorios.DropDownItems[mmDirectorios.DropDownItems.Count - 1].Name = clsVarglo.iKeyDir.ToString();
            mmDirectorios.DropDownItems[mmDirectorios.DropDownItems.Count - 1].Tag  = psDir;
            mmDirectorios.DropDownItems[mmDirectorios.DropDownItems.Count - 1].Click += new EventHandler(mmDirectorios_Click);
            // The key only grows here, so rows made in one session get distinct keys.
            clsVarglo.iKeyDir++;
            clsVarglo.iNumDir++;
        }
        private void Nuevo(string psRuta) {
            // The dialog is placed at the add button's offset plus the form's position.
            frmNuevo frm = new frmNuevo("", psRuta, false, btAdd.Top+this.Top, btAdd.Left+this.Left);
            if (frm.ShowDialog() == DialogResult.OK) {
                // Saving right away replaces the -1 order with the slot derived from Top.
                NuevoDir(frm.imgDir, frm.sNombre, frm.sRuta, -1);
                GuardarLista();
            }
            // Disposed whether or not the dialog was accepted.
            frm.Dispose();
        }
        #endregion

        #region modificar
        /// <summary>
        /// Shifts the row whose Top equals iResult, apart from oNoMover, by one slot: up when subir
        /// is true, down otherwise. Callers have already moved oNoMover to that Top, so this
        /// completes a swap.
        /// </summary>
        private void BajarSubir(int iResult, bool subir, object oNoMover) {
            foreach (cDir c in pnContenedor.Controls) {
                if (c.Top == iResult && oNoMover != c) {
                    if (subir) {
                        c.iOrden--;
                        c.Top   -= 57;
                    } else {
                        c.iOrden++;
                        c.Top   += 57;
                    }
                }
            }

            // Saving recomputes every iOrden from Top, so the iOrden changes above only last until
            // here.
            GuardarLista();
        }
        #endregion

        #region event add/opciones
        private void btAdd_Click(object sender, EventArgs e) {
            Nuevo("");
        }
        private void btOpcion_Click(object sender, EventArgs e) {
            frmOpcion frm = new frmOpcion();
            frm.ShowDialog();
            frm.Dispose();
            // Speed 1 gives 100 ms ticks and 10 gives 10 ms.
            timer1.Interval = (11 - clsVarglo.iVelocidad) * 10;
            GuardarLista();
        }
        private void btAdd_DragEnter(object sender, DragEventArgs e) {
            if(!e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
                return;
            }
            // Only file drops are accepted, and the DragDrop handler then keeps just the
            // directories.
            e.Effect     = DragDropEffects.All;
        }
        private void btAdd_DragDrop(object sender, DragEventArgs e) {
            string[] sDirs = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Each dropped directory opens its own add dialog in turn, and plain files are
            // skipped.
            foreach (string sDir in sDirs) {
                if(Directory.Exists(sDir)) {
                    Nuevo(sDir);
                }
            }
        }
        #endregion

        #region exec directory
        private void mmDirectorios_Click(object sender, EventArgs e) {
            if (((ToolStripMenuItem)sender).Tag != null) {
                // Process.Start on a folder path lets the shell open the folder.
                Process.Start(((ToolStripMenuItem)sender).Tag.ToString());
            }
        }
        #endregion

        #region ajustar tamaño
        private void fmPpal_ResizeEnd(object sender, EventArgs e) {
            // Recalculated when a resize ends, not at each intermediate size.
            ScrollValores();
        }
        #endregion

        #region scroll
        private void scroll_Scroll(object sender, ScrollEventArgs e) {
            // Value v puts row v at the top. With the 39 px bar, Top = 39 - 57v, so 2 gives -75.
            pnContenedor.Top = e.NewValue * 57 * -1 + pnBarra.Height;
        }
        #endregion

        #region fichero Lista
        /// <summary>
        /// Rows are rebuilt before the config is read. The saved iNumDir and iKeyDir then replace
        /// the counts NuevoDir produced, and the closing OrdenarDir and ScrollValores work with the
        /// restored size.
        /// </summary>
        private void CargarLista() {
            Image imgDir                = null;
            string sDir                 = string.Empty;
            string sRuta                = string.Empty;
            int iKey                    = -1;
            int iOrden                  = -1;
            if (File.Exists(sDirBoyLista)) {
                DataSet dsLista       = new DataSet();
                dsLista.ReadXml(sDirBoyLista);
                if (dsLista.Tables.Count > 0) {
                    // Only the first table is used. Its columns hold text, hence Convert.ToInt32.
                    foreach (DataRow Fila in dsLista.Tables[0].Rows) {
                        sDir                    = (string)Fila["Nombre"];
                        sRuta                   = (string)Fila["Ruta"];
                        iKey                    = Convert.ToInt32(Fila["Key"]);
                        iOrden                  = Convert.ToInt32(Fila["Orden"]);
                        // An empty Imagen, which GuardarLista writes for a row without an icon,
                        // fails to parse and gives a null image, as a malformed one does.
                        try {
                            XmlDocument xmlDoc              = new XmlDocument();
                            // With no resolver, no external resources are fetched while parsing.
                            xmlDoc.XmlResolver              = null;
                            xmlDoc.LoadXml(Convert.ToString(Fila["Imagen"]));
                            imgDir                          = imgXML.XMLNodeToImage(xmlDoc.DocumentElement);
                        }
                        catch (Exception) {
                            imgDir                  = null;
                        }
                        NuevoDir(imgDir, sDir, sRuta, iOrden);
                    }
                }
            }
            if (File.Exists(sDirBoyConfig)) {
                DataSet dsConfig      = new DataSet();
                dsConfig.ReadXml(sDirBoyConfig);
                if (dsConfig.Tables.Count > 0) {
                    // Mono centres the form after Load unless the start position is manual.
                    this.StartPosition    = FormStartPosition.Manual;
                    // Geometry and counters are taken from the first config row only.
                    this.Left             = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["PosX"]);
                    this.Top              = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["PosY"]);
                    this.Width            = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["TamX"]);
                    this.Height           = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["TamY"]);
                    clsVarglo.iNumDir     = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["NumDir"]);
                    clsVarglo.iKeyDir     = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["KeyDir"]);
                    clsVarglo.iVelocidad  = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["Velocidad"]);
                    timer1.Interval       = (11 - clsVarglo.iVelocidad) * 10;
                    tbTrans.Value   = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["Transparencia"]);
                }
            }
            Transparente();
                OrdenarDir();
            ScrollValores();
        }
        /// <summary>
        /// Rewrites both files in full. Each row's iOrden is first set to its slot, and rows are
        /// written in ascending iOrden, so a reload keeps the order on screen.
        /// </summary>
        private void GuardarLista() {
            foreach (cDir c in pnContenedor.Controls) {
                // Order comes from Top, so Top 117 gives (117-3)/57 = 2.
                c.iOrden            = (c.Top - 3) / 57;
            }
            DataTable tbLista       = new DataTable("DirBoy");tbLista.Columns.Add("Imagen");tbLista.Columns.Add("Nombre");tbLista.Columns.Add("Ruta");tbLista.Columns.Add("Key");tbLista.Columns.Add("Orden");
            int iGuardados          = 0;
            int iOrden              = 0;
            // The same ascending scan as OrdenarDir. Each pass writes the rows whose order equals
            // iOrden.
            while (iGuardados < pnContenedor.Controls.Count) {
                foreach (Control c in pnContenedor.Controls) {
                    if (c.GetType() == typeof(cDir) && ((cDir)c).iOrden == iOrden) {
                        string sImgDir      = string.Empty;
                        if (((cDir)c).icono != null) {
                            sImgDir             = imgXML.ImageToXMLNode(((cDir)c).icono).OuterXml;
                        }
                        tbLista.Rows.Add(sImgDir, ((cDir)c).sNombre, ((cDir)c).sDir, ((cDir)c).iIndice, ((cDir)c).iOrden);
                        iGuardados++;
                    }
                }
                iOrden++;
            }
            // WriteXml replaces the file's whole content.
            tbLista.WriteXml(sDirBoyLista);
            DataTable tbConfig      = new DataTable("Config");tbConfig.Columns.Add("PosX");tbConfig.Columns.Add("PosY");tbConfig.Columns.Add("TamX");tbConfig.Columns.Add("TamY");tbConfig.Columns.Add("NumDir");tbConfig.Columns.Add("KeyDir");tbConfig.Columns.Add("Velocidad");tbConfig.Columns.Add("Transparencia");
            // One config row holds the geometry, both counters, the speed and the track bar value.
            tbConfig.Rows.Add(this.Left, this.Top, this.Width, this.Height, clsVarglo.iNumDir, clsVarglo.iKeyDir, clsVarglo.iVelocidad, tbTrans.Value);
            tbConfig.WriteXml(sDirBoyConfig);
        }
        #endregion

        #region form eventos
        private void fmPpal_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs on every close, including Application.Exit from the tray menu.
            GuardarLista();
        }
        private void fmPpal_Load(object sender, EventArgs e) {
            // Runs at Load, after the constructor's InitializeComponent has built the controls it
            // fills.
            CargarLista();
        }
        #endregion

        public fmPpal() {
            InitializeComponent();
        }



    }
}
