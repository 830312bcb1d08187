/*
 * Reads the TIPOASENTAMIENTO catalog, lists the ASENTAMIENTO rows of one type at one place, and
 * inserts new types, all through BasedeDatos. Every read goes through the private Consultar, which
 * maps each row to a new instance that holds only its key, as text, and its name; estatus is never
 * read back. A lookup by key gives the first matching row. If the key is not an integer or no row
 * matches, it gives back the instance it was called on. Saving needs Agregar first to fill the
 * fields, then Guardar.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class TipoAsentamiento
    {
        private string cveTipoAsentamiento = "";
        private int estatus;
        private string nomTipoAsentamiento = "";
        public string NomTipoAsentamiento
        {
            get { return nomTipoAsentamiento; }
            set { nomTipoAsentamiento = value; }
        }

        public string getCveTipoAsentamiento()
        {
            return cveTipoAsentamiento;
        }

        public TipoAsentamiento ObtenerTipoAsentamiento(string _cveTipoAsentamiento)
        {
            int clave;
            if (!int.TryParse(_cveTipoAsentamiento, out clave))
            {
                return this;
            }
            List<TipoAsentamiento> tipos = Consultar(string.Format("SELECT * FROM TIPOASENTAMIENTO WHERE CveTipoAsentamiento={0};", clave));
            return tipos.Count > 0 ? tipos[0] : this;
        }

        public static List<TipoAsentamiento> ObtenerListadoTipoAsentamiento()
        {
            return Consultar("SELECT * FROM TIPOASENTAMIENTO ORDER BY NomTipoAsentamiento;");
        }

        public List<Asentamiento> ObtenerListadoAsentamiento(string _cveTipoAsentamiento, string _cveEnt, string _cveMun, string _cveLoc)
        {
            // The three codes are joined exactly as given, so "01", "001" and "0001" match
            // '010010001'. The type key comes from the argument, not from this instance, and
            // int.Parse throws if it is not numeric.
            return Asentamiento.Consultar(string.Format("SELECT * FROM ASENTAMIENTO WHERE CveTipoAsentamiento={0} AND CveGeoestadistica='{1}' ORDER BY NomAsen;", int.Parse(_cveTipoAsentamiento), BasedeDatos.EscaparTexto(_cveEnt + _cveMun + _cveLoc)));
        }

        public void Agregar(string _cveTipoAsentamiento, string _nomTipoAsentamiento, int _estatus)
        {
            this.cveTipoAsentamiento = _cveTipoAsentamiento;
            this.NomTipoAsentamiento = _nomTipoAsentamiento;
            this.estatus = _estatus;
        }

        public int Guardar()
        {
            // The out argument replaces whatever key Agregar stored, so the key passed to Agregar
            // is never inserted.
            BasedeDatos.EjecutarComando(string.Format("INSERT INTO TIPOASENTAMIENTO (NomTipoAsentamiento, Estatus) VALUES ('{0}', {1});", BasedeDatos.EscaparTexto(this.NomTipoAsentamiento), this.estatus), out this.cveTipoAsentamiento);
            return int.Parse(this.cveTipoAsentamiento);
        }

        private static List<TipoAsentamiento> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new TipoAsentamiento
            {
                cveTipoAsentamiento = registros["CveTipoAsentamiento"].ToString(),
                NomTipoAsentamiento = registros["NomTipoAsentamiento"].ToString()
            });
        }
    }
}
