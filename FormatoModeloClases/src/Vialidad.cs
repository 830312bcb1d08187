/*
 * Lists the VIALIDAD rows of one road type at one place and inserts new ones, both through
 * BasedeDatos. Each listed instance carries only its key and name. Agregar must run before
 * Guardar, which reads the TipoVial given there. Guardar stores the key that the insert hands back
 * and returns it as text.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Vialidad
    {
        private string cveNomVial = "";
        private string cveGeoestadistica = "";
        private TipoVial tipoVial;
        private string origen;
        private int estatus;
        private string nomVial = "";
        public string NomVial
        {
            get { return nomVial; }
            set { nomVial = value; }
        }

        public string getCveNomVial()
        {
            return cveNomVial;
        }

        public static List<Vialidad> ObtenerListadoVialidad(int _cveEnt, int _cveMun, int _cveLoc, int _cveTipoVial)
        {
            // The numbers are zero-padded to 2, 3 and 4 digits, so 25, 6 and 43 give '250060043'.
            // A number wider than its pad is written whole, which makes the code longer.
            string sql = string.Format("SELECT * FROM VIALIDAD WHERE CveGeoestadistica='{0:00}{1:000}{2:0000}' AND CveTipoVial={3} ORDER BY NomVial;", _cveEnt, _cveMun, _cveLoc, _cveTipoVial);
            return BasedeDatos.Consultar(sql, registros => new Vialidad
            {
                cveNomVial = registros["CveNomVial"].ToString(),
                NomVial = registros["NomVial"].ToString()
            });
        }

        public void Agregar(string _cveGeoestadistica, string _nomVial, TipoVial _tipoVial, string _origen, int _estatus)
        {
            this.cveGeoestadistica = _cveGeoestadistica;
            this.NomVial = _nomVial;
            this.tipoVial = _tipoVial;
            this.origen = _origen;
            this.estatus = _estatus;
        }

        public string Guardar()
        {
            // Agregar must come first, since tipoVial is dereferenced here. That type's text key
            // is parsed back to an integer for the insert.
            BasedeDatos.EjecutarComando(string.Format("INSERT INTO VIALIDAD (CveGeoestadistica, NomVial, CveTipoVial, Origen, Estatus) VALUES ('{0}', '{1}', {2}, '{3}', {4});",
                BasedeDatos.EscaparTexto(this.cveGeoestadistica), BasedeDatos.EscaparTexto(this.NomVial), int.Parse(this.tipoVial.getCveTipoVial()), BasedeDatos.EscaparTexto(this.origen), this.estatus), out this.cveNomVial);
            return this.cveNomVial;
        }
    }
}
