/*
 * Holds one row of the SUBMAGRICOLA table and moves it to and from the database through
 * BasedeDatos. A row is identified by seven fields combined in CondicionLlave, which drives the
 * key lookup in ObtenerSolicitudAgricola, the UPDATE in Guardar, Eliminar and EstaRegistrado.
 * Columnas turns every persisted property into a column name and SQL literal, feeding INSERT,
 * UPDATE and the column list of the exported table, while Consultar maps rows back into objects.
 * The expected sequence is lookup, Agregar when getEstaCargado is false, property changes, then
 * Guardar; static members count, sum, list or delete rows across the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class SolicitudAgricola
    {
        /// <summary>
        /// Chooses INSERT over UPDATE in Guardar; set by Agregar, cleared by
        /// ObtenerSolicitudAgricola and after each Guardar.
        /// </summary>
        private bool EsNuevo = false;
        /// <summary>
        /// True on an object returned from a successful key lookup or after Agregar; callers read
        /// it through getEstaCargado to tell whether the key was found or a new row was started.
        /// </summary>
        private bool EstaCargado = false;
        /// <summary>
        /// First of the seven key fields used by CondicionLlave, together with MesSolicitud,
        /// AnioSolicitud, CvePoliza, CveTipoEndoso, CveInciso and Ciclo; changing any of them
        /// before Guardar or Eliminar changes which row the command targets.
        /// </summary>
        private string cveFondo;
        public string CveFondo
        {
            get { return cveFondo; }
            set { cveFondo = value; }
        }
        private int mesSolicitud;
        public int MesSolicitud
        {
            get { return mesSolicitud; }
            set { mesSolicitud = value; }
        }
        private int anioSolicitud;
        public int AnioSolicitud
        {
            get { return anioSolicitud; }
            set { anioSolicitud = value; }
        }
        private string cvePoliza;
        public string CvePoliza
        {
            get { return cvePoliza; }
            set { cvePoliza = value; }
        }
        /// <summary>
        /// Saved and loaded like other columns but not part of CondicionLlave, so rows that differ
        /// only here match the same key condition.
        /// </summary>
        private string cveEndoso;
        public string CveEndoso
        {
            get { return cveEndoso; }
            set { cveEndoso = value; }
        }
        /// <summary>
        /// Held as an int and written unquoted in the key condition, while EstaRegistrado receives
        /// it as text and parses it.
        /// </summary>
        private int cveTipoEndoso;
        public int CveTipoEndoso
        {
            get { return cveTipoEndoso; }
            set { cveTipoEndoso = value; }
        }
        private string cveInciso;
        public string CveInciso
        {
            get { return cveInciso; }
            set { cveInciso = value; }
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
        private string nombre;
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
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
        /// <summary>
        /// The column is named CEDULA32D in both Columnas and Consultar.
        /// </summary>
        private string cedula32D;
        public string Cedula32D
        {
            get { return cedula32D; }
            set { cedula32D = value; }
        }
        private string cURPSI;
        public string CURPSI
        {
            get { return cURPSI; }
            set { cURPSI = value; }
        }
        private string rFCSI;
        public string RFCSI
        {
            get { return rFCSI; }
            set { rFCSI = value; }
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
        /// <summary>
        /// Stored in column CveEstado, not CveEstadoBien; Columnas and Consultar both carry this
        /// renaming, and likewise CveMunicipioBien maps to column CveMunicipio.
        /// </summary>
        private int cveEstadoBien;
        public int CveEstadoBien
        {
            get { return cveEstadoBien; }
            set { cveEstadoBien = value; }
        }
        private int cveMunicipioBien;
        public int CveMunicipioBien
        {
            get { return cveMunicipioBien; }
            set { cveMunicipioBien = value; }
        }
        private int cveTipoSegAgr;
        public int CveTipoSegAgr
        {
            get { return cveTipoSegAgr; }
            set { cveTipoSegAgr = value; }
        }
        /// <summary>
        /// Kept as one text value, quoted and escaped as a whole in Columnas; nothing in this class
        /// splits it.
        /// </summary>
        private string riesgos;
        public string Riesgos
        {
            get { return riesgos; }
            set { riesgos = value; }
        }
        /// <summary>
        /// Dates are written as literals between # signs in Columnas and read back with
        /// DateTime.Parse in Consultar.
        /// </summary>
        private DateTime vigenciaAsegIni;
        public DateTime VigenciaAsegIni
        {
            get { return vigenciaAsegIni; }
            set { vigenciaAsegIni = value; }
        }
        private DateTime vigenciaAsegFin;
        public DateTime VigenciaAsegFin
        {
            get { return vigenciaAsegFin; }
            set { vigenciaAsegFin = value; }
        }
        /// <summary>
        /// Doubles are written with the invariant culture, so 1234.5 stays 1234.5 in the SQL text
        /// instead of 1234,5 under a culture with a comma decimal separator.
        /// </summary>
        private double superficieAseg;
        public double SuperficieAseg
        {
            get { return superficieAseg; }
            set { superficieAseg = value; }
        }
        private double sumaAsegurada;
        public double SumaAsegurada
        {
            get { return sumaAsegurada; }
            set { sumaAsegurada = value; }
        }
        private double primaCAseg;
        public double PrimaCAseg
        {
            get { return primaCAseg; }
            set { primaCAseg = value; }
        }
        private double primaCGobFed;
        public double PrimaCGobFed
        {
            get { return primaCGobFed; }
            set { primaCGobFed = value; }
        }
        private double totalCobrado;
        public double TotalCobrado
        {
            get { return totalCobrado; }
            set { totalCobrado = value; }
        }
        private int numPagoIni;
        public int NumPagoIni
        {
            get { return numPagoIni; }
            set { numPagoIni = value; }
        }
        private int numPagoFin;
        public int NumPagoFin
        {
            get { return numPagoFin; }
            set { numPagoFin = value; }
        }
        private DateTime fecPago;
        public DateTime FecPago
        {
            get { return fecPago; }
            set { fecPago = value; }
        }
        private double tipoCambio;
        public double TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }
        private string idPredio;
        public string IdPredio
        {
            get { return idPredio; }
            set { idPredio = value; }
        }
        /// <summary>
        /// These text location columns are saved independently of the integer CveEstadoBien and
        /// CveMunicipioBien; nothing here keeps the two sets consistent.
        /// </summary>
        private string cveEnt;
        public string CveEnt
        {
            get { return cveEnt; }
            set { cveEnt = value; }
        }
        private string cveMun;
        public string CveMun
        {
            get { return cveMun; }
            set { cveMun = value; }
        }
        private string nomLoc;
        public string NomLoc
        {
            get { return nomLoc; }
            set { nomLoc = value; }
        }
        private string cveLoc;
        public string CveLoc
        {
            get { return cveLoc; }
            set { cveLoc = value; }
        }
        private string cveTipoAsen;
        public string CveTipoAsen
        {
            get { return cveTipoAsen; }
            set { cveTipoAsen = value; }
        }
        private string nombreAsentamiento;
        public string NombreAsentamiento
        {
            get { return nombreAsentamiento; }
            set { nombreAsentamiento = value; }
        }
        private string cveTipoVial;
        public string CveTipoVial
        {
            get { return cveTipoVial; }
            set { cveTipoVial = value; }
        }
        private string nomVial;
        public string NomVial
        {
            get { return nomVial; }
            set { nomVial = value; }
        }
        private string carretera;
        public string Carretera
        {
            get { return carretera; }
            set { carretera = value; }
        }
        private string camino;
        public string Camino
        {
            get { return camino; }
            set { camino = value; }
        }
        private string numExtNum;
        public string NumExtNum
        {
            get { return numExtNum; }
            set { numExtNum = value; }
        }
        private string numExtAlf;
        public string NumExtAlf
        {
            get { return numExtAlf; }
            set { numExtAlf = value; }
        }
        private string numExt2;
        public string NumExt2
        {
            get { return numExt2; }
            set { numExt2 = value; }
        }
        private string numIntNum;
        public string NumIntNum
        {
            get { return numIntNum; }
            set { numIntNum = value; }
        }
        private string numIntAlf;
        public string NumIntAlf
        {
            get { return numIntAlf; }
            set { numIntAlf = value; }
        }
        private string cP;
        public string CP
        {
            get { return cP; }
            set { cP = value; }
        }
        private string cveTipoRef1;
        public string CveTipoRef1
        {
            get { return cveTipoRef1; }
            set { cveTipoRef1 = value; }
        }
        private string nomRef1;
        public string NomRef1
        {
            get { return nomRef1; }
            set { nomRef1 = value; }
        }
        private string cveTipoRef2;
        public string CveTipoRef2
        {
            get { return cveTipoRef2; }
            set { cveTipoRef2 = value; }
        }
        private string nomRef2;
        public string NomRef2
        {
            get { return nomRef2; }
            set { nomRef2 = value; }
        }
        private string cveTipoRef3;
        public string CveTipoRef3
        {
            get { return cveTipoRef3; }
            set { cveTipoRef3 = value; }
        }
        private string nomRef3;
        public string NomRef3
        {
            get { return nomRef3; }
            set { nomRef3 = value; }
        }
        private string descrUbic;
        public string DescrUbic
        {
            get { return descrUbic; }
            set { descrUbic = value; }
        }
        private string apPaterno_Benef;
        public string ApPaterno_Benef
        {
            get { return apPaterno_Benef; }
            set { apPaterno_Benef = value; }
        }
        private string apMaterno_Benef;
        public string ApMaterno_Benef
        {
            get { return apMaterno_Benef; }
            set { apMaterno_Benef = value; }
        }
        private string nombre_Benef;
        public string Nombre_Benef
        {
            get { return nombre_Benef; }
            set { nombre_Benef = value; }
        }
        private string indigena;
        public string Indigena
        {
            get { return indigena; }
            set { indigena = value; }
        }
        private string discapacidad;
        public string Discapacidad
        {
            get { return discapacidad; }
            set { discapacidad = value; }
        }
        private string estadoCivil;
        public string EstadoCivil
        {
            get { return estadoCivil; }
            set { estadoCivil = value; }
        }
        /// <summary>
        /// These five cost columns are dropped from ObtenerListadoSolicitudAgricolaTabla for years
        /// up to 2019, but Guardar writes them and Consultar reads them for every row.
        /// </summary>
        private double primaRiesgo;
        public double PrimaRiesgo
        {
            get { return primaRiesgo; }
            set { primaRiesgo = value; }
        }
        private double gastosAdquisicion;
        public double GastosAdquisicion
        {
            get { return gastosAdquisicion; }
            set { gastosAdquisicion = value; }
        }
        private double gastosOperacionAdmon;
        public double GastosOperacionAdmon
        {
            get { return gastosOperacionAdmon; }
            set { gastosOperacionAdmon = value; }
        }
        private double utilidad;
        public double Utilidad
        {
            get { return utilidad; }
            set { utilidad = value; }
        }
        private double gastosExpedicionPoliza;
        public double GastosExpedicionPoliza
        {
            get { return gastosExpedicionPoliza; }
            set { gastosExpedicionPoliza = value; }
        }
        /// <summary>
        /// Saved and read as an integer; no method in this class changes it.
        /// </summary>
        private int enviado;
        public int Enviado
        {
            get { return enviado; }
            set { enviado = value; }
        }
        //Puntos del predio, se llenan al exportar
        private string coordenadas;
        /// <summary>
        /// Absent from Columnas and Consultar, so Guardar never writes it and objects loaded here
        /// leave it null.
        /// </summary>
        public string Coordenadas
        {
            get { return coordenadas; }
            set { coordenadas = value; }
        }

        /// <summary>
        /// Copies the key into this instance, then looks it up with TOP 1. On a match it returns a
        /// new object built from the row with EstaCargado true, leaving this instance holding only
        /// the key; with no match it returns this with EsNuevo reset to false, so a following
        /// Guardar would UPDATE unless Agregar is called first.
        /// </summary>
        public SolicitudAgricola ObtenerSolicitudAgricola(string _CveFondo, int _MesSolicitud, int _AnioSolicitud, string _CvePoliza, int _CveTipoEndoso, string _CveInciso, string _Ciclo)
        {
            this.CveFondo = _CveFondo;
            this.MesSolicitud = _MesSolicitud;
            this.AnioSolicitud = _AnioSolicitud;
            this.CvePoliza = _CvePoliza;
            this.CveTipoEndoso = _CveTipoEndoso;
            this.CveInciso = _CveInciso;
            this.Ciclo = _Ciclo;
            EsNuevo = false;
            List<SolicitudAgricola> solicitudes = Consultar("SELECT TOP 1 * FROM SUBMAGRICOLA WHERE " + CondicionLlave() + ";");
            if (solicitudes.Count > 0)
            {
                solicitudes[0].EstaCargado = true;
                return solicitudes[0];
            }
            return this;
        }
        /// <summary>
        /// Marks the object for INSERT on the next Guardar; calling ObtenerSolicitudAgricola
        /// afterwards clears EsNuevo again, so Agregar belongs after the lookup.
        /// </summary>
        public void Agregar()
        {
            this.EsNuevo = true;
            this.EstaCargado = true;
        }
        public bool getEstaCargado()
        {
            return EstaCargado;
        }
        /// <summary>
        /// Builds the WHERE text for the seven key fields: text keys go through EscaparTexto inside
        /// single quotes, integers are written bare. Example: fondo F1, month 3, year 2020, policy
        /// P9, endorsement type 1, inciso 01, ciclo PV gives CveFondo='F1' AND MesSolicitud=3 AND
        /// AnioSolicitud=2020 AND CvePoliza='P9' AND CveTipoEndoso=1 AND CveInciso='01' AND
        /// Ciclo='PV'.
        /// </summary>
        private string CondicionLlave()
        {
            return string.Format("CveFondo='{0}' AND MesSolicitud={1} AND AnioSolicitud={2} AND CvePoliza='{3}' AND CveTipoEndoso={4} AND CveInciso='{5}' AND Ciclo='{6}'",
                BasedeDatos.EscaparTexto(this.CveFondo), this.MesSolicitud, this.AnioSolicitud, BasedeDatos.EscaparTexto(this.CvePoliza), this.CveTipoEndoso, BasedeDatos.EscaparTexto(this.CveInciso), BasedeDatos.EscaparTexto(this.Ciclo));
        }
        /// <summary>
        /// Maps each of the 69 column names to the SQL literal for its value: text quoted and
        /// escaped, doubles in invariant culture, dates between # signs, integers through ToString.
        /// The keys also serve as the column list for ObtenerListadoSolicitudAgricolaTabla, so a
        /// column added here appears in the exported table too.
        /// </summary>
        private Dictionary<string, string> Columnas()
        {
            Dictionary<string, string> columnas = new Dictionary<string, string>();
            columnas.Add("CveFondo", "'" + BasedeDatos.EscaparTexto(this.CveFondo) + "'");
            columnas.Add("MesSolicitud", this.MesSolicitud.ToString());
            columnas.Add("AnioSolicitud", this.AnioSolicitud.ToString());
            columnas.Add("CvePoliza", "'" + BasedeDatos.EscaparTexto(this.CvePoliza) + "'");
            columnas.Add("CveEndoso", "'" + BasedeDatos.EscaparTexto(this.CveEndoso) + "'");
            columnas.Add("CveTipoEndoso", this.CveTipoEndoso.ToString());
            columnas.Add("CveInciso", "'" + BasedeDatos.EscaparTexto(this.CveInciso) + "'");
            columnas.Add("Ciclo", "'" + BasedeDatos.EscaparTexto(this.Ciclo) + "'");
            columnas.Add("ApPaterno", "'" + BasedeDatos.EscaparTexto(this.ApPaterno) + "'");
            columnas.Add("ApMaterno", "'" + BasedeDatos.EscaparTexto(this.ApMaterno) + "'");
            columnas.Add("Nombre", "'" + BasedeDatos.EscaparTexto(this.Nombre) + "'");
            columnas.Add("CURP", "'" + BasedeDatos.EscaparTexto(this.CURP) + "'");
            columnas.Add("RFC", "'" + BasedeDatos.EscaparTexto(this.RFC) + "'");
            columnas.Add("CEDULA32D", "'" + BasedeDatos.EscaparTexto(this.Cedula32D) + "'");
            columnas.Add("CURPSI", "'" + BasedeDatos.EscaparTexto(this.CURPSI) + "'");
            columnas.Add("RFCSI", "'" + BasedeDatos.EscaparTexto(this.RFCSI) + "'");
            columnas.Add("CveCultivo", this.CveCultivo.ToString());
            columnas.Add("CveTipoCultivo", this.CveTipoCultivo.ToString());
            columnas.Add("CveEstado", this.CveEstadoBien.ToString());
            columnas.Add("CveMunicipio", this.CveMunicipioBien.ToString());
            columnas.Add("CveTipoSegAgr", this.CveTipoSegAgr.ToString());
            columnas.Add("Riesgos", "'" + BasedeDatos.EscaparTexto(this.Riesgos) + "'");
            // In a custom .NET format, '/' stands for the current culture's date separator, so the
            // literal takes that separator; with '/' a start date of 15 March 2020 becomes
            // #2020/03/15#.
            columnas.Add("VigenciaAsegIni", "#" + this.VigenciaAsegIni.ToString("yyyy/MM/dd") + "#");
            columnas.Add("VigenciaAsegFin", "#" + this.VigenciaAsegFin.ToString("yyyy/MM/dd") + "#");
            columnas.Add("SuperficieAseg", this.SuperficieAseg.ToString(CultureInfo.InvariantCulture));
            columnas.Add("SumaAsegurada", this.SumaAsegurada.ToString(CultureInfo.InvariantCulture));
            columnas.Add("PrimaCAseg", this.PrimaCAseg.ToString(CultureInfo.InvariantCulture));
            columnas.Add("PrimaCGobFed", this.PrimaCGobFed.ToString(CultureInfo.InvariantCulture));
            columnas.Add("TotalCobrado", this.TotalCobrado.ToString(CultureInfo.InvariantCulture));
            columnas.Add("NumPagoIni", this.NumPagoIni.ToString());
            columnas.Add("NumPagoFin", this.NumPagoFin.ToString());
            columnas.Add("FecPago", "#" + this.FecPago.ToString("yyyy/MM/dd") + "#");
            columnas.Add("TipoCambio", this.TipoCambio.ToString(CultureInfo.InvariantCulture));
            columnas.Add("IdPredio", "'" + BasedeDatos.EscaparTexto(this.IdPredio) + "'");
            columnas.Add("CveEnt", "'" + BasedeDatos.EscaparTexto(this.CveEnt) + "'");
            columnas.Add("CveMun", "'" + BasedeDatos.EscaparTexto(this.CveMun) + "'");
            columnas.Add("NomLoc", "'" + BasedeDatos.EscaparTexto(this.NomLoc) + "'");
            columnas.Add("CveLoc", "'" + BasedeDatos.EscaparTexto(this.CveLoc) + "'");
            columnas.Add("CveTipoAsen", "'" + BasedeDatos.EscaparTexto(this.CveTipoAsen) + "'");
            columnas.Add("NombreAsentamiento", "'" + BasedeDatos.EscaparTexto(this.NombreAsentamiento) + "'");
            columnas.Add("CveTipoVial", "'" + BasedeDatos.EscaparTexto(this.CveTipoVial) + "'");
            columnas.Add("NomVial", "'" + BasedeDatos.EscaparTexto(this.NomVial) + "'");
            columnas.Add("Carretera", "'" + BasedeDatos.EscaparTexto(this.Carretera) + "'");
            columnas.Add("Camino", "'" + BasedeDatos.EscaparTexto(this.Camino) + "'");
            columnas.Add("NumExtNum", "'" + BasedeDatos.EscaparTexto(this.NumExtNum) + "'");
            columnas.Add("NumExtAlf", "'" + BasedeDatos.EscaparTexto(this.NumExtAlf) + "'");
            columnas.Add("NumExt2", "'" + BasedeDatos.EscaparTexto(this.NumExt2) + "'");
            columnas.Add("NumIntNum", "'" + BasedeDatos.EscaparTexto(this.NumIntNum) + "'");
            columnas.Add("NumIntAlf", "'" + BasedeDatos.EscaparTexto(this.NumIntAlf) + "'");
            columnas.Add("CP", "'" + BasedeDatos.EscaparTexto(this.CP) + "'");
            columnas.Add("CveTipoRef1", "'" + BasedeDatos.EscaparTexto(this.CveTipoRef1) + "'");
            columnas.Add("NomRef1", "'" + BasedeDatos.EscaparTexto(this.NomRef1) + "'");
            columnas.Add("CveTipoRef2", "'" + BasedeDatos.EscaparTexto(this.CveTipoRef2) + "'");
            columnas.Add("NomRef2", "'" + BasedeDatos.EscaparTexto(this.NomRef2) + "'");
            columnas.Add("CveTipoRef3", "'" + BasedeDatos.EscaparTexto(this.CveTipoRef3) + "'");
            columnas.Add("NomRef3", "'" + BasedeDatos.EscaparTexto(this.NomRef3) + "'");
            columnas.Add("DescrUbic", "'" + BasedeDatos.EscaparTexto(this.DescrUbic) + "'");
            columnas.Add("ApPaterno_Benef", "'" + BasedeDatos.EscaparTexto(this.ApPaterno_Benef) + "'");
            columnas.Add("ApMaterno_Benef", "'" + BasedeDatos.EscaparTexto(this.ApMaterno_Benef) + "'");
            columnas.Add("Nombre_Benef", "'" + BasedeDatos.EscaparTexto(this.Nombre_Benef) + "'");
            columnas.Add("Indigena", "'" + BasedeDatos.EscaparTexto(this.Indigena) + "'");
            columnas.Add("Discapacidad", "'" + BasedeDatos.EscaparTexto(this.Discapacidad) + "'");
            columnas.Add("EstadoCivil", "'" + BasedeDatos.EscaparTexto(this.EstadoCivil) + "'");
            columnas.Add("PrimaRiesgo", this.PrimaRiesgo.ToString(CultureInfo.InvariantCulture));
            columnas.Add("GastosAdquisicion", this.GastosAdquisicion.ToString(CultureInfo.InvariantCulture));
            columnas.Add("GastosOperacionAdmon", this.GastosOperacionAdmon.ToString(CultureInfo.InvariantCulture));
            columnas.Add("Utilidad", this.Utilidad.ToString(CultureInfo.InvariantCulture));
            columnas.Add("GastosExpedicionPoliza", this.GastosExpedicionPoliza.ToString(CultureInfo.InvariantCulture));
            columnas.Add("Enviado", this.Enviado.ToString());
            return columnas;
        }
        public int Guardar()
        {
            Dictionary<string, string> columnas = Columnas();
            string comandoSql;
            if (this.EsNuevo == true)
            {
                // Dictionary.Keys and Values enumerate in matching order, which keeps each column
                // name aligned with its value between the column list and the VALUES list.
                comandoSql = string.Format("INSERT INTO SUBMAGRICOLA ({0}) VALUES ({1});", string.Join(", ", new List<string>(columnas.Keys).ToArray()), string.Join(", ", new List<string>(columnas.Values).ToArray()));
            }
            else
            {
                // The UPDATE sets every column from Columnas, key columns included, and locates
                // the row with CondicionLlave built from the current field values.
                List<string> asignaciones = new List<string>();
                foreach (KeyValuePair<string, string> columna in columnas)
                {
                    asignaciones.Add(columna.Key + "=" + columna.Value);
                }
                comandoSql = "UPDATE SUBMAGRICOLA SET " + string.Join(", ", asignaciones.ToArray()) + " WHERE " + CondicionLlave() + ";";
            }
            int regAfec = BasedeDatos.EjecutarComando(comandoSql);
            // Clearing the flag after the command runs makes a second Guardar on the same object
            // issue an UPDATE instead of another INSERT.
            this.EsNuevo = false;
            // Returns whatever EjecutarComando returns; an UPDATE whose key matches no row is not
            // turned into an INSERT here.
            return regAfec;
        }
        public void Eliminar()
        {
            // Deletes by the current key fields, the same condition Guardar uses for UPDATE.
            BasedeDatos.EjecutarComando("DELETE FROM SUBMAGRICOLA WHERE " + CondicionLlave() + ";");
        }
        public static void BorraTodosRegistros()
        {
            // Empties the whole SUBMAGRICOLA table, with no condition.
            BasedeDatos.EjecutarComando("DELETE FROM SUBMAGRICOLA;");
        }
        public static bool ExistenRegistros()
        {
            // Delegates to ObtenerTotalRegistros, so it shares that method's parsing of the count.
            return ObtenerTotalRegistros() > 0;
        }
        public static bool ExistenRegistros(int _mesSolicitud, int _añoSolicitud)
        {
            // ObtenerValor returns text, so the count is compared with the string "0" rather than
            // parsed.
            return BasedeDatos.ObtenerValor(string.Format("SELECT COUNT(CveFondo) FROM SUBMAGRICOLA WHERE MesSolicitud={0} AND AnioSolicitud={1};", _mesSolicitud, _añoSolicitud)) != "0";
        }
        public static bool EstaRegistrado(string _cveFondo, int _mesSolicitud, int _añoSolicitud, string _poliza, string _tipoEndoso, string _inciso, string _ciclo)
        {
            // A temporary instance reuses CondicionLlave; _tipoEndoso goes through int.Parse,
            // which throws FormatException for non-numeric text such as "A".
            SolicitudAgricola solicitud = new SolicitudAgricola { CveFondo = _cveFondo, MesSolicitud = _mesSolicitud, AnioSolicitud = _añoSolicitud, CvePoliza = _poliza, CveTipoEndoso = int.Parse(_tipoEndoso), CveInciso = _inciso, Ciclo = _ciclo };
            return BasedeDatos.ObtenerValor("SELECT COUNT(CveFondo) FROM SUBMAGRICOLA WHERE " + solicitud.CondicionLlave() + ";") != "0";
        }
        public static List<SolicitudAgricola> ObtenerListadoSolicitudAgricola()
        {
            // Ordered by CvePoliza, the same order as the exported table from
            // ObtenerListadoSolicitudAgricolaTabla.
            return Consultar("SELECT * FROM SUBMAGRICOLA ORDER BY CvePoliza;");
        }
        public static double ObtenerTotalCobradoGobiernoFederal()
        {
            string total = BasedeDatos.ObtenerValor("SELECT Sum(PrimaCGobFed) AS Total FROM SUBMAGRICOLA;");
            // An empty result string maps to 0; otherwise the sum is parsed with the current
            // culture.
            return total == "" ? 0 : double.Parse(total);
        }
        public static int ObtenerTotalRegistros()
        {
            // int.Parse throws if ObtenerValor returns anything other than integer text.
            return int.Parse(BasedeDatos.ObtenerValor("SELECT Count(CveFondo) AS Total FROM SUBMAGRICOLA;"));
        }
        public static DataTable ObtenerListadoSolicitudAgricolaTabla(int pAño)
        {
            // Only the keys of a blank instance's Columnas are used, giving the 69 column names in
            // the order they are added.
            List<string> columnas = new List<string>(new SolicitudAgricola().Columnas().Keys);
            // For 2019 and earlier the five cost columns are removed, so the query selects 64
            // columns; 2020 and later select all 69.
            if (pAño <= 2019)
            {
                columnas.RemoveAll(c => c == "PrimaRiesgo" || c == "GastosAdquisicion" || c == "GastosOperacionAdmon" || c == "Utilidad" || c == "GastosExpedicionPoliza");
            }
            return BasedeDatos.ObtenerTabla("Solicitudes", "SELECT " + string.Join(",", columnas.ToArray()) + " FROM SUBMAGRICOLA ORDER BY CvePoliza;");
        }
        /// <summary>
        /// Maps back every column that Columnas writes, including the renamed CveEstado,
        /// CveMunicipio and CEDULA32D; ints, doubles and dates are parsed with the current culture,
        /// and int.Parse, double.Parse and DateTime.Parse throw on text they cannot read. EsNuevo
        /// and EstaCargado stay false on the objects built here.
        /// </summary>
        private static List<SolicitudAgricola> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new SolicitudAgricola
            {
                CveFondo = registros["CveFondo"].ToString(),
                MesSolicitud = int.Parse(registros["MesSolicitud"].ToString()),
                AnioSolicitud = int.Parse(registros["AnioSolicitud"].ToString()),
                CvePoliza = registros["CvePoliza"].ToString(),
                CveEndoso = registros["CveEndoso"].ToString(),
                CveTipoEndoso = int.Parse(registros["CveTipoEndoso"].ToString()),
                CveInciso = registros["CveInciso"].ToString(),
                Ciclo = registros["Ciclo"].ToString(),
                ApPaterno = registros["ApPaterno"].ToString(),
                ApMaterno = registros["ApMaterno"].ToString(),
                Nombre = registros["Nombre"].ToString(),
                CURP = registros["CURP"].ToString(),
                RFC = registros["RFC"].ToString(),
                Cedula32D = registros["CEDULA32D"].ToString(),
                CURPSI = registros["CURPSI"].ToString(),
                RFCSI = registros["RFCSI"].ToString(),
                CveCultivo = int.Parse(registros["CveCultivo"].ToString()),
                CveTipoCultivo = int.Parse(registros["CveTipoCultivo"].ToString()),
                CveEstadoBien = int.Parse(registros["CveEstado"].ToString()),
                CveMunicipioBien = int.Parse(registros["CveMunicipio"].ToString()),
                CveTipoSegAgr = int.Parse(registros["CveTipoSegAgr"].ToString()),
                Riesgos = registros["Riesgos"].ToString(),
                VigenciaAsegIni = DateTime.Parse(registros["VigenciaAsegIni"].ToString()),
                VigenciaAsegFin = DateTime.Parse(registros["VigenciaAsegFin"].ToString()),
                SuperficieAseg = double.Parse(registros["SuperficieAseg"].ToString()),
                SumaAsegurada = double.Parse(registros["SumaAsegurada"].ToString()),
                PrimaCAseg = double.Parse(registros["PrimaCAseg"].ToString()),
                PrimaCGobFed = double.Parse(registros["PrimaCGobFed"].ToString()),
                TotalCobrado = double.Parse(registros["TotalCobrado"].ToString()),
                NumPagoIni = int.Parse(registros["NumPagoIni"].ToString()),
                NumPagoFin = int.Parse(registros["NumPagoFin"].ToString()),
                FecPago = DateTime.Parse(registros["FecPago"].ToString()),
                TipoCambio = double.Parse(registros["TipoCambio"].ToString()),
                IdPredio = registros["IdPredio"].ToString(),
                CveEnt = registros["CveEnt"].ToString(),
                CveMun = registros["CveMun"].ToString(),
                NomLoc = registros["NomLoc"].ToString(),
                CveLoc = registros["CveLoc"].ToString(),
                CveTipoAsen = registros["CveTipoAsen"].ToString(),
                NombreAsentamiento = registros["NombreAsentamiento"].ToString(),
                CveTipoVial = registros["CveTipoVial"].ToString(),
                NomVial = registros["NomVial"].ToString(),
                Carretera = registros["Carretera"].ToString(),
                Camino = registros["Camino"].ToString(),
                NumExtNum = registros["NumExtNum"].ToString(),
                NumExtAlf = registros["NumExtAlf"].ToString(),
                NumExt2 = registros["NumExt2"].ToString(),
                NumIntNum = registros["NumIntNum"].ToString(),
                NumIntAlf = registros["NumIntAlf"].ToString(),
                CP = registros["CP"].ToString(),
                CveTipoRef1 = registros["CveTipoRef1"].ToString(),
                NomRef1 = registros["NomRef1"].ToString(),
                CveTipoRef2 = registros["CveTipoRef2"].ToString(),
                NomRef2 = registros["NomRef2"].ToString(),
                CveTipoRef3 = registros["CveTipoRef3"].ToString(),
                NomRef3 = registros["NomRef3"].ToString(),
                DescrUbic = registros["DescrUbic"].ToString(),
                ApPaterno_Benef = registros["ApPaterno_Benef"].ToString(),
                ApMaterno_Benef = registros["ApMaterno_Benef"].ToString(),
                Nombre_Benef = registros["Nombre_Benef"].ToString(),
                Indigena = registros["Indigena"].ToString(),
                Discapacidad = registros["Discapacidad"].ToString(),
                EstadoCivil = registros["EstadoCivil"].ToString(),
                PrimaRiesgo = double.Parse(registros["PrimaRiesgo"].ToString()),
                GastosAdquisicion = double.Parse(registros["GastosAdquisicion"].ToString()),
                GastosOperacionAdmon = double.Parse(registros["GastosOperacionAdmon"].ToString()),
                Utilidad = double.Parse(registros["Utilidad"].ToString()),
                GastosExpedicionPoliza = double.Parse(registros["GastosExpedicionPoliza"].ToString()),
                Enviado = int.Parse(registros["Enviado"].ToString()),
            });
        }
    }
}
