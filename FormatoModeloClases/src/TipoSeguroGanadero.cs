/*
 * Reads the TIPOSEGUROGANADERO catalog through BasedeDatos, with the private Consultar mapping
 * each row to an instance holding its PkTipoSeg key and name. A lookup with no matching row
 * returns the instance it was called on, so its current name stands for the unknown key. The list
 * is ordered by key.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class TipoSeguroGanadero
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

        public TipoSeguroGanadero ObtenerTipoSeguroGanadero(int _pkTipoSeg)
        {
            List<TipoSeguroGanadero> lista = Consultar(string.Format("SELECT * FROM TIPOSEGUROGANADERO WHERE PkTipoSeg={0};", _pkTipoSeg));
            return lista.Count > 0 ? lista[0] : this;
        }

        public static List<TipoSeguroGanadero> ObtenerListadoTipoSeguroGanadero()
        {
            return Consultar("SELECT * FROM TIPOSEGUROGANADERO ORDER BY PkTipoSeg;");
        }

        private static List<TipoSeguroGanadero> Consultar(string sql)
        {
            // PkTipoSeg goes through ToString and int.Parse, so a null or non-numeric key makes
            // the parse throw.
            return BasedeDatos.Consultar(sql, registros => new TipoSeguroGanadero
            {
                pkTipoSeg = int.Parse(registros["PkTipoSeg"].ToString()),
                NomSeguro = registros["NomSeguro"].ToString()
            });
        }
    }
}
