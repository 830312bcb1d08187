/*
 * Reads MUNICIPIO rows into Municipio objects, looked up either by PkMunicipio or by the pair of
 * state and municipality keys, and lists a municipality's localities through Localidad.Consultar.
 * Consultar maps each row and then loads the owning Estado for it, so every Municipio it returns
 * carries an objEstado filled from ESTADO. Both lookups return the calling instance unchanged when
 * no row matches.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Municipio
    {
        private int pkMunicipio;
        private int cveEstado;
        private int cveMunicipio;
        public int CveMunicipio
        {
            get { return cveMunicipio; }
            set { cveMunicipio = value; }
        }
        private string nomMunicipio = "";
        public string NomMunicipio
        {
            get { return nomMunicipio; }
            set { nomMunicipio = value; }
        }
        /// <summary>
        /// Starts as a blank Estado, so objEstado is not null on a new instance until something
        /// sets it; Consultar replaces it for loaded rows.
        /// </summary>
        private Estado estado = new Estado();
        public Estado objEstado
        {
            get { return estado; }
            set { estado = value; }
        }

        public int getPKMunicipio()
        {
            return pkMunicipio;
        }

        public int getCveMunicipio()
        {
            return cveMunicipio;
        }

        public Municipio ObtenerMunicipio(int _pkMunicipio)
        {
            List<Municipio> municipios = Consultar(string.Format("SELECT * FROM MUNICIPIO WHERE PkMunicipio={0};", _pkMunicipio));
            return municipios.Count > 0 ? municipios[0] : this;
        }

        public Municipio ObtenerMunicipio(int _cveEstado, int _cveMunicipio)
        {
            List<Municipio> municipios = Consultar(string.Format("SELECT * FROM MUNICIPIO WHERE CveEstado={0} AND CveMunicipio={1};", _cveEstado, _cveMunicipio));
            return municipios.Count > 0 ? municipios[0] : this;
        }

        /// <summary>
        /// Filters by the arguments, not by this instance's fields, so it gives the same result
        /// whichever Municipio it is called on.
        /// </summary>
        public List<Localidad> ObtenerLocalidades(int _cveEstado, int _cveMunicipio)
        {
            return Localidad.Consultar(string.Format("SELECT * FROM LOCALIDAD WHERE CveEstado={0} AND CveMunicipio={1} ORDER BY CveLocalidad;", _cveEstado, _cveMunicipio));
        }

        internal static List<Municipio> Consultar(string sql)
        {
            List<Municipio> municipios = BasedeDatos.Consultar(sql, registros => new Municipio
            {
                pkMunicipio = int.Parse(registros["PkMunicipio"].ToString()),
                CveMunicipio = int.Parse(registros["CveMunicipio"].ToString()),
                NomMunicipio = registros["NomMunicipio"].ToString(),
                cveEstado = int.Parse(registros["CveEstado"].ToString())
            });
            // Runs one ESTADO query per returned municipality; if a state key has no row,
            // ObtenerEstado returns the fresh Estado it was called on, leaving NomEstado empty.
            foreach (Municipio municipio in municipios)
            {
                municipio.objEstado = new Estado().ObtenerEstado(municipio.cveEstado);
            }
            return municipios;
        }
    }
}
