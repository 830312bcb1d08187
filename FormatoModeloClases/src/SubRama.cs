/*
 * Reads SUBRAMA rows into SubRama objects and lists the ACTIVIDAD rows that carry a subrama's key,
 * ordered by PkClave.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class SubRama
    {
        private int pkSubRama;
        private string nomSubRama = "";
        public string NomSubRama
        {
            get { return nomSubRama; }
            set { nomSubRama = value; }
        }

        public int getPkSubRama()
        {
            return pkSubRama;
        }

        /// <summary>
        /// When no row has the key, it returns this instance unchanged, so the result is never
        /// null.
        /// </summary>
        public SubRama ObtenerSubRama(int _pkSubRama)
        {
            List<SubRama> lista = Consultar(string.Format("SELECT * FROM SUBRAMA WHERE PkSubRama={0};", _pkSubRama));
            return lista.Count > 0 ? lista[0] : this;
        }

        /// <summary>
        /// Filters by this object's key, which is 0 unless Consultar filled it.
        /// </summary>
        public List<Actividad> ObtenerActividades()
        {
            return Actividad.Consultar(string.Format("SELECT * FROM ACTIVIDAD WHERE PkSubRama={0} ORDER BY PkClave;", this.pkSubRama));
        }

        /// <summary>
        /// Declared internal so other classes in the assembly can map their own queries into
        /// SubRama objects.
        /// </summary>
        internal static List<SubRama> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new SubRama
            {
                pkSubRama = int.Parse(registros["PkSubRama"].ToString()),
                NomSubRama = registros["NomSubRama"].ToString()
            });
        }
    }
}
