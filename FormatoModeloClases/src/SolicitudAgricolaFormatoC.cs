/*
 * Maps rows of the SINIESTROAGRICOLA table to and from SolicitudAgricolaFormatoC objects by
 * building SQL text and running it through BasedeDatos. Objects read by Consultar come back marked
 * as loaded with their key set, so calling Guardar on them issues an UPDATE. A record meant to be
 * inserted needs Agregar first; Guardar then runs an INSERT, stores the returned key and switches
 * the object to update mode. Columnas is the single place that turns the properties into SQL
 * literals for both statements. Static members count, sum, list and delete rows, and the deletions
 * also clear COORDENADAS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class SolicitudAgricolaFormatoC
    {
        /// <summary>
        /// Chooses the statement in Guardar: false means UPDATE by pkAgricolaFc, true means INSERT.
        /// Only Agregar sets it, and a completed insert clears it again.
        /// </summary>
        private bool EsNuevo = false;
        /// <summary>
        /// True once the object holds a row read by Consultar or was marked with Agregar; a freshly
        /// constructed instance reports false.
        /// </summary>
        private bool EstaCargado = false;
        /// <summary>
        /// Row key. It stays 0 until Consultar fills it or Guardar parses it from the key returned
        /// by an INSERT.
        /// </summary>
        private int pkAgricolaFc;
        private string cvefondo;
        public string Cvefondo
        {
            get { return cvefondo; }
            set { cvefondo = value; }
        }
        private int anioSolicitud;
        public int AnioSolicitud
        {
            get { return anioSolicitud; }
            set { anioSolicitud = value; }
        }
        private int anio;
        public int Anio
        {
            get { return anio; }
            set { anio = value; }
        }
        private int semestre;
        public int Semestre
        {
            get { return semestre; }
            set { semestre = value; }
        }
        private string poliza;
        public string Poliza
        {
            get { return poliza; }
            set { poliza = value; }
        }
        private string inciso;
        public string Inciso
        {
            get { return inciso; }
            set { inciso = value; }
        }
        private string ciclo;
        public string Ciclo
        {
            get { return ciclo; }
            set { ciclo = value; }
        }
        private string apPaterno;
        public string ApPaterno
        {
            get { return apPaterno; }
            set { apPaterno = value; }
        }
        private string apMaterno;
        public string ApMaterno
        {
            get { return apMaterno; }
            set { apMaterno = value; }
        }
        private string nombres;
        public string Nombres
        {
            get { return nombres; }
            set { nombres = value; }
        }
        private string cURP;
        public string CURP
        {
            get { return cURP; }
            set { cURP = value; }
        }
        private string rFC;
        public string RFC
        {
            get { return rFC; }
            set { rFC = value; }
        }
        private int cveCultivo;
        public int CveCultivo
        {
            get { return cveCultivo; }
            set { cveCultivo = value; }
        }
        private int cveTipoCultivo;
        public int CveTipoCultivo
        {
            get { return cveTipoCultivo; }
            set { cveTipoCultivo = value; }
        }
        private int _pkMunicipio;
        public int pkMunicipio
        {
            get { return _pkMunicipio; }
            set { _pkMunicipio = value; }
        }
        private int _cveTipoSegAgr;
        public int cveTipoSegAgr
        {
            get { return _cveTipoSegAgr; }
            set { _cveTipoSegAgr = value; }
        }
        private string riesgos;
        public string Riesgos
        {
            get { return riesgos; }
            set { riesgos = value; }
        }
        private double superfSinies;
        public double SuperfSinies
        {
            get { return superfSinies; }
            set { superfSinies = value; }
        }
        private double indemnizacion;
        public double Indemnizacion
        {
            get { return indemnizacion; }
            set { indemnizacion = value; }
        }
        private int _enviado;
        public int enviado
        {
            get { return _enviado; }
            set { _enviado = value; }
        }

        public int getPkAgricolaFc()
        {
            return pkAgricolaFc;
        }
        /// <summary>
        /// On a fresh instance, this tells a caller of ObtenerSolicitudAgricolaFormatoC whether a
        /// row was found or the unchanged instance came back.
        /// </summary>
        public bool getEstaCargado()
        {
            return EstaCargado;
        }
        /// <summary>
        /// Call this before the first Guardar of a new record. Without it, Guardar issues an UPDATE
        /// for whatever key the object holds, which is 0 on a fresh instance, instead of an INSERT.
        /// </summary>
        public void Agregar()
        {
            this.EsNuevo = true;
            this.EstaCargado = true;
        }
        /// <summary>
        /// Returns a new object built from the first row with that key. When no row matches, it
        /// returns this instance unchanged rather than null, so the result is never null.
        /// </summary>
        public SolicitudAgricolaFormatoC ObtenerSolicitudAgricolaFormatoC(int _pkAgricolaFc)
        {
            List<SolicitudAgricolaFormatoC> registros = Consultar(string.Format("SELECT * FROM SINIESTROAGRICOLA WHERE PkAgricolaFc={0};", _pkAgricolaFc));
            return registros.Count > 0 ? registros[0] : this;
        }
        /// <summary>
        /// Builds column-name to SQL-literal pairs shared by the INSERT and the UPDATE in Guardar.
        /// Text goes through BasedeDatos.EscaparTexto and is wrapped in single quotes; numbers are
        /// written bare.
        /// </summary>
        private Dictionary<string, string> Columnas()
        {
            Dictionary<string, string> columnas = new Dictionary<string, string>();
            columnas.Add("Cvefondo", "'" + BasedeDatos.EscaparTexto(this.Cvefondo) + "'");
            columnas.Add("AnioSolicitud", this.AnioSolicitud.ToString());
            columnas.Add("Anio", this.Anio.ToString());
            columnas.Add("Semestre", this.Semestre.ToString());
            columnas.Add("Poliza", "'" + BasedeDatos.EscaparTexto(this.Poliza) + "'");
            columnas.Add("Inciso", "'" + BasedeDatos.EscaparTexto(this.Inciso) + "'");
            columnas.Add("Ciclo", "'" + BasedeDatos.EscaparTexto(this.Ciclo) + "'");
            columnas.Add("ApPaterno", "'" + BasedeDatos.EscaparTexto(this.ApPaterno) + "'");
            columnas.Add("ApMaterno", "'" + BasedeDatos.EscaparTexto(this.ApMaterno) + "'");
            columnas.Add("Nombres", "'" + BasedeDatos.EscaparTexto(this.Nombres) + "'");
            columnas.Add("CURP", "'" + BasedeDatos.EscaparTexto(this.CURP) + "'");
            columnas.Add("RFC", "'" + BasedeDatos.EscaparTexto(this.RFC) + "'");
            columnas.Add("CveCultivo", this.CveCultivo.ToString());
            columnas.Add("CveTipoCultivo", this.CveTipoCultivo.ToString());
            columnas.Add("pkMunicipio", this.pkMunicipio.ToString());
            columnas.Add("cveTipoSegAgr", this.cveTipoSegAgr.ToString());
            columnas.Add("Riesgos", "'" + BasedeDatos.EscaparTexto(this.Riesgos) + "'");
            // Invariant culture keeps the decimal point a dot. Under a culture with comma
            // decimals, 12.5 would print as 12,5 and split into two entries of the comma-separated
            // VALUES list.
            columnas.Add("SuperfSinies", this.SuperfSinies.ToString(CultureInfo.InvariantCulture));
            columnas.Add("Indemnizacion", this.Indemnizacion.ToString(CultureInfo.InvariantCulture));
            columnas.Add("enviado", this.enviado.ToString());
            return columnas;
        }
        /// <summary>
        /// Returns the count reported by BasedeDatos.EjecutarComando for whichever statement ran.
        /// </summary>
        public int Guardar()
        {
            Dictionary<string, string> columnas = Columnas();
            if (this.EsNuevo == false)
            {
                // Builds pairs such as Semestre=2 and Poliza='X', joins them with commas into the
                // SET clause, and targets the row with the current key.
                List<string> asignaciones = new List<string>();
                foreach (KeyValuePair<string, string> columna in columnas)
                {
                    asignaciones.Add(columna.Key + "=" + columna.Value);
                }
                return BasedeDatos.EjecutarComando(string.Format("UPDATE SINIESTROAGRICOLA SET {0} WHERE PkAgricolaFc={1};", string.Join(", ", asignaciones.ToArray()), this.pkAgricolaFc));
            }
            string clave;
            // The Keys and Values of the same Dictionary enumerate in matching order, so the
            // column list and the VALUES list line up position by position.
            int regAfec = BasedeDatos.EjecutarComando(string.Format("INSERT INTO SINIESTROAGRICOLA ({0}) VALUES ({1});", string.Join(", ", new List<string>(columnas.Keys).ToArray()), string.Join(", ", new List<string>(columnas.Values).ToArray())), out clave);
            // The out value is parsed as the new row's key, and int.Parse throws if it is not an
            // integer. Clearing EsNuevo afterwards makes any later Guardar an UPDATE of this same
            // row.
            this.pkAgricolaFc = int.Parse(clave);
            this.EsNuevo = false;
            return regAfec;
        }
        /// <summary>
        /// Returns the same value as getPkAgricolaFc. After an insert by Guardar, it holds the key
        /// of the new row.
        /// </summary>
        public int ObtenerPKRegistroGuardado()
        {
            return pkAgricolaFc;
        }
        /// <summary>
        /// Passes this key to Coordenadas.EliminaCoordenadas first, then deletes the
        /// SINIESTROAGRICOLA row with the same key.
        /// </summary>
        public void Eliminar()
        {
            Coordenadas.EliminaCoordenadas(this.pkAgricolaFc);
            BasedeDatos.EjecutarComando(string.Format("DELETE FROM SINIESTROAGRICOLA WHERE PkAgricolaFc={0};", this.pkAgricolaFc));
        }
        /// <summary>
        /// Empties the entire COORDENADAS table first, then every row of SINIESTROAGRICOLA; neither
        /// delete has a WHERE clause.
        /// </summary>
        public static void BorraRegistros()
        {
            BasedeDatos.EjecutarComando("DELETE FROM COORDENADAS;");
            BasedeDatos.EjecutarComando("DELETE FROM SINIESTROAGRICOLA;");
        }
        public static bool ExistenRegistros()
        {
            return ObtenerTotalRegistros() > 0;
        }
        /// <summary>
        /// Compares the COUNT text returned by ObtenerValor with "0", so any other text, including
        /// an empty string, yields true.
        /// </summary>
        public static bool ExistenRegistros(int _Semestre, int _Anio)
        {
            return BasedeDatos.ObtenerValor(string.Format("SELECT COUNT(PkAgricolaFc) FROM SINIESTROAGRICOLA WHERE Semestre={0} AND Anio={1};", _Semestre, _Anio)) != "0";
        }
        /// <summary>
        /// Counts rows matching all five values together. Poliza, Inciso and Ciclo are escaped and
        /// quoted before they go into the WHERE clause.
        /// </summary>
        public static bool EstaRegistrado(int _Semestre, int _Anio, string _Poliza, string _Inciso, string _Ciclo)
        {
            return BasedeDatos.ObtenerValor(string.Format("SELECT COUNT(PkAgricolaFc) FROM SINIESTROAGRICOLA WHERE Semestre={0} AND Anio={1} AND Poliza='{2}' AND Inciso='{3}' AND Ciclo='{4}';", _Semestre, _Anio, BasedeDatos.EscaparTexto(_Poliza), BasedeDatos.EscaparTexto(_Inciso), BasedeDatos.EscaparTexto(_Ciclo))) != "0";
        }
        /// <summary>
        /// Runs int.Parse on the COUNT text, which throws if ObtenerValor returns anything that is
        /// not an integer.
        /// </summary>
        public static int ObtenerTotalRegistros()
        {
            return int.Parse(BasedeDatos.ObtenerValor("SELECT Count(PkAgricolaFc) AS Total FROM SINIESTROAGRICOLA;"));
        }
        /// <summary>
        /// An empty string from ObtenerValor yields 0, so an empty sum gives 0 instead of a parse
        /// error; any other text goes through double.Parse.
        /// </summary>
        public static double ObtenerTotalIndemnizaciones()
        {
            string total = BasedeDatos.ObtenerValor("SELECT Sum(Indemnizacion) AS Total FROM SINIESTROAGRICOLA;");
            return total == "" ? 0 : double.Parse(total);
        }
        /// <summary>
        /// Loads every row as objects, ordered by Poliza and then by Inciso.
        /// </summary>
        public static List<SolicitudAgricolaFormatoC> ObtenerListadoSolicitudAgricolaFormatoC()
        {
            return Consultar("SELECT * FROM SINIESTROAGRICOLA ORDER BY Poliza, Inciso;");
        }
        /// <summary>
        /// Uses the same order as the list version but returns a DataTable named Siniestros. The
        /// table omits the key column and renames enviado to Enviado.
        /// </summary>
        public static DataTable ObtenerListadoSolicitudAgricolaFormatoCTabla()
        {
            return BasedeDatos.ObtenerTabla("Siniestros", "SELECT Cvefondo, AnioSolicitud, Anio, Semestre, Poliza, Inciso, Ciclo, ApPaterno, ApMaterno, Nombres, CURP, RFC, CveCultivo, CveTipoCultivo, pkMunicipio, cveTipoSegAgr, Riesgos, SuperfSinies, Indemnizacion, enviado AS Enviado FROM SINIESTROAGRICOLA ORDER BY Poliza, Inciso;");
        }
        /// <summary>
        /// Maps each row by column name and sets EstaCargado along with the key. Every numeric
        /// column is parsed from its text, so a null or non-numeric value throws. EsNuevo is left
        /// false, so saving a mapped object updates its row.
        /// </summary>
        private static List<SolicitudAgricolaFormatoC> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new SolicitudAgricolaFormatoC
            {
                EstaCargado = true,
                pkAgricolaFc = int.Parse(registros["PkAgricolaFc"].ToString()),
                Cvefondo = registros["Cvefondo"].ToString(),
                AnioSolicitud = int.Parse(registros["AnioSolicitud"].ToString()),
                Anio = int.Parse(registros["Anio"].ToString()),
                Semestre = int.Parse(registros["Semestre"].ToString()),
                Poliza = registros["Poliza"].ToString(),
                Inciso = registros["Inciso"].ToString(),
                Ciclo = registros["Ciclo"].ToString(),
                ApPaterno = registros["ApPaterno"].ToString(),
                ApMaterno = registros["ApMaterno"].ToString(),
                Nombres = registros["Nombres"].ToString(),
                CURP = registros["CURP"].ToString(),
                RFC = registros["RFC"].ToString(),
                CveCultivo = int.Parse(registros["CveCultivo"].ToString()),
                CveTipoCultivo = int.Parse(registros["CveTipoCultivo"].ToString()),
                pkMunicipio = int.Parse(registros["pkMunicipio"].ToString()),
                cveTipoSegAgr = int.Parse(registros["cveTipoSegAgr"].ToString()),
                Riesgos = registros["Riesgos"].ToString(),
                SuperfSinies = double.Parse(registros["SuperfSinies"].ToString()),
                Indemnizacion = double.Parse(registros["Indemnizacion"].ToString()),
                enviado = int.Parse(registros["enviado"].ToString()),
            });
        }
    }
}
