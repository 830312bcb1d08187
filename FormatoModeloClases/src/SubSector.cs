/*
 * Reads SUBSECTOR rows into SubSector objects and lists the RAMA rows that carry a subsector's
 * key, ordered by PkRama, through Rama.Consultar.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class SubSector
    {
        private int pkSubSector;
        private string nomSubSector = "";
        public string NomSubSector
        {
            get { return nomSubSector; }
            set { nomSubSector = value; }
        }

        public int getPkSubSector()
        {
            return pkSubSector;
        }

        /// <summary>
        /// Gives back this instance unchanged when no row matches, never null.
        /// </summary>
        public SubSector ObtenerSubSector(int _pkSubSector)
        {
            List<SubSector> lista = Consultar(string.Format("SELECT * FROM SUBSECTOR WHERE PkSubSector={0};", _pkSubSector));
            return lista.Count > 0 ? lista[0] : this;
        }

        /// <summary>
        /// Filters by this object's key, which stays 0 unless Consultar set it.
        /// </summary>
        public List<Rama> ObtenerRamas()
        {
            return Rama.Consultar(string.Format("SELECT * FROM RAMA WHERE PkSubSector={0} ORDER BY PkRama;", this.pkSubSector));
        }

        /// <summary>
        /// Declared internal so other classes in the assembly can turn query results into SubSector
        /// objects.
        /// </summary>
        internal static List<SubSector> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new SubSector
            {
                pkSubSector = int.Parse(registros["PkSubSector"].ToString()),
                NomSubSector = registros["NomSubSector"].ToString()
            });
        }
    }
}
