/*
 * Windows Forms dialog that creates or edits one row of the Entidades table. On construction it
 * fills the type combo from TiposDeEntidad and shows only the group box that matches the selected
 * type. A caller that sets IDEntidad and then calls CargarDatos switches the form to edit mode,
 * which fixes the type and fills the text boxes; otherwise Aceptar inserts a new row. Guardar
 * builds a single SQL statement from the escaped text box values, runs it through DB.Ejecutar,
 * sets the public ACEPTAR flag and closes the form; any error is shown in a message box and the
 * form stays open.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldeNex.Documentos;
using TeldeNex.Configuracion;

#endregion

namespace TeldeNex
{
    public class frmEntidadesABM : Form
    {
        #region Atributos

        /// <summary>
        /// Key of the row being edited; it is used both in the CargarDatos query and in the UPDATE
        /// WHERE clause, and stays 0 unless the caller sets IDEntidad.
        /// </summary>
        private int _IDEntidad;
        /// <summary>
        /// Stays false until the combo has been filled, so any SelectedValueChanged raised earlier
        /// only hides the three type groups instead of reading a value that is not there yet.
        /// </summary>
        private Boolean _cargado = false;
        /// <summary>
        /// Set by CargarDatos only when the row is found; it makes Guardar build an UPDATE instead
        /// of an INSERT.
        /// </summary>
        private Boolean MODIFICAR = false;
        /// <summary>
        /// Becomes true only after a statement has run without throwing, so a caller can read it
        /// after the dialog closes to know whether the data changed; Cancelar leaves it false.
        /// </summary>
        public Boolean ACEPTAR = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox gbxDatosEntidad;
        private System.Windows.Forms.ComboBox cboEntidad;
        private System.Windows.Forms.Label lblEntidad;
        private System.Windows.Forms.TextBox txtCuit;
        private System.Windows.Forms.Label lblCuit;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.GroupBox gbxDatosDeChofer;
        private System.Windows.Forms.TextBox txtAcoplado;
        private System.Windows.Forms.Label lblAcoplado;
        private System.Windows.Forms.TextBox txtCamion;
        private System.Windows.Forms.Label lblCamion;
        private System.Windows.Forms.GroupBox gbxDatosDeDestino;
        private System.Windows.Forms.TextBox txtProvincia;
        private System.Windows.Forms.Label lblProvincia;
        private System.Windows.Forms.TextBox txtLocalidad;
        private System.Windows.Forms.Label lblLocalidad;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Label lblDireccion;
        private System.Windows.Forms.GroupBox gbxDatosDestinatario;
        private System.Windows.Forms.TextBox txtDeposito;
        private System.Windows.Forms.Label lblDeposito;

        #endregion

        #region Constructores

        public frmEntidadesABM()
        {
            // InitializeComponent has to run first because Configuracion fills and reads
            // cboEntidad.
            InitializeComponent();
            Configuracion();
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Must be set before CargarDatos is called, since both the load query and the UPDATE use
        /// it.
        /// </summary>
        public int IDEntidad
        {
            get { return _IDEntidad; }
            set { _IDEntidad = value; }
        }

        #endregion

        #region Eventos

        private void cboEntidad_SelectedValueChanged(object sender, EventArgs e)
        {
            SeleccionoTipoDeEntidad();
        }

        /// <summary>
        /// Funcion que guarda los cambios en la DB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Funcion que cierra el ABM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Funcion que inicializa el formulario
        /// </summary>
        private void Configuracion()
        {
            // Filling the combo also applies the initial group visibility through
            // SeleccionoTipoDeEntidad.
            CargarTipoEntidad();
        }

        /// <summary>
        /// Funcion que duplica las comillas simples de un texto para usarlo en una sentencia SQL
        /// </summary>
        private static string Escapar(string valor)
        {
            // Null passes through unchanged; otherwise every single quote is doubled, e.g. O'Brien
            // becomes O''Brien, so the value stays inside its quoted SQL literal.
            if (valor == null)
                return valor;
            return valor.Replace("'", "''");
        }
        
        /// <summary>
        /// Funcion que guarda los datos de la Entidad en la DB
        /// </summary>
        private void Guardar()
        {
            try
            {
                DB _db = new DB();
                // A null SelectedValue converts to 0, which falls to the default branch and saves
                // only Nombre, Cuit and type 0.
                int _tipo = Convert.ToInt32(cboEntidad.SelectedValue);
                String SQL =String.Empty;
                //CREO UNA NUEVA ENTIDAD
                if (!MODIFICAR)
                {
                    SQL = "INSERT INTO Entidades ";
                    // The column set depends on the type; Destino and Destinatario both write the
                    // DestinoDireccion column, from txtDireccion and txtDeposito respectively.
                    switch (_tipo)
                    {
                        case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                            // E.g. Nombre "Ana", Cuit "20-1", Camion "AB12", empty Acoplado gives
                            // VALUES ('Ana','20-1','AB12','',n) where n is the combo's numeric
                            // value.
                            SQL = SQL + "(Nombre, Cuit, Camion, Acoplado, IDTipoEntidad) VALUES ('" + Escapar(txtNombre.Text) + "','" + Escapar(txtCuit.Text) + "','" + Escapar(txtCamion.Text) + "','" + Escapar(txtAcoplado.Text) + "'," + _tipo.ToString() + ");";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destino:
                            SQL = SQL + "(Nombre,Cuit,DestinoDireccion,LocalidadDestino,ProvinciaDestino,IDTipoEntidad) VALUES ('" + Escapar(txtNombre.Text) + "','" + Escapar(txtCuit.Text) + "','" + Escapar(txtDireccion.Text) + "','" + Escapar(txtLocalidad.Text) + "','" + Escapar(txtProvincia.Text) + "'," + _tipo.ToString() + ")";

                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                            SQL = SQL + "(Nombre, Cuit, DestinoDireccion, IDTipoEntidad) VALUES ('" + Escapar(txtNombre.Text) + "','" + Escapar(txtCuit.Text) + "','" + Escapar(txtDeposito.Text) + "'," + _tipo.ToString() + ");";
                            break;
                        default:
                            SQL = SQL + "(Nombre, Cuit, IDTipoEntidad) VALUES ('" + Escapar(txtNombre.Text) + "','" + Escapar(txtCuit.Text) + "'," + _tipo.ToString() + ");";
                            break;
                    }
                }
                else //ACTUALIZO LA ENTIDAD EXISTENTE
                {
                    // Nombre and Cuit are always updated; only the Chofer, Destino and
                    // Destinatario cases append extra columns, and IDTipoEntidad is never changed
                    // because the combo is disabled in edit mode.
                    SQL = "UPDATE Entidades SET Nombre='" + Escapar(txtNombre.Text) + "'," +
                                                "Cuit='" + Escapar(txtCuit.Text) + "'"; 
                   switch (_tipo)
                    {
                        case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                            SQL = SQL + ",Camion='" + Escapar(txtCamion.Text) + "',Acoplado='" + Escapar(txtAcoplado.Text) + "'";
                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destino:
                       SQL = SQL + ",DestinoDireccion='" + Escapar(txtDireccion.Text) + "',LocalidadDestino='" + Escapar(txtLocalidad.Text) + "',ProvinciaDestino='" + Escapar(txtProvincia.Text) + "'";

                            break;
                        case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                            SQL = SQL + ",DestinoDireccion='" + Escapar(txtDeposito.Text) + "'";
                            break;
                    }
                    SQL = SQL + " WHERE IDEntidad=" + _IDEntidad.ToString();
                }
                _db.Ejecutar(SQL);
                // The flag and the close are reached only when Ejecutar returns without throwing.
                ACEPTAR = true;
                this.Close();

            }
            catch (Exception ex)
            {
                // The form stays open with the values the user entered, so Aceptar can be pressed
                // again after a correction.
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Funcion que cierra el formulario sin guardar los datos. 
        /// </summary>
        private void Cancelar()
        {
            // Closing here leaves ACEPTAR false; btnCancelar also carries DialogResult.Cancel and
            // is the form's CancelButton, so Esc ends up here too.
            this.Close();
        }

        /// <summary>
        /// Funcion que carga el combo de Tipo de Entidad
        /// </summary>
        private void CargarTipoEntidad()
        {
            try
            {
                DocTiposDeEntidad Documento_ds = new DocTiposDeEntidad();
                DB _db = new DB();
                // The row with IDTipoEntidad 9 is left out of the combo, and the rows are sorted
                // by Nombre.
                _db.LeerDataSet("SELECT * FROM TiposDeEntidad WHERE IDTipoEntidad <> 9 ORDER BY Nombre", Documento_ds, Documento_ds.TiposDeEntidad.TableName);
                // The combo shows Nombre and returns IDTipoEntidad as SelectedValue, which Guardar
                // and SeleccionoTipoDeEntidad convert to int.
                Funciones.Cargar(cboEntidad,Documento_ds.TiposDeEntidad.DefaultView,"IDTipoEntidad","Nombre");
                // The flag is set before the call so the group for the first selected type is
                // shown right away.
                _cargado = true;
                SeleccionoTipoDeEntidad();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Funcion que carga los datos de la entidad seleccionada
        /// </summary>
        public void CargarDatos()
        {
            try
            {
                DocEntidades Documento_ds = new DocEntidades();
                DB _db = new DB();
                _db.LeerDataSet("SELECT * FROM Entidades WHERE IDEntidad =" + IDEntidad.ToString(), Documento_ds, Documento_ds.Entidades.TableName);
                // When no row matches, nothing is filled and MODIFICAR stays false, so Aceptar
                // would insert a new row.
                if (Documento_ds.Entidades.Rows.Count > 0)
                {
                    cboEntidad.SelectedValue = Documento_ds.Entidades[0].IDTipoEntidad.ToString();
                    // Disabling the combo keeps the type fixed while editing, which matches the
                    // UPDATE never touching IDTipoEntidad.
                    cboEntidad.Enabled = false;
                    // Called explicitly so the matching group is visible even if setting
                    // SelectedValue raised no change event.
                    SeleccionoTipoDeEntidad();
                    txtNombre.Text = Documento_ds.Entidades[0].Nombre;
                    txtCuit.Text = Documento_ds.Entidades[0].Cuit;
                    // Nullable columns are copied only when present; otherwise the text box keeps
                    // its current, normally empty, text.
                    if (!Documento_ds.Entidades[0].IsCamionNull())
                    {
                        txtCamion.Text = Documento_ds.Entidades[0].Camion;
                    }
                    if (!Documento_ds.Entidades[0].IsAcopladoNull())
                    {
                        txtAcoplado.Text = Documento_ds.Entidades[0].Acoplado;
                    }
                    if (!Documento_ds.Entidades[0].IsDestinoDireccionNull())
                    {
                        // DestinoDireccion fills both boxes because Destino and Destinatario share
                        // that column; Guardar reads only the box for the entity's type.
                        txtDireccion.Text = Documento_ds.Entidades[0].DestinoDireccion;
                        txtDeposito.Text = Documento_ds.Entidades[0].DestinoDireccion;
                    }
                    if (!Documento_ds.Entidades[0].IsLocalidadDestinoNull())
                    {
                        txtLocalidad.Text = Documento_ds.Entidades[0].LocalidadDestino;
                    }
                    if (!Documento_ds.Entidades[0].IsProvinciaDestinoNull())
                    {
                        txtProvincia.Text = Documento_ds.Entidades[0].ProvinciaDestino;
                    }
                    // Set last, so an exception part way through loading leaves the form in insert
                    // mode.
                    MODIFICAR = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Hides all three type groups first so that at most one is ever visible; the default case
        /// leaves only Nombre and Cuit on screen.
        /// </summary>
        private void SeleccionoTipoDeEntidad()
        {
            gbxDatosDeChofer.Visible = false;
            gbxDatosDeDestino.Visible = false;
            gbxDatosDestinatario.Visible = false;
            if (!_cargado)
                return;
            switch (Convert.ToInt32(cboEntidad.SelectedValue))
            {
                case (int)TeldeNex.Clases.TipoEntidad.Chofer:
                    gbxDatosDeChofer.Visible = true;
                    break;
                case (int)TeldeNex.Clases.TipoEntidad.Destino:
                    gbxDatosDeDestino.Visible = true;
                    break;
                case (int)TeldeNex.Clases.TipoEntidad.Destinatario:
                    gbxDatosDestinatario.Visible = true;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Diseño

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four group boxes are docked Top and added in reverse order, so gbxDatosEntidad sits
        /// at the top and a hidden group takes no space, placing the visible type group directly
        /// below it. btnAceptar is the AcceptButton, so Enter triggers Guardar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntidadesABM));
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.gbxDatosEntidad = new System.Windows.Forms.GroupBox();
            this.cboEntidad = new System.Windows.Forms.ComboBox();
            this.lblEntidad = new System.Windows.Forms.Label();
            this.txtCuit = new System.Windows.Forms.TextBox();
            this.lblCuit = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.gbxDatosDeChofer = new System.Windows.Forms.GroupBox();
            this.txtAcoplado = new System.Windows.Forms.TextBox();
            this.lblAcoplado = new System.Windows.Forms.Label();
            this.txtCamion = new System.Windows.Forms.TextBox();
            this.lblCamion = new System.Windows.Forms.Label();
            this.gbxDatosDeDestino = new System.Windows.Forms.GroupBox();
            this.txtProvincia = new System.Windows.Forms.TextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtLocalidad = new System.Windows.Forms.TextBox();
            this.lblLocalidad = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.lblDireccion = new System.Windows.Forms.Label();
            this.gbxDatosDestinatario = new System.Windows.Forms.GroupBox();
            this.txtDeposito = new System.Windows.Forms.TextBox();
            this.lblDeposito = new System.Windows.Forms.Label();
            this.gbxDatosEntidad.SuspendLayout();
            this.gbxDatosDeChofer.SuspendLayout();
            this.gbxDatosDeDestino.SuspendLayout();
            this.gbxDatosDestinatario.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(231, 335);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(91, 31);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(326, 335);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(91, 31);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // gbxDatosEntidad
            // 
            this.gbxDatosEntidad.Controls.Add(this.cboEntidad);
            this.gbxDatosEntidad.Controls.Add(this.lblEntidad);
            this.gbxDatosEntidad.Controls.Add(this.txtCuit);
            this.gbxDatosEntidad.Controls.Add(this.lblCuit);
            this.gbxDatosEntidad.Controls.Add(this.txtNombre);
            this.gbxDatosEntidad.Controls.Add(this.lblNombre);
            this.gbxDatosEntidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosEntidad.Location = new System.Drawing.Point(5, 3);
            this.gbxDatosEntidad.Name = "gbxDatosEntidad";
            this.gbxDatosEntidad.Size = new System.Drawing.Size(412, 104);
            this.gbxDatosEntidad.TabIndex = 8;
            this.gbxDatosEntidad.TabStop = false;
            this.gbxDatosEntidad.Text = "Datos de Entidad";
            // 
            // cboEntidad
            // 
            this.cboEntidad.FormattingEnabled = true;
            this.cboEntidad.Location = new System.Drawing.Point(152, 20);
            this.cboEntidad.Name = "cboEntidad";
            this.cboEntidad.Size = new System.Drawing.Size(250, 23);
            this.cboEntidad.TabIndex = 13;
            this.cboEntidad.SelectedValueChanged += new System.EventHandler(this.cboEntidad_SelectedValueChanged);
            // 
            // lblEntidad
            // 
            this.lblEntidad.Location = new System.Drawing.Point(12, 20);
            this.lblEntidad.Name = "lblEntidad";
            this.lblEntidad.Size = new System.Drawing.Size(140, 18);
            this.lblEntidad.TabIndex = 12;
            this.lblEntidad.Text = "Entidad :";
            // 
            // txtCuit
            // 
            this.txtCuit.Location = new System.Drawing.Point(152, 68);
            this.txtCuit.MaxLength = 14;
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.Size = new System.Drawing.Size(250, 21);
            this.txtCuit.TabIndex = 11;
            // 
            // lblCuit
            // 
            this.lblCuit.Location = new System.Drawing.Point(12, 68);
            this.lblCuit.Name = "lblCuit";
            this.lblCuit.Size = new System.Drawing.Size(140, 18);
            this.lblCuit.TabIndex = 10;
            this.lblCuit.Text = "CUIT :";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(152, 45);
            this.txtNombre.MaxLength = 255;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(250, 21);
            this.txtNombre.TabIndex = 9;
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(12, 45);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(140, 18);
            this.lblNombre.TabIndex = 8;
            this.lblNombre.Text = "Nombre :";
            // 
            // gbxDatosDeChofer
            // 
            this.gbxDatosDeChofer.Controls.Add(this.txtAcoplado);
            this.gbxDatosDeChofer.Controls.Add(this.lblAcoplado);
            this.gbxDatosDeChofer.Controls.Add(this.txtCamion);
            this.gbxDatosDeChofer.Controls.Add(this.lblCamion);
            this.gbxDatosDeChofer.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosDeChofer.Location = new System.Drawing.Point(5, 107);
            this.gbxDatosDeChofer.Name = "gbxDatosDeChofer";
            this.gbxDatosDeChofer.Size = new System.Drawing.Size(412, 76);
            this.gbxDatosDeChofer.TabIndex = 9;
            this.gbxDatosDeChofer.TabStop = false;
            this.gbxDatosDeChofer.Text = "Datos de Chofer";
            this.gbxDatosDeChofer.Visible = false;
            // 
            // txtAcoplado
            // 
            this.txtAcoplado.Location = new System.Drawing.Point(152, 43);
            this.txtAcoplado.MaxLength = 14;
            this.txtAcoplado.Name = "txtAcoplado";
            this.txtAcoplado.Size = new System.Drawing.Size(250, 21);
            this.txtAcoplado.TabIndex = 15;
            // 
            // lblAcoplado
            // 
            this.lblAcoplado.Location = new System.Drawing.Point(12, 43);
            this.lblAcoplado.Name = "lblAcoplado";
            this.lblAcoplado.Size = new System.Drawing.Size(140, 18);
            this.lblAcoplado.TabIndex = 14;
            this.lblAcoplado.Text = "Acoplado :";
            // 
            // txtCamion
            // 
            this.txtCamion.Location = new System.Drawing.Point(152, 20);
            this.txtCamion.MaxLength = 255;
            this.txtCamion.Name = "txtCamion";
            this.txtCamion.Size = new System.Drawing.Size(250, 21);
            this.txtCamion.TabIndex = 13;
            // 
            // lblCamion
            // 
            this.lblCamion.Location = new System.Drawing.Point(12, 20);
            this.lblCamion.Name = "lblCamion";
            this.lblCamion.Size = new System.Drawing.Size(140, 18);
            this.lblCamion.TabIndex = 12;
            this.lblCamion.Text = "Camión :";
            // 
            // gbxDatosDeDestino
            // 
            this.gbxDatosDeDestino.Controls.Add(this.txtProvincia);
            this.gbxDatosDeDestino.Controls.Add(this.lblProvincia);
            this.gbxDatosDeDestino.Controls.Add(this.txtLocalidad);
            this.gbxDatosDeDestino.Controls.Add(this.lblLocalidad);
            this.gbxDatosDeDestino.Controls.Add(this.txtDireccion);
            this.gbxDatosDeDestino.Controls.Add(this.lblDireccion);
            this.gbxDatosDeDestino.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosDeDestino.Location = new System.Drawing.Point(5, 183);
            this.gbxDatosDeDestino.Name = "gbxDatosDeDestino";
            this.gbxDatosDeDestino.Size = new System.Drawing.Size(412, 95);
            this.gbxDatosDeDestino.TabIndex = 10;
            this.gbxDatosDeDestino.TabStop = false;
            this.gbxDatosDeDestino.Text = "Datos de Destino";
            this.gbxDatosDeDestino.Visible = false;
            // 
            // txtProvincia
            // 
            this.txtProvincia.Location = new System.Drawing.Point(152, 66);
            this.txtProvincia.MaxLength = 14;
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(250, 21);
            this.txtProvincia.TabIndex = 17;
            // 
            // lblProvincia
            // 
            this.lblProvincia.Location = new System.Drawing.Point(12, 66);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(140, 18);
            this.lblProvincia.TabIndex = 16;
            this.lblProvincia.Text = "Provincia :";
            // 
            // txtLocalidad
            // 
            this.txtLocalidad.Location = new System.Drawing.Point(152, 43);
            this.txtLocalidad.MaxLength = 14;
            this.txtLocalidad.Name = "txtLocalidad";
            this.txtLocalidad.Size = new System.Drawing.Size(250, 21);
            this.txtLocalidad.TabIndex = 15;
            // 
            // lblLocalidad
            // 
            this.lblLocalidad.Location = new System.Drawing.Point(12, 43);
            this.lblLocalidad.Name = "lblLocalidad";
            this.lblLocalidad.Size = new System.Drawing.Size(140, 18);
            this.lblLocalidad.TabIndex = 14;
            this.lblLocalidad.Text = "Localidad :";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(152, 20);
            this.txtDireccion.MaxLength = 255;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(250, 21);
            this.txtDireccion.TabIndex = 13;
            // 
            // lblDireccion
            // 
            this.lblDireccion.Location = new System.Drawing.Point(12, 20);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(140, 18);
            this.lblDireccion.TabIndex = 12;
            this.lblDireccion.Text = "Dirección :";
            // 
            // gbxDatosDestinatario
            // 
            this.gbxDatosDestinatario.Controls.Add(this.txtDeposito);
            this.gbxDatosDestinatario.Controls.Add(this.lblDeposito);
            this.gbxDatosDestinatario.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDatosDestinatario.Location = new System.Drawing.Point(5, 278);
            this.gbxDatosDestinatario.Name = "gbxDatosDestinatario";
            this.gbxDatosDestinatario.Size = new System.Drawing.Size(412, 53);
            this.gbxDatosDestinatario.TabIndex = 11;
            this.gbxDatosDestinatario.TabStop = false;
            this.gbxDatosDestinatario.Text = "Datos de Destinatario";
            this.gbxDatosDestinatario.Visible = false;
            // 
            // txtDeposito
            // 
            this.txtDeposito.Location = new System.Drawing.Point(152, 20);
            this.txtDeposito.MaxLength = 255;
            this.txtDeposito.Name = "txtDeposito";
            this.txtDeposito.Size = new System.Drawing.Size(250, 21);
            this.txtDeposito.TabIndex = 13;
            // 
            // lblDeposito
            // 
            this.lblDeposito.Location = new System.Drawing.Point(12, 20);
            this.lblDeposito.Name = "lblDeposito";
            this.lblDeposito.Size = new System.Drawing.Size(140, 18);
            this.lblDeposito.TabIndex = 12;
            this.lblDeposito.Text = "Depósito :";
            // 
            // frmEntidadesABM
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(422, 374);
            this.Controls.Add(this.gbxDatosDestinatario);
            this.Controls.Add(this.gbxDatosDeDestino);
            this.Controls.Add(this.gbxDatosDeChofer);
            this.Controls.Add(this.gbxDatosEntidad);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEntidadesABM";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entidad";
            this.gbxDatosEntidad.ResumeLayout(false);
            this.gbxDatosEntidad.PerformLayout();
            this.gbxDatosDeChofer.ResumeLayout(false);
            this.gbxDatosDeChofer.PerformLayout();
            this.gbxDatosDeDestino.ResumeLayout(false);
            this.gbxDatosDeDestino.PerformLayout();
            this.gbxDatosDestinatario.ResumeLayout(false);
            this.gbxDatosDestinatario.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
