/*
 * Builds a settlement record in memory with Agregar, inserts it with Guardar, and reads rows back
 * through Consultar. Guardar uses the out overload of BasedeDatos.EjecutarComando to get the key
 * the database assigned, and keeps it as text in cveNomAsen.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Asentamiento
    {
        private string cveNomAsen = "";
        private string cveGeoestadistica = "";
        private TipoAsentamiento tipoAsentamiento;
        private int estatus;
        private string nomAsen = "";
        public string NomAsen
        {
            get { return nomAsen; }
            set { nomAsen = value; }
        }

        public string getCveNomAsen()
        {
            return cveNomAsen;
        }

        /// <summary>
        /// Agregar must run before Guardar, because Guardar dereferences tipoAsentamiento and
        /// parses its key as a number.
        /// </summary>
        public void Agregar(string _cveGeoestadistica, string _nomAsen, TipoAsentamiento _tipoAsentamiento, int _estatus)
        {
            this.cveGeoestadistica = _cveGeoestadistica;
            this.NomAsen = _nomAsen;
            this.tipoAsentamiento = _tipoAsentamiento;
            this.estatus = _estatus;
        }

        public int Guardar()
        {
            BasedeDatos.EjecutarComando(string.Format("INSERT INTO ASENTAMIENTO (CveGeoestadistica, NomAsen, CveTipoAsentamiento, Estatus) VALUES ('{0}', '{1}', {2}, {3});",
                BasedeDatos.EscaparTexto(this.cveGeoestadistica), BasedeDatos.EscaparTexto(this.NomAsen), int.Parse(this.tipoAsentamiento.getCveTipoAsentamiento()), this.estatus), out this.cveNomAsen);
            // When the insert fails, the key stays an empty string, so int.Parse throws a
            // FormatException here instead of returning a value.
            return int.Parse(this.cveNomAsen);
        }

        /// <summary>
        /// Only the key and the name are filled from each row; the type, code and status keep their
        /// defaults.
        /// </summary>
        internal static List<Asentamiento> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Asentamiento
            {
                cveNomAsen = registros["CveNomAsen"].ToString(),
                NomAsen = registros["NomAsen"].ToString()
            });
        }
    }
}
