/*
 * Shows modal Windows Forms message boxes for errors, warnings and information. BasedeDatos
 * reports database failures through Error, so those calls block until the user closes the box.
 */
using System.Windows.Forms;

namespace Formato.General
{
    public static class ControlExcepciones
    {
        public static void Error(string titulo, string mensaje)
        {
            MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Error(string titulo, string mensaje, string pila)
        {
            // The stack text appears below the message, separated by a blank line.
            MessageBox.Show(mensaje + "\n\n" + pila, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Mensaje(string titulo, string mensaje)
        {
            MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MensajeError(string titulo, string mensaje)
        {
            MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
