/*
 * Drives frmConfiguracion the way a user would, using Mono's file dialogs, the password prompt and
 * the current user's certificate stores. One test adds a company with its certificate, edits it
 * and deletes it. The other two save the configuration, with and without the CA certificate that
 * production needs. Each test puts back the distributed XML and removes any certificate it
 * installed, inside finally.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using TeldeNex.Configuracion;
using Xunit;

namespace TeldeNex.Tests
{
    public class frmConfiguracionTests
    {
        private static readonly string Pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "empresa.pfx");

        /// <summary>Answers a file dialog of Mono's as a user does: types the path and clicks Open/Save,
        /// or cancels when the path is null. Other forms are left alone.</summary>
        internal static bool ElegirArchivo(Form dialogo, string ruta)
        {
            // Only Mono's file dialog is answered; false leaves every other form to Dialogos'
            // default handling.
            if (dialogo.GetType().Name != "DialogForm") return false;
            foreach (Control c in dialogo.Controls)
                if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = ruta;
            // A null path cancels the dialog instead of accepting it.
            if (ruta == null) dialogo.DialogResult = DialogResult.Cancel;
            else ((Button)dialogo.AcceptButton).PerformClick();
            return true;
        }

        private static bool Certificado(Form f)
        {
            // A file dialog receives the test .pfx, and the password form gets the password the
            // constructor below also uses to load it.
            if (!(f is frmPassword)) return ElegirArchivo(f, Pfx);
            Dialogos.Campo<TextBox>(f, "txtContrasenia").Text = "prueba";
            Dialogos.Llamar(f, "btnAceptar_Click", null, EventArgs.Empty);
            return true;
        }

        /// <summary>Whether the certificate is in the current user's store; quitar takes it out.</summary>
        private static bool EnAlmacen(StoreName nombre, X509Certificate2 certificado, bool quitar)
        {
            // This X509Store constructor opens the current user's store. Remove is called whether
            // or not the certificate is present.
            X509Store almacen = new X509Store(nombre);
            almacen.Open(OpenFlags.ReadWrite);
            bool esta = almacen.Certificates.Find(X509FindType.FindByThumbprint, certificado.Thumbprint, false).Count == 1;
            if (quitar) almacen.Remove(certificado);
            almacen.Close();
            return esta;
        }

        private static void Escribir(Form frm, string campo, string texto)
        {
            Dialogos.Campo<TextBox>(frm, campo).Text = texto;
        }

        [Fact]
        public void Empresa_SeAgregaConSuCertificadoSeModificaYSeElimina()
        {
            string xml = File.ReadAllText(Constantes.CONFIG_XML);
            X509Certificate2 certificado = new X509Certificate2(Pfx, "prueba");
            try
            {
                using (new BaseDePrueba())
                using (Dialogos dialogos = new Dialogos(DialogResult.Yes, Certificado))
                using (frmConfiguracion frm = new frmConfiguracion())
                {
                    Constantes.VERSION_PRUEBA = true;
                    frm.Show();
                    DataGridView grilla = Dialogos.Campo<DataGridView>(frm, "dgvEmpresas");
                    Escribir(frm, "txtEmpresa", "Acopio Sur");
                    Dialogos.Llamar(frm, "btnAgregar_Click", null, EventArgs.Empty);
                    // With no CUIT the company is refused, and no row is added.
                    Assert.Equal(new[] { "El Nombre o el CUIT de la empresa son obligatorios" }, dialogos.Mensajes);
                    Assert.Equal(0, frm.CantidadEmpresas());

                    TextBox cuit = Dialogos.Campo<TextBox>(frm, "txtCuit");
                    foreach (char c in "2a0")
                        Dialogos.Llamar(cuit, "WndProc", Message.Create(cuit.Handle, 0x102, (IntPtr)c, IntPtr.Zero));
                    Assert.Equal("20", cuit.Text);
                    Escribir(frm, "txtCuit", "20123456786");
                    Escribir(frm, "txtTelefonoRemitente", "341-555");
                    // Examinar opens the file dialog and then the password prompt, which
                    // Certificado answers in turn.
                    Dialogos.Llamar(frm, "btnExaminar_Click", null, EventArgs.Empty);
                    Dialogos.Llamar(frm, "btnAgregar_Click", null, EventArgs.Empty);
                    Assert.Equal(1, frm.CantidadEmpresas());
                    Assert.Equal("Acopio Sur", grilla.Rows[0].Cells[1].Value);
                    Assert.Equal(Pfx, ConfigXMLManager.GetPathCertificado("20123456786"));
                    // Adding the company installs its certificate in TrustedPeople.
                    Assert.True(EnAlmacen(StoreName.TrustedPeople, certificado, false));

                    grilla.Rows[0].Selected = true;
                    // Modificar loads the selected company back into the fields, including ones
                    // never shown in the grid.
                    Dialogos.Llamar(frm, "btnModificar_Click", null, EventArgs.Empty);
                    Assert.Equal("341-555", Dialogos.Campo<TextBox>(frm, "txtTelefonoRemitente").Text);
                    Assert.Equal(Pfx, Dialogos.Campo<TextBox>(frm, "txtPathCertificado").Text);
                    Escribir(frm, "txtEmpresa", "Acopio Norte");
                    Escribir(frm, "txtCuit", "20111111112");
                    // Agregar now replaces the edited company rather than adding another. The
                    // certificate path moves from the old CUIT to the new one.
                    Dialogos.Llamar(frm, "btnAgregar_Click", null, EventArgs.Empty);
                    Assert.Equal(1, frm.CantidadEmpresas());
                    Assert.Equal("Acopio Norte", grilla.Rows[0].Cells[1].Value);
                    Assert.Equal("20111111112", grilla.Rows[0].Cells[2].Value);
                    Assert.Equal(string.Empty, ConfigXMLManager.GetPathCertificado("20123456786"));
                    Assert.Equal(Pfx, ConfigXMLManager.GetPathCertificado("20111111112"));

                    grilla.Rows[0].Selected = true;
                    Dialogos.Llamar(grilla, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    // Index 1 because index 0 is still the earlier missing-CUIT message. The
                    // confirmation is answered with DialogResult.Yes.
                    Assert.Equal("¿Está seguro de eliminar el registro?", dialogos.Mensajes[1]);
                    Assert.Equal(0, frm.CantidadEmpresas());
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Constantes.CONFIG_XML);
                    // Deleting from the grid also removes the company node from the configuration
                    // file.
                    Assert.Null(doc.SelectSingleNode("//Empresas"));
                }
            }
            finally
            {
                File.WriteAllText(Constantes.CONFIG_XML, xml);
                EnAlmacen(StoreName.TrustedPeople, certificado, true);
            }
        }

        [Fact]
        public void Guardar_GuardaLaBaseElegidaEInstalaLaCA_ySinTocarLasDireccionesDePrueba()
        {
            string xml = File.ReadAllText(Constantes.CONFIG_XML);
            // Copies the startup files, among them the CA certificate that is loaded next from the
            // startup path.
            Programa.CopiarArchivosAlInicio();
            X509Certificate2 ca = new X509Certificate2(Path.Combine(Application.StartupPath, "AFIPRootDesaCA.crt"));
            // Saved beforehand so the test can show that saving leaves the trial service address
            // unchanged.
            string wsaa = ConfigXMLManager.WSAA;
            try
            {
                using (BaseDePrueba bd = new BaseDePrueba())
                using (Dialogos dialogos = new Dialogos(DialogResult.OK, f => ElegirArchivo(f, bd.Archivo)))
                {
                    Constantes.VERSION_PRUEBA = true;
                    using (frmConfiguracion frm = new frmConfiguracion())
                    {
                        frm.Show();
                        // The file dialog is answered with the test database's path.
                        Dialogos.Llamar(frm, "ExaminarBD_Click", null, EventArgs.Empty);
                        Dialogos.Llamar(frm, "btnGuardar_Click", null, EventArgs.Empty);
                        // A successful save hides the form and shows no message.
                        Assert.False(frm.Visible);
                    }
                    Assert.Empty(dialogos.Mensajes);
                    Assert.Equal(bd.Archivo, ConfigXMLManager.BaseDeDatos);
                    Assert.Equal(wsaa, ConfigXMLManager.WSAA);
                    using (frmConfiguracion siguiente = new frmConfiguracion())
                    {
                        siguiente.Show();
                        Assert.Equal(bd.Archivo, Dialogos.Campo<TextBox>(siguiente, "txtBaseDeDatos").Text);
                    }
                    // In the trial path, saving also installs the CA certificate in the Root
                    // store.
                    Assert.True(EnAlmacen(StoreName.Root, ca, false));
                }
            }
            finally
            {
                File.WriteAllText(Constantes.CONFIG_XML, xml);
                EnAlmacen(StoreName.Root, ca, true);
            }
        }

        [Fact]
        public void Guardar_EnProduccionSinLaCANoCierra_yLaCAElegidaSeVuelveAMostrar()
        {
            string xml = File.ReadAllText(Constantes.CONFIG_XML);
            string crt = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AFIPRootDesaCA.crt");
            X509Certificate2 ca = new X509Certificate2(crt);
            try
            {
                using (new BaseDePrueba())
                using (Dialogos dialogos = new Dialogos(DialogResult.OK, f => ElegirArchivo(f, crt)))
                {
                    // Production mode: here saving requires a CA certificate to be chosen first.
                    Constantes.VERSION_PRUEBA = false;
                    using (frmConfiguracion frm = new frmConfiguracion())
                    {
                        frm.Show();
                        Dialogos.Llamar(frm, "btnGuardar_Click", null, EventArgs.Empty);
                        // With no CA chosen the form stays open.
                        Assert.True(frm.Visible);
                        Dialogos.Llamar(frm, "btnEntidadCertificacion_Click", null, EventArgs.Empty);
                        Dialogos.Llamar(frm, "btnGuardar_Click", null, EventArgs.Empty);
                        Assert.False(frm.Visible);
                    }
                    // Exactly one message is expected, beginning with the certificate installation
                    // text. Even so, the chosen path is kept and shown by the next form.
                    Assert.StartsWith("Error instalando el certificado", Assert.Single(dialogos.Mensajes));
                    using (frmConfiguracion siguiente = new frmConfiguracion())
                    {
                        siguiente.Show();
                        Assert.Equal(crt, Dialogos.Campo<TextBox>(siguiente, "txtCA").Text);
                    }
                }
            }
            finally
            {
                File.WriteAllText(Constantes.CONFIG_XML, xml);
                EnAlmacen(StoreName.Root, ca, true);
            }
        }
    }
}
