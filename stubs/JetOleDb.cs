// Stand-in for the Jet OLE DB engine (Microsoft.Jet.OLEDB.4.0 through System.Data.OleDb), which can't be had
// here, on SQLite (Mono.Data.Sqlite). It opens the file that the Jet connection string's Data Source names and,
// when that file does not exist, makes it from the schema script shipped with the program (CartaDePorte.sql).
// It runs the Access dialect the program sends (& joins text outside quoted literals, CDate, Left, Mid, Right;
// SQLite itself takes [brackets], nested LEFT JOINs and a trailing ;) and gives Jet's .NET types: counters and
// longs Int32, Yes/No Boolean, text and memo String, CDate(...) DateTime. Positional ? parameters bind in order.
// The database password is not used.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public class JetConnection : IDisposable
    {
        /// <summary>Schema script that ships next to the program.</summary>
        public const string ESQUEMA = "CartaDePorte.sql";

        internal readonly SqliteConnection Sqlite;
        private readonly string _archivo;

        static JetConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetCDate));
            SqliteFunction.RegisterFunction(typeof(JetLeft));
            SqliteFunction.RegisterFunction(typeof(JetMid));
            SqliteFunction.RegisterFunction(typeof(JetRight));
        }

        public JetConnection(string connectionString)
        {
            DbConnectionStringBuilder datos = new DbConnectionStringBuilder();
            datos.ConnectionString = connectionString;
            _archivo = Convert.ToString(datos["Data Source"]);
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = _archivo;
            Sqlite = new SqliteConnection(sqlite.ToString());
        }

        public void Open()
        {
            string esquema = null;
            if (!File.Exists(_archivo))
            {
                esquema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ESQUEMA));
            }
            Sqlite.Open();
            if (esquema != null)
            {
                using (SqliteCommand comando = new SqliteCommand(esquema, Sqlite))
                {
                    comando.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class JetCommand : IDisposable
    {
        private readonly SqliteCommand _comando;
        /// <summary>Result columns of the outer SELECT that are CDate(...): they come back as DateTime.</summary>
        private readonly List<int> _columnasFecha = new List<int>();

        public JetCommand(string commandText, JetConnection connection)
        {
            _comando = new SqliteCommand(JetDialecto.Traducir(commandText, _columnasFecha), connection.Sqlite);
            Parameters = new JetParameterCollection(_comando);
        }

        public JetParameterCollection Parameters { get; private set; }

        public void Prepare()
        {
            _comando.Prepare();
        }

        public int ExecuteNonQuery()
        {
            return _comando.ExecuteNonQuery();
        }

        internal int Llenar(DataTable tabla)
        {
            int filas = 0;
            using (SqliteDataReader lector = _comando.ExecuteReader())
            {
                Type[] tipos = new Type[lector.FieldCount];
                string[] nombres = new string[lector.FieldCount];
                for (int i = 0; i < lector.FieldCount; i++)
                {
                    tipos[i] = _columnasFecha.Contains(i) ? typeof(DateTime) : lector.GetFieldType(i);
                    if (tipos[i] == typeof(long))
                    {
                        tipos[i] = typeof(int);
                    }
                    nombres[i] = lector.GetName(i);
                    if (!tabla.Columns.Contains(nombres[i]))
                    {
                        tabla.Columns.Add(nombres[i], tipos[i]);
                    }
                }
                while (lector.Read())
                {
                    DataRow fila = tabla.NewRow();
                    for (int i = 0; i < lector.FieldCount; i++)
                    {
                        if (lector.IsDBNull(i))
                        {
                            continue;
                        }
                        object valor = lector.GetValue(i);
                        if (_columnasFecha.Contains(i))
                        {
                            valor = DateTime.ParseExact(Convert.ToString(valor), JetCDate.FORMATO, CultureInfo.InvariantCulture);
                        }
                        else if (valor.GetType() != tipos[i] && tipos[i] != typeof(object))
                        {
                            valor = Convert.ChangeType(valor, tipos[i], CultureInfo.InvariantCulture);
                        }
                        fila[nombres[i]] = valor;
                    }
                    // Every row is added as new. DbDataAdapter.Fill instead merges an incoming row
                    // into an existing row with the same primary key, so a table with a key throws
                    // here where the real adapter would update.
                    tabla.Rows.Add(fila);
                    filas++;
                }
            }
            tabla.AcceptChanges();
            return filas;
        }

        public void Dispose()
        {
            _comando.Dispose();
        }
    }

    /// <summary>
    /// Parameters bind by position, as OLE DB's ? placeholders do; their names are not used.
    /// </summary>
    public class JetParameterCollection
    {
        private readonly SqliteCommand _comando;

        internal JetParameterCollection(SqliteCommand comando)
        {
            _comando = comando;
        }

        public void AddWithValue(string parameterName, object value)
        {
            SqliteParameter parametro = new SqliteParameter();
            parametro.Value = value ?? DBNull.Value;
            _comando.Parameters.Add(parametro);
        }
    }

    public class JetDataAdapter
    {
        private readonly JetCommand _comando;

        public JetDataAdapter(JetCommand selectCommand)
        {
            _comando = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable tabla = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
            return _comando.Llenar(tabla);
        }
    }

    /// <summary>
    /// Rewrites Access SQL for SQLite. Text inside 'quoted literals' and [bracketed names] is copied as it is.
    /// </summary>
    internal static class JetDialecto
    {
        private static readonly string[] FUNCIONES = { "CDate", "Left", "Mid", "Right" };

        internal static string Traducir(string sentencia, List<int> columnasFecha)
        {
            StringBuilder sql = new StringBuilder();
            int nivel = 0;
            int columna = 0;
            bool listaVista = false;
            bool enLista = false;
            bool inicioColumna = false;
            int i = 0;
            while (i < sentencia.Length)
            {
                char c = sentencia[i];
                // Only ' and [ delimit text here. A Jet #date# literal or a "double-quoted" string
                // passes through unchanged, though Jet reads both as literals; SQLite rejects the
                // first and may take the second as a column name.
                if (c == '\'' || c == '[')
                {
                    char cierre = c == '[' ? ']' : '\'';
                    int fin = sentencia.IndexOf(cierre, i + 1);
                    while (c == '\'' && fin >= 0 && fin + 1 < sentencia.Length && sentencia[fin + 1] == '\'')
                    {
                        fin = sentencia.IndexOf(cierre, fin + 2);
                    }
                    if (fin < 0)
                    {
                        fin = sentencia.Length - 1;
                    }
                    sql.Append(sentencia, i, fin - i + 1);
                    i = fin + 1;
                    inicioColumna = false;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int fin = i;
                    while (fin < sentencia.Length && (char.IsLetterOrDigit(sentencia[fin]) || sentencia[fin] == '_'))
                    {
                        fin++;
                    }
                    string palabra = sentencia.Substring(i, fin - i);
                    int siguiente = fin;
                    while (siguiente < sentencia.Length && char.IsWhiteSpace(sentencia[siguiente]))
                    {
                        siguiente++;
                    }
                    bool llamada = siguiente < sentencia.Length && sentencia[siguiente] == '(' && (i == 0 || sentencia[i - 1] != '.');
                    if (nivel == 0 && !listaVista && Es(palabra, "SELECT"))
                    {
                        listaVista = enLista = inicioColumna = true;
                    }
                    else if (nivel == 0 && Es(palabra, "FROM"))
                    {
                        enLista = false;
                    }
                    if (llamada && Array.Exists(FUNCIONES, f => Es(f, palabra)))
                    {
                        if (enLista && inicioColumna && nivel == 0 && Es(palabra, "CDate"))
                        {
                            columnasFecha.Add(columna);
                        }
                        palabra = "Jet" + palabra;
                    }
                    sql.Append(palabra);
                    inicioColumna = inicioColumna && (Es(palabra, "SELECT") || Es(palabra, "DISTINCT"));
                    i = fin;
                }
                else
                {
                    if (c == '(')
                    {
                        nivel++;
                    }
                    else if (c == ')')
                    {
                        nivel--;
                    }
                    if (c == ',' && nivel == 0 && enLista)
                    {
                        columna++;
                        inicioColumna = true;
                    }
                    else if (!char.IsWhiteSpace(c))
                    {
                        inicioColumna = false;
                    }
                    // Jet's & treats a Null operand as empty text, so 'a' & Null gives 'a'.
                    // SQLite's || gives NULL when either side is NULL.
                    sql.Append(c == '&' ? "||" : c.ToString());
                    i++;
                }
            }
            return sql.ToString();
        }

        private static bool Es(string palabra, string otra)
        {
            return string.Equals(palabra, otra, StringComparison.OrdinalIgnoreCase);
        }

        internal static string Texto(object valor)
        {
            return Convert.ToString(valor, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// CDate reads text under the machine's regional settings; when that reading is no date, it takes day and
    /// month the other way round, as Jet does. The result goes to the reader as sortable text.
    /// </summary>
    [SqliteFunction(Name = "JetCDate", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetCDate : SqliteFunction
    {
        internal const string FORMATO = "yyyy-MM-dd HH:mm:ss";

        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull)
            {
                return DBNull.Value;
            }
            string texto = JetDialecto.Texto(args[0]);
            DateTime fecha;
            if (DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out fecha)
                || DateTime.TryParseExact(texto, new string[] { "d/M/yyyy", "M/d/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
            {
                return fecha.ToString(FORMATO, CultureInfo.InvariantCulture);
            }
            // Not a date: the reader refuses the text, as Jet refuses the query.
            return texto;
        }
    }

    [SqliteFunction(Name = "JetLeft", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetLeft : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull)
            {
                return DBNull.Value;
            }
            string texto = JetDialecto.Texto(args[0]);
            return texto.Substring(0, Math.Min(Convert.ToInt32(args[1]), texto.Length));
        }
    }

    [SqliteFunction(Name = "JetMid", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class JetMid : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull)
            {
                return DBNull.Value;
            }
            string texto = JetDialecto.Texto(args[0]);
            string resto = texto.Substring(Math.Min(Convert.ToInt32(args[1]) - 1, texto.Length));
            return args.Length < 3 ? resto : resto.Substring(0, Math.Min(Convert.ToInt32(args[2]), resto.Length));
        }
    }

    [SqliteFunction(Name = "JetRight", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetRight : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull)
            {
                return DBNull.Value;
            }
            string texto = JetDialecto.Texto(args[0]);
            return texto.Substring(texto.Length - Math.Min(Convert.ToInt32(args[1]), texto.Length));
        }
    }
}
