/*
 * Reads RAMA rows into Rama objects by PkRama and lists a branch's SUBRAMA rows through
 * SubRama.Consultar. The calling instance is returned unchanged when no RAMA row matches.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Rama
    {
        private int pkRama;
        private string nomRama = "";
        public string NomRama
        {
            get { return nomRama; }
            set { nomRama = value; }
        }

        public int getPkRama()
        {
            return pkRama;
        }

        public Rama ObtenerRama(int _pkRama)
        {
            List<Rama> lista = Consultar(string.Format("SELECT * FROM RAMA WHERE PkRama={0};", _pkRama));
            return lista.Count > 0 ? lista[0] : this;
        }

        /// <summary>
        /// Uses this.pkRama, which only Consultar sets, so a Rama not loaded through ObtenerRama
        /// queries PkRama=0.
        /// </summary>
        public List<SubRama> ObtenerSubRamas()
        {
            return SubRama.Consultar(string.Format("SELECT * FROM SUBRAMA WHERE PkRama={0} ORDER BY PkSubRama;", this.pkRama));
        }

        internal static List<Rama> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Rama
            {
                pkRama = int.Parse(registros["PkRama"].ToString()),
                NomRama = registros["NomRama"].ToString()
            });
        }
    }
}
