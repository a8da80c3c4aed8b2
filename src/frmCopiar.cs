/*
 * Shows a small progress window for copying or moving a set of paths into one destination folder,
 * and walks those paths on a BackgroundWorker. The constructor stores the paths, destination and
 * mode and wires the worker events. Load starts a one-shot timer whose tick sets the bar's maximum
 * and launches the worker. The worker splits the paths into files and folders, walks the folders
 * recursively and then the top-level files, and reports one progress step per folder and file. The
 * progress and completion handlers run on the UI thread and update the bar and the status label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DirBoy
{
    public partial class frmCopiar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Its events are wired once in the constructor, and it is started once, from the first
        /// timer tick.
        /// </summary>
        System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Caller's paths, possibly mixing files and folders; the length becomes the bar's maximum.
        /// </summary>
        string[] files;
        /// <summary>
        /// True moves, false copies; the constructor always overwrites this default.
        /// </summary>
        private bool bMover = true;

        /// <summary>
        /// Destination folder without a trailing separator, since every use appends "\" before a
        /// name.
        /// </summary>
        public string sDir = string.Empty;
        public string sNombre = string.Empty;
        /// <summary>
        /// Name of the item the worker reported last; written from the worker thread.
        /// </summary>
        public string sNombreActual = string.Empty;

        public frmCopiar(string[] pFiles, bool pbMover, string psDir, string psNombre)
        {
            InitializeComponent();

            sDir = psDir;
            sNombre = psNombre;
            files = pFiles;
            bMover = pbMover;

            // For example, pbMover true with psNombre "USB" gives the heading "Mover archivos a
            // USB".
            if (pbMover)
            {
                this.Text = "Mover archivos";
                laCopiarA.Text = "Mover archivos a " + sNombre;
            }
            else
            {
                this.Text = "Copiar archivos";

                laCopiarA.Text = "Copiar archivos a " + sNombre;
            }

            bw.WorkerSupportsCancellation = true;
            // ReportProgress throws InvalidOperationException unless this is true.
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bw_ProgressChanged);
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }

        /// <summary>
        /// Actualiza el label
        /// </summary>
        /// <param name="psEstado"></param>
        private void RefrescaEstado(string psEstado)
        {
            laEstado.Text = psEstado;
            // Refresh repaints at once, so the text shows even while the UI thread is busy, for
            // example before a message box.
            laEstado.Refresh();
        }

        /// <summary>
        /// Copia un archivo
        /// </summary>
        /// <param name="pFile">archivo</param>
        public bool CopiaArchivo(string pFile)
        {
            // A path that is neither an existing file nor an existing folder returns false with no
            // message.
            if (System.IO.File.Exists(pFile))
            {
                System.IO.FileInfo oArchivo = new System.IO.FileInfo(pFile);

                RefrescaEstado(oArchivo.Name);

                // On a name clash the user is asked, and No returns false with both files
                // untouched.
                if (System.IO.File.Exists(sDir + @"\" + oArchivo.Name))
                {
                    if (MessageBox.Show(this.Parent, "El archivo " + oArchivo.Name + " ya existe en destino, ¿Desea reemplazar el archivo existente?", "Reemplazar",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }

                try
                {
                    if (bMover)
                    {
                        // The existing target is deleted first because MoveTo fails when the
                        // target name exists; File.Delete does nothing if it is absent.
                        System.IO.File.Delete(sDir + @"\" + oArchivo.Name);
                        oArchivo.MoveTo(sDir + @"\" + oArchivo.Name);
                    }
                    else
                    {
                        oArchivo.CopyTo(sDir + @"\" + oArchivo.Name, true);
                    }

                    // One progress step per finished file, labelled with its name.
                    bw.ReportProgress(1, oArchivo.Name);
                }
                catch (System.IO.IOException ex)
                {
                    // The I/O error is shown to the user, and the method still goes on to return
                    // true.
                    MessageBox.Show(ex.Message);
                }

                return true;
            }
            else if (System.IO.Directory.Exists(pFile))
            {
                System.IO.DirectoryInfo oArchivo = new System.IO.DirectoryInfo(pFile);

                RefrescaEstado(oArchivo.Name);

                // For a folder the method only checks for a clash and asks, with nothing moved or
                // copied here; true means the user did not decline.
                if (System.IO.Directory.Exists(sDir + @"\" + oArchivo.Name))
                {
                    if (MessageBox.Show(this.Parent, "El directorio " + oArchivo.Name + " ya existe en destino, ¿Desea reemplazar el directorio existente?", "Reemplazar",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }

                return true;
            }
            else
                return false;
        }

        private void frmCopiar_Load(object sender, EventArgs e)
        {
            // The timer defers the start until Load has returned, so the form is on screen first;
            // the designer keeps the default interval of 100 ms.
            timer1.Enabled = true;
        }

        #region WOKER

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling comes first so the tick runs once; calling RunWorkerAsync again while the
            // worker is busy would throw.
            timer1.Enabled = false;
            // Only top-level paths are counted, but a step is taken per nested folder and file;
            // PerformStep stops at Maximum, so 2 paths holding 10 items fill the bar after the
            // second report.
            Bar1.Maximum = files.Length;
            bw.RunWorkerAsync(files);
        }

        /// <summary>
        /// Hilo de trabajo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Cancellation is checked once, before the walk; the loops below never look at it.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            System.IO.DirectoryInfo[] CarpetasOrigen;
            System.IO.FileInfo[] ArchivosOrigen;

            ArchivosOrigen = Obtener_Archivos(files, out CarpetasOrigen);

            // Folders are walked before the top-level files, so their reports come first.
            CopiarArchivosDir(CarpetasOrigen, this.sDir + @"\");
            CopiarArchivos(ArchivosOrigen, this.sDir + @"\");
        }

        /// <summary>
        /// Operacion finalizada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A cancelled run leaves the bar and the label as they were.
            if (e.Cancelled)
            {
            }
            else if (e.Error != null)
            {
                // An exception thrown inside DoWork arrives here as e.Error.
                RefrescaEstado(e.Error.Message);
            }
            else
            {
                // This fills the bar even when fewer steps were reported than Maximum, for example
                // when input paths no longer exist.
                Bar1.Value = Bar1.Maximum;
                
                RefrescaEstado("Finalizado");
            }
        }

        /// <summary>
        /// Copiando archivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bw_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // ProgressChanged runs on the UI thread, so controls can be updated here. Each report
            // carries the name of its item, which the worker may overwrite in sNombreActual.
            Bar1.PerformStep();
            Bar1.Refresh();

            // UserState is the name passed to ReportProgress.
            RefrescaEstado("Copiando " + e.UserState);
        }

        #endregion

        #region Copia

        /// <summary>
        /// Walks sDirOrigen, first its own files and then its subfolders recursively; sDirDestino
        /// is expected to end in "\", and any exception is swallowed.
        /// </summary>
        public void Copiar(string sDirOrigen, string sDirDestino, bool bIncluirDirOrigen, bool bCrearDirDestino)
        {
            try
            {
                System.IO.DirectoryInfo[] CarpetasOrigen = Obtener_Carpetas(sDirOrigen);
                System.IO.DirectoryInfo DirOrigen = new System.IO.DirectoryInfo(sDirOrigen);
                System.IO.FileInfo[] ArchivosOrigen = Obtener_Archivos(DirOrigen.FullName);

                // For example, source "C:\a\docs" turns destination "D:\x\" into "D:\x\docs\".
                if (bIncluirDirOrigen)
                    sDirDestino += DirOrigen.Name + @"\";

                CopiarArchivos(ArchivosOrigen, sDirDestino);
                CopiarArchivosDir(CarpetasOrigen, sDirDestino);

            }
            catch { }
        }

        /// <summary>
        /// Depth first: each folder is reported, then its files, then its subfolders, with the
        /// destination extended by the folder name, so "D:\x\" with folder "a" holding "b" reaches
        /// "D:\x\a\b\".
        /// </summary>
        public void CopiarArchivosDir(System.IO.DirectoryInfo[] diCarpetas, string sDirDestino)
        {
            for (int i = 0; i < diCarpetas.Length; i++)
            {
                // A failed report is swallowed so the walk goes on.
                try
                {
                    sNombreActual = diCarpetas[i].Name;
                    bw.ReportProgress(1, sNombreActual);
                }
                catch (Exception) { }

                System.IO.FileInfo[] ArchivosOrigen = Obtener_Archivos(diCarpetas[i].FullName);
                CopiarArchivos(ArchivosOrigen, sDirDestino + diCarpetas[i].Name + @"\");

                System.IO.DirectoryInfo[] nuevoCarpetasOrigen = Obtener_Carpetas(diCarpetas[i].FullName);
                // Obtener_Carpetas returns an empty array on failure, so the recursion ends at
                // leaf folders and at unreadable ones.
                if (nuevoCarpetasOrigen.Length > 0)
                {
                    CopiarArchivosDir(nuevoCarpetasOrigen, sDirDestino + diCarpetas[i].Name + @"\");
                }
            }
        }

        public void CopiarArchivos(System.IO.FileInfo[] fiArchivos, string sDirDestino)
        {
            for (int ind = 0; ind < fiArchivos.Length; ind++)
            {
                try
                {
                    sNombreActual = fiArchivos[ind].Name;
                    // One step per file, labelled with FileInfo.Name.
                    bw.ReportProgress(1, sNombreActual);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Returns an empty array when the folder cannot be read.
        /// </summary>
        public System.IO.DirectoryInfo[] Obtener_Carpetas(string Directorio)
        {
            System.IO.DirectoryInfo di;
            System.IO.DirectoryInfo[] diCarpetas = new System.IO.DirectoryInfo[0];

            try
            {
                di = new System.IO.DirectoryInfo(Directorio);
                // Without arguments only direct subfolders are listed; CopiarArchivosDir does the
                // recursion.
                diCarpetas = di.GetDirectories();

                return diCarpetas;
            }
            catch
            {
                return diCarpetas;
            }
        }

        /// <summary>
        /// Returns an empty array when the folder cannot be read.
        /// </summary>
        public System.IO.FileInfo[] Obtener_Archivos(string Directorio)
        {
            System.IO.DirectoryInfo di;
            System.IO.FileInfo[] fiArchivos = new System.IO.FileInfo[0];

            try
            {
                di = new System.IO.DirectoryInfo(Directorio);
                // Only files that sit directly in the folder are listed.
                fiArchivos = di.GetFiles();

                return fiArchivos;
            }
            catch
            {
                return fiArchivos;
            }
        }

        /// <summary>
        /// Splits mixed paths into files, which it returns, and folders, given back in Carpetas,
        /// keeping the input order within each.
        /// </summary>
        public System.IO.FileInfo[] Obtener_Archivos(string[] Archivos, out System.IO.DirectoryInfo[] Carpetas)
        {
            System.IO.FileInfo[] fiArchivos = null;
            Carpetas = null;

            try
            {
                string[] sarArchivos, sarCarpetas;

                // Both scratch arrays take the whole input length because any path may land in
                // either; unused slots stay null.
                sarArchivos = new string[Archivos.Length];
                sarCarpetas = new string[Archivos.Length];

                int iCountFiles = 0;
                int iCountDir = 0;

                foreach (string sArchivo in Archivos)
                {
                    // Example: {"a.txt", "dir", "gone"} gives sarArchivos {"a.txt", null, null}
                    // and sarCarpetas {"dir", null, null}, so one FileInfo and one DirectoryInfo
                    // result, and "gone" is dropped.
                    if (System.IO.File.Exists(sArchivo))
                        sarArchivos[iCountFiles++] = sArchivo;
                    else if (System.IO.Directory.Exists(sArchivo))
                        sarCarpetas[iCountDir++] = sArchivo;
                }

                fiArchivos = new System.IO.FileInfo[iCountFiles];
                int iCount = 0;
                // Null slots are skipped, so iCount ends equal to iCountFiles and every result
                // slot is filled.
                foreach (string sArchivo in sarArchivos)
                    if (sArchivo != null)
                        fiArchivos[iCount++] = new System.IO.FileInfo(sArchivo);

                Carpetas = new System.IO.DirectoryInfo[iCountDir];
                 iCount = 0;
                foreach (string sCarpeta in sarCarpetas)
                    if (sCarpeta != null)
                        Carpetas[iCount++] = new System.IO.DirectoryInfo(sCarpeta);

                return fiArchivos;
            }
            catch
            {
                // On an exception, such as a null input array, whatever was built so far is
                // returned, possibly null, and Carpetas may stay null.
                return fiArchivos;
            }
        }

        #endregion

    }
}
