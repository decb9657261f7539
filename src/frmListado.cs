/*
 * Lists every stored carta de porte from the database in a grid, filtered to the titular company
 * chosen in a combo box. The constructor fills the combo with companies and selects the first one.
 * Load then runs CargarListado, which reads the whole joined query into a new DocCartasDePorte,
 * binds the grid to its default view, shows a fixed set of columns and applies the Cuit row
 * filter. Double-clicking a row opens frmCartaDePorteTab for that record. Deleting a row asks for
 * confirmation, remembers the row's ID, deletes it from the database and reloads the listing.
 */
using System;
using System.Windows.Forms;

namespace TeldeNex
{
    public partial class frmListado : System.Windows.Forms.Form
    {
        #region Miembros (Privados)

        /// <summary>
        /// Documento de CartasDePorte
        /// </summary>
        private DocCartasDePorte _docCartaDePorte;
        private int _IDEmpresa;
        private string _cuit = string.Empty;
        /// <summary>
        /// Filled in UserDeletingRow and read and cleared in UserDeletedRow. It carries the ID
        /// between the two events because the row is already gone when the second one runs.
        /// </summary>
        private string _IDCartaDePorte = string.Empty;
        /// <summary>
        /// Stays false until CargarEmpresas has selected an initial company. While it is false, the
        /// combo's SelectedIndexChanged handler leaves Cuit as it is.
        /// </summary>
        private bool cargado;
        
        #endregion


        #region Propiedades

        public int IDEmpresa
        {
            get
            {
                return _IDEmpresa;
            }
            set
            {
                _IDEmpresa = value;
            }
        }

        /// <summary>
        /// Empty means no filter is applied. The value is also passed to frmCartaDePorteTab on
        /// double-click.
        /// </summary>
        public string Cuit
        {
            get
            {
                return _cuit;
            }
            set
            {
                _cuit = value;
            }
        }

        #endregion


        #region Constructor

        public frmListado()
        {
            // Must run first, because CargarEmpresas fills the combo created here.
            InitializeComponent();
            
            ConfiguracionInicial();
            
        }
        #endregion


        #region Métodos (Privados)

        private void ConfiguracionInicial()
        {
            CargarEmpresas();
            
        }

        #endregion


        #region Métodos (Eventos)

        private void frmListado_Load(object sender, EventArgs e)
        {
            CargarListado();
        }

        #endregion


        #region Métodos (Públicos)

        #region dgvListado

        /// <summary>
        /// The query returns many more columns than the listing shows. Hiding all of them first
        /// leaves visible only the ones ConfigurarColumna turns back on.
        /// </summary>
        private void OcultaTodasLasColumnas()
        {
            foreach (System.Windows.Forms.DataGridViewColumn dataGridLCol in dgvListado.Columns)
            {
                //Ocultando Columnas
                dataGridLCol.Visible = false;
            }
        }

        /// <summary>
        /// Establece el titulo y ancho de la columna correspondiente
        /// </summary>
        /// <param name="nombreColuma">Nombre de la columna</param>
        /// <param name="texto">Titulo que quieres que aparezca junto con el ancho de la columna</param>
        /// <param name="anchoColumna">ancho de la columna a indicar</param>
        /// <returns></returns>
        public bool ConfigurarColumna(string nombreColuma, string texto, int anchoColumna, int ordenMostrar)
        {
            // A name that is not a grid column makes the column access fail. The exception is
            // caught and false is returned, so a wrong name silently shows nothing.
            try
            {
                AsignarTextoColumna(nombreColuma, texto);
                dgvListado.Columns[nombreColuma].Width = anchoColumna;
                dgvListado.Columns[nombreColuma].DisplayIndex = ordenMostrar;
                dgvListado.Columns[nombreColuma].Visible = true;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Also sets a .NET format string that the grid applies to every cell value in the column.
        /// </summary>
        public bool ConfigurarColumna(string nombreColuma, string texto, int anchoColumna, string formato, int ordenMostrar)
        {
            try
            {
                AsignarTextoColumna(nombreColuma, texto);
                dgvListado.Columns[nombreColuma].Width = anchoColumna;
                dgvListado.Columns[nombreColuma].DefaultCellStyle.Format = formato;
                dgvListado.Columns[nombreColuma].DisplayIndex = ordenMostrar;
                dgvListado.Columns[nombreColuma].Visible = true;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Establed el texto de la columna correspondiente
        /// </summary>
        /// <param name="nombreColuma">Nombre de la columna</param>
        /// <param name="texto">texto a indicar</param>
        /// <returns></returns>
        public bool AsignarTextoColumna(string nombreColuma, string texto)
        {
            try
            {
                dgvListado.Columns[nombreColuma].HeaderText = texto;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void dgvListado_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected. IDCartaDePorte must be set
            // before CargarDatos, and the modal dialog is disposed once it closes.
            if (dgvListado.SelectedRows.Count > 0)
            {
                long cod = Convert.ToInt64(dgvListado.SelectedRows[0].Cells["IDCartaDePorte"].Value);
                frmCartaDePorteTab modi = new frmCartaDePorteTab(Cuit, this);
                modi.IDCartaDePorte = cod;
                modi.destinoCargado = false;
                modi.CargarDatos();
                modi.ShowDialog();
                modi.Dispose();
            }
        }
        #endregion

        #region cbCarta
        private void cboTitularCartaDePorte_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        private void cboTitularCartaDePorte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's selected value becomes the filter Cuit only after the initial load, and
            // then the filter is reapplied.
            if (cargado)
                Cuit = cboTitularCartaDePorte.SelectedValue.ToString();
            FiltrarCartasDePorte();
        }
        #endregion

        #region dgvListado
        private void dgvListado_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Answering No cancels the grid's removal, so neither the row nor the database record
            // is touched.
            if ((dgvListado.SelectedRows.Count > 0) && (MessageBox.Show("¿Está seguro de eliminar la carta de porte?", "Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No))
            {
                e.Cancel = true;
                return;
            }
            
            // The ID is read now because by UserDeletedRow the row has already left the grid.
            _IDCartaDePorte = dgvListado.SelectedRows[0].Cells["IDCartaDePorte"].Value.ToString();
        }

        private void dgvListado_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                TeldeNex.DB db = new DB();
                // If _IDCartaDePorte is empty, Convert.ToInt64 throws FormatException, and the
                // catch below shows it to the user.
                db.Ejecutar("DELETE FROM CartasDePorte WHERE IDCartaDePorte=" + Convert.ToInt64(_IDCartaDePorte));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Runs whether or not the delete succeeded. Reloading makes the grid match the
            // database again, so a row whose delete failed reappears.
            _IDCartaDePorte = string.Empty;
            CargarListado();
        }
        #endregion

        
        /// <summary>
        /// Reloads the whole listing; the query has no date condition.
        /// </summary>
        private void dtpDesde_ValueChanged(object sender, EventArgs e)
        {
            CargarListado();
        }

        private void dtpHasta_ValueChanged(object sender, EventArgs e)
        {
            CargarListado();
        }

        #region Cargar

        /// <summary>
        /// The listado's query; Exportar Excel writes the same rows.
        /// </summary>
        internal const string CONSULTA_LISTADO = "SELECT CartasDePorte.IDCartaDePorte, CartasDePorte.NroCartaDePorte, CDate(Right([Fecha],2) & '/' & Mid([Fecha],5,2) & '/' & Left([Fecha],4)) as Fecha,CartasDePorte.NroCTG, CartasDePorte.OcupaDosRenglones, CartasDePorte.Intermediario, CartasDePorte.IntermediarioCuit, CartasDePorte.Remitente, CartasDePorte.RemitenteCuit, CartasDePorte.Corredor, CartasDePorte.CorredorCuit, CartasDePorte.Representante, CartasDePorte.RepresentateCuit, CartasDePorte.Destinatario, CartasDePorte.DestinatarioCuit, CartasDePorte.Destino, CartasDePorte.DestinoCuit, CartasDePorte.Transportista, CartasDePorte.TransportistaCuit, CartasDePorte.Chofer, CartasDePorte.ChoferCuit, CartasDePorte.IDGrano, CartasDePorte.Tipo, CartasDePorte.Contrato, CartasDePorte.PesadaDestino, CartasDePorte.Calidad, CartasDePorte.Conforme, CartasDePorte.Condicional, CartasDePorte.PesoBruto, CartasDePorte.PesoTara, CartasDePorte.PesoNeto, CartasDePorte.ObservacionesGranos, CartasDePorte.KgsEstimados, CartasDePorte.DireccionProcedencia, CartasDePorte.EstablecimientoProcedencia, CartasDePorte.LocalidadProcedencia, CartasDePorte.ProvinciaProcedencia, CartasDePorte.DireccionDestino, CartasDePorte.LocalidadDestino, CartasDePorte.ProvinciaDestino, CartasDePorte.Camion, CartasDePorte.Acoplado, CartasDePorte.KmRecorrer, CartasDePorte.FletePagado, CartasDePorte.FletePagar, CartasDePorte.Tarifa, CartasDePorte.PagadorFlete, CartasDePorte.PathPDF, CartasDePorte.IDEmpresa, CartasDePorte.Cosecha, CartasDePorte.TarifaReferencia, G.Nombre as NombreGrano, E.Nombre as Empresa, E.Cuit FROM (CartasDePorte LEFT JOIN Granos G ON CartasDePorte.IDGrano=G.IDGrano) LEFT JOIN Empresas E ON CartasDePorte.IDEmpresa=E.IDEmpresa ORDER BY E.Nombre, CartasDePorte.NroCartaDePorte;";

        /// <summary>
        /// Fecha is stored as eight-character text, year first, then month, then day.
        /// Right/Mid/Left rearrange it into day/month/year for CDate. The LEFT JOINs keep cartas
        /// with no grain or company; their NombreGrano, Empresa and Cuit come back null, and such
        /// rows never match the Cuit filter.
        /// </summary>
        public void CargarListado()
        {
            try
            {
                // A fresh dataset is created on every load because LeerDataSet merges into
                // whatever rows the dataset already holds.
                _docCartaDePorte = new DocCartasDePorte();
                TeldeNex.DB db = new DB();

                db.LeerDataSet(CONSULTA_LISTADO, _docCartaDePorte, _docCartaDePorte.CartasDePorte.TableName);
                dgvListado.DataSource = _docCartaDePorte.CartasDePorte.DefaultView;
                OcultaTodasLasColumnas();
                ConfigurarColumna("Empresa", "Empresa", 150, 0);
                ConfigurarColumna("NroCartaDePorte", "Carta de Porte", 120,"dd/MM/yyyy" , 1);
                ConfigurarColumna("Fecha", "Fecha", 90, "dd/MM/yyyy", 2);
                ConfigurarColumna("Destino", "Destino", 180, 4);
                ConfigurarColumna("NombreGrano", "Grano", 100, 5);
                ConfigurarColumna("PesoNeto", "Neto", 90,  6);
                ConfigurarColumna("Chofer", "Chofer", 180, 7);
                // The filter lives on the view that was just replaced, so it must be applied
                // again.
                FiltrarCartasDePorte();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Carga las empresas en el combo de titulares de carta de porte
        /// </summary>
        public void CargarEmpresas()
        {
            try
            {
                DocEmpresas docEmpresas = new DocEmpresas();

                DB db = new DB();
                // Funciones.Cargar receives "Cuit" and "Nombre" as the last two arguments of the
                // combo load.
                db.LeerDataSet("SELECT * FROM Empresas ORDER BY Nombre", docEmpresas, docEmpresas.Empresas.TableName);
                Funciones.Cargar(cboTitularCartaDePorte, docEmpresas.Empresas.DefaultView, "Cuit", "Nombre");
               if (docEmpresas.Empresas.Rows.Count > 0)
                {
                    // Selects the first company, ordered by name, through its Nombre.
                    cboTitularCartaDePorte.Text = docEmpresas.Empresas[0].Nombre.ToString();
                    Cuit = cboTitularCartaDePorte.SelectedValue.ToString();
                    // Set last. Until this point the SelectedIndexChanged handler keeps Cuit
                    // empty, so FiltrarCartasDePorte does nothing while _docCartaDePorte is still
                    // null; it is created only on Load. With no companies, cargado stays false and
                    // the listing stays unfiltered.
                    cargado = true;
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Filtrar
        private void FiltrarCartasDePorte()
        {
            // An empty Cuit leaves the current RowFilter unchanged. Single quotes are doubled for
            // DataView expression syntax, so a Cuit of a'b becomes Cuit='a''b'.
            if (Cuit != string.Empty)
                _docCartaDePorte.CartasDePorte.DefaultView.RowFilter = "Cuit='" + Cuit.ToString().Replace("'", "''") + "'" ;
        }
        #endregion
        #endregion
    }
}
