/*
 * Maps one row of the SUBMGANADERO table to an object and runs that table's SQL through
 * BasedeDatos over OleDb. A row holds fund, policy, endorsement and item keys, the insured person
 * and a beneficiary, livestock counts, premium and cost amounts, payment data and a detailed
 * address. An instance is either loaded from its seven key values by ObtenerSolicitudGanadero,
 * which calls CargaDatos, or marked new by Agregar; Guardar then reads the EsNuevo flag to choose
 * between an INSERT and an UPDATE. Static members list, count, sum, check and delete rows without
 * needing an instance. Every statement is built by string.Format, with text values passed through
 * EscaparTexto and quoted, and most methods create their own BasedeDatos and call CerrarConexion
 * when done.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Globalization;
using Formato.General;

namespace Formato.Modelo.Clases
{
    /// <summary>
    /// Keeps every column of a SUBMGANADERO row in a private field behind a plain get/set property
    /// with no validation, so whatever a caller assigns reaches the SQL text as set. Two private
    /// flags, EsNuevo and EstaCargado, record how the instance came to be and decide whether
    /// CargaDatos queries and whether Guardar inserts or updates.
    /// </summary>
    public class SolicitudGanadero
    {
        /// <summary>
        /// Set by Agregar and not cleared by Guardar; Guardar runs an INSERT while it is true and
        /// an UPDATE otherwise. ObtenerSolicitudGanadero clears it before loading, and CargaDatos
        /// only queries when both this flag and EstaCargado are false.
        /// </summary>
        private bool EsNuevo = false;
        /// <summary>
        /// True once CargaDatos has filled the fields from a matching row, or once Agregar has been
        /// called. While it is true CargaDatos skips its query, so calling ObtenerSolicitudGanadero
        /// a second time on the same instance does not reload from the table. Exposed to callers
        /// through getEstaCargado.
        /// </summary>
        private bool EstaCargado = false;

        //Datos generales
        private string cveFondo;
        /// <summary>
        /// First of the seven values that together select a row: CveFondo, MesSolicitud,
        /// AnioSolicitud, CvePoliza, CveTipoEndoso, CveInciso and anioContrata are matched in
        /// CargaDatos, Eliminar, EstaRegistrado and the WHERE clause of the UPDATE in Guardar.
        /// </summary>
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
        private int añoSolicitud;
        /// <summary>
        /// Backed by the field añoSolicitud and mapped to the AnioSolicitud column; part of the row
        /// key.
        /// </summary>
        public int AnioSolicitud
        {
            get { return añoSolicitud; }
            set { añoSolicitud = value; }
        }
        private string cvePoliza;
        public string CvePoliza
        {
            get { return cvePoliza; }
            set { cvePoliza = value; }
        }
        private string cveEndoso;
        /// <summary>
        /// Read and written by both Guardar statements but, unlike CveTipoEndoso, not one of the
        /// values used to find a row, so an UPDATE can change it freely.
        /// </summary>
        public string CveEndoso
        {
            get { return cveEndoso; }
            set { cveEndoso = value; }
        }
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

        //Datos del asegurado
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
        private string curp;
        public string CURP
        {
            get { return curp; }
            set { curp = value; }
        }
        private string rfc;
        public string RFC
        {
            get { return rfc; }
            set { rfc = value; }
        }
        private string cedula32d;
        /// <summary>
        /// Mapped to the column CEDULA32D in CargaDatos and both Guardar statements.
        /// </summary>
        public string Cedula32D
        {
            get { return cedula32d; }
            set { cedula32d = value; }
        }
        private string curpSI;
        public string CURPSI
        {
            get { return curpSI; }
            set { curpSI = value; }
        }
        private string rfcSI;
        public string RFCSI
        {
            get { return rfcSI; }
            set { rfcSI = value; }
        }

        //Datos del bien
        private int cveEspecie;
        public int CveEspecie
        {
            get { return cveEspecie; }
            set { cveEspecie = value; }
        }
        private int cveFuncion;
        public int CveFuncion
        {
            get { return cveFuncion; }
            set { cveFuncion = value; }
        }
        private int cveEstadoAseg;
        /// <summary>
        /// Read from and written to the column CveEstado rather than a column of this name;
        /// CveMunicipioAseg likewise maps to CveMunicipio. Both loaders and both Guardar statements
        /// keep this mapping.
        /// </summary>
        public int CveEstadoAseg
        {
            get { return cveEstadoAseg; }
            set { cveEstadoAseg = value; }
        }
        private int cveMunicipioAseg;
        public int CveMunicipioAseg
        {
            get { return cveMunicipioAseg; }
            set { cveMunicipioAseg = value; }
        }
        private int cveTipoSegGan;
        public int CveTipoSegGan
        {
            get { return cveTipoSegGan; }
            set { cveTipoSegGan = value; }
        }
        private string riesgos;
        public string Riesgos
        {
            get { return riesgos; }
            set { riesgos = value; }
        }
        private int anioContratacion;
        /// <summary>
        /// Part of the row key. The INSERT in Guardar writes this value, while the UPDATE uses it
        /// only in its WHERE clause and writes anioContrataModificado into the anioContrata column
        /// instead.
        /// </summary>
        public int anioContrata
        {
            get { return anioContratacion; }
            set { anioContratacion = value; }
        }
        private DateTime vigenciaASegIni;
        /// <summary>
        /// VigenciaASegIni, VigenciaASegFin and FecPago are saved through ToString("yyyy/MM/dd")
        /// inside # date literals, so any time of day is dropped when the row is written.
        /// </summary>
        public DateTime VigenciaASegIni
        {
            get { return vigenciaASegIni; }
            set { vigenciaASegIni = value; }
        }
        private DateTime vigenciaASegFin;
        public DateTime VigenciaASegFin
        {
            get { return vigenciaASegFin; }
            set { vigenciaASegFin = value; }
        }
        private double cabezasAseg;
        public double CabezasAseg
        {
            get { return cabezasAseg; }
            set { cabezasAseg = value; }
        }
        private double unidadesAseg;
        public double UnidadesAseg
        {
            get { return unidadesAseg; }
            set { unidadesAseg = value; }
        }
        private double sumaAsegurada;
        public double SumaAsegurada
        {
            get { return sumaAsegurada; }
            set { sumaAsegurada = value; }
        }
        private double primaEAseg;
        public double PrimaEAseg
        {
            get { return primaEAseg; }
            set { primaEAseg = value; }
        }
        private double primaEGobFed;
        public double PrimaEGobFed
        {
            get { return primaEGobFed; }
            set { primaEGobFed = value; }
        }
        private double totalEmitido;
        public double TotalEmitido
        {
            get { return totalEmitido; }
            set { totalEmitido = value; }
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
        private string cveEnt;
        /// <summary>
        /// Text column CveEnt, stored separately from the integer CveEstadoAseg; this class reads
        /// and writes both but never derives one from the other.
        /// </summary>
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
        private string nombreTipoAsen;
        /// <summary>
        /// Not a table column: CargaDatos fills it through TipoAsentamiento from CveTipoAsen, and
        /// neither Guardar statement writes it. Objects built by ObtenerListadoSolicitudGanadero
        /// leave it null.
        /// </summary>
        public string NombreTipoAsen
        {
            get { return nombreTipoAsen; }
            set { nombreTipoAsen = value; }
        }
        private string nomAsen;
        public string NomAsen
        {
            get { return nomAsen; }
            set { nomAsen = value; }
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

        //registros agregados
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
        private string discapacidad;
        public string Discapacidad
        {
            get { return discapacidad; }
            set { discapacidad = value; }
        }
        private string indigena;
        public string Indigena
        {
            get { return indigena; }
            set { indigena = value; }
        }
        private string estadoCivil;
        public string EstadoCivil
        {
            get { return estadoCivil; }
            set { estadoCivil = value; }
        }

        private double primaRiesgo;
        /// <summary>
        /// This amount and the four after it are read by both loaders and written by both Guardar
        /// statements, but ObtenerListadoSolicitudGanaderoTabla selects them only when its year
        /// argument is 2020 or later.
        /// </summary>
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
        private int enviado;
        /// <summary>
        /// Integer column read by both loaders and written by both Guardar statements; the UPDATE
        /// places it at {55}, after DescrUbic.
        /// </summary>
        public int Enviado
        {
            get { return enviado; }
            set { enviado = value; }
        }
        private int anioContratacionModificado;
        /// <summary>
        /// Only used as the new value of the anioContrata column in the UPDATE built by Guardar.
        /// Neither loader sets it, so before updating a row a caller must set it, to the current
        /// anioContrata to keep the year, or the column is written with the default 0.
        /// </summary>
        public int anioContrataModificado
        {
            get { return anioContratacionModificado; }
            set { anioContratacionModificado = value; }
        }

        /// <summary>
        /// Sets the seven key fields, clears EsNuevo and loads the matching row through CargaDatos,
        /// then returns this same instance whether or not a row was found. Callers tell the two
        /// outcomes apart through getEstaCargado, which is true only when a row matched or Agregar
        /// had already been called. When no row matches, the non-key properties keep whatever
        /// values they had, null or zero on a fresh instance.
        /// </summary>
        public SolicitudGanadero ObtenerSolicitudGanadero(string _CveFondo, int _MesSolicitud, int _AnioSolicitud, string _CvePoliza,int _CveTipoEndoso,string _CveInciso,int _anioContrata)
        {
            this.CveFondo = _CveFondo;
            this.MesSolicitud = _MesSolicitud;
            this.AnioSolicitud = _AnioSolicitud;
            this.CvePoliza = _CvePoliza;
            this.CveTipoEndoso = _CveTipoEndoso;
            this.CveInciso = _CveInciso;
            this.anioContrata = _anioContrata;
            // Cleared so a loaded instance takes the UPDATE path in Guardar. EstaCargado is not
            // reset here, so if it is already true the load in CargaDatos is skipped and the
            // fields are not refreshed.
            EsNuevo = false;
            CargaDatos();
            return this;
        }
        /// <summary>
        /// Marks the instance as a new row: Guardar will INSERT it, and because EstaCargado is also
        /// set, a later ObtenerSolicitudGanadero call on this instance will not query the table.
        /// Property values only matter as they stand when Guardar runs, so they can be assigned
        /// before or after this call.
        /// </summary>
        public void Agregar()
        {
            this.EsNuevo = true;
            this.EstaCargado = true;
        }
        /// <summary>
        /// Fills the fields from the first SUBMGANADERO row whose seven key columns equal the
        /// current key fields, and only queries when neither flag is set. Any exception, including
        /// a failed parse, is passed to ControlExcepciones.Error and not rethrown, and the
        /// connection is closed in finally on both paths.
        /// </summary>
        private void CargaDatos()
        {
            BasedeDatos objConexion = new BasedeDatos();
            try
            {
                if (this.EstaCargado == false && this.EsNuevo == false)
                {
                    // TOP 1 means that if several rows share the seven key values, only one of
                    // them is loaded. Only the text keys go through EscaparTexto and quotes; the
                    // integer keys are written directly.
                    string comandoSql = string.Format("SELECT TOP 1 * FROM SUBMGANADERO WHERE CveFondo='{0}' AND MesSolicitud={1} AND AnioSolicitud={2} AND CvePoliza='{3}' AND CveTipoEndoso={4} AND CveInciso='{5}' AND anioContrata={6};",EscaparTexto(this.CveFondo),this.MesSolicitud,this.AnioSolicitud,EscaparTexto(this.CvePoliza),this.CveTipoEndoso,EscaparTexto(this.CveInciso),this.anioContrata);
                    OleDbDataReader registros = objConexion.GetReader(comandoSql);
                    // No matching row: nothing below runs and EstaCargado stays false, which is
                    // how getEstaCargado reports a miss to the caller of ObtenerSolicitudGanadero.
                    if (registros.HasRows == true)
                    {
                        registros.Read();
                        this.CveFondo = registros["CveFondo"].ToString();
                        // Numeric and date columns are converted by parsing their ToString text. A
                        // NULL column arrives as DBNull, whose text is empty, so int.Parse,
                        // double.Parse or DateTime.Parse throws; the catch then logs it,
                        // properties assigned before that point keep their new values and
                        // EstaCargado stays false.
                        this.MesSolicitud = int.Parse(registros["MesSolicitud"].ToString());
                        this.AnioSolicitud = int.Parse(registros["AnioSolicitud"].ToString());
                        this.CvePoliza = registros["CvePoliza"].ToString();
                        this.CveEndoso = registros["CveEndoso"].ToString();
                        this.CveTipoEndoso = int.Parse(registros["CveTipoEndoso"].ToString());
                        this.CveInciso = registros["CveInciso"].ToString();
                        this.ApPaterno = registros["ApPaterno"].ToString();
                        this.ApMaterno = registros["ApMaterno"].ToString();
                        this.Nombre = registros["Nombre"].ToString();
                        this.CURP = registros["CURP"].ToString();
                        this.RFC = registros["RFC"].ToString();
                        this.CURPSI = registros["CURPSI"].ToString();
                        this.RFCSI = registros["RFCSI"].ToString();
                        this.Cedula32D = registros["CEDULA32D"].ToString();
                        this.CveEspecie = int.Parse(registros["CveEspecie"].ToString());
                        this.CveFuncion = int.Parse(registros["CveFuncion"].ToString());
                        // The columns CveEstado and CveMunicipio feed the properties CveEstadoAseg
                        // and CveMunicipioAseg.
                        this.CveEstadoAseg = int.Parse(registros["CveEstado"].ToString());
                        this.CveMunicipioAseg = int.Parse(registros["CveMunicipio"].ToString());
                        this.CveTipoSegGan = int.Parse(registros["CveTipoSegGan"].ToString());
                        this.Riesgos = registros["Riesgos"].ToString();
                        this.anioContrata = int.Parse(registros["anioContrata"].ToString());
                        // DateTime.Parse and double.Parse use the current culture, the same
                        // culture ToString used to render the column value, so the text is read
                        // back in the format it was written in.
                        this.VigenciaASegIni = DateTime.Parse(registros["VigenciaASegIni"].ToString());
                        this.VigenciaASegFin = DateTime.Parse(registros["VigenciaASegFin"].ToString());
                        this.CabezasAseg = double.Parse(registros["CabezasAseg"].ToString());
                        this.UnidadesAseg = double.Parse(registros["UnidadesAseg"].ToString());
                        this.SumaAsegurada = double.Parse(registros["SumaAsegurada"].ToString());
                        this.PrimaEAseg = double.Parse(registros["PrimaEAseg"].ToString());
                        this.PrimaEGobFed = double.Parse(registros["PrimaEGobFed"].ToString());
                        this.TotalEmitido = double.Parse(registros["TotalEmitido"].ToString());
                        this.PrimaCAseg = double.Parse(registros["PrimaCAseg"].ToString());
                        this.PrimaCGobFed = double.Parse(registros["PrimaCGobFed"].ToString());
                        this.TotalCobrado = double.Parse(registros["TotalCobrado"].ToString());
                        this.NumPagoIni = int.Parse(registros["NumPagoIni"].ToString());
                        this.NumPagoFin = int.Parse(registros["NumPagoFin"].ToString());
                        this.FecPago = DateTime.Parse(registros["FecPago"].ToString());
                        this.TipoCambio = double.Parse(registros["TipoCambio"].ToString());
                        this.CveEnt = registros["CveEnt"].ToString();
                        this.CveMun = registros["CveMun"].ToString();
                        this.NomLoc = registros["NomLoc"].ToString();
                        this.CveLoc = registros["CveLoc"].ToString();
                        this.CveTipoAsen = registros["CveTipoAsen"].ToString();
                        // The only field not taken directly from the row: a name is looked up
                        // through TipoAsentamiento from the CveTipoAsen value just assigned, so
                        // this line must stay after that assignment.
                        this.NombreTipoAsen = new TipoAsentamiento().ObtenerTipoAsentamiento(this.CveTipoAsen).NomTipoAsentamiento;
                        this.NomAsen = registros["NomAsen"].ToString();
                        this.CveTipoVial = registros["CveTipoVial"].ToString();
                        this.NomVial = registros["NomVial"].ToString();
                        this.Carretera = registros["Carretera"].ToString();
                        this.Camino = registros["Camino"].ToString();
                        this.NumExtNum = registros["NumExtNum"].ToString();
                        this.NumExtAlf = registros["NumExtAlf"].ToString();
                        this.NumExt2 = registros["NumExt2"].ToString();
                        this.NumIntNum = registros["NumIntNum"].ToString();
                        this.NumIntAlf = registros["NumIntAlf"].ToString();
                        this.CP = registros["CP"].ToString();
                        this.CveTipoRef1 = registros["CveTipoRef1"].ToString();
                        this.NomRef1 = registros["NomRef1"].ToString();
                        this.CveTipoRef2 = registros["CveTipoRef2"].ToString();
                        this.NomRef2 = registros["NomRef2"].ToString();
                        this.CveTipoRef3 = registros["CveTipoRef3"].ToString();
                        this.NomRef3 = registros["NomRef3"].ToString();
                        this.DescrUbic = registros["DescrUbic"].ToString();
                        this.ApPaterno_Benef = registros["ApPaterno_Benef"].ToString();
                        this.ApMaterno_Benef = registros["ApMaterno_Benef"].ToString();
                        this.Nombre_Benef = registros["Nombre_Benef"].ToString();
                        this.Indigena = registros["Indigena"].ToString();
                        this.Discapacidad = registros["Discapacidad"].ToString();
                        this.EstadoCivil = registros["EstadoCivil"].ToString();
                        this.PrimaRiesgo = double.Parse(registros["PrimaRiesgo"].ToString());
                        this.GastosAdquisicion = double.Parse(registros["GastosAdquisicion"].ToString());
                        this.GastosOperacionAdmon = double.Parse(registros["GastosOperacionAdmon"].ToString());
                        this.Utilidad = double.Parse(registros["Utilidad"].ToString());
                        this.GastosExpedicionPoliza = double.Parse(registros["GastosExpedicionPoliza"].ToString());
                        this.Enviado = int.Parse(registros["Enviado"].ToString());
                        // Set only after every column has been assigned, so a failure partway
                        // through leaves it false.
                        this.EstaCargado = true;
                        this.EsNuevo = false;
                    }
                }
            }
            catch (Exception erro)
            {
                // Logged with an empty context string; the caller receives no exception and can
                // only check getEstaCargado.
                ControlExcepciones.Error("", erro.Message);
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }
        /// <summary>
        /// Writes the instance to SUBMGANADERO: an INSERT of every stored column when EsNuevo is
        /// true, otherwise an UPDATE of the row matching the seven key fields. It returns what
        /// BasedeDatos.Insert or Update returns, or 0 when an exception occurs, since the error is
        /// logged and not rethrown. EsNuevo is left unchanged after an INSERT, so saving the same
        /// instance again takes the INSERT branch again.
        /// </summary>
        public int Guardar()
        {
            // Stays 0 if building or running either statement throws.
            int regAfec = 0;
            string comandoSql = "";
            BasedeDatos objConexion = new BasedeDatos();
            try
            {
                if (this.EsNuevo == true)
                {
                    // The invariant culture renders doubles with a dot: 1234.5 stays 1234.5,
                    // whereas a culture with a comma separator would give 1234,5 and split it into
                    // two values in the VALUES list. Text arguments are escaped and quoted,
                    // numeric ones unquoted, and the three dates are pre-formatted and wrapped in
                    // # as date literals. The 72 placeholders, {0} to {71}, must stay in the same
                    // order as both the column list and the argument list.
                    comandoSql = string.Format(CultureInfo.InvariantCulture, @"INSERT INTO SUBMGANADERO
                                        (CveFondo, MesSolicitud, AnioSolicitud, CvePoliza, CveEndoso,
                                         CveTipoEndoso, CveInciso, ApPaterno, ApMaterno,
                                         Nombre, CURP, RFC, CURPSI,
                                         RFCSI, CEDULA32D, CveEspecie,CveFuncion,
                                         CveEstado, CveMunicipio, CveTipoSegGan, Riesgos, 
                                         anioContrata, VigenciaASegIni, VigenciaASegFin, CabezasAseg, 
                                         UnidadesAseg, SumaAsegurada, PrimaEAseg, PrimaEGobFed, 
                                         TotalEmitido, PrimaCAseg, PrimaCGobFed, TotalCobrado, 
                                         NumPagoIni, NumPagoFin, FecPago, TipoCambio, 
                                         CveEnt, CveMun, NomLoc, CveLoc, 
                                         CveTipoAsen, NomAsen, CveTipoVial, 
                                         NomVial, Carretera, Camino, NumExtNum, 
                                         NumExtAlf, NumExt2, NumIntNum, NumIntAlf, 
                                         CP, CveTipoRef1, NomRef1, CveTipoRef2, 
                                         NomRef2, CveTipoRef3, NomRef3, DescrUbic, 
                                         ApPaterno_Benef,ApMaterno_Benef,Nombre_Benef,
                                         Indigena, Discapacidad, EstadoCivil,
                                         PrimaRiesgo, GastosAdquisicion, GastosOperacionAdmon,
                                         Utilidad,GastosExpedicionPoliza,
                                         Enviado)
                                         VALUES('{0}', {1}, {2}, '{3}', '{4}', 
                                         {5}, '{6}', '{7}', '{8}', 
                                         '{9}', '{10}', '{11}', '{12}',  
                                         '{13}', '{14}', {15}, {16},  
                                         {17}, {18}, {19}, '{20}',  
                                         {21}, #{22}#, #{23}#, {24}, 
                                         {25}, {26}, {27}, {28}, 
                                         {29}, {30}, {31}, {32},  
                                         {33}, {34}, #{35}#, {36},  
                                         '{37}', '{38}', '{39}', '{40}',  
                                         '{41}', '{42}', '{43}',   
                                         '{44}', '{45}', '{46}', '{47}', 
                                         '{48}', '{49}', '{50}', '{51}', 
                                         '{52}', '{53}', '{54}', '{55}', 
                                         '{56}', '{57}', '{58}', '{59}', 
                                         '{60}', '{61}', '{62}', '{63}', '{64}', '{65}',
                                         '{66}', '{67}', '{68}', '{69}', '{70}', {71});",
                    EscaparTexto(this.cveFondo), this.mesSolicitud, this.añoSolicitud, EscaparTexto(this.cvePoliza), EscaparTexto(this.cveEndoso),
                    this.cveTipoEndoso, EscaparTexto(this.cveInciso), EscaparTexto(this.ApPaterno), EscaparTexto(this.ApMaterno),
                    EscaparTexto(this.Nombre), EscaparTexto(this.CURP), EscaparTexto(this.RFC), EscaparTexto(this.CURPSI),
                    EscaparTexto(this.RFCSI), EscaparTexto(this.Cedula32D), this.cveEspecie, this.cveFuncion,
                    this.cveEstadoAseg, this.cveMunicipioAseg, this.cveTipoSegGan, EscaparTexto(this.riesgos),
                    this.anioContrata, this.VigenciaASegIni.ToString("yyyy/MM/dd"), this.VigenciaASegFin.ToString("yyyy/MM/dd"), this.cabezasAseg, 
                    this.unidadesAseg, this.SumaAsegurada, this.primaEAseg, this.primaEGobFed, 
                    this.totalEmitido, this.primaCAseg, this.primaCGobFed, this.totalCobrado, 
                    this.numPagoIni, this.numPagoFin, this.FecPago.ToString("yyyy/MM/dd"), this.tipoCambio, 
                    EscaparTexto(this.cveEnt), EscaparTexto(this.cveMun), EscaparTexto(this.NomLoc), EscaparTexto(this.CveLoc), 
                    EscaparTexto(this.cveTipoAsen), EscaparTexto(this.nomAsen), EscaparTexto(this.cveTipoVial), 
                    EscaparTexto(this.nomVial), EscaparTexto(this.carretera), EscaparTexto(this.camino), EscaparTexto(this.numExtNum), 
                    EscaparTexto(this.numExtAlf), EscaparTexto(this.numExt2), EscaparTexto(this.numIntNum), EscaparTexto(this.numIntAlf), 
                    EscaparTexto(this.cP), EscaparTexto(this.cveTipoRef1), EscaparTexto(this.nomRef1), EscaparTexto(this.cveTipoRef2), 
                    EscaparTexto(this.nomRef2), EscaparTexto(this.cveTipoRef3), EscaparTexto(this.nomRef3), EscaparTexto(this.descrUbic),
                    EscaparTexto(this.apPaterno_Benef), EscaparTexto(this.apMaterno_Benef), EscaparTexto(this.nombre_Benef), 
                    EscaparTexto(this.indigena), EscaparTexto(this.discapacidad), EscaparTexto(this.EstadoCivil),
                    this.primaRiesgo, this.gastosAdquisicion, this.gastosOperacionAdmon,
                    this.utilidad,this.gastosExpedicionPoliza,
                    this.enviado);
                    // The value Insert returns becomes the method result.
                    regAfec = objConexion.Insert(comandoSql);
                }
                else
                {
                    // The placeholders here are not in column order: {0} to {60} are the new
                    // column values, {61} to {67} are the WHERE key values and {68} to {78} are
                    // the beneficiary, personal and cost columns, matching the argument order
                    // below. Because SET and WHERE take the same six key fields other than the
                    // contract year, those six columns keep their values; anioContrata alone can
                    // change, through anioContrataModificado. CURPSI, RFCSI, CEDULA32D and
                    // CveEstado appear late in the list, at {57} to {60}.
                    comandoSql = @"UPDATE SUBMGANADERO SET 
                                           CveFondo='{0}', MesSolicitud={1}, AnioSolicitud={2}, CvePoliza='{3}', CveEndoso='{4}',
                                           CveTipoEndoso={5}, CveInciso='{6}', ApPaterno='{7}', ApMaterno='{8}', Nombre='{9}', 
                                           CURP='{10}', RFC='{11}', CveEspecie={12}, CveMunicipio={13}, CveTipoSegGan={14}, 
                                           Riesgos='{15}', anioContrata={16}, VigenciaASegIni=#{17}#, VigenciaASegFin=#{18}#, CabezasAseg={19}, 
                                           UnidadesAseg={20}, SumaAsegurada={21}, PrimaEAseg={22}, PrimaEGobFed={23}, TotalEmitido={24},
                                           PrimaCAseg={25}, PrimaCGobFed={26}, TotalCobrado={27}, NumPagoIni={28}, NumPagoFin={29}, 
                                           FecPago=#{30}#, TipoCambio={31}, CveEnt='{32}', CveMun='{33}', NomLoc='{34}', 
                                           CveLoc='{35}', CveTipoAsen='{36}', NomAsen='{37}', CveTipoVial='{38}', NomVial='{39}', 
                                           Carretera='{40}', Camino='{41}', NumExtNum='{42}', NumExtAlf='{43}', NumExt2='{44}', 
                                           NumIntNum='{45}', NumIntAlf='{46}', CP='{47}', CveTipoRef1='{48}', NomRef1='{49}', 
                                           CveTipoRef2='{50}', NomRef2='{51}', CveTipoRef3='{52}', NomRef3='{53}', DescrUbic='{54}', 
                                           Enviado={55}, CveFuncion={56}, CURPSI='{57}', RFCSI='{58}', CEDULA32D='{59}', CveEstado={60},
                                           ApPaterno_Benef='{68}', ApMaterno_Benef='{69}', Nombre_Benef='{70}', 
                                           Indigena='{71}', Discapacidad='{72}', EstadoCivil='{73}',
                                           PrimaRiesgo='{74}', GastosAdquisicion='{75}', GastosOperacionAdmon='{76}',
                                           Utilidad='{77}', GastosExpedicionPoliza='{78}' 
                                           WHERE 
                                           CveFondo='{61}' AND MesSolicitud={62} AND AnioSolicitud={63} AND CvePoliza='{64}' AND CveTipoEndoso={65} AND CveInciso='{66}' AND anioContrata={67};";
                    // Formatted with the invariant culture for the same dot decimal separator as
                    // the INSERT. Example: with anioContrata 2020 and anioContrataModificado 2021,
                    // the row found by anioContrata=2020 is rewritten with anioContrata=2021, and
                    // a later load must use 2021 to find it.
                    comandoSql = string.Format(CultureInfo.InvariantCulture, comandoSql, 
                                         EscaparTexto(this.cveFondo), this.mesSolicitud, this.añoSolicitud, EscaparTexto(this.cvePoliza), EscaparTexto(this.cveEndoso),
                                         this.cveTipoEndoso, EscaparTexto(this.cveInciso), EscaparTexto(this.ApPaterno), EscaparTexto(this.ApMaterno), EscaparTexto(this.Nombre),
                                         EscaparTexto(this.CURP), EscaparTexto(this.RFC), this.cveEspecie, this.cveMunicipioAseg, this.cveTipoSegGan,
                                         EscaparTexto(this.riesgos), this.anioContrataModificado, this.VigenciaASegIni.ToString("yyyy/MM/dd"), this.VigenciaASegFin.ToString("yyyy/MM/dd"), this.cabezasAseg, 
                                         this.unidadesAseg, this.SumaAsegurada, this.primaEAseg, this.primaEGobFed, this.totalEmitido,
                                         this.primaCAseg, this.primaCGobFed, this.totalCobrado, this.numPagoIni, this.numPagoFin, 
                                         this.FecPago.ToString("yyyy/MM/dd"), this.tipoCambio, EscaparTexto(this.cveEnt), EscaparTexto(this.cveMun), EscaparTexto(this.NomLoc), 
                                         EscaparTexto(this.CveLoc), EscaparTexto(this.cveTipoAsen), EscaparTexto(this.nomAsen), EscaparTexto(this.cveTipoVial), EscaparTexto(this.nomVial), 
                                         EscaparTexto(this.carretera), EscaparTexto(this.camino), EscaparTexto(this.numExtNum), EscaparTexto(this.numExtAlf), EscaparTexto(this.numExt2), 
                                         EscaparTexto(this.numIntNum), EscaparTexto(this.numIntAlf), EscaparTexto(this.cP), EscaparTexto(this.cveTipoRef1), EscaparTexto(this.nomRef1), 
                                         EscaparTexto(this.cveTipoRef2), EscaparTexto(this.nomRef2), EscaparTexto(this.cveTipoRef3), EscaparTexto(this.nomRef3), EscaparTexto(this.descrUbic), 
                                         this.enviado, this.cveFuncion, EscaparTexto(this.CURPSI), EscaparTexto(this.RFCSI), EscaparTexto(this.Cedula32D), this.cveEstadoAseg,
                                         EscaparTexto(this.cveFondo),this.mesSolicitud,this.añoSolicitud,EscaparTexto(this.cvePoliza),this.cveTipoEndoso,EscaparTexto(this.cveInciso),this.anioContrata,
                                         EscaparTexto(this.apPaterno_Benef), EscaparTexto(this.apMaterno_Benef), EscaparTexto(this.nombre_Benef),
                                         EscaparTexto(this.indigena),EscaparTexto(this.discapacidad),EscaparTexto(this.EstadoCivil),
                                         this.primaRiesgo, this.gastosAdquisicion, this.gastosOperacionAdmon, 
                                         this.utilidad, this.gastosExpedicionPoliza
                                        );
                    // The value Update returns becomes the method result.
                    regAfec = objConexion.Update(comandoSql);
                }
            }
            catch (Exception erro)
            {
                // Logged under an empty context and not rethrown, so regAfec keeps 0 for the
                // caller.
                ControlExcepciones.Error("", erro.Message);
            }
            finally
            {
                objConexion.CerrarConexion();
            }
            return regAfec;
        }
        /// <summary>
        /// Reads every row, ordered by CvePoliza, into new instances built with object
        /// initializers. There is no catch: a parse failure on any row propagates to the caller
        /// after finally closes the connection, and no partial list is returned. The built objects
        /// have both flags false, so Guardar on one of them runs an UPDATE; NombreTipoAsen and
        /// anioContrataModificado are not filled.
        /// </summary>
        public static List<SolicitudGanadero> ObtenerListadoSolicitudGanadero()
        {
            List<SolicitudGanadero> solicitudes = new List<SolicitudGanadero>();
            BasedeDatos objConexion = new BasedeDatos();
            string comandoSql = "SELECT * FROM SUBMGANADERO ORDER BY CvePoliza;";
            OleDbDataReader registros = objConexion.GetReader(comandoSql);
            try
            {
                // Each Read advances one row; an empty table yields an empty list, not null.
                while (registros.Read())
                {
                    // Same column-to-property mapping as CargaDatos, including CveEstado and
                    // CveMunicipio, so a NULL in any parsed column throws here as well.
                    solicitudes.Add(new SolicitudGanadero
                    {
                        CveFondo = registros["CveFondo"].ToString(),
                        MesSolicitud = int.Parse(registros["MesSolicitud"].ToString()),
                        AnioSolicitud = int.Parse(registros["AnioSolicitud"].ToString()),
                        CvePoliza = registros["CvePoliza"].ToString(),
                        CveEndoso = registros["CveEndoso"].ToString(),
                        CveTipoEndoso = int.Parse(registros["CveTipoEndoso"].ToString()),
                        CveInciso = registros["CveInciso"].ToString(),
                        ApPaterno = registros["ApPaterno"].ToString(),
                        ApMaterno = registros["ApMaterno"].ToString(),
                        Nombre = registros["Nombre"].ToString(),
                        CURP = registros["CURP"].ToString(),
                        RFC = registros["RFC"].ToString(),
                        CveEspecie = int.Parse(registros["CveEspecie"].ToString()),
                        CveFuncion = int.Parse(registros["CveFuncion"].ToString()),
                        CveEstadoAseg = int.Parse(registros["CveEstado"].ToString()),
                        CveMunicipioAseg = int.Parse(registros["CveMunicipio"].ToString()),
                        CveTipoSegGan = int.Parse(registros["CveTipoSegGan"].ToString()),
                        Riesgos = registros["Riesgos"].ToString(),
                        anioContrata = int.Parse(registros["anioContrata"].ToString()),
                        VigenciaASegIni = DateTime.Parse(registros["VigenciaASegIni"].ToString()),
                        VigenciaASegFin = DateTime.Parse(registros["VigenciaASegFin"].ToString()),
                        CabezasAseg = double.Parse(registros["CabezasAseg"].ToString()),
                        UnidadesAseg = double.Parse(registros["UnidadesAseg"].ToString()),
                        SumaAsegurada = double.Parse(registros["SumaAsegurada"].ToString()),
                        PrimaEAseg = double.Parse(registros["PrimaEAseg"].ToString()),
                        PrimaEGobFed = double.Parse(registros["PrimaEGobFed"].ToString()),
                        TotalEmitido = double.Parse(registros["TotalEmitido"].ToString()),
                        PrimaCAseg = double.Parse(registros["PrimaCAseg"].ToString()),
                        PrimaCGobFed = double.Parse(registros["PrimaCGobFed"].ToString()),
                        TotalCobrado = double.Parse(registros["TotalCobrado"].ToString()),
                        NumPagoIni = int.Parse(registros["NumPagoIni"].ToString()),
                        NumPagoFin = int.Parse(registros["NumPagoFin"].ToString()),
                        FecPago = DateTime.Parse(registros["FecPago"].ToString()),
                        TipoCambio = double.Parse(registros["TipoCambio"].ToString()),
                        CveEnt = registros["CveEnt"].ToString(),
                        CveMun = registros["CveMun"].ToString(),
                        NomLoc = registros["NomLoc"].ToString(),
                        CveLoc = registros["CveLoc"].ToString(),
                        CveTipoAsen = registros["CveTipoAsen"].ToString(),
                        NomAsen = registros["NomAsen"].ToString(),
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
                        Enviado = int.Parse(registros["Enviado"].ToString()),
                        Cedula32D = registros["Cedula32D"].ToString(),
                        CURPSI = registros["CURPSI"].ToString(),
                        RFCSI = registros["RFCSI"].ToString(),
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
                    });
                }
            }
            finally
            {
                objConexion.CerrarConexion();
            }
            return solicitudes;
        }
        /// <summary>
        /// Reports whether the last ObtenerSolicitudGanadero call found a row, or whether Agregar
        /// was called on this instance.
        /// </summary>
        public bool getEstaCargado()
        {
            return EstaCargado;
        }
        /// <summary>
        /// Deletes the rows whose seven key columns match the current key fields. Errors are logged
        /// under a context label and not rethrown, so the caller gets no sign of a failure.
        /// </summary>
        public void Eliminar()
        {
            try
            {
                BasedeDatos objConexion = new BasedeDatos();
                // Unlike the query in CargaDatos there is no TOP here, so every row sharing the
                // seven key values is removed.
                string comandoSql = "DELETE FROM SUBMGANADERO WHERE CveFondo='{0}' AND MesSolicitud={1} AND AnioSolicitud={2} AND CvePoliza='{3}' AND CveTipoEndoso={4} AND CveInciso='{5}' AND anioContrata={6};";
                string sql = string.Format(comandoSql, EscaparTexto(this.CveFondo), this.MesSolicitud, this.AnioSolicitud, EscaparTexto(this.CvePoliza), this.CveTipoEndoso,EscaparTexto(this.CveInciso),this.anioContrata);
                objConexion.Delete(sql);
                objConexion.CerrarConexion();
            }
            catch (Exception erro)
            {
                ControlExcepciones.Error("SolicitudGanadero.cs Eliminar", erro.Message);
            }
        }
        /// <summary>
        /// Empties the whole table with an unconditional DELETE; errors are logged with a context
        /// label and not rethrown.
        /// </summary>
        public static void BorrarRegistros()
        {
            try
            {
                BasedeDatos objConexion = new BasedeDatos();
                objConexion.Delete("DELETE FROM SUBMGANADERO;");
                objConexion.CerrarConexion();
            }
            catch (Exception erro)
            {
                ControlExcepciones.Error("SolicitudGanadero.cs BorrarRegistros", erro.Message);
            }
        }
        /// <summary>
        /// Returns true when the table holds at least one row with a non-null CveFondo. Any
        /// exception yields false with nothing logged, so false can mean either an empty table or a
        /// failed query.
        /// </summary>
        public static bool ExistenRegistros()
        {
            BasedeDatos objConexion = new BasedeDatos();
            int total = 0;
            bool hayRegistros = false;
            try
            {
                // COUNT over a column counts only rows where that column is not NULL, and the
                // query returns a single row.
                string sql1 = "SELECT COUNT(CveFondo) as NumeroRegistros FROM SUBMGANADERO;";
                OleDbDataReader registros = objConexion.GetReader(sql1);
                while (registros.Read())
                {
                    // A DBNull count renders as an empty string, which would make int.Parse throw,
                    // so it is treated as 0.
                    if (registros["NumeroRegistros"].ToString() == "")
                    {
                        total = 0;
                    }
                    else
                    {
                        total = int.Parse(registros["NumeroRegistros"].ToString());
                    }
                }
                // Example: a count of 3 gives true; a count of 0, or a reader that returned no
                // row, gives false.
                if (total > 0)
                {
                    hayRegistros = true;
                }
                else
                {
                    hayRegistros = false;
                }
                // Returned from inside try; the finally block still closes the connection before
                // the value reaches the caller.
                return hayRegistros;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }
        /// <summary>
        /// Checks whether a row with the given seven key values exists, using the same COUNT
        /// pattern as ExistenRegistros. Endorsement type and contract year arrive as text and are
        /// parsed with int.Parse inside the try: text such as 3 becomes the number 3, while empty
        /// or non-numeric text throws FormatException, which is logged and turns into false.
        /// </summary>
        public static bool EstaRegistrado(string _cveFondo, int _mesSolicitud, int _añoSolicitud,string _poliza,string _tipoEndoso,string _inciso,string _anioContratacion)
        {
            BasedeDatos objConexion = new BasedeDatos();
            int total = 0;
            bool hayRegistros = false;
            try
            {
                // The text keys are escaped and quoted; the two parsed values and the integer
                // month and year are written directly.
                string sql1 = string.Format("SELECT COUNT(CveFondo) as NumeroRegistros FROM SUBMGANADERO WHERE  CveFondo='{0}' AND MesSolicitud={1} AND AnioSolicitud={2} AND CvePoliza='{3}' AND CveTipoEndoso={4} AND CveInciso='{5}' AND anioContrata={6};",EscaparTexto(_cveFondo),_mesSolicitud,_añoSolicitud,EscaparTexto(_poliza),int.Parse(_tipoEndoso),EscaparTexto(_inciso),int.Parse(_anioContratacion));
                OleDbDataReader registros = objConexion.GetReader(sql1);
                while (registros.Read())
                {
                    if (registros["NumeroRegistros"].ToString() == "")
                    {
                        total = 0;
                    }
                    else
                    {
                        total = int.Parse(registros["NumeroRegistros"].ToString());
                    }
                }
                if (total > 0)
                {
                    hayRegistros = true;
                }
                else
                {
                    hayRegistros = false;
                }
                return hayRegistros;
            }
            catch (Exception erro)
            {
                ControlExcepciones.Error("SolicitudGanadero.cs EstaRegistrado", erro.Message);
                return false;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }
        /// <summary>
        /// Same counting logic as the parameterless overload, limited to rows whose MesSolicitud
        /// and AnioSolicitud equal the arguments, which are written directly into the SQL. Example:
        /// (5, 2021) returns true if any row has MesSolicitud=5 and AnioSolicitud=2021. Exceptions
        /// return false without logging.
        /// </summary>
        public static bool ExistenRegistros(int _mesSolicitud,int _añoSolicitud)
        {
            BasedeDatos objConexion = new BasedeDatos();
            int total = 0;
            bool hayRegistros = false;
            try
            {
                string sql1 = string.Format("SELECT COUNT(CveFondo) as NumeroRegistros FROM SUBMGANADERO WHERE MesSolicitud={0} AND AnioSolicitud={1};",_mesSolicitud,_añoSolicitud);
                OleDbDataReader registros = objConexion.GetReader(sql1);
                while (registros.Read())
                {
                    if (registros["NumeroRegistros"].ToString() == "")
                    {
                        total = 0;
                    }
                    else
                    {
                        total = int.Parse(registros["NumeroRegistros"].ToString());
                    }
                }
                if (total > 0)
                {
                    hayRegistros = true;
                }
                else
                {
                    hayRegistros = false;
                }
                return hayRegistros;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }
        /// <summary>
        /// Sums PrimaCGobFed over the whole table. SUM over no rows yields NULL, which renders as
        /// empty text and is turned into 0 below. Any exception returns 0 without logging, so 0
        /// also stands for a failed query.
        /// </summary>
        public static double ObtenerTotalCobradoGobiernoFederal()
        {
            try
            {

                BasedeDatos objConexion = new BasedeDatos();
                string comandSQL = "SELECT Sum(PrimaCGobFed) AS Total FROM SUBMGANADERO;";
                OleDbDataReader registros = objConexion.GetReader(comandSQL);
                double total = 0;
                if (registros.HasRows)
                {
                    registros.Read();
                    // Example: an empty table gives NULL and therefore 0; rows holding 100.5 and
                    // 200 give 300.5, parsed in the current culture the reader used to render it.
                    if (registros["Total"].ToString() != "")
                    {
                        total = double.Parse(registros["Total"].ToString());
                    }
                    else
                    {
                        total = 0;
                    }
                }
                else
                {
                    total = 0;
                }
                objConexion.CerrarConexion();
                return total;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Counts rows with a non-null CveFondo across the whole table, returning 0 for an empty
        /// table, a NULL result or any exception, with nothing logged.
        /// </summary>
        public static int ObtenerTotalRegistros()
        {
            try
            {

                BasedeDatos objConexion = new BasedeDatos();
                string comandSQL = "SELECT Count(CveFondo) AS Total FROM SUBMGANADERO;";
                OleDbDataReader registros = objConexion.GetReader(comandSQL);
                int total = 0;
                if (registros.HasRows)
                {
                    registros.Read();
                    if (registros["Total"].ToString() != "")
                    {
                        total = int.Parse(registros["Total"].ToString());
                    }
                    else
                    {
                        total = 0;
                    }
                }
                else
                {
                    total = 0;
                }
                objConexion.CerrarConexion();
                return total;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Loads the table into a DataTable named Solicitudes, ordered by CvePoliza, with the
        /// column set chosen by the year argument. Years up to 2019 omit PrimaRiesgo,
        /// GastosAdquisicion, GastosOperacionAdmon, Utilidad and GastosExpedicionPoliza; from 2020
        /// they appear right after TotalCobrado. The year only picks columns, so every row is
        /// returned whatever its AnioSolicitud. On error it logs and returns null, which callers
        /// must handle.
        /// </summary>
        public static DataTable ObtenerListadoSolicitudGanaderoTabla(int pAño)
        {
            BasedeDatos objConexion = new BasedeDatos();
            try
            {
                DataTable Tabla = new DataTable("Solicitudes");
                string comandoSql = string.Empty;
                // The two conditions together cover every integer without overlap, so exactly one
                // query is chosen. Example: 2019 selects the shorter column list and 2020 the
                // longer one; the column order here fixes the column order of the returned table.
                if (pAño <= 2019)
	            {
		            comandoSql = "SELECT CveFondo,MesSolicitud,AnioSolicitud,CvePoliza," +
                                    " CveEndoso,CveTipoEndoso,CveInciso,ApPaterno," +
                                    " ApMaterno,Nombre, ApPaterno_Benef, ApMaterno_Benef, Nombre_Benef, CURP,RFC,CURPSI,"+
                                    " RFCSI,CEDULA32D,CveEspecie,CveFuncion,CveEstado," +
                                    " CveMunicipio,CveTipoSegGan,Riesgos,anioContrata," +
                                    " VigenciaASegIni,VigenciaASegFin,CabezasAseg,UnidadesAseg,SumaAsegurada,PrimaEAseg,PrimaEGobFed,"+
                                    " TotalEmitido,PrimaCAseg,PrimaCGobFed,TotalCobrado," +
                                    " NumPagoIni,NumPagoFin,FecPago,TipoCambio," +
                                    " CveEnt,CveMun,NomLoc,CveLoc,CveTipoAsen,"+
                                    " NomAsen,CveTipoVial,NomVial," +
                                    " Carretera,Camino,NumExtNum,NumExtAlf,NumExt2,"+
                                    " NumIntNum,NumIntAlf,CP,CveTipoRef1,"+
                                    " NomRef1,CveTipoRef2,NomRef2,CveTipoRef3,NomRef3,DescrUbic,"+
                                    " Indigena, Discapacidad, EstadoCivil, " +
                                    " Enviado FROM SUBMGANADERO ORDER BY CvePoliza;";
	            }
                if (pAño >= 2020)
	            {
		            comandoSql = "SELECT CveFondo,MesSolicitud,AnioSolicitud,CvePoliza," +
                                    " CveEndoso,CveTipoEndoso,CveInciso,ApPaterno," +
                                    " ApMaterno,Nombre, ApPaterno_Benef, ApMaterno_Benef, Nombre_Benef, CURP,RFC,CURPSI,"+
                                    " RFCSI,CEDULA32D,CveEspecie,CveFuncion,CveEstado," +
                                    " CveMunicipio,CveTipoSegGan,Riesgos,anioContrata," +
                                    " VigenciaASegIni,VigenciaASegFin,CabezasAseg,UnidadesAseg,SumaAsegurada,PrimaEAseg,PrimaEGobFed,"+
                                    " TotalEmitido,PrimaCAseg,PrimaCGobFed,TotalCobrado,"+
                                    " PrimaRiesgo, GastosAdquisicion, GastosOperacionAdmon, Utilidad, GastosExpedicionPoliza," +
                                    " NumPagoIni,NumPagoFin,FecPago,TipoCambio," +
                                    " CveEnt,CveMun,NomLoc,CveLoc,CveTipoAsen,"+
                                    " NomAsen,CveTipoVial,NomVial," +
                                    " Carretera,Camino,NumExtNum,NumExtAlf,NumExt2,"+
                                    " NumIntNum,NumIntAlf,CP,CveTipoRef1,"+
                                    " NomRef1,CveTipoRef2,NomRef2,CveTipoRef3,NomRef3,DescrUbic,"+
                                    " Indigena, Discapacidad, EstadoCivil, " +
                                    " Enviado FROM SUBMGANADERO ORDER BY CvePoliza;";
	            }
                OleDbDataReader registros = objConexion.GetReader(comandoSql);
                // Load consumes the whole reader into the table before finally closes the
                // connection, so the returned table holds its own copy of the rows.
                Tabla.Load(registros);
                return Tabla;
            }
            catch (Exception erro)
            {
                ControlExcepciones.Error("SolicitudGanadero.cs ObtenerListadoSolicitudGanaderoTabla", erro.Message);
                return null;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: abc'd becomes
        /// abc''d, which the database reads back as abc'd. Null stays null, and string.Format
        /// renders a null argument as an empty string, so the literal becomes two adjacent quotes.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

    }
    
}
