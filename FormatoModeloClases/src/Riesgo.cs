/*
 * Reads RIESGO rows filtered by insurance type, one by key or the list ordered by key, and checks
 * a comma-separated list of risk keys against that table. The check relies on ObtenerRiesgo
 * returning its own blank instance when no row matches.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Riesgo
    {
        private int cveRiesgo;
        private string nomRiesgo = "";
        public string NomRiesgo
        {
            get { return nomRiesgo; }
            set { nomRiesgo = value; }
        }

        public int getCveRiesgo()
        {
            return cveRiesgo;
        }

        public Riesgo ObtenerRiesgo(int _cveRiesgo, int _tipoSeguro)
        {
            List<Riesgo> lista = Consultar(string.Format("SELECT * FROM RIESGO WHERE CveRiesgo={0} AND TipoSeguro={1};", _cveRiesgo, _tipoSeguro));
            return lista.Count > 0 ? lista[0] : this;
        }

        public static List<Riesgo> ObtenerListadoRiesgo(int _tipoSeguro)
        {
            return Consultar(string.Format("SELECT * FROM RIESGO WHERE TipoSeguro={0} ORDER BY CveRiesgo;", _tipoSeguro));
        }

        /// <summary>
        /// Splits on commas and trims each piece; the list is valid only if every piece parses as
        /// an int and finds a RIESGO row for that type, detected by an empty NomRiesgo on the
        /// fallback instance. Example: "1, 3" passes if keys 1 and 3 exist, while "1,,3" or ""
        /// fails on the empty piece. One query runs per piece.
        /// </summary>
        public bool EsValidaListaRiesgos(string _listaRiesgos, int _tipoSeguro)
        {
            foreach (string riesgo in _listaRiesgos.Split(','))
            {
                int clave;
                if (!int.TryParse(riesgo.Trim(), out clave) || new Riesgo().ObtenerRiesgo(clave, _tipoSeguro).NomRiesgo == "")
                {
                    return false;
                }
            }
            return true;
        }

        private static List<Riesgo> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Riesgo
            {
                cveRiesgo = int.Parse(registros["CveRiesgo"].ToString()),
                NomRiesgo = registros["NomRiesgo"].ToString()
            });
        }
    }
}
