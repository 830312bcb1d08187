/*
 * Reads the TIPOVIAL catalog and inserts new types through BasedeDatos. The private Consultar
 * turns each row into an instance holding only its text key and name. ObtenerTipoVial gives the
 * first row with the given key, or the instance it was called on when the key is not an integer or
 * no row matches. Agregar must fill the fields before Guardar inserts them.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class TipoVial
    {
        private string cveTipoVial = "";
        private int estatus;
        private string nomTipoVial = "";
        public string NomTipoVial
        {
            get { return nomTipoVial; }
            set { nomTipoVial = value; }
        }

        public string getCveTipoVial()
        {
            return cveTipoVial;
        }

        public TipoVial ObtenerTipoVial(string _cveTipoVial)
        {
            int clave;
            // Text such as "CALLE" fails the parse and returns this without any query being run.
            if (!int.TryParse(_cveTipoVial, out clave))
            {
                return this;
            }
            List<TipoVial> tipos = Consultar(string.Format("SELECT * FROM TIPOVIAL WHERE CveTipoVial={0};", clave));
            return tipos.Count > 0 ? tipos[0] : this;
        }

        public static List<TipoVial> ObtenerListadoTipoVial()
        {
            return Consultar("SELECT * FROM TIPOVIAL ORDER BY NomTipoVial;");
        }

        public void Agregar(string _cveTipoVial, string _nomTipoVial, int _estatus)
        {
            this.cveTipoVial = _cveTipoVial;
            this.NomTipoVial = _nomTipoVial;
            this.estatus = _estatus;
        }

        public int Guardar()
        {
            // The key Agregar stored is overwritten by the one the insert hands back, and that key
            // is what gets parsed and returned.
            BasedeDatos.EjecutarComando(string.Format("INSERT INTO TIPOVIAL (NomTipoVial, Estatus) VALUES ('{0}', {1});", BasedeDatos.EscaparTexto(this.NomTipoVial), this.estatus), out this.cveTipoVial);
            return int.Parse(this.cveTipoVial);
        }

        private static List<TipoVial> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new TipoVial
            {
                cveTipoVial = registros["CveTipoVial"].ToString(),
                NomTipoVial = registros["NomTipoVial"].ToString()
            });
        }
    }
}
