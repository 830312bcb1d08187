/*
 * Reads the TIPOSEGUROAGRICOLA catalog through BasedeDatos. The private Consultar builds one
 * instance per row, with the PkTipoSeg key and the name. ObtenerTipoSeguroAgricola returns the
 * first match, or the instance it was called on when no row has that key. The list is ordered by
 * key.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class TipoSeguroAgricola
    {
        private int pkTipoSeg;
        private string nomSeguro = "";
        public string NomSeguro
        {
            get { return nomSeguro; }
            set { nomSeguro = value; }
        }

        public int getPKTipoSeg()
        {
            return pkTipoSeg;
        }

        public TipoSeguroAgricola ObtenerTipoSeguroAgricola(int _pkTipoSeg)
        {
            List<TipoSeguroAgricola> lista = Consultar(string.Format("SELECT * FROM TIPOSEGUROAGRICOLA WHERE PkTipoSeg={0};", _pkTipoSeg));
            return lista.Count > 0 ? lista[0] : this;
        }

        public static List<TipoSeguroAgricola> ObtenerListadoTipoSeguroAgricola()
        {
            return Consultar("SELECT * FROM TIPOSEGUROAGRICOLA ORDER BY PkTipoSeg;");
        }

        private static List<TipoSeguroAgricola> Consultar(string sql)
        {
            // PkTipoSeg is read as text and parsed, so a null or non-numeric value there makes
            // int.Parse throw.
            return BasedeDatos.Consultar(sql, registros => new TipoSeguroAgricola
            {
                pkTipoSeg = int.Parse(registros["PkTipoSeg"].ToString()),
                NomSeguro = registros["NomSeguro"].ToString()
            });
        }
    }
}
