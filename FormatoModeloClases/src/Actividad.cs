/*
 * Loads rows of the ACTIVIDAD table into Actividad objects through BasedeDatos.Consultar, which
 * opens and closes its own connection for each query. ObtenerActividad is called on an existing
 * instance and falls back to that same instance when no row matches.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Actividad
    {
        private int pkClave;
        private string nomActividad = "";
        public string NomActividad
        {
            get { return nomActividad; }
            set { nomActividad = value; }
        }

        public int getPkClave()
        {
            return pkClave;
        }

        public Actividad ObtenerActividad(int _pkClave)
        {
            List<Actividad> lista = Consultar(string.Format("SELECT * FROM ACTIVIDAD WHERE PkClave={0};", _pkClave));
            // An unknown key returns this object unchanged instead of null, so a caller cannot use
            // null to tell a miss from a hit.
            return lista.Count > 0 ? lista[0] : this;
        }

        internal static List<Actividad> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Actividad
            {
                pkClave = int.Parse(registros["PkClave"].ToString()),
                NomActividad = registros["NomActividad"].ToString()
            });
        }
    }
}
