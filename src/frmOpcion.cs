using System;
using System.Windows.Forms;

namespace DirBoy {
    /// <summary>
    /// Shows the scroll speed, 1 to 10. Aceptar keeps the new value, Cancelar the old one.
    /// </summary>
    public partial class frmOpcion : Form {
        public frmOpcion() {
            InitializeComponent();
            tbVelocidad.Value       = clsVarglo.iVelocidad;
        }

        private void btAceptar_Click(object sender, EventArgs e) {
            clsVarglo.iVelocidad    = tbVelocidad.Value;
        }
    }
}
