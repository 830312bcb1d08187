/*
 * Reads SECTOR rows into Sector objects by PkSector and lists a sector's SUBSECTOR rows through
 * SubSector.Consultar, returning the calling instance unchanged when no sector matches.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Sector
    {
        private int pkSector;
        private string nomSector = "";
        public string NomSector
        {
            get { return nomSector; }
            set { nomSector = value; }
        }

        public Sector ObtenerSector(int _pkSector)
        {
            List<Sector> lista = Consultar(string.Format("SELECT * FROM SECTOR WHERE PkSector={0};", _pkSector));
            return lista.Count > 0 ? lista[0] : this;
        }

        public List<SubSector> ObtenerSubSectores()
        {
            // Uses this.pkSector, set only by Consultar, so a Sector not loaded from the table
            // queries PkSector=0.
            return SubSector.Consultar(string.Format("SELECT * FROM SUBSECTOR WHERE PkSector={0} ORDER BY PkSubSector;", this.pkSector));
        }

        private static List<Sector> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Sector
            {
                pkSector = int.Parse(registros["PkSector"].ToString()),
                NomSector = registros["NomSector"].ToString()
            });
        }
    }
}
