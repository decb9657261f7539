using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("TeldeNex")]
[assembly: AssemblyDescription("Cartas de porte y CTG")]
[assembly: AssemblyProduct("TeldeNex")]
[assembly: ComVisible(false)]

// Número de serie que frmTeldeNex.AssemblySerialNumber lee para la clave de registro.
[assembly: Guid("5d1f6a3e-8c2b-4b7e-9a41-2f0c7d9e6b13")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
