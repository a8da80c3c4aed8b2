/*
 * NUnit tests that drive the program through its main form and check what shows on screen and what
 * is saved to the list and settings files. Each test builds its input files with Fila and Config,
 * starts the form through Iniciar, and queues answers for the dialogs it expects, in order, before
 * the action that opens them. Private controls are reached by name through Campo, and events are
 * raised through Lanzar. Reiniciar closes the form and reopens it to check that a change survives
 * a restart.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace DirBoy.Tests {
    [TestFixture]
    public class PruebasDirBoy : Prueba {
        /// <summary>
        /// Settings text with fixed bounds 40, 50, 300 by 400. Only speed and transparency vary
        /// between tests.
        /// </summary>
        static string Config(int iVelocidad, int iTransparencia) {
            return "<DocumentElement><Config><PosX>40</PosX><PosY>50</PosY><TamX>300</TamX><TamY>400</TamY><NumDir>2</NumDir><KeyDir>5</KeyDir>"
                + "<Velocidad>" + iVelocidad + "</Velocidad><Transparencia>" + iTransparencia + "</Transparencia></Config></DocumentElement>";
        }

        /// <summary>
        /// A solid 32x32 bitmap, the size a row icon has. The tests compare only its centre pixel
        /// at 16,16.
        /// </summary>
        static Bitmap Color1(Color c) {
            Bitmap bmp = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(bmp)) {
                g.Clear(c);
            }
            return bmp;
        }

        [Test]
        public void Inicio_CargaFilasEnSuOrdenIconosMenuYVentana() {
            string sIcono = imgXML.ImageToXMLNode(Color1(Color.Red)).OuterXml;
            // Uno has Orden 0 and comes second in the file. Fila escapes its Imagen text, so that
            // row carries an element that is not valid base64 image data.
            Iniciar(Fila("Dos", "/x/dos", 1, sIcono) + Fila("Uno", "/x/uno", 0, "<Imagen>no es un icono</Imagen>"), Config(9, 3));

            cDir[] filas = Filas();
            Assert.AreEqual(new[] { "Uno", "Dos" }, Nombres());
            // The row whose icon text cannot be decoded still loads, with no icon.
            Assert.IsNull(filas[0].icono);
            Assert.AreEqual(Color.Red.ToArgb(), ((Bitmap)filas[1].icono).GetPixel(16, 16).ToArgb());
            ToolStripItemCollection menu = Campo<ToolStripMenuItem>(fm, "mmDirectorios").DropDownItems;
            // The menu follows the order of the file, Dos first, not Orden. Each entry carries its
            // folder in Tag.
            Assert.AreEqual(new[] { "Dos|/x/dos", "Uno|/x/uno" }, menu.Cast<ToolStripItem>().Select(i => i.Text + "|" + i.Tag).ToArray());
            Assert.AreEqual(new Rectangle(40, 50, 300, 400), fm.Bounds);
            // The test expects transparency 3 to give opacity 0.5 and speed 9 to give a 20 ms
            // timer interval.
            Assert.AreEqual(0.5, fm.Opacity, 0.001);
            Assert.AreEqual(9, clsVarglo.iVelocidad);
            Assert.AreEqual(20, Campo<System.Windows.Forms.Timer>(fm, "timer1").Interval);
        }

        [Test]
        public void Anadir_FilaAbajoConSuMenuYGuardadaSinNombreNoAcepta() {
            Iniciar(Fila("Uno", "/x/uno", 0), null);
            // Queue order matters here. The first dialog gets an empty name, which brings up the
            // warning box. The same dialog, still open, is then answered again with a name, while
            // keeping the folder it already shows.
            Rellenar("", "/x/nueva", null);
            Mensaje(DialogResult.OK);
            Rellenar("Nueva", null, null);
            Campo<Button>(fm, "btAdd").PerformClick();

            // Only the one warning shows, and the row is added below the existing one.
            Assert.AreEqual(1, lMensajes.Count);
            Assert.AreEqual(new[] { "Uno", "Nueva" }, Nombres());
            Assert.AreEqual("/x/nueva", Filas()[1].sDir);
            Assert.AreEqual("Nueva", Campo<ToolStripMenuItem>(fm, "mmDirectorios").DropDownItems[1].Text);
            StringAssert.Contains("<Nombre>Nueva</Nombre>", Leer("sDirBoyLista"));
        }

        [Test]
        public void Anadir_CadaCarpetaSoltadaEnElBotonAbreSuDialogo() {
            string a = Carpeta("a"), b = Carpeta("b"), f = Fichero("f.txt");
            Iniciar(null, null);
            Rellenar("A", null, null);
            Rellenar("B", null, null);
            Button bt = Campo<Button>(fm, "btAdd");
            // A KeyState of 1 is the left mouse button. The file between the two folders opens no
            // dialog, so only two frmNuevo answers are queued.
            DragEventArgs e = Arrastre(1, a, f, b);
            Lanzar(bt, "DragEnter", e);
            Lanzar(bt, "DragDrop", e);

            // Each dialog opens in add mode with an empty name and the dropped folder already
            // filled in.
            Assert.AreEqual(new[] { "Añadir directorio||" + a, "Añadir directorio||" + b }, lVistos);
            Assert.AreEqual(new[] { a, b }, Filas().Select(c => c.sDir).ToArray());
        }

        [Test]
        public void Editar_CambiaNombreCarpetaEIconoYSeGuarda() {
            string sPng = Path.Combine(sTemp, "i.png");
            Color1(Color.Blue).Save(sPng, ImageFormat.Png);
            Iniciar(Fila("Uno", "/x/uno", 0), null);
            // The image is picked through frmNuevo's own button, which needs the extra file dialog
            // answer that Rellenar queues.
            Rellenar("Otro", "/x/otro", sPng);
            Lanzar(Campo<PictureBox>(Filas()[0], "picEdit"), "Click", EventArgs.Empty);

            Assert.AreEqual("Editar directorio|Uno|/x/uno", lVistos[0]);
            cDir c = Filas()[0];
            Assert.AreEqual("Otro", Campo<Label>(c, "laNombre").Text);
            Assert.AreEqual("/x/otro", c.sDir);
            Assert.AreEqual(Color.Blue.ToArgb(), ((Bitmap)c.icono).GetPixel(16, 16).ToArgb());
            string sLista = Leer("sDirBoyLista");
            StringAssert.Contains("<Nombre>Otro</Nombre>", sLista);
            StringAssert.Contains("<Ruta>/x/otro</Ruta>", sLista);
            // The saved icon shows up escaped inside the list file, the same form Fila writes.
            StringAssert.Contains("&lt;Imagen&gt;", sLista);

            // A second edit picks no image, and the row keeps the blue icon from the first edit.
            Rellenar("Otra", null, null);
            Lanzar(Campo<PictureBox>(c, "picEdit"), "Click", EventArgs.Empty);
            Assert.AreEqual("Otra", c.sNombre);
            Assert.AreEqual(Color.Blue.ToArgb(), ((Bitmap)c.icono).GetPixel(16, 16).ToArgb());
        }

        [Test]
        public void Eliminar_NoLaConservaSiLaQuitaSubeLasDeAbajoYElOrdenSigueVolviendo() {
            Iniciar(Fila("Uno", "/x/1", 0) + Fila("Dos", "/x/2", 1) + Fila("Tres", "/x/3", 2), null);
            PictureBox pic = Campo<PictureBox>(Filas()[1], "picElim");
            // Answering No keeps all three rows. The same picture box is clicked again with Yes.
            Mensaje(DialogResult.No);
            Lanzar(pic, "Click", EventArgs.Empty);
            Assert.AreEqual(3, Filas().Length);

            Mensaje(DialogResult.Yes);
            Lanzar(pic, "Click", EventArgs.Empty);
            Assert.AreEqual(new[] { "Uno", "Tres" }, Nombres());
            // The test expects rows 57 pixels apart from a top of 3, so after the removal Tres
            // sits at 60.
            Assert.AreEqual(3 + 57, Filas()[1].Top);
            Assert.AreEqual(new[] { "Uno", "Tres" }, Campo<ToolStripMenuItem>(fm, "mmDirectorios").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            StringAssert.DoesNotContain("Dos", Leer("sDirBoyLista"));

            // Trace: Tres moves up, giving Tres, Uno. Cuatro is added, giving Tres, Uno, Cuatro.
            // Cuatro moves up, giving Tres, Cuatro, Uno, and that order must come back after the
            // restart.
            Lanzar(Campo<PictureBox>(Filas()[1], "picUp"), "Click", EventArgs.Empty);
            Rellenar("Cuatro", "/x/4", null);
            Campo<Button>(fm, "btAdd").PerformClick();
            Lanzar(Campo<PictureBox>(Filas()[2], "picUp"), "Click", EventArgs.Empty);
            Reiniciar();
            Assert.AreEqual(new[] { "Tres", "Cuatro", "Uno" }, Nombres());
        }

        [Test]
        public void Reordenar_FlechasCambianConLaVecinaYElOrdenVuelve() {
            Iniciar(Fila("Uno", "/x/1", 0) + Fila("Dos", "/x/2", 1) + Fila("Tres", "/x/3", 2), null);
            cDir[] f = Filas();
            // Moving the top row up or the bottom row down leaves the order unchanged.
            Lanzar(Campo<PictureBox>(f[0], "picUp"), "Click", EventArgs.Empty);
            Lanzar(Campo<PictureBox>(f[2], "picDown"), "Click", EventArgs.Empty);
            Assert.AreEqual(new[] { "Uno", "Dos", "Tres" }, Nombres());

            // Tres up gives Uno, Tres, Dos. Uno down then gives Tres, Uno, Dos.
            Lanzar(Campo<PictureBox>(f[2], "picUp"), "Click", EventArgs.Empty);
            Lanzar(Campo<PictureBox>(f[0], "picDown"), "Click", EventArgs.Empty);
            Assert.AreEqual(new[] { "Tres", "Uno", "Dos" }, Nombres());
            Reiniciar();
            Assert.AreEqual(new[] { "Tres", "Uno", "Dos" }, Nombres());
        }

        [Test]
        public void Soltar_IzquierdoMueveDerechoCopiaOtrosDatosNoYUnNombreQueYaEstaAvisa() {
            string sDest = Carpeta("dest"), a = Fichero("a.txt"), d = Carpeta("d"), b = Fichero("b.txt"), e = Carpeta("e"), c = Fichero("c.txt", "nuevo");
            Fichero("d/x.txt");
            Fichero("e/y.txt");
            File.WriteAllText(Path.Combine(sDest, "c.txt"), "viejo");
            Iniciar(Fila("Dest", sDest, 0), null);
            Panel pn = Filas()[0].pnDir;

            // A KeyState of 1 moves the items, so the file and the folder with its contents leave
            // their source.
            DragEventArgs mover = Arrastre(1, a, d);
            Lanzar(pn, "DragEnter", mover);
            Lanzar(pn, "DragDrop", mover);
            Assert.IsTrue(File.Exists(Path.Combine(sDest, "a.txt")) && File.Exists(Path.Combine(sDest, "d/x.txt")));
            Assert.IsFalse(File.Exists(a) || Directory.Exists(d));

            // A KeyState of 2, the right button, copies, so the sources stay in place.
            DragEventArgs copiar = Arrastre(2, b, e);
            Lanzar(pn, "DragEnter", copiar);
            Lanzar(pn, "DragDrop", copiar);
            Assert.IsTrue(File.Exists(Path.Combine(sDest, "b.txt")) && File.Exists(Path.Combine(sDest, "e/y.txt")));
            Assert.IsTrue(File.Exists(b) && File.Exists(Path.Combine(e, "y.txt")));

            // Data that holds only text, with no file list, gets no drop effect.
            DragEventArgs texto = new DragEventArgs(new DataObject(DataFormats.Text, b), 1, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Lanzar(pn, "DragEnter", texto);
            Assert.AreEqual(DragDropEffects.None, texto.Effect);

            Mensaje(DialogResult.OK);
            // c.txt already exists in the destination. The test expects one message and neither
            // file's content to change.
            DragEventArgs repetido = Arrastre(1, c);
            Lanzar(pn, "DragEnter", repetido);
            Lanzar(pn, "DragDrop", repetido);
            Assert.AreEqual(1, lMensajes.Count);
            Assert.AreEqual("viejo", File.ReadAllText(Path.Combine(sDest, "c.txt")));
            Assert.AreEqual("nuevo", File.ReadAllText(c));
        }

        [Test]
        public void Desplazar_BarraArrastreSobreBarraYPieYRedimension() {
            // Eight rows are enough to make the scroll bar show.
            Iniciar(string.Concat(Enumerable.Range(0, 8).Select(i => Fila("F" + i, "/x/" + i, i))), null);
            VScrollBar scroll = Campo<VScrollBar>(fm, "scroll");
            Panel pn = Campo<Panel>(fm, "pnContenedor");
            int iBarra = Campo<Panel>(fm, "pnBarra").Height;
            System.Windows.Forms.Timer timer1 = Campo<System.Windows.Forms.Timer>(fm, "timer1");
            Assert.IsTrue(scroll.Visible);
            Lanzar(scroll, "Scroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 2));
            // Scroll value 2 raises the container by two row heights below the bar.
            Assert.AreEqual(iBarra - 2 * 57, pn.Top);

            DragEventArgs e = Arrastre(1, sTemp);
            Lanzar(Campo<Panel>(fm, "pnAcerca"), "DragEnter", e);
            // Dragging over pnAcerca keeps scrolling down through timer ticks. The loop waits
            // until the container has moved past the scroll bar's position.
            Bombear(10000, () => pn.Top < iBarra - 2 * 57);
            Lanzar(Campo<Panel>(fm, "pnAcerca"), "DragLeave", EventArgs.Empty);
            int iTop = pn.Top;
            Assert.Less(iTop, iBarra - 2 * 57);
            // After DragLeave, 100 ms of pumping must leave the position unchanged.
            Bombear(100);
            Assert.AreEqual(iTop, pn.Top);
            // Dragging over the table layout scrolls back up until the timer stops by itself.
            Lanzar(Campo<TableLayoutPanel>(fm, "tableLayoutPanel1"), "DragEnter", e);
            Bombear(10000, () => !timer1.Enabled);
            Assert.Greater(pn.Top, 39);
            Assert.IsFalse(timer1.Enabled);

            // At 700 pixels high all eight rows fit, so after ResizeEnd the scroll bar hides.
            fm.Height = 700;
            Lanzar(fm, "ResizeEnd", EventArgs.Empty);
            Assert.IsFalse(scroll.Visible);
        }

        [Test]
        public void Transparencia_DeslizadorFijaLaOpacidadYSeGuarda() {
            Iniciar(null, null);
            TrackBar tb = Campo<TrackBar>(fm, "tbTrans");
            // Setting Value does not raise Scroll, so the event is raised by hand.
            tb.Value = 0;
            Lanzar(tb, "Scroll", EventArgs.Empty);
            Assert.AreEqual(0.2, fm.Opacity, 0.001);
            Reiniciar();
            Assert.AreEqual(0.2, fm.Opacity, 0.001);
        }

        [Test]
        public void Opciones_AceptarCambiaElIntervaloCancelarNoYSeGuarda() {
            Iniciar(null, null);
            // Two dialogs are queued: the first is cancelled and the second accepted, each after
            // moving the slider to 9.
            foreach (string sBoton in new[] { "btCancelar", "btAceptar" }) {
                Esperar("frmOpcion", f => {
                    lVistos.Add(Campo<TrackBar>(f, "tbVelocidad").Value.ToString());
                    Campo<TrackBar>(f, "tbVelocidad").Value = 9;
                    Campo<Button>(f, sBoton).PerformClick();
                });
            }
            Campo<Button>(fm, "btOpcion").PerformClick();
            // After Cancelar the interval stays at the 50 ms that speed 6 gives.
            Assert.AreEqual(50, Campo<System.Windows.Forms.Timer>(fm, "timer1").Interval);
            Campo<Button>(fm, "btOpcion").PerformClick();
            // Both dialogs open at 6, which shows the cancelled 9 was not kept.
            Assert.AreEqual(new[] { "6", "6" }, lVistos);
            Assert.AreEqual(20, Campo<System.Windows.Forms.Timer>(fm, "timer1").Interval);
            Reiniciar();
            Assert.AreEqual(20, Campo<System.Windows.Forms.Timer>(fm, "timer1").Interval);
        }

        [Test]
        public void Bandeja_OcultarMostrarYSalirGuarda() {
            Iniciar(Fila("Uno", "/x/1", 0), null);
            NotifyIcon ni = Campo<NotifyIcon>(fm, "notifyIcon1");
            // Hiding swaps the form for the tray icon, and a double-click on the icon swaps them
            // back.
            Campo<Button>(fm, "btOcultar").PerformClick();
            Assert.IsFalse(fm.Visible);
            Assert.IsTrue(ni.Visible);
            Lanzar(ni, "DoubleClick", EventArgs.Empty);
            Assert.IsTrue(fm.Visible);
            Assert.IsFalse(ni.Visible);
            Campo<Button>(fm, "btOcultar").PerformClick();
            Campo<ToolStripMenuItem>(fm, "mmMostrar").PerformClick();
            Assert.IsTrue(fm.Visible);

            fm.Left = 77;
            // Salir hides the form and saves its current position to the settings file.
            Campo<ToolStripMenuItem>(fm, "mmSalir").PerformClick();
            Assert.IsFalse(fm.Visible);
            StringAssert.Contains("<PosX>77</PosX>", Leer("sDirBoyConfig"));
        }

        [Test]
        public void Copiar_ElAvanceSeVeHastaFinalizado() {
            string sOrigen = Carpeta("origen");
            Carpeta(Path.Combine("origen", "sub"));
            Fichero(Path.Combine("origen", "a.txt"));
            // The copy runs on a folder with a subfolder and a file, plus a loose file, into an
            // empty destination.
            frmCopiar f = new frmCopiar(new[] { sOrigen, Fichero("b.txt") }, false, Carpeta("destino"), "Destino");
            f.Show();
            Label laEstado = Campo<Label>(f, "laEstado");
            Bombear(10000, () => laEstado.Text == "Finalizado");

            Assert.AreEqual("Finalizado", laEstado.Text);
            // The copy form stays open after it finishes.
            Assert.IsTrue(f.Visible);
            f.Close();
        }

        [Test]
        public void AbrirCarpeta_InexistentePreguntaSiCrearla() {
            string sDir = Path.Combine(sTemp, "nueva");
            Iniciar(Fila("Nueva", sDir, 0), null);
            MouseEventArgs clic = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            // Answering No to the create question leaves the folder missing.
            Mensaje(DialogResult.No);
            Lanzar(Filas()[0].pnDir, "MouseDown", clic);
            Lanzar(Filas()[0].pnDir, "MouseUp", clic);
            Assert.IsFalse(Directory.Exists(sDir));
            // Answering Yes creates the folder. The following OK answers the box that reports the
            // open failure.
            Mensaje(DialogResult.Yes);
            // Mono's shell open runs no folder viewer, so the failure is shown.
            Mensaje(DialogResult.OK);
            Lanzar(Filas()[0].pnDir, "MouseMove", clic);
            Lanzar(Filas()[0].pnDir, "MouseDown", clic);
            Lanzar(Filas()[0].pnDir, "MouseUp", clic);
            Assert.IsTrue(Directory.Exists(sDir));
            // The first message, the create question, names the folder's path.
            StringAssert.Contains(sDir, lMensajes[0]);
        }
    }
}
