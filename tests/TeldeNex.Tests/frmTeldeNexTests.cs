/*
 * Drives the main window frmTeldeNex on a fresh BaseDePrueba database seeded with one company. Two
 * tests run TeldeNex.exe through AppDomain.ExecuteAssembly, so that startup goes through
 * Program.Main with trial mode off. The others construct frmTeldeNex directly with trial mode on.
 * Each test answers the modal windows it opens through a Dialogos callback and clicks controls
 * through Pulsar. Dispose closes all open forms, restores the config XML and the updates file from
 * their snapshots, clears trial mode and deletes the database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TeldeNex.Configuracion;
using TeldeNex.Documentos;
using Xunit;
using Registro = TeldeNex.wsRegistroTeldeNex.wsRegistroTeldeNex;

namespace TeldeNex.Tests
{
    /// <summary>
    /// The main window: the start as Program.Main runs it (no registry key; ExecuteAssembly also makes
    /// TeldeNex.exe the entry assembly that Buscar Actualizaciones reads the version of), and each menu item
    /// and toolbar button as a user clicks it, on a fresh database with one company.
    /// </summary>
    public class frmTeldeNexTests : IDisposable
    {
        private static readonly string Ejecutable = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TeldeNex.exe");
        /// <summary>
        /// Field initializers run in order, so the test database exists before the constructor
        /// inserts the one company.
        /// </summary>
        private readonly BaseDePrueba _base = new BaseDePrueba();
        private readonly string _config = File.ReadAllText(Constantes.CONFIG_XML);
        /// <summary>
        /// One test overwrites the updates file; Dispose writes this snapshot back.
        /// </summary>
        private readonly string _actualizaciones = File.ReadAllText(Registro.ARCHIVO_ACTUALIZACIONES);

        public frmTeldeNexTests()
        {
            new DB().Ejecutar("INSERT INTO Empresas (Nombre, Cuit) VALUES (?, ?)", "AGRO SA", "20123456786");
        }

        public void Dispose()
        {
            // ToList copies the list because closing forms changes Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            File.WriteAllText(Constantes.CONFIG_XML, _config);
            File.WriteAllText(Registro.ARCHIVO_ACTUALIZACIONES, _actualizaciones);
            Constantes.VERSION_PRUEBA = false;
            _base.Dispose();
        }

        /// <summary>Clicks a button or menu item of the form; a dialog's button is posted, as its own click would come.</summary>
        private static void Pulsar(Form f, string nombre)
        {
            // Reading the field as object works for both buttons and menu items, since
            // PerformClick is found by reflection on either.
            object control = Dialogos.Campo<object>(f, nombre);
            // For a modal form the click is posted with BeginInvoke, so it runs from the dialog's
            // own message loop after the Dialogos callback has returned true.
            if (f.Modal) f.BeginInvoke((Action)(() => Dialogos.Llamar(control, "PerformClick")));
            else Dialogos.Llamar(control, "PerformClick");
        }

        [Fact]
        public void Inicio_SinClaveRegistrarSeRechazaYVuelveElRegistro_ySalirCierraElPrograma()
        {
            Guid serie = Guid.NewGuid();
            int registros = 0;
            // With trial mode off, startup shows frmRegistro.
            Constantes.VERSION_PRUEBA = false;
            using (Dialogos dialogos = new Dialogos(DialogResult.OK, f =>
            {
                if (!(f is frmRegistro)) return false;
                Dialogos.Campo<TextBox>(f, "txtNombre").Text = "Juan Perez";
                Dialogos.Campo<TextBox>(f, "txtNumeroSerie").Text = serie.ToString();
                // registros counts appearances of frmRegistro: the first click registers, and the
                // second, after the rejection, exits.
                Pulsar(f, ++registros == 1 ? "btnRegistrar" : "btnSalir");
                return true;
            }))
            {
                // The entry point returns exit code 0; Single then requires exactly one message,
                // the rejection naming the serial.
                Assert.Equal(0, AppDomain.CurrentDomain.ExecuteAssembly(Ejecutable));
                Assert.Equal(2, registros);
                Assert.StartsWith("No se pudo registrar el número de serie " + serie, Assert.Single(dialogos.Mensajes));
                Assert.Empty(Application.OpenForms.OfType<frmTeldeNex>());
                Assert.False(Constantes.VERSION_PRUEBA);
            }
        }

        [Fact]
        public void Inicio_LaPruebaAbreElListado_AcercaDeAyudaF1BuscarActualizacionesYSalir()
        {
            string ayuda = Path.Combine(Path.GetTempPath(), "TeldeNex-ayuda-" + Guid.NewGuid().ToString("N"));
            // The script appends its argument as a line, so each help request adds one line to the
            // log.
            File.WriteAllText(ayuda + ".sh", "#!/bin/sh\necho \"$1\" >> " + ayuda + "\n");
            Process.Start("chmod", "+x " + ayuda + ".sh").WaitForExit();
            // The help viewer is looked up from MONO_HELP_VIEWER, which points to the logging
            // script.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", ayuda + ".sh");
            string licencia = null, version = null;
            bool listado = false, sinTocar = false;
            Constantes.VERSION_PRUEBA = false;
            // A Windows Forms timer ticks on the thread running the program's message loop, so it
            // can read and click the main window.
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                // The window shows while its Load still waits on frmRegistro: wait for the listado Load opens last.
                frmTeldeNex p = Application.OpenForms.OfType<frmTeldeNex>().FirstOrDefault(f => f.Visible && f.ActiveMdiChild != null);
                if (p == null) return;
                // Stopped at once so that the sequence below runs only once.
                reloj.Stop();
                licencia = Dialogos.Campo<ToolStripStatusLabel>(p, "tsslLicencia").Text;
                listado = p.ActiveMdiChild is frmListado;
                Pulsar(p, "acercaDeTeldeNexToolStripMenuItem");
                Pulsar(p, "ayudaToolStripMenuItem1");
                // Sends F1 as a key-down to the listado's active control; this and the help menu
                // item should each log one line.
                Message f1 = Message.Create(p.ActiveMdiChild.ActiveControl.Handle, 0x100, (IntPtr)Keys.F1, IntPtr.Zero);
                p.ActiveMdiChild.ActiveControl.PreProcessMessage(ref f1);
                // The database bytes are compared around the first update, run with the original
                // updates file, to show that it leaves the file untouched.
                byte[] antes = File.ReadAllBytes(_base.Archivo);
                Pulsar(p, "actualizarVersionToolStripMenuItem");
                sinTocar = antes.SequenceEqual(File.ReadAllBytes(_base.Archivo));
                // A new updates file with one database entry holding two statements separated by a
                // semicolon; the second update runs both.
                File.WriteAllText(Registro.ARCHIVO_ACTUALIZACIONES, "<Actualizaciones><Actualizacion Tipo=\"BaseDeDatos\" Version=\"1.0.1.0\">" +
                    "UPDATE Empresas SET Nombre = 'AGRO SRL';INSERT INTO Empresas (Nombre, Cuit) VALUES ('SUR SA', '30111111118')</Actualizacion></Actualizaciones>");
                Pulsar(p, "actualizarVersionToolStripMenuItem");
                // Salir asks for confirmation, Dialogos answers Yes, the window closes and
                // ExecuteAssembly returns.
                Pulsar(p, "salirToolStripMenuItem");
            };
            using (Dialogos dialogos = new Dialogos(DialogResult.Yes, f =>
            {
                // frmAcercaDe has its version label read and is closed; frmRegistro is sent into
                // trial mode.
                if (f is frmAcercaDe) version = Dialogos.Campo<Label>(f, "lblVersion").Text;
                else if (!(f is frmRegistro)) return false;
                Pulsar(f, f is frmRegistro ? "btnPrueba" : "btnCerrar");
                return true;
            }))
            {
                reloj.Start();
                AppDomain.CurrentDomain.ExecuteAssembly(Ejecutable);
                reloj.Dispose();
                Assert.Equal("ESTA ES UNA VERSIÓN DE PRUEBA", licencia);
                Assert.True(listado);
                Assert.Equal("Versión " + typeof(frmTeldeNex).Assembly.GetName().Version, version);
                Assert.True(sinTocar);
                // Two update confirmations, then the exit question, in that order.
                Assert.Equal(new[] { "La actualización se realizó correctamente.", "La actualización se realizó correctamente.",
                    "¿Está seguro de salir de la aplicación?" }, dialogos.Mensajes);
                Assert.Empty(Application.OpenForms.OfType<frmTeldeNex>());
            }
            DocEmpresas empresas = new DocEmpresas();
            new DB().LeerDataSet("SELECT * FROM Empresas ORDER BY Nombre", empresas, empresas.Empresas.TableName);
            // The update renamed the seeded company and inserted a second one; the rows are sorted
            // by name.
            Assert.Equal(new[] { "AGRO SRL", "SUR SA" }, empresas.Empresas.Rows.Cast<DocEmpresas.EmpresasRow>().Select(e => e.Nombre));
            // The viewer script runs as a separate process, so the test waits up to five seconds
            // for both lines.
            SpinWait.SpinUntil(() => File.Exists(ayuda) && File.ReadAllLines(ayuda).Length == 2, 5000);
            Assert.Equal(new[] { Constantes.ARCHIVO_AYUDA, Constantes.ARCHIVO_AYUDA }, File.ReadAllLines(ayuda));
            File.Delete(ayuda);
            File.Delete(ayuda + ".sh");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
        }

        [Fact]
        public void Inicio_SinEmpresasAvisaYAbreLaConfiguracionHastaQueHayUna()
        {
            // Startup now finds no companies.
            new DB().Ejecutar("DELETE FROM Empresas");
            Constantes.VERSION_PRUEBA = true;
            int configuraciones = 0;
            using (Dialogos dialogos = new Dialogos(DialogResult.OK, f =>
            {
                if (!(f is frmConfiguracion)) return false;
                // The company is inserted on the second appearance of frmConfiguracion, so the
                // first close repeats the warning and the second lets startup open the listado.
                if (++configuraciones == 2) new DB().Ejecutar("INSERT INTO Empresas (Nombre, Cuit) VALUES (?, ?)", "AGRO SA", "20123456786");
                // Close is posted so that it runs after the callback has returned and Dialogos has
                // marked the form as seen.
                f.BeginInvoke((Action)f.Close);
                return true;
            }))
            using (frmTeldeNex p = new frmTeldeNex())
            {
                p.Show();
                Assert.Equal(2, configuraciones);
                Assert.Equal(new[] { "No ha ingresado ninguna empresa titular de las cartas de porte",
                    "No ha ingresado ninguna empresa titular de las cartas de porte" }, dialogos.Mensajes);
                // The listado opened at the end belongs to the company just inserted.
                Assert.Equal("20123456786", Assert.IsType<frmListado>(p.ActiveMdiChild).Cuit);
            }
        }

        [Fact]
        public void MenusYBotones_AbrenSusFormularios_ySalirPreguntaAntesDeCerrar()
        {
            List<string> abiertos = new List<string>();
            Constantes.VERSION_PRUEBA = true;
            // No declines the exit question; each modal form is recorded and closed.
            using (Dialogos dialogos = new Dialogos(DialogResult.No, f =>
            {
                abiertos.Add(f.GetType().Name);
                f.BeginInvoke((Action)f.Close);
                return true;
            }))
            using (frmTeldeNex p = new frmTeldeNex())
            {
                p.Show();
                foreach (string caso in new[] { "configuraciónToolStripMenuItem frmConfiguracion", "tsbConfiguracion frmConfiguracion",
                    "generarToolStripMenuItem frmCartaDePorteTab", "tsbCartaDePorte frmCartaDePorteTab",
                    "listadoToolStripMenuItem frmListado", "tsbListado frmListado", "exportarExcelToolStripMenuItem frmExportarExcel DialogForm",
                    "aBMEntidadesToolStripMenuItem frmEntidades", "solicitarToolStripMenuItem frmCTGSolicitar",
                    "solicitarPorDToolStripMenuItem frmCTGSolicitarDatoPendiente", "consultarCTGToolStripMenuItem1 frmCTGConsultar",
                    "consultarActivosPorPatenteToolStripMenuItem frmCTGConsultaActivosPatente",
                    "consultarEnArchivoExcelToolStripMenuItem frmCTGConsultarExcel", "desviarCTGToolStripMenuItem frmCTGDesviarOtroDestino",
                    "anularToolStripMenuItem frmCTGAnular" })
                {
                    // Each case is a menu item followed by the forms it should open; the export
                    // also opens a file dialog, which is recorded as DialogForm.
                    string item = caso.Split(' ')[0];
                    int ventanas = p.MdiChildren.Length;
                    abiertos.Clear();
                    Pulsar(p, item);
                    // Dialogos hands only modal forms to the callback, so an MDI child is detected
                    // by the growth in MdiChildren instead.
                    if (p.MdiChildren.Length > ventanas) abiertos.Add(p.ActiveMdiChild.GetType().Name);
                    // The whole case string is compared, so a mismatch shows the item together
                    // with every form it opened.
                    Assert.Equal(caso, item + " " + string.Join(" ", abiertos));
                }
                foreach (string item in new[] { "salirToolStripMenuItem", "tsbSalir" })
                {
                    dialogos.Mensajes.Clear();
                    Pulsar(p, item);
                    // Answering No leaves the main window open after each exit attempt.
                    Assert.Equal(new[] { "¿Está seguro de salir de la aplicación?" }, dialogos.Mensajes);
                    Assert.True(p.Visible);
                }
            }
        }

        [Fact]
        public void BackUpYRestore_CopianElArchivoDeLaBaseDeDatos()
        {
            string copia = _base.Archivo + ".copia.mdb";
            Constantes.VERSION_PRUEBA = true;
            // ElegirArchivo is given the copy's path for both the backup and the restore dialog.
            using (Dialogos dialogos = new Dialogos(DialogResult.OK, f => frmConfiguracionTests.ElegirArchivo(f, copia)))
            using (frmTeldeNex p = new frmTeldeNex())
            {
                p.Show();
                Pulsar(p, "backUpToolStripMenuItem");
                Assert.Equal(File.ReadAllBytes(_base.Archivo), File.ReadAllBytes(copia));
                // Companies are deleted so that the restore has a change to undo; afterwards the
                // database equals the copy again.
                new DB().Ejecutar("DELETE FROM Empresas");
                Pulsar(p, "restoreToolStripMenuItem");
                Assert.Equal(File.ReadAllBytes(copia), File.ReadAllBytes(_base.Archivo));
                Assert.Equal(new[] { "El proceso de Backup resulto exitoso !", "El proceso de Restauración resulto exitoso !" }, dialogos.Mensajes);
            }
            File.Delete(copia);
        }
    }
}
