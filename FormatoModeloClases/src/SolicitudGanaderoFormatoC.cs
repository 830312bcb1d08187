/*
 * Maps rows of the SINIESTROGANADERO table to and from SolicitudGanaderoFormatoC objects by
 * assembling SQL text and executing it through BasedeDatos. Consultar yields objects already
 * marked as loaded with their key filled in, so Guardar updates them. A new record needs Agregar
 * before Guardar; Guardar then inserts, keeps the returned key and falls back to update mode.
 * Columnas alone converts the properties into SQL literals for both statements. Static members
 * count, total, list and delete rows, and every delete here touches only SINIESTROGANADERO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class SolicitudGanaderoFormatoC
    {
        /// <summary>
        /// Chooses between UPDATE (false) and INSERT (true) in Guardar. Agregar sets it, and a
        /// finished insert resets it.
        /// </summary>
        private bool EsNuevo = false;
        /// <summary>
        /// Set by Consultar for rows it maps and by Agregar; it stays false on a newly constructed
        /// object.
        /// </summary>
        private bool EstaCargado = false;
        /// <summary>
        /// Row key. It remains 0 until a row is mapped or Guardar stores the key returned by an
        /// INSERT.
        /// </summary>
        private int pkGanaderoFc;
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
        private int bimestre;
        public int Bimestre
        {
            get { return bimestre; }
            set { bimestre = value; }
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
        private int pkEspFun;
        public int PkEspFun
        {
            get { return pkEspFun; }
            set { pkEspFun = value; }
        }
        private int pkMunicipio;
        public int PkMunicipio
        {
            get { return pkMunicipio; }
            set { pkMunicipio = value; }
        }
        private int cveTipoSeguro;
        public int CveTipoSeguro
        {
            get { return cveTipoSeguro; }
            set { cveTipoSeguro = value; }
        }
        private string riesgos;
        public string Riesgos
        {
            get { return riesgos; }
            set { riesgos = value; }
        }
        private double cabezasSinies;
        public double CabezasSinies
        {
            get { return cabezasSinies; }
            set { cabezasSinies = value; }
        }
        private double unidadesSinies;
        public double UnidadesSinies
        {
            get { return unidadesSinies; }
            set { unidadesSinies = value; }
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

        public int getPkGanaderoFc()
        {
            return pkGanaderoFc;
        }
        /// <summary>
        /// On a fresh instance, this shows whether ObtenerSolicitudGanaderoFormatoC found a row or
        /// returned the instance untouched.
        /// </summary>
        public bool getEstaCargado()
        {
            return EstaCargado;
        }
        /// <summary>
        /// Must precede the first Guardar of a record to be inserted. Otherwise Guardar sends an
        /// UPDATE keyed on the current key, 0 for a new object.
        /// </summary>
        public void Agregar()
        {
            this.EsNuevo = true;
            this.EstaCargado = true;
        }
        /// <summary>
        /// Builds a new object from the first matching row. When nothing matches, it hands back
        /// this instance instead of null.
        /// </summary>
        public SolicitudGanaderoFormatoC ObtenerSolicitudGanaderoFormatoC(int _pkGanaderoFc)
        {
            List<SolicitudGanaderoFormatoC> registros = Consultar(string.Format("SELECT * FROM SINIESTROGANADERO WHERE PkGanaderoFc={0};", _pkGanaderoFc));
            return registros.Count > 0 ? registros[0] : this;
        }
        /// <summary>
        /// Produces the column-to-literal map used by both branches of Guardar. Strings are escaped
        /// through BasedeDatos.EscaparTexto and single-quoted; numeric values stay unquoted.
        /// </summary>
        private Dictionary<string, string> Columnas()
        {
            Dictionary<string, string> columnas = new Dictionary<string, string>();
            columnas.Add("Cvefondo", "'" + BasedeDatos.EscaparTexto(this.Cvefondo) + "'");
            columnas.Add("AnioSolicitud", this.AnioSolicitud.ToString());
            columnas.Add("Anio", this.Anio.ToString());
            columnas.Add("Bimestre", this.Bimestre.ToString());
            columnas.Add("Poliza", "'" + BasedeDatos.EscaparTexto(this.Poliza) + "'");
            columnas.Add("Inciso", "'" + BasedeDatos.EscaparTexto(this.Inciso) + "'");
            columnas.Add("ApPaterno", "'" + BasedeDatos.EscaparTexto(this.ApPaterno) + "'");
            columnas.Add("ApMaterno", "'" + BasedeDatos.EscaparTexto(this.ApMaterno) + "'");
            columnas.Add("Nombres", "'" + BasedeDatos.EscaparTexto(this.Nombres) + "'");
            columnas.Add("CURP", "'" + BasedeDatos.EscaparTexto(this.CURP) + "'");
            columnas.Add("RFC", "'" + BasedeDatos.EscaparTexto(this.RFC) + "'");
            columnas.Add("PkEspFun", this.PkEspFun.ToString());
            columnas.Add("PkMunicipio", this.PkMunicipio.ToString());
            columnas.Add("CveTipoSeguro", this.CveTipoSeguro.ToString());
            columnas.Add("Riesgos", "'" + BasedeDatos.EscaparTexto(this.Riesgos) + "'");
            // The invariant culture formats 3.5 as 3.5 even where the current culture would write
            // 3,5, which would add a stray entry to the comma-separated lists in Guardar.
            columnas.Add("CabezasSinies", this.CabezasSinies.ToString(CultureInfo.InvariantCulture));
            columnas.Add("UnidadesSinies", this.UnidadesSinies.ToString(CultureInfo.InvariantCulture));
            columnas.Add("Indemnizacion", this.Indemnizacion.ToString(CultureInfo.InvariantCulture));
            columnas.Add("enviado", this.enviado.ToString());
            return columnas;
        }
        /// <summary>
        /// Returns the result of BasedeDatos.EjecutarComando for the UPDATE or the INSERT.
        /// </summary>
        public int Guardar()
        {
            Dictionary<string, string> columnas = Columnas();
            if (this.EsNuevo == false)
            {
                // Each entry becomes a pair such as Bimestre=4 or Inciso='X'. The pairs are joined
                // with commas into the SET clause for the current key.
                List<string> asignaciones = new List<string>();
                foreach (KeyValuePair<string, string> columna in columnas)
                {
                    asignaciones.Add(columna.Key + "=" + columna.Value);
                }
                return BasedeDatos.EjecutarComando(string.Format("UPDATE SINIESTROGANADERO SET {0} WHERE PkGanaderoFc={1};", string.Join(", ", asignaciones.ToArray()), this.pkGanaderoFc));
            }
            string clave;
            // Keys and Values of one Dictionary come out in corresponding order, so each column
            // name lines up with its value.
            int regAfec = BasedeDatos.EjecutarComando(string.Format("INSERT INTO SINIESTROGANADERO ({0}) VALUES ({1});", string.Join(", ", new List<string>(columnas.Keys).ToArray()), string.Join(", ", new List<string>(columnas.Values).ToArray())), out clave);
            // The out value is read as the new key, and a non-integer value makes int.Parse throw.
            // Resetting EsNuevo after that sends later saves down the UPDATE path.
            this.pkGanaderoFc = int.Parse(clave);
            this.EsNuevo = false;
            return regAfec;
        }
        /// <summary>
        /// Deletes only the row carrying the current key, which is 0 on an instance that was never
        /// loaded or inserted.
        /// </summary>
        public void Eliminar()
        {
            BasedeDatos.EjecutarComando(string.Format("DELETE FROM SINIESTROGANADERO WHERE PkGanaderoFc={0};", this.pkGanaderoFc));
        }
        /// <summary>
        /// Removes every row of SINIESTROGANADERO, with no filter.
        /// </summary>
        public static void BorraRegistros()
        {
            BasedeDatos.EjecutarComando("DELETE FROM SINIESTROGANADERO;");
        }
        public static bool ExistenRegistros()
        {
            return ObtenerTotalRegistros() > 0;
        }
        /// <summary>
        /// Yields true for any COUNT text other than "0", an empty string included.
        /// </summary>
        public static bool ExistenRegistros(int _Bimestre, int _Anio)
        {
            return BasedeDatos.ObtenerValor(string.Format("SELECT COUNT(PkGanaderoFc) FROM SINIESTROGANADERO WHERE Bimestre={0} AND Anio={1};", _Bimestre, _Anio)) != "0";
        }
        /// <summary>
        /// Matches Bimestre, Anio, Poliza and Inciso together. The two text values are escaped and
        /// quoted inside the WHERE clause.
        /// </summary>
        public static bool EstaRegistrado(int _Bimestre, int _Anio, string _Poliza, string _Inciso)
        {
            return BasedeDatos.ObtenerValor(string.Format("SELECT COUNT(PkGanaderoFc) FROM SINIESTROGANADERO WHERE Bimestre={0} AND Anio={1} AND Poliza='{2}' AND Inciso='{3}';", _Bimestre, _Anio, BasedeDatos.EscaparTexto(_Poliza), BasedeDatos.EscaparTexto(_Inciso))) != "0";
        }
        /// <summary>
        /// Parses the COUNT text with int.Parse, which throws if the text is not an integer.
        /// </summary>
        public static int ObtenerTotalRegistros()
        {
            return int.Parse(BasedeDatos.ObtenerValor("SELECT Count(PkGanaderoFc) AS Total FROM SINIESTROGANADERO;"));
        }
        /// <summary>
        /// Treats an empty string from ObtenerValor as a total of 0; any other text is converted
        /// with double.Parse.
        /// </summary>
        public static double ObtenerTotalIndemnizaciones()
        {
            string total = BasedeDatos.ObtenerValor("SELECT Sum(Indemnizacion) AS Total FROM SINIESTROGANADERO;");
            return total == "" ? 0 : double.Parse(total);
        }
        /// <summary>
        /// Returns all rows as objects, sorted by Poliza and then by Inciso.
        /// </summary>
        public static List<SolicitudGanaderoFormatoC> ObtenerListadoSolicitudGanaderoFormatoC()
        {
            return Consultar("SELECT * FROM SINIESTROGANADERO ORDER BY Poliza, Inciso;");
        }
        /// <summary>
        /// Uses the same ordering, returned as a DataTable named Siniestros. The table leaves out
        /// the key column and exposes enviado as Enviado.
        /// </summary>
        public static DataTable ObtenerListadoSolicitudGanaderoFormatoCTabla()
        {
            return BasedeDatos.ObtenerTabla("Siniestros", "SELECT Cvefondo, AnioSolicitud, Anio, Bimestre, Poliza, Inciso, ApPaterno, ApMaterno, Nombres, CURP, RFC, PkEspFun, PkMunicipio, CveTipoSeguro, Riesgos, CabezasSinies, UnidadesSinies, Indemnizacion, enviado AS Enviado FROM SINIESTROGANADERO ORDER BY Poliza, Inciso;");
        }
        /// <summary>
        /// Builds one object per row by column name, flagged as loaded and with its key set.
        /// Numeric columns are parsed from text, so a null or non-numeric value throws. EsNuevo
        /// stays false, so Guardar on these objects updates.
        /// </summary>
        private static List<SolicitudGanaderoFormatoC> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new SolicitudGanaderoFormatoC
            {
                EstaCargado = true,
                pkGanaderoFc = int.Parse(registros["PkGanaderoFc"].ToString()),
                Cvefondo = registros["Cvefondo"].ToString(),
                AnioSolicitud = int.Parse(registros["AnioSolicitud"].ToString()),
                Anio = int.Parse(registros["Anio"].ToString()),
                Bimestre = int.Parse(registros["Bimestre"].ToString()),
                Poliza = registros["Poliza"].ToString(),
                Inciso = registros["Inciso"].ToString(),
                ApPaterno = registros["ApPaterno"].ToString(),
                ApMaterno = registros["ApMaterno"].ToString(),
                Nombres = registros["Nombres"].ToString(),
                CURP = registros["CURP"].ToString(),
                RFC = registros["RFC"].ToString(),
                PkEspFun = int.Parse(registros["PkEspFun"].ToString()),
                PkMunicipio = int.Parse(registros["PkMunicipio"].ToString()),
                CveTipoSeguro = int.Parse(registros["CveTipoSeguro"].ToString()),
                Riesgos = registros["Riesgos"].ToString(),
                CabezasSinies = double.Parse(registros["CabezasSinies"].ToString()),
                UnidadesSinies = double.Parse(registros["UnidadesSinies"].ToString()),
                Indemnizacion = double.Parse(registros["Indemnizacion"].ToString()),
                enviado = int.Parse(registros["enviado"].ToString()),
            });
        }
    }
}
