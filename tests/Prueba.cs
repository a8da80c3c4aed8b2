using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace DirBoy.Tests {
    /// <summary>
    /// Each test starts the main form as Program.Main does, with the program's files in a
    /// temporary folder, and answers the dialogs the program opens, in order, from a timer.
    /// </summary>
    public abstract class Prueba {
        protected string sTemp;
        protected fmPpal fm;
        /// <summary>Texts of the message boxes answered.</summary>
        protected List<string> lMensajes;
        /// <summary>What each frmNuevo or frmOpcion showed when it opened.</summary>
        protected List<string> lVistos;
        Queue<KeyValuePair<string, Action<Form>>> qRespuestas;
        System.Windows.Forms.Timer tmr;
        int iSinRespuesta;
        string sSinRespuesta;

        [SetUp]
        public void Preparar() {
            sTemp = Path.Combine(Path.GetTempPath(), "dirboy-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sTemp);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(sTemp, "config"));
            lMensajes = new List<string>();
            lVistos = new List<string>();
            qRespuestas = new Queue<KeyValuePair<string, Action<Form>>>();
            sSinRespuesta = null;
            iSinRespuesta = 0;
            tmr = new System.Windows.Forms.Timer();
            tmr.Interval = 50;
            tmr.Tick += Responder;
            tmr.Start();
        }

        [TearDown]
        public void Limpiar() {
            tmr.Dispose();
            if (fm != null && !fm.IsDisposed) {
                fm.Close();
            }
            Directory.Delete(sTemp, true);
            Assert.AreEqual(0, qRespuestas.Count, "dialogs that did not open");
            Assert.IsNull(sSinRespuesta, "a dialog that no answer expected");
        }

        /// <summary>
        /// A new start of the program: the static values are as a new process has them, and the
        /// list and settings files, where given, are written first.
        /// </summary>
        protected fmPpal Iniciar(string sFilas, string sConfig) {
            clsVarglo.iNumDir = 0;
            clsVarglo.iKeyDir = 0;
            clsVarglo.iVelocidad = 6;
            fm = new fmPpal();
            if (sFilas != null) {
                File.WriteAllText(Campo<string>(fm, "sDirBoyLista"), "<DocumentElement>" + sFilas + "</DocumentElement>");
            }
            if (sConfig != null) {
                File.WriteAllText(Campo<string>(fm, "sDirBoyConfig"), sConfig);
            }
            fm.Show();
            Application.DoEvents();
            return fm;
        }

        /// <summary>Closes the program, which saves both files, and starts it again.</summary>
        protected fmPpal Reiniciar() {
            fm.Close();
            return Iniciar(null, null);
        }

        protected string Leer(string sArchivo) {
            return File.ReadAllText(Campo<string>(fm, sArchivo));
        }

        protected static string Fila(string sNombre, string sRuta, int iOrden, string sImagen = "") {
            return "<DirBoy><Imagen>" + SecurityElement.Escape(sImagen) + "</Imagen><Nombre>" + sNombre + "</Nombre><Ruta>" + sRuta
                + "</Ruta><Key>" + iOrden + "</Key><Orden>" + iOrden + "</Orden></DirBoy>";
        }

        /// <summary>The rows as they stand, top to bottom.</summary>
        protected cDir[] Filas() {
            return Campo<Panel>(fm, "pnContenedor").Controls.OfType<cDir>().OrderBy(c => c.Top).ToArray();
        }

        protected string[] Nombres() {
            return Filas().Select(c => c.sNombre).ToArray();
        }

        protected string Carpeta(string sNombre) {
            return Directory.CreateDirectory(Path.Combine(sTemp, sNombre)).FullName;
        }

        protected string Fichero(string sNombre, string sTexto = "x") {
            File.WriteAllText(Path.Combine(sTemp, sNombre), sTexto);
            return Path.Combine(sTemp, sNombre);
        }

        protected static T Campo<T>(object o, string sNombre) {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                FieldInfo fi = t.GetField(sNombre, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (fi != null) {
                    return (T)fi.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, sNombre);
        }

        /// <summary>Raises an event of a control or component through its On method.</summary>
        protected static void Lanzar(object o, string sEvento, EventArgs e) {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                MethodInfo mi = t.GetMethod("On" + sEvento, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null);
                if (mi != null) {
                    mi.Invoke(o, new object[] { e });
                    return;
                }
            }
            throw new MissingMethodException(o.GetType().Name, "On" + sEvento);
        }

        protected static DragEventArgs Arrastre(int iTeclas, params string[] sRutas) {
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, sRutas), iTeclas, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        /// <summary>Lets the program's timers run for a while, or, given a condition, until it holds.</summary>
        protected static void Bombear(int iMilisegundos, Func<bool> condicion = null) {
            DateTime fin = DateTime.Now.AddMilliseconds(iMilisegundos);
            while (DateTime.Now < fin && (condicion == null || !condicion())) {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>The next dialog of that type gets this answer.</summary>
        protected void Esperar(string sTipo, Action<Form> accion) {
            qRespuestas.Enqueue(new KeyValuePair<string, Action<Form>>(sTipo, accion));
        }

        protected void Mensaje(DialogResult respuesta) {
            Esperar("MessageBoxForm", f => {
                lMensajes.Add(Campo<string>(f, "msgbox_text"));
                f.DialogResult = respuesta;
            });
        }

        /// <summary>
        /// Answers frmNuevo: a null name or folder keeps what it shows; an image file is picked
        /// through its own button and file dialog; then Aceptar.
        /// </summary>
        protected void Rellenar(string sNombre, string sRuta, string sImagen) {
            Esperar("frmNuevo", f => {
                lVistos.Add(f.Text + "|" + Campo<TextBox>(f, "tbNombre").Text + "|" + Campo<TextBox>(f, "tbRuta").Text);
                Campo<TextBox>(f, "tbNombre").Text = sNombre ?? Campo<TextBox>(f, "tbNombre").Text;
                Campo<TextBox>(f, "tbRuta").Text = sRuta ?? Campo<TextBox>(f, "tbRuta").Text;
                if (sImagen != null) {
                    Campo<Button>(f, "btImagen").PerformClick();
                }
                Campo<Button>(f, "btAceptar").PerformClick();
            });
            if (sImagen != null) {
                Esperar("DialogForm", d => {
                    CommonDialog dlg = Campo<CommonDialog>(d, "owner");
                    Campo<ComboBox>(dlg, "fileNameComboBox").Text = sImagen;
                    Campo<Button>(dlg, "openSaveButton").PerformClick();
                });
            }
        }

        void Responder(object sender, EventArgs e) {
            if (Application.OpenForms.Count == 0) {
                return;
            }
            Form f = Application.OpenForms[Application.OpenForms.Count - 1];
            if (qRespuestas.Count == 0 || f.GetType().Name != qRespuestas.Peek().Key || !f.Visible) {
                // A dialog that no answer expects is closed after five seconds, and the test fails.
                if (f.Modal && ++iSinRespuesta > 100) {
                    sSinRespuesta = f.GetType().Name + " " + f.Text;
                    f.DialogResult = DialogResult.Cancel;
                }
                return;
            }
            iSinRespuesta = 0;
            Action<Form> accion = qRespuestas.Dequeue().Value;
            f.BeginInvoke((MethodInvoker)delegate { accion(f); });
        }
    }
}
