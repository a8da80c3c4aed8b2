using System;
using System.Drawing;
using System.Windows.Forms;

namespace DirBoy {
    /// <summary>
    /// Dialog that adds or edits a row. The caller reads sNombre, sRuta and imgDir after OK.
    /// </summary>
    public partial class frmNuevo : Form {
        public string sNombre           = string.Empty;
        public string sRuta             = string.Empty;
        /// <summary>
        /// The row's icon when the caller sets it; else null until an image is chosen, so a row
        /// may have no icon.
        /// </summary>
        public Image imgDir;

        public frmNuevo(string psNombre, string psRuta, bool pbEditar, int piTop, int piLeft) {
            InitializeComponent();
            tbNombre.Text           = psNombre;
            tbRuta.Text             = psRuta;
            Text                    = pbEditar ? "Editar directorio" : "Añadir directorio";
            Location                = new Point(piLeft, piTop);
        }

        private void btRuta_Click(object sender, EventArgs e) {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog()) {
                fbd.SelectedPath        = tbRuta.Text;
                if (fbd.ShowDialog(this) == DialogResult.OK) {
                    tbRuta.Text             = fbd.SelectedPath;
                }
            }
        }
        /// <summary>
        /// The chosen image is scaled to the 32x32 that a row shows.
        /// </summary>
        private void btImagen_Click(object sender, EventArgs e) {
            using (OpenFileDialog ofd = new OpenFileDialog()) {
                ofd.Filter              = "Imágenes|*.png;*.bmp;*.gif;*.jpg;*.jpeg;*.ico|Todos los archivos|*.*";
                if (ofd.ShowDialog(this) != DialogResult.OK) {
                    return;
                }
                using (Image img = Image.FromFile(ofd.FileName)) {
                    imgDir                  = new Bitmap(img, 32, 32);
                }
                picImagen.Image         = imgDir;
            }
        }
        /// <summary>
        /// With an empty name or folder it says so and the dialog stays open.
        /// </summary>
        private void btAceptar_Click(object sender, EventArgs e) {
            if (tbNombre.Text.Trim().Length == 0 || tbRuta.Text.Trim().Length == 0) {
                MessageBox.Show("Escriba el nombre y el directorio.", "DirBoy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sNombre                 = tbNombre.Text;
            sRuta                   = tbRuta.Text;
            DialogResult            = DialogResult.OK;
        }
    }
}
