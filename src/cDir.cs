/*
 * Shows one saved folder as a row with its icon, its name and a shortened path, plus small buttons
 * to delete, edit and move the row up or down. Hovering a button or dragging files over the row
 * recolors the background and swaps the name label for an action phrase; each leave or finish puts
 * both back. Files dropped on the row are moved or copied into the folder through a shell file
 * operation, and a release without dragging opens the folder. Deleting and editing are reported to
 * the owner through EliminarDirCallback with the row's index, while the up and down arrows raise
 * SubirDir and BajarDir.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace DirBoy
{   
    public partial class cDir : UserControl
    {
        /// <summary>
        /// Raised with this control as sender when the up or down arrow is clicked, so a handler
        /// can tell which row asked to move.
        /// </summary>
        public event EventHandler SubirDir;
        public event EventHandler BajarDir;

        private System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();

        public string sNombre = string.Empty;
        public string sDir = string.Empty;
        public int iIndice;
        public int iOrden;
        public Image icono;
        public EliminarDir EliminarDirCallback;
        private Color colActivo = Color.FromArgb(255, 169, 15);
        /// <summary>
        /// Same color the designer gives pnFondo, so restoring it returns the row to its resting
        /// look.
        /// </summary>
        private Color colNormal = Color.FromArgb(160, 197, 241);


        public cDir(System.Drawing.Image imgDir, string psNombre, string psDir, int piIndice, int piOrden)
        {
            InitializeComponent();

            laNombre.Text = psNombre;
            sNombre = psNombre;
            // The path is shortened against the control's current width, 381 at construction;
            // pnFondo_SizeChanged shortens it again after any resize.
            DirCorto(psDir);
            sDir = psDir;
            iIndice = piIndice;
            // A negative order means none was given, so the order follows the index: (img, "Docs",
            // path, 4, -1) gives iOrden 4.
            if (piOrden < 0)
            {
                iOrden = iIndice;
            }
            else
            {
                iOrden = piOrden;
            }
            icono = imgDir;
            picDir.Image = imgDir ;
            laDir.ForeColor = Color.Black;
            laNombre.ForeColor = Color.Black;
            bw.WorkerSupportsCancellation = true;

            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
        }

        protected virtual void OnSubirDir(object sender, EventArgs e)
        {
            // With no subscribers the click does nothing.
            if (SubirDir != null)
                SubirDir(this, e);
        }

        protected virtual void OnBajarDir(object sender, EventArgs e)
        {
            if (BajarDir != null)
                BajarDir(this, e);
        }

        /// <summary>
        /// Puts the full path in laDir and, while the auto-sized label is wider than the control
        /// minus 55 pixels, cuts the text before the last segment by five more characters and adds
        /// "...\". For "C:\Program Files\App\Data" (25 chars, last segment "Data"), the first pass
        /// keeps 16 chars and gives "C:\Program Files...\Data"; later passes shorten it one
        /// character at a time.
        /// </summary>
        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string pl = e.Argument.ToString();
            laDir.Text = pl;
            try
            {
                // When the computed length goes negative, e.g. for a path without backslashes,
                // Substring throws and the empty catch leaves the last text shown.
                while (laDir.Width > this.Width - 55)
                {
                    string[] s = pl.Split('\\');
                    pl = pl.Substring(0, Math.Min(pl.Length, pl.Length - s[s.Length - 1].Length - 5)) + @"...\" + s[s.Length - 1];
                    laDir.Text = pl;
                }
            }
            catch { }
        }

        private void DirCorto(string psDir)
        {
            // Calls the work method directly on the calling thread, so the label is updated before
            // DirCorto returns.
            bw_DoWork(null, new System.ComponentModel.DoWorkEventArgs(psDir));
        }

        private void pnDir_MouseEnter(object sender, EventArgs e)
        {
            pnFondo.BackColor = colActivo;
        }

        private void pnDir_MouseLeave(object sender, EventArgs e)
        {
            laNombre.Text = sNombre;
            pnFondo.BackColor = colNormal;
        }

        private void picElim_MouseEnter(object sender, EventArgs e)
        {
            laNombre.Text = "Eliminar " + sNombre;
            pnFondo.BackColor = Color.Red;
        }

        /// <summary>
        /// Also wired to picEdit's MouseLeave, so both buttons share this reset.
        /// </summary>
        private void picElim_MouseLeave(object sender, EventArgs e)
        {
            laNombre.Text = sNombre;
            pnFondo.BackColor = colNormal;
        }

        private void picEdit_MouseEnter(object sender, EventArgs e)
        {
            laNombre.Text = "Editar " + sNombre;
            pnFondo.BackColor = Color.Green;
        }

        private void Mover_MouseLeave(object sender, EventArgs e)
        {
            pnFondo.BackColor = colNormal;
            laNombre.Text = sNombre;
        }

        private void MoverUp_MouseEnter(object sender, EventArgs e)
        {
            laNombre.Text = "Subir " + sNombre;
            pnFondo.BackColor = Color.DarkBlue;
        }

        private void MoverDown_MouseEnter(object sender, EventArgs e)
        {
            laNombre.Text = "Bajar " + sNombre;
            pnFondo.BackColor = Color.DarkBlue;
        }
        
        private void picElim_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter keeps the folder.
            if (MessageBox.Show("¿Desea eliminar el directorio de la lista de DirBoy?", "Quitar directorio", MessageBoxButtons.YesNo
                , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            clsVarglo.iNumDir--;
            // The fields survive Dispose, so iIndice can still be passed to the owner afterwards;
            // true marks a deletion.
            this.Dispose(true);
            EliminarDirCallback(iIndice, true);
        }        

        private void pnDir_DragEnter(object sender, DragEventArgs e)
        {
            // Anything other than dropped files is ignored and the row stays unhighlighted.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop, false)) return;
            pnFondo.BackColor = colActivo;
            // KeyState holds mouse and modifier bits: 1 is the left button alone (move), 2 the
            // right alone (copy), 3 both. Other combinations, such as left with Ctrl (9), match no
            // case and keep the Effect that came in.
            switch (e.KeyState)
            {
                case 1:
                    e.Effect = DragDropEffects.Move;
                    laNombre.Text = "Mover a " + sNombre;
                    break;
                case 2:
                    e.Effect = DragDropEffects.Copy;
                    laNombre.Text = "Copiar a " + sNombre;
                    break;
                case 3:
                    e.Effect = DragDropEffects.All;
                    break;
            }
        }

        private void pnDir_DragDrop(object sender, DragEventArgs e)
        {
            // Without an allowed effect nothing is done except resetting the row.
            if (e.Effect == DragDropEffects.None)
            {
                pnFondo.BackColor = colNormal;
                laNombre.Text = sNombre;
                return;
            }

            ShellLib.ShellFileOperation FileOp = new ShellLib.ShellFileOperation();
            string[] l_Files = (string[])e.Data.GetData(DataFormats.FileDrop);
            string[] l_DestFiles = new string[l_Files.Length];
            int i = 0;
            foreach (string s in l_Files)
            {
                string[] sPath = s.Split('\\', '/');
                // Each destination keeps only the source's file name, after either separator, e.g.
                // "D:\x\a.txt" or "/x/a.txt" goes to sDir + "\a.txt".
                l_DestFiles[i++] = sDir + "\\" + sPath[sPath.Length - 1]; //Destino donde se copian los archivos
            }

            // Only Move moves; Copy and the both-buttons All effect both copy.
            if (e.Effect == DragDropEffects.Move)
                FileOp.Operation = ShellLib.ShellFileOperation.FileOperations.FO_MOVE;
            else
                FileOp.Operation = ShellLib.ShellFileOperation.FileOperations.FO_COPY;

            // Gives the shell's progress and conflict dialogs this control as their owner window.
            FileOp.OwnerWindow = this.Handle;
            FileOp.SourceFiles = l_Files;
            FileOp.DestFiles = l_DestFiles;
            try
            {
                FileOp.DoOperation();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "DirBoy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs whether the operation succeeded or failed, so the row never stays highlighted.
            pnFondo.BackColor = colNormal;
            laNombre.Text = sNombre;
        }

        private void pnDir_DragLeave(object sender, EventArgs e)
        {
            pnFondo.BackColor = colNormal;
            laNombre.Text = sNombre;
        }

        private void picEdit_Click(object sender, EventArgs e)
        {

            // The edit dialog is placed at the grandparent's top-left corner, with the current
            // name and path filled in.
            frmNuevo f = new frmNuevo(sNombre, sDir, true, this.Parent.Parent.Top, this.Parent.Parent.Left);
            // The row keeps its icon unless another image is chosen.
            f.imgDir = icono;
            if (f.ShowDialog() == DialogResult.OK)
            {
                laNombre.Text = f.sNombre;
                sNombre = f.sNombre;
                DirCorto(f.sRuta);
                sDir = f.sRuta;
                icono = f.imgDir;
                picDir.Image = icono;
                // false marks an edit, so the owner keeps the row and takes its new values.
                EliminarDirCallback(iIndice, false);
            }
            f.Dispose();
        }

        private void pnFondo_SizeChanged(object sender, EventArgs e)
        {
            DirCorto(sDir);
        }

        private void pnDir_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A release counts as a click only when no drag was detected; a drag release just clears
        /// both flags.
        /// </summary>
        private void pnDir_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bMoviendo)
            {
                bPresion = false;
                // If the folder is missing, the user may create it; answering No returns without
                // opening anything.
                if (!System.IO.Directory.Exists(sDir))
                {
                    if (MessageBox.Show("El directorio " + sDir + " no existe." 
                        + System.Environment.NewLine + "¿Desea crearlo?", "El directorio no existe"
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        System.IO.Directory.CreateDirectory(sDir);
                    }
                    else
                        return;
                }
                try
                {
                    // The shell opens the folder path in its default viewer; errors appear in a
                    // message box.
                    System.Diagnostics.Process.Start(sDir);
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "DirBoy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                bMoviendo = false;
                bPresion = false;
            }
        }

        private bool bMoviendo = false;
        private bool bPresion = false;
        /// <summary>
        /// A press followed by any movement counts as a drag. The release then only clears both
        /// flags instead of opening the folder; a release without movement clears the press.
        /// </summary>
        private void pnDir_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving without a press copies false, so plain hovering never marks a drag.
            bMoviendo = bPresion;            
        }

        private void pnDir_MouseDown(object sender, MouseEventArgs e)
        {
            bPresion = true;
        }
    }
}
