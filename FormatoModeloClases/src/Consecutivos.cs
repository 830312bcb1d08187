/*
 * Assigns the next sequence number for a combination of client, type, month and year as the stored
 * maximum plus one, and records it. Callers set the key fields with Agregar; Guardar then looks up
 * the next number through a fresh instance and inserts a row carrying it.
 */
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Consecutivos
    {
        private int pkCliente;
        private string cveCliente;
        private int tipo;
        private int mes;
        private int anio;
        private int consecutivo;
        public int Consecutivo
        {
            get { return consecutivo; }
            set { consecutivo = value; }
        }

        public Consecutivos ObtenerConsecutivo(int _pkCliente, string _cveCliente, int _tipo, int _mes, int _anio)
        {
            string ultimo = BasedeDatos.ObtenerValor(string.Format("SELECT MAX(Consecutivo) FROM CONSECUTIVOS WHERE PkCliente={0} AND CveCliente='{1}' AND Tipo={2} AND Mes={3} AND Anio={4};",
                _pkCliente, BasedeDatos.EscaparTexto(_cveCliente), _tipo, _mes, _anio));
            // MAX over no matching rows yields NULL, which ObtenerValor turns into "", so the
            // first number is 1. With a stored maximum of 7, the result is 8.
            this.Consecutivo = ultimo == "" ? 1 : int.Parse(ultimo) + 1;
            return this;
        }

        public void Agregar(int _pkCliente, string _cveCliente, int _tipo, int _mes, int _anio)
        {
            this.pkCliente = _pkCliente;
            this.cveCliente = _cveCliente;
            this.tipo = _tipo;
            this.mes = _mes;
            this.anio = _anio;
        }

        public int Guardar()
        {
            // Guardar returns the affected row count, not the sequence number; the number can be
            // read from Consecutivo after the call.
            this.Consecutivo = new Consecutivos().ObtenerConsecutivo(pkCliente, cveCliente, tipo, mes, anio).Consecutivo;
            return BasedeDatos.EjecutarComando(string.Format("INSERT INTO CONSECUTIVOS (PkCliente, CveCliente, Tipo, Mes, Anio, Consecutivo) VALUES ({0}, '{1}', {2}, {3}, {4}, {5});",
                pkCliente, BasedeDatos.EscaparTexto(cveCliente), tipo, mes, anio, this.Consecutivo));
        }
    }
}
