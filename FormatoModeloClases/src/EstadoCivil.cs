/*
 * Reads marital-status rows from ESTADOCIVIL into EstadoCivil objects, one by key or the full list
 * ordered by key, all mapped by the private Consultar.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class EstadoCivil
    {
        private int cveEstadoCivil;
        private string descripcion = "";
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public int getCveEstadoCivil()
        {
            return cveEstadoCivil;
        }

        /// <summary>
        /// With no matching row the unchanged calling instance is returned, so a missing key shows
        /// up as an empty Descripcion and key 0 on a new object.
        /// </summary>
        public EstadoCivil ObtenerEstadoCivil(int _cveEstadoCivil)
        {
            List<EstadoCivil> lista = Consultar(string.Format("SELECT * FROM ESTADOCIVIL WHERE CveEstadoCivil={0};", _cveEstadoCivil));
            return lista.Count > 0 ? lista[0] : this;
        }

        public static List<EstadoCivil> ObtenerListadoEstadoCivil()
        {
            return Consultar("SELECT * FROM ESTADOCIVIL ORDER BY CveEstadoCivil;");
        }

        private static List<EstadoCivil> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new EstadoCivil
            {
                cveEstadoCivil = int.Parse(registros["CveEstadoCivil"].ToString()),
                Descripcion = registros["Descripcion"].ToString()
            });
        }
    }
}
