/*
 * Reads ESPECIE rows and, for one species, the Funcion rows linked to it through ESPECIEFUNCION. A
 * single-row lookup falls back to the calling instance when no row matches.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Especie
    {
        private int cveEspecie;
        private string nomEspecie = "";
        public string NomEspecie
        {
            get { return nomEspecie; }
            set { nomEspecie = value; }
        }

        public int getCveEspecie()
        {
            return cveEspecie;
        }

        public Especie ObtenerEspecie(int _cveEspecie)
        {
            List<Especie> lista = Consultar(string.Format("SELECT * FROM ESPECIE WHERE CveEspecie={0};", _cveEspecie));
            return lista.Count > 0 ? lista[0] : this;
        }

        public static List<Especie> ObtenerListadoEspecie()
        {
            return Consultar("SELECT * FROM ESPECIE ORDER BY CveEspecie;");
        }

        /// <summary>
        /// Uses this instance's key, so it must run on an object filled by ObtenerEspecie or the
        /// listing, since a new Especie has key 0. It returns the functions whose link row carries
        /// that key, ordered by CveFuncion.
        /// </summary>
        public List<Funcion> ObtenerListadoFunciones()
        {
            return Funcion.Consultar(string.Format("SELECT F.* FROM FUNCION F INNER JOIN ESPECIEFUNCION EF ON F.CveFuncion=EF.CveFuncion WHERE EF.CveEspecie={0} ORDER BY F.CveFuncion;", this.cveEspecie));
        }

        private static List<Especie> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Especie
            {
                cveEspecie = int.Parse(registros["CveEspecie"].ToString()),
                NomEspecie = registros["NomEspecie"].ToString()
            });
        }
    }
}
