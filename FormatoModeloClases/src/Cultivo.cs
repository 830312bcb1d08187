/*
 * Reads CULTIVO rows, one by key or all ordered by key, mapping CveCultivo and NomCultivo through
 * the private Consultar, which wraps BasedeDatos.Consultar.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Cultivo
    {
        private int cveCultivo;
        private string nomCultivo = "";
        public string NomCultivo
        {
            get { return nomCultivo; }
            set { nomCultivo = value; }
        }

        public int getCveCultivo()
        {
            return cveCultivo;
        }

        public Cultivo ObtenerCultivo(int _cveCultivo)
        {
            List<Cultivo> lista = Consultar(string.Format("SELECT * FROM CULTIVO WHERE CveCultivo={0};", _cveCultivo));
            // No match returns this instance unchanged instead of null.
            return lista.Count > 0 ? lista[0] : this;
        }

        /// <summary>
        /// Returns an empty list when the table has no rows or the query fails.
        /// </summary>
        public static List<Cultivo> ObtenerListadoCultivo()
        {
            return Consultar("SELECT * FROM CULTIVO ORDER BY CveCultivo;");
        }

        private static List<Cultivo> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Cultivo
            {
                cveCultivo = int.Parse(registros["CveCultivo"].ToString()),
                NomCultivo = registros["NomCultivo"].ToString()
            });
        }
    }
}
