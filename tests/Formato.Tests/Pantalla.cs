using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Formato.Tests
{
    // Drives a form as a user would: its controls by name, its handlers by name, and the message boxes it opens
    internal static class Pantalla
    {
        /// <summary>
        /// Controls are private instance fields. A wrong name makes GetField return null, and
        /// GetValue then throws.
        /// </summary>
        public static T Control<T>(Form forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        public static void Escribir(Form forma, string nombre, string texto)
        {
            Control<Control>(forma, nombre).Text = texto;
        }

        /// <summary>
        /// FindString matches the first entry that starts with the text, regardless of case. It
        /// returns -1 when nothing matches, and that is asserted.
        /// </summary>
        public static void Elegir(Form forma, string nombre, string textoInicial)
        {
            ComboBox combo = Control<ComboBox>(forma, nombre);
            combo.SelectedIndex = combo.FindString(textoInicial);
            Xunit.Assert.True(combo.SelectedIndex >= 0, nombre + ": " + textoInicial);
        }

        // Calls a handler; each message box it shows is read and answered (closed unless told), every other open form is
        // handed to otraForma. Returns the messages' texts.
        public static List<string> Pulsar(Form forma, string manejador, DialogResult respuesta = DialogResult.Cancel, Action<Form> otraForma = null)
        {
            // The sender is null and the args are EventArgs.Empty, so a handler that reads its
            // sender will fail.
            return Cerrando(() => forma.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { null, EventArgs.Empty }), respuesta, otraForma);
        }

        public static List<string> Cerrando(Action accion, DialogResult respuesta = DialogResult.Cancel, Action<Form> otraForma = null)
        {
            var mensajes = new List<string>();
            // A Windows Forms timer ticks only while messages are pumped, as they are during a
            // modal dialog shown inside accion.
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                // A copy is taken because answering a box closes it and changes OpenForms.
                foreach (Form abierta in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised only by their type name.
                    if (abierta.GetType().Name.Contains("MessageBox"))
                    {
                        // Caption and text are both included, since every string field of the box
                        // is joined.
                        mensajes.Add(string.Join(" ", abierta.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(abierta)).ToArray()));
                        // Setting DialogResult on a modal form closes it.
                        abierta.DialogResult = respuesta;
                    }
                    else if (otraForma != null)
                    {
                        // This runs on every tick for each open form, so callbacks must cope with
                        // seeing the same form again.
                        otraForma(abierta);
                    }
                }
            };
            reloj.Start();
            accion();
            reloj.Stop();
            return mensajes;
        }

        // A fresh empty folder for the files a test writes
        public static string CarpetaNueva()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }

        // Under Mono the folder dialog is a DialogForm whose owner is the FolderBrowserDialog: answers it with carpeta
        public static void ElegirCarpeta(Form dialogo, string carpeta)
        {
            if (dialogo.GetType().Name != "DialogForm") return;
            var explorador = (FolderBrowserDialog)dialogo.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo);
            explorador.SelectedPath = carpeta;
            ((Button)typeof(FolderBrowserDialog).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(explorador)).PerformClick();
        }

        public static void RegistrarFondo(string cveCliente, int pkCliente)
        {
            // CreateSubKey opens the key if it already exists. Writing under LocalMachine needs
            // write access to it.
            RegistryKey llave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Velnora\FORMATOB_V6\");
            llave.SetValue("CveCliente", cveCliente);
            // The key is stored as a string value.
            llave.SetValue("PkCliente", pkCliente.ToString());
            llave.Close();
        }
    }
}
