using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms share static state (Constantes, the database, the config XML): no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeldeNex.Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes, dialogs) that a job opens while it runs on the
    /// test's thread, so that no test blocks. Each message box's text is kept in Mensajes.
    /// </summary>
    public sealed class Dialogos : IDisposable
    {
        public readonly List<string> Mensajes = new List<string>();
        /// <summary>Answers for the next message boxes, in turn, before the constructor's one.</summary>
        public readonly Queue<DialogResult> Primeras = new Queue<DialogResult>();
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> _vistos = new HashSet<Form>();
        private readonly Func<Form, bool> _otro;

        /// <param name="respuesta">What every message box answers.</param>
        /// <param name="otro">Handles any other modal form; true when it is done with it.</param>
        public Dialogos(DialogResult respuesta = DialogResult.OK, Func<Form, bool> otro = null)
        {
            _otro = otro;
            _timer.Tick += (s, e) =>
            {
                var abiertos = new List<Form>();
                foreach (Form f in Application.OpenForms) abiertos.Add(f);
                foreach (Form f in abiertos)
                {
                    if (_vistos.Contains(f) || !f.Visible) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        _vistos.Add(f);
                        Mensajes.Add(TextoDe(f));
                        f.DialogResult = Primeras.Count > 0 ? Primeras.Dequeue() : respuesta;
                    }
                    else if (f.Modal && _otro != null && _otro(f))
                    {
                        _vistos.Add(f);
                    }
                }
            };
            _timer.Start();
        }

        public static string TextoDe(Form messageBox)
        {
            FieldInfo campo = messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return campo != null ? (string)campo.GetValue(messageBox) : messageBox.Text;
        }

        /// <summary>Calls a private or public member of the program by name, as its button would.</summary>
        public static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            MethodInfo m = objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try { return m.Invoke(objeto, argumentos); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Reads a private field (a designer control, say) by name.</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(objeto);
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
