using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace TeldeNex 
{   

    public class Funciones
    {
        /// <summary>
        /// Copies the two named fields of every row in the view into a new two-column table and
        /// binds the combo to it. Rows are read in the view's current sort and filter order.
        /// </summary>
        public static void Cargar(System.Windows.Forms.ComboBox comboBox, DataView datosComboVista, string campoValorCombo, string campoMostrarCombo)
        {
            try
            {
                //Creamos un conjunto de datos y las tablas
                DataSet dtsCombo = new DataSet("DatosCombo");
                DataTable dtvCombo = new DataTable("comboTable");

                //Agrego un campo por si Mostrar, es igual a valor, ya que no puede repetirse 
                //el nombre de la columna, en este caso, le agrego en el final el numero 1 para que
                //no se produzca el error y tome como una columna mas
                string nombreColumnaMostrar = campoMostrarCombo;
                // A DataTable cannot hold two columns with the same name, so when value and
                // display are the same field, the display column gets a "_1" suffix.
                if (campoValorCombo == campoMostrarCombo) nombreColumnaMostrar = nombreColumnaMostrar + "_1";

                //Creamos las columnas
                DataColumn valor = new DataColumn(campoValorCombo);
                DataColumn mostrar = new DataColumn(nombreColumnaMostrar);

                //Añadimos las columnas  
                dtvCombo.Columns.Add(valor);
                dtvCombo.Columns.Add(mostrar);

                dtsCombo.Tables.Add(dtvCombo);

                DataRow fila;

                foreach (DataRowView row in datosComboVista)
                {
                    fila = dtsCombo.Tables[0].NewRow();

                    // Columns are filled by position, 0 for the value and 1 for the display, so
                    // the renamed display column still receives its data.
                    fila[0] = row[campoValorCombo];
                    fila[1] = row[campoMostrarCombo];

                    dtsCombo.Tables[0].Rows.Add(fila);
                }

                // The data source is set before DisplayMember and ValueMember so that both names
                // are resolved against the new table's columns.
                comboBox.DataSource = dtsCombo.Tables[0].DefaultView;
                comboBox.DisplayMember = campoMostrarCombo;
                comboBox.ValueMember = campoValorCombo;
            }
            catch (Exception errores)
            {
                // Only the message is kept. The original exception type and stack trace are not
                // passed on.
                throw new Exception(errores.Message);
            }
        }

        //Método para validar el cuit
        public static int CalcularDigitoCuit(string cuit)
        {
            // The weights apply to the first ten digits only; the eleventh is the check digit
            // being recomputed. For example, 2012345678 gives 10+0+3+4+21+24+25+24+21+16 = 148,
            // 148 % 11 = 5, so the digit is 11 - 5 = 6.
            int[] baseMasPeso = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };
            // The input must hold at least ten characters, all digits, or indexing or int.Parse
            // throws. Hyphens must already be removed.
            char[] aCuit = cuit.ToCharArray();
            int acumulado = 0;
            for (int i = 0; i < baseMasPeso.Length; i++)
                acumulado += (int.Parse(aCuit[i].ToString()) * baseMasPeso[i]);

            int resto = acumulado % 11;

            // A remainder of 1 would give 11 - 1 = 10, which is not a single digit, so 9 is
            // returned instead. A remainder of 0 gives 0 rather than 11.
            switch (resto)
            {
                case 1:
                    return 9;
                case 0:
                    return 0;
                default:
                    return 11 - resto;
            }
        }

        /// <summary>
        /// Se encarga de validar el cuit
        /// </summary>
        /// <param name="cuit">Cuit que se va a validar
        /// Resultado es TRUE cuando el cuit es válido</param>
        public static bool ValidaCuit(string cuit)
        { 
            if (cuit == null) return false;
            //Quita los guiones para que la validación sea correcta
            cuit = cuit.Replace("-", string.Empty);
            
            // After hyphens are removed, exactly eleven characters are required, so the digit sum
            // can read ten digits and Substring(10) yields exactly the last one.
            if (cuit.Length != 11) return false;
            // A non-digit anywhere makes the CUIT invalid, before int.Parse could throw on it.
            foreach (char c in cuit) if (c < '0' || c > '9') return false;
            
            //Calcula el dígito verificador y lo compara con el que tiene el cuit
            int verificadorCalculado = CalcularDigitoCuit(cuit);
            int verificador = int.Parse(cuit.Substring(10));
            return verificador == verificadorCalculado;
        }

        public static bool ExisteCertificado(string certificatePath, string certificatePassword, StoreName almacen)
        {
            bool existe = false;
            try
            {
                X509Store store = new X509Store(almacen);
                store.Open(OpenFlags.ReadWrite);
                X509Certificate2 certificado = new X509Certificate2(certificatePath, certificatePassword);
                X509Certificate2Collection cert = store.Certificates.Find(X509FindType.FindBySerialNumber, certificado.SerialNumber, true);
                if (cert.Count > 0)
                {
                    existe = true;
                }
                store.Close();

                return existe;
            }
            catch (Exception)
            {
                string respuesta = string.Format(
                    "Error instalando el certificado {0}.  Verifique si existe el certificado en esa ubicación.",
                    certificatePath);
                MessageBox.Show(respuesta, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return existe;
        }

        public static bool InstalarCertificado(string certificatePath, string certificatePassword, StoreName almacen)
        {
            try
            {

                X509Store store = new X509Store(almacen);
                store.Open(OpenFlags.ReadWrite);
                X509Certificate2 certificado = null;
                try
                {
                    certificado = new X509Certificate2(certificatePath, certificatePassword, X509KeyStorageFlags.PersistKeySet);
                }
                catch (Exception exception)
                {
                    throw new Exception("Certificate appeared to load successfully but also seems to be null.", exception);
                }

                X509Certificate2Collection col = store.Certificates.Find(
                    X509FindType.FindBySerialNumber,
                    certificado.SerialNumber, true);

                // The certificate is added only when no certificate with the same serial number is
                // already in the store, so repeated installs do not create duplicates.
                if (col.Count == 0) store.Add(certificado);
                store.Close();
            }
            catch (Exception)
            {
                string respuesta = string.Format(
                    "Error instalando el certificado {0}.  Verifique si existe el certificado en esa ubicación.",
                    certificatePath);
                MessageBox.Show(respuesta, "Atencion!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        //Obtiene todos los mensajes de error del CTG
        public static string GetMensajeDeErrorCTG(string [] mensaje)
        {
            string respuesta = string.Empty;

            foreach (string m in mensaje)
            {
                // The line break goes between messages, never before the first one. An empty array
                // returns an empty string.
                if (respuesta != string.Empty) respuesta += Environment.NewLine;  //Salto de linea

                respuesta += m;
            }
            return respuesta;
        }

    }
}
