/*
 * Stores latitude and longitude points, one row per point, keyed by client, year, policy, item,
 * semester and PkAgricolaFc, each with a consecutive number. Agregar fills the fields and Guardar
 * inserts one row. ObtenerCoordenadasString reads the matching points back as text in consecutive
 * order, and EliminaCoordenadas removes the points of one PkAgricolaFc.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Coordenadas
    {
        private string cveCliente;
        private int anio;
        private string poliza;
        private string inciso;
        private int consecutivo;
        private string latitud;
        private string longitud;
        private int semestre;
        private int pkAgricolaFc;

        public void Agregar(string _cveCliente, int _anio, string _poliza, string _inciso, int _consecutivo, string _latitud, string _longitud, int _semestre, int _pkAgricolaFc)
        {
            this.cveCliente = _cveCliente;
            this.anio = _anio;
            this.poliza = _poliza;
            this.inciso = _inciso;
            this.consecutivo = _consecutivo;
            this.latitud = _latitud;
            this.longitud = _longitud;
            this.semestre = _semestre;
            this.pkAgricolaFc = _pkAgricolaFc;
        }

        /// <summary>
        /// Returns 1 when the row is inserted and 0 when EjecutarComando catches an error.
        /// </summary>
        public int Guardar()
        {
            return BasedeDatos.EjecutarComando(string.Format("INSERT INTO COORDENADAS (CveCliente, Anio, Poliza, Inciso, Consecutivo, Latitud, Longitud, Semestre, PkAgricolaFc) VALUES ('{0}', {1}, '{2}', '{3}', {4}, '{5}', '{6}', {7}, {8});",
                BasedeDatos.EscaparTexto(cveCliente), anio, BasedeDatos.EscaparTexto(poliza), BasedeDatos.EscaparTexto(inciso), consecutivo,
                BasedeDatos.EscaparTexto(latitud), BasedeDatos.EscaparTexto(longitud), semestre, pkAgricolaFc));
        }

        /// <summary>
        /// The _cveFondo argument is compared with the CveCliente column.
        /// </summary>
        public static string ObtenerCoordenadasString(string _cveFondo, int _anio, string _poliza, string _inciso, int _semestre, int _pkAgricolaFc)
        {
            List<string> puntos = BasedeDatos.Consultar(string.Format("SELECT Latitud, Longitud FROM COORDENADAS WHERE CveCliente='{0}' AND Anio={1} AND Poliza='{2}' AND Inciso='{3}' AND Semestre={4} AND PkAgricolaFc={5} ORDER BY Consecutivo;",
                BasedeDatos.EscaparTexto(_cveFondo), _anio, BasedeDatos.EscaparTexto(_poliza), BasedeDatos.EscaparTexto(_inciso), _semestre, _pkAgricolaFc),
                registros => registros["Latitud"].ToString() + "-" + registros["Longitud"].ToString());
            // Each point becomes "latitude-longitude", joined by commas. Points (19.4, 99.1) and
            // (19.5, 99.2) give "19.4-99.1,19.5-99.2", and no rows give "".
            return string.Join(",", puntos.ToArray());
        }

        public static void EliminaCoordenadas(int _pkAgricolaFc)
        {
            // Matches on PkAgricolaFc alone, whatever the client, year, policy or semester.
            BasedeDatos.EjecutarComando(string.Format("DELETE FROM COORDENADAS WHERE PkAgricolaFc={0};", _pkAgricolaFc));
        }
    }
}
