/*
 * Reads the TIPOENDOSO catalog through BasedeDatos, mapping each row in the private Consultar to
 * an instance with its integer key and name. A lookup by key that finds nothing returns the
 * caller's own instance, so an unknown key such as 13 gives its empty name. The list comes back
 * ordered by key.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class TipoEndoso
    {
        private int cveTipoEndoso;
        private string nomTipoEndoso = "";
        public string NomTipoEndoso
        {
            get { return nomTipoEndoso; }
            set { nomTipoEndoso = value; }
        }

        public int getCveTipoEndoso()
        {
            return cveTipoEndoso;
        }

        public TipoEndoso ObtenerTipoEndoso(int _cveTipoEndoso)
        {
            List<TipoEndoso> lista = Consultar(string.Format("SELECT * FROM TIPOENDOSO WHERE CveTipoEndoso={0};", _cveTipoEndoso));
            return lista.Count > 0 ? lista[0] : this;
        }

        public static List<TipoEndoso> ObtenerListadoTipoEndoso()
        {
            return Consultar("SELECT * FROM TIPOENDOSO ORDER BY CveTipoEndoso;");
        }

        private static List<TipoEndoso> Consultar(string sql)
        {
            // The key column is converted through its text form, so a null or non-numeric value
            // makes int.Parse throw.
            return BasedeDatos.Consultar(sql, registros => new TipoEndoso
            {
                cveTipoEndoso = int.Parse(registros["CveTipoEndoso"].ToString()),
                NomTipoEndoso = registros["NomTipoEndoso"].ToString()
            });
        }
    }
}
