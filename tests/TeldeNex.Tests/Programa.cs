using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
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

        /// <summary>
        /// Puts first on the PATH an xdg-open that only writes down the file it is handed, and
        /// returns where: the jobs that open a PDF hand it over without starting a viewer.
        /// </summary>
        public static string VisorDePdf()
        {
            string carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "visor");
            string abierto = Path.Combine(carpeta, "abierto"), visor = Path.Combine(carpeta, "xdg-open");
            Directory.CreateDirectory(carpeta);
            File.Delete(abierto);
            File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + abierto + ".tmp\" && mv \"" + abierto + ".tmp\" \"" + abierto + "\"\n");
            Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(carpeta + ":")) Environment.SetEnvironmentVariable("PATH", carpeta + ":" + path);
            return abierto;
        }

        /// <summary>The file the xdg-open of VisorDePdf was handed, waiting up to ten seconds for it.</summary>
        public static string Abierto(string abierto)
        {
            for (int i = 0; i < 200 && !File.Exists(abierto); i++) Thread.Sleep(50);
            return File.Exists(abierto) ? File.ReadAllText(abierto).Trim() : null;
        }
    }
}
