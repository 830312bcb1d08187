/*
 * Keeps numbered latitude and longitude points for each combination of fund, policy, endorsement
 * type, item and cycle in COORDENADASFORMATOB. Agregar loads one point and Guardar inserts it.
 * ObtenerCoordenadas reads a combination's points ordered by their number, and
 * ObtenerCoordenadasString flattens them to text. The query and the delete both use the WHERE
 * clause from Condicion, so they address the same five-key set.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class CoordenadasFormatoB
    {
        private string cveFondo;
        private string poliza;
        private string tipoEndoso;
        private string inciso;
        private string ciclo;
        /// <summary>
        /// Holds the point's sequence number, the column the reads sort by, not a count of points.
        /// </summary>
        private int coordenadas;
        public int Coordenadas
        {
            get { return coordenadas; }
            set { coordenadas = value; }
        }
        private string latitud;
        public string Latitud
        {
            get { return latitud; }
            set { latitud = value; }
        }
        private string longitud;
        public string Longitud
        {
            get { return longitud; }
            set { longitud = value; }
        }

        public void Agregar(string _cveFondo, string _poliza, string _tipoEndoso, string _inciso, string _ciclo, int _consecutivo, string _latitud, string _longitud)
        {
            this.cveFondo = _cveFondo;
            this.poliza = _poliza;
            this.tipoEndoso = _tipoEndoso;
            this.inciso = _inciso;
            this.ciclo = _ciclo;
            // The _consecutivo argument becomes the Coordenadas number that places this point
            // within its set.
            this.Coordenadas = _consecutivo;
            this.Latitud = _latitud;
            this.Longitud = _longitud;
        }

        /// <summary>
        /// Returns the affected row count, which is 0 when EjecutarComando catches an error.
        /// </summary>
        public int Guardar()
        {
            return BasedeDatos.EjecutarComando(string.Format("INSERT INTO COORDENADASFORMATOB (CveFondo, CvePoliza, CveTipoEndoso, CveInciso, Ciclo, Coordenadas, Latitud, Longitud) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', {5}, '{6}', '{7}');",
                BasedeDatos.EscaparTexto(cveFondo), BasedeDatos.EscaparTexto(poliza), BasedeDatos.EscaparTexto(tipoEndoso), BasedeDatos.EscaparTexto(inciso), BasedeDatos.EscaparTexto(ciclo),
                this.Coordenadas, BasedeDatos.EscaparTexto(this.Latitud), BasedeDatos.EscaparTexto(this.Longitud)));
        }

        /// <summary>
        /// Objects built here carry only the number and the two coordinates; their five key fields
        /// stay null.
        /// </summary>
        public static List<CoordenadasFormatoB> ObtenerCoordenadas(string _cveFondo, string _poliza, string _tipoEndoso, string _inciso, string _ciclo)
        {
            return BasedeDatos.Consultar("SELECT * FROM COORDENADASFORMATOB WHERE " + Condicion(_cveFondo, _poliza, _tipoEndoso, _inciso, _ciclo) + " ORDER BY Coordenadas;",
                registros => new CoordenadasFormatoB
                {
                    Coordenadas = int.Parse(registros["Coordenadas"].ToString()),
                    Latitud = registros["Latitud"].ToString(),
                    Longitud = registros["Longitud"].ToString()
                });
        }

        public static string ObtenerCoordenadasString(string _cveFondo, string _poliza, string _tipoEndoso, string _inciso, string _ciclo)
        {
            List<string> puntos = new List<string>();
            foreach (CoordenadasFormatoB punto in ObtenerCoordenadas(_cveFondo, _poliza, _tipoEndoso, _inciso, _ciclo))
            {
                // Uses the same format as Coordenadas: points (20.1, 98.3) and (20.2, 98.4) give
                // "20.1-98.3,20.2-98.4", and no points give "".
                puntos.Add(punto.Latitud + "-" + punto.Longitud);
            }
            return string.Join(",", puntos.ToArray());
        }

        public static void EliminaTodasCoordenadas(string _cveFondo, string _poliza, string _tipoEndoso, string _inciso, string _ciclo)
        {
            // Removes every point of the combination in one statement.
            BasedeDatos.EjecutarComando("DELETE FROM COORDENADASFORMATOB WHERE " + Condicion(_cveFondo, _poliza, _tipoEndoso, _inciso, _ciclo) + ";");
        }

        /// <summary>
        /// All five values are escaped and quoted, so each is compared as text. A null argument
        /// renders as '' and matches only empty strings.
        /// </summary>
        private static string Condicion(string _cveFondo, string _poliza, string _tipoEndoso, string _inciso, string _ciclo)
        {
            return string.Format("CveFondo='{0}' AND CvePoliza='{1}' AND CveTipoEndoso='{2}' AND CveInciso='{3}' AND Ciclo='{4}'",
                BasedeDatos.EscaparTexto(_cveFondo), BasedeDatos.EscaparTexto(_poliza), BasedeDatos.EscaparTexto(_tipoEndoso), BasedeDatos.EscaparTexto(_inciso), BasedeDatos.EscaparTexto(_ciclo));
        }
    }
}
