/*
 * Reads LOCALIDAD rows into Localidad objects, one looked up by the state, municipality and
 * locality keys together, with the calling instance returned unchanged when nothing matches.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Localidad
    {
        private int cveLocalidad;
        private string nombreLocalidad = "";
        public string NombreLocalidad
        {
            get { return nombreLocalidad; }
            set { nombreLocalidad = value; }
        }

        public int getCveLocalidad()
        {
            return cveLocalidad;
        }

        public Localidad ObtenerLocalidad(int _cveEstado, int _cveMunicipio, int _cveLocalidad)
        {
            List<Localidad> localidades = Consultar(string.Format("SELECT * FROM LOCALIDAD WHERE CveEstado={0} AND CveMunicipio={1} AND CveLocalidad={2};", _cveEstado, _cveMunicipio, _cveLocalidad));
            return localidades.Count > 0 ? localidades[0] : this;
        }

        /// <summary>
        /// Only CveLocalidad and NombreLocalidad are copied from each row; the state and
        /// municipality columns used in the filters are not kept on the object.
        /// </summary>
        internal static List<Localidad> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Localidad
            {
                cveLocalidad = int.Parse(registros["CveLocalidad"].ToString()),
                NombreLocalidad = registros["NombreLocalidad"].ToString()
            });
        }
    }
}
