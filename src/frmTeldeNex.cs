/*
 * Main MDI window of the application. On load it shows the database path in the status bar, checks
 * this machine's registration unless the trial flag is already set, makes sure at least one
 * company exists, and opens the listing child form. The listing form held in _listado is shared
 * state: most menu commands read its Cuit to choose the company, and Generar and
 * AbrirConfiguracion call back into it to reload data. The database file path is resolved the same
 * way everywhere: a non-empty path from ConfigXMLManager wins, otherwise Constantes.BASE_DE_DATOS
 * is used. Backup, restore and the schema update all act on that file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TeldeNex.wsRegistroTeldeNex;

namespace TeldeNex
{
    public partial class frmTeldeNex : Form
    {
        /// <summary>
        /// Listing child form that the company-dependent commands read Cuit from. It stays null
        /// until AbrirListado runs, and each later AbrirListado call replaces it with the newest
        /// instance.
        /// </summary>
        private frmListado _listado;

        public frmTeldeNex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the path label first, then registration, then the company check, then
        /// the listing. When registration returns false, load stops here, so the company check and
        /// the listing are skipped.
        /// </summary>
        private void frmTeldeNex_Load(object sender, EventArgs e)
        {            
            SetPathBaseDeDatos();
            // The flag is read before ValidacionRegistro runs. If the user picks trial mode during
            // registration, the flag becomes true, but the title suffix is not added in this run.
            if (!Constantes.VERSION_PRUEBA)
            {
                if (!ValidacionRegistro()) return;
            }
            else
            {
                this.Text += " - [ VERSIÓN DE PRUEBA ]";
            }            
            ValidarEmpresaCargada();
            // With no company stored, AbrirConfiguracion has already opened the listado.
            if (_listado == null)
                AbrirListado();
        }

        private void frmTeldeNex_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, Constantes.ARCHIVO_AYUDA);
        }

        private void ayudaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Constantes.ARCHIVO_AYUDA);
        }

        /// <summary>
        /// Sends the installed version to the web service and gets back a script whose statements
        /// are separated by semicolons. Each statement runs through a new DB instance. The success
        /// message also appears when the service returns an empty string. An exception stops the
        /// remaining statements, but the ones already executed stay applied.
        /// </summary>
        private void actualizarVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string vers = GetLatestInstalledVersion().ToString();
                wsRegistroTeldeNex.wsRegistroTeldeNex wsRegistro = new wsRegistroTeldeNex.wsRegistroTeldeNex();
                string actualizaciones = wsRegistro.Actualizaciones("BaseDeDatos", vers);
                if (actualizaciones != string.Empty)
                {
                    // For example, "A;B" runs "A" and then "B". A trailing semicolon leaves a last
                    // empty element, which is still passed to Ejecutar.
                    string[] sql = actualizaciones.Split(';');
                    foreach (string q in sql)
                    {
                        DB db = new DB();
                        db.Ejecutar(q);
                    }
                }
                MessageBox.Show("La actualización se realizó correctamente.", "Información!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void aBMEntidadesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEntidades frm = new frmEntidades();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the report viewer on RepCTGGenerado.rdlc with five fixed parameter values. The
        /// names given to SetParameters must match parameters defined in that report, or the local
        /// report rejects them.
        /// </summary>
        private void probarReportesToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            Microsoft.Reporting.WinForms.ReportParameter parametroCTG = new Microsoft.Reporting.WinForms.ReportParameter();
            parametroCTG.Name = "CodigoTrazabilidad";
            parametroCTG.Values.Add("12345678");
            Microsoft.Reporting.WinForms.ReportParameter parametroCartaDePorte = new Microsoft.Reporting.WinForms.ReportParameter();
            parametroCartaDePorte.Name = "CartaDePorte";
            parametroCartaDePorte.Values.Add("123456789012");
            Microsoft.Reporting.WinForms.ReportParameter parametroFechaEmision = new Microsoft.Reporting.WinForms.ReportParameter();
            parametroFechaEmision.Name = "FechaEmision";
            parametroFechaEmision.Values.Add("01/11/2011");
            Microsoft.Reporting.WinForms.ReportParameter parametroFechaDesde = new Microsoft.Reporting.WinForms.ReportParameter();
            parametroFechaDesde.Name = "FechaVigenciaDesde";
            parametroFechaDesde.Values.Add("01/01/2011");
            Microsoft.Reporting.WinForms.ReportParameter parametroFechaHasta = new Microsoft.Reporting.WinForms.ReportParameter();
            parametroFechaHasta.Name = "FechaVigenciaHasta";
            parametroFechaHasta.Values.Add("31/12/2011");
            frmReportes frmReporte = new frmReportes();
            frmReporte.Titulo = "CTG otorgado exitosamente.";
            frmReporte.LocalReport.ReportPath = "RepCTGGenerado.rdlc";                        
            frmReporte.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[5] { parametroCTG, parametroCartaDePorte,parametroFechaEmision
                                                                                            , parametroFechaDesde, parametroFechaHasta});            
            // Parameters are set before Refresh so the rendered report uses them, and the viewer
            // is shown modeless.
            frmReporte.LocalReport.Refresh();
            frmReporte.Show();
        }

        /// <summary>
        /// Returns true when the machine already has a registration key, when a registration with
        /// the web service succeeds, or when the user continues as trial. Returns false when the
        /// dialog's Respuesta is 0 or when an exception occurs. Only the Respuesta 0 case queues
        /// Close, so after an exception the window stays open with an empty workspace.
        /// </summary>
        private bool ValidacionRegistro()
        {
            Microsoft.Win32.RegistryKey claveRegistro = Microsoft.Win32.Registry.LocalMachine;
            // The subkey is named after the assembly's Guid (AssemblySerialNumber) and opened
            // writable. A missing subkey means this machine has no stored registration, which
            // leads to the registration dialog.
            Microsoft.Win32.RegistryKey keyName = claveRegistro.OpenSubKey(@"SOFTWARE\CyveNix\TeldeNex\" + AssemblySerialNumber, true);
            if (keyName == null)
            {
                frmRegistro frm = new frmRegistro();
                frm.ShowDialog();
                if (frm.Respuesta == 0)
                {                       
                    // BeginInvoke puts Close on the message queue, so the form closes after Load
                    // has returned instead of while it is still running.
                    BeginInvoke(new MethodInvoker(Close));
                    return false;
                }
                
                try
                {
                    // An empty Guid from the dialog means trial mode: no service call is made and
                    // the global VERSION_PRUEBA flag is set.
                    if (frm.IDRegistro != Guid.Empty)
                    {
                        wsRegistroTeldeNex.wsRegistroTeldeNex ws = new wsRegistroTeldeNex.wsRegistroTeldeNex();
                        Registro reg = ws.Registrar(frm.Nombre, frm.Email, frm.IDRegistro);
                        if (reg.RegistroExitoso)
                        {
                            Microsoft.Win32.RegistryKey _registro = claveRegistro.OpenSubKey(@"SOFTWARE\CyveNix\TeldeNex\", true);
                            // CreateSubKey opens the subkey if it already exists. The registered
                            // name and the serial Guid are stored there, and the branch at the top
                            // of this method reads them back on later starts.
                            Microsoft.Win32.RegistryKey _serie = _registro.CreateSubKey(AssemblySerialNumber);
                            _serie.SetValue("Registro", frm.Nombre);
                            _serie.SetValue("Serie", frm.IDRegistro);
                            this.tsslLicencia.Text = "ESTA ES UNA VERSIÓN ESTA REGISTRADA A " + frm.Nombre;

                            MessageBox.Show(reg.Mensaje, "Atención !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return true;
                        }
                        else
                        {
                            MessageBox.Show(reg.Mensaje, "Atención !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Calling itself reopens the registration dialog. The loop ends only
                            // when the user cancels, chooses trial, registers successfully or an
                            // exception occurs, and the result of that final attempt is returned.
                            return ValidacionRegistro();
                        }                        
                    }
                    else
                    {
                        this.tsslLicencia.Text = "ESTA ES UNA VERSIÓN DE PRUEBA";
                        Constantes.VERSION_PRUEBA = true;
                        return true;
                    }                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atención !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }                
            }
            else
            {
                // Only the Registro value is read back, to show the registered name in the status
                // bar.
                string registro = keyName.GetValue("Registro").ToString();
                this.tsslLicencia.Text = "ESTA ES UNA VERSIÓN ESTA REGISTRADA A " + registro;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the database path the rest of the form uses: the configured path when it is
        /// non-empty, otherwise the default constant.
        /// </summary>
        public void SetPathBaseDeDatos()
        {
            string path = ConfigXMLManager.BaseDeDatos;
            if (path != string.Empty)
            {
                this.tssBaseDeDatos.Text = path;
            }
            else
            {
                this.tssBaseDeDatos.Text = Constantes.BASE_DE_DATOS;
            }                            
        }

        /// <summary>
        /// Reads every company into the typed DocEmpresas dataset. With zero rows it warns and runs
        /// AbrirConfiguracion, which repeats until at least one company exists. A read error is
        /// only shown, and the load sequence goes on.
        /// </summary>
        public void ValidarEmpresaCargada()
        {
            try
            {
                DocEmpresas tablaEmpresa = new DocEmpresas();
                DB db = new DB();
                db.LeerDataSet("SELECT * FROM Empresas ORDER BY Nombre", tablaEmpresa, tablaEmpresa.Empresas.TableName);
                if (tablaEmpresa.Empresas.Rows.Count == 0)
                {
                    MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    AbrirConfiguracion();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region [Properties y Funciones]

        /// <summary>
        /// Reads the Guid attribute of the executing assembly and returns its string value, or an
        /// empty string when the attribute is absent. This value names the registration subkey.
        /// </summary>
        public string AssemblySerialNumber
        {
            get
            {
                object[] attribs = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false);
                if (attribs.Length == 0)
                {
                    return "";
                }
                else
                {
                    return ((System.Runtime.InteropServices.GuidAttribute)attribs[0]).Value;
                }
            }
        }

        /// <summary>
        /// Devuelve la version actualmente Instalada
        /// </summary>
        public static System.Version GetLatestInstalledVersion()
        {
            // GetAssemblyName reads the AssemblyVersion from the entry assembly's file on disk.
            // That version is what actualizarVersion sends to the service.
            string localFilePath = System.Reflection.Assembly.GetEntryAssembly().Location;
            System.Reflection.AssemblyName assemblyName = System.Reflection.AssemblyName.GetAssemblyName(localFilePath);
            return assemblyName.Version;
        }

        #endregion


        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Salir();
        }

        private void tsbCartaDePorte_Click(object sender, EventArgs e)
        {            
            Generar();
        }

        private void generarToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            Generar();
        }

        private void tsbListado_Click(object sender, EventArgs e)
        {            
            AbrirListado();
        }

        private void configuraciónToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            AbrirConfiguracion();
        }

        private void tsbConfiguracion_Click(object sender, EventArgs e)
        {            
            AbrirConfiguracion();
        }

        private void listadoToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            AbrirListado();
        }

        private void tsbSalir_Click(object sender, EventArgs e)
        {            
            Salir();
        }

        private void acercaDeTeldeNexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAcercaDe frm = new frmAcercaDe();
            frm.ShowDialog();            
        }

        /// <summary>
        /// Copies the active database file to the chosen destination, overwriting any existing
        /// file. The source follows the same rule as SetPathBaseDeDatos. The catch-all shows one
        /// fixed message without the exception details.
        /// </summary>
        private void backUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string archivo = "";
                sfdBackUp.InitialDirectory = "C:";
                sfdBackUp.FileName = "";
                sfdBackUp.Title = "Backup base de datos";
                sfdBackUp.Filter = "Archivo de Base de Datos | *.mdb";
                sfdBackUp.FilterIndex = 1;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so picking a folder does not change later relative paths.
                sfdBackUp.RestoreDirectory = true;
                if (sfdBackUp.ShowDialog() == DialogResult.OK)
                {
                    archivo = sfdBackUp.FileName;
                    string origen = Constantes.BASE_DE_DATOS;
                    string pathBase = ConfigXMLManager.BaseDeDatos;
                    if (pathBase != String.Empty)
                        origen = pathBase;
                    string destino = archivo;
                    System.IO.File.Copy(origen, destino, true);
                    MessageBox.Show("El proceso de Backup resulto exitoso !", "Backup Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                MessageBox.Show("Error en el proceso de backup", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works in the opposite direction to backup: the chosen .mdb file overwrites the active
        /// database file, resolved by the same configured-path-or-default rule. Any failure shows a
        /// fixed message.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string archivo = "";
                ofdRestaurar.InitialDirectory = "C:";
                ofdRestaurar.FileName = "";
                ofdRestaurar.Title = "Restaurar base de datos";
                ofdRestaurar.Filter = "Archivo de Base de Datos | *.mdb";
                ofdRestaurar.FilterIndex = 1;
                ofdRestaurar.RestoreDirectory = true;
                if (ofdRestaurar.ShowDialog() == DialogResult.OK)
                {
                    archivo = ofdRestaurar.FileName;
                    string origen = archivo;
                    string destino = ConfigXMLManager.BaseDeDatos;
                    if (destino == string.Empty)
                        destino = Constantes.BASE_DE_DATOS;
                    System.IO.File.Copy(origen, destino, true);
                    MessageBox.Show("El proceso de Restauración resulto exitoso !", "Backup Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                MessageBox.Show("Error en el proceso de Restauración", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exportarExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportarExcel frm = new frmExportarExcel();
            frm.ShowDialog();
        }

        /// <summary>
        /// Requires a selected company. The letter dialog gets both the Cuit and the listing form.
        /// After the modal dialog closes, CargarListado reloads the listing so it reflects what was
        /// generated.
        /// </summary>
        private void Generar()
        {
            if(_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCartaDePorteTab frm = new frmCartaDePorteTab(_listado.Cuit, _listado);
            frm.ShowDialog();
            _listado.CargarListado();
        }

        /// <summary>
        /// Each call creates a new maximized MDI child under this form. An earlier listing stays
        /// open, but _listado then points only to the new one.
        /// </summary>
        private void AbrirListado()
        {
            _listado = new frmListado();
            _listado.WindowState = FormWindowState.Maximized;
            _listado.MdiParent = this;
            _listado.Show();
        }

        /// <summary>
        /// Shows the configuration modally and calls itself until CantidadEmpresas is above zero.
        /// Every nested call also reaches the lines after the check, so CargarEmpresas runs once
        /// per level. It creates the listing when none exists yet; on first load this is what opens
        /// it.
        /// </summary>
        private void AbrirConfiguracion()
        {
            frmConfiguracion frm = new frmConfiguracion();
            frm.ShowDialog();
            if (frm.CantidadEmpresas() == 0)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AbrirConfiguracion();
            }
            if (_listado == null)
                AbrirListado();
            _listado.CargarEmpresas();
        }
                
        private void Salir()
        {
            // Application.Exit runs only when the user answers Yes; No leaves everything open.
            if (MessageBox.Show("¿Está seguro de salir de la aplicación?", "Atención!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Application.Exit();
        }

        /// <summary>
        /// The CTG handlers below all follow one pattern: refuse when the listing has no Cuit,
        /// otherwise pass that Cuit to a new modal dialog through its Cuit property.
        /// </summary>
        private void solicitarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGSolicitar frm = new frmCTGSolicitar();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }

        private void anularToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGAnular frm = new frmCTGAnular();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }

        private void consultarCTGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGConsultar frm = new frmCTGConsultar();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same active-by-plate query form as consultarActivosPorPatente.
        /// </summary>
        private void consultarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGConsultaActivosPatente frm = new frmCTGConsultaActivosPatente();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }

        private void desviarCTGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGDesviarOtroDestino frm = new frmCTGDesviarOtroDestino();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }        

        private void solicitarPorDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGSolicitarDatoPendiente frm = new frmCTGSolicitarDatoPendiente();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }

        private void constanciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGConstanciaPDF frm = new frmCTGConstanciaPDF();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }        

        private void consultarActivosPorPatenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGConsultaActivosPatente frm = new frmCTGConsultaActivosPatente();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same CTG query form as consultarCTGToolStripMenuItem; both menu entries lead
        /// to frmCTGConsultar.
        /// </summary>
        private void consultarCTGToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmCTGConsultar frm = new frmCTGConsultar();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }

        /// <summary>
        /// Same Cuit guard as the other CTG commands, then opens the query that works on an Excel
        /// file, for the selected company.
        /// </summary>
        private void consultarEnArchivoExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listado.Cuit == string.Empty)
            {
                MessageBox.Show("No ha ingresado ninguna empresa titular de las cartas de porte", "Atención !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }            
            frmCTGConsultarExcel frm = new frmCTGConsultarExcel();
            frm.Cuit = _listado.Cuit;
            frm.ShowDialog();
        }
    }
}
