using System;
using System.IO;
using System.Windows.Forms;

namespace TeldeNex.Tests
{
    /// <summary>
    /// Under dotnet test the process is the test host, so Application.StartupPath is the host's
    /// folder, not the one the program's files are copied to. The code's own
    /// "Application.StartupPath + \\file" paths (reports, PDF pages, the CA certificate) are served by copying the
    /// shipped files there.
    /// </summary>
    public static class Programa
    {
        public static void CopiarArchivosAlInicio()
        {
            string origen = AppDomain.CurrentDomain.BaseDirectory;
            string destino = Application.StartupPath;
            if (Path.GetFullPath(origen).TrimEnd('/') == Path.GetFullPath(destino).TrimEnd('/')) return;
            foreach (string patron in new[] { "*.rdlc", "*.pdf", "*.crt" })
                foreach (string archivo in Directory.GetFiles(origen, patron))
                    File.Copy(archivo, Path.Combine(destino, Path.GetFileName(archivo)), true);
        }
    }
}
