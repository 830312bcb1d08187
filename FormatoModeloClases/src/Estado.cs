/*
 * Loads states from the ESTADO table as Estado objects, either one by key or all of them ordered
 * by key, and lists the municipalities of a state. Every ESTADO query goes through the private
 * Consultar, which hands BasedeDatos.Consultar a lambda that builds one Estado per row.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Estado
    {
        private int cveEstado;
        private string nomEstado = "";
        public string NomEstado
        {
            get { return nomEstado; }
            set { nomEstado = value; }
        }

        public int getCveEstado()
        {
            return cveEstado;
        }

        /// <summary>
        /// When no row matches, the caller's own instance comes back unchanged, so new
        /// Estado().ObtenerEstado(99) with no such row yields key 0 and NomEstado "".
        /// </summary>
        public Estado ObtenerEstado(int _cveEstado)
        {
            List<Estado> estados = Consultar(string.Format("SELECT * FROM ESTADO WHERE CveEstado={0};", _cveEstado));
            return estados.Count > 0 ? estados[0] : this;
        }

        public static List<Estado> ObtenerListadoEstado()
        {
            return Consultar("SELECT * FROM ESTADO ORDER BY CveEstado;");
        }

        public List<Municipio> ObtenerMunicipios()
        {
            // cveEstado is only set by Consultar, so on a fresh Estado this filters on
            // CveEstado=0.
            return Municipio.Consultar(string.Format("SELECT * FROM MUNICIPIO WHERE CveEstado={0} ORDER BY CveMunicipio;", this.cveEstado));
        }

        private static List<Estado> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Estado
            {
                cveEstado = int.Parse(registros["CveEstado"].ToString()),
                NomEstado = registros["NomEstado"].ToString()
            });
        }
    }
}
