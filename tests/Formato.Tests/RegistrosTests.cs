/*
 * Works the record classes directly, with no form: create with Agregar, set fields, Guardar, load
 * by key, update, list, total and delete. This covers agricultural requests, agricultural and
 * livestock claims, claim and Formato B coordinates, and the monthly consecutive counter. One test
 * repeats saves under a comma-decimal culture to check that decimals survive.
 */
using System;
using System.Globalization;
using System.Threading;
using Formato.Modelo.Clases;
using Xunit;

namespace Formato.Tests
{
    public class RegistrosTests
    {
        /// <summary>
        /// SolicitudGanadero is not cleared here; only the culture test uses it, and it clears that
        /// table itself.
        /// </summary>
        public RegistrosTests()
        {
            SolicitudAgricola.BorraTodosRegistros();
            SolicitudAgricolaFormatoC.BorraRegistros();
            SolicitudGanaderoFormatoC.BorraRegistros();
        }

        /// <summary>
        /// Agregar comes before the fields are set and Guardar after; the key is fondo, month,
        /// year, policy, endoso, inciso and ciclo, as the lookup below shows.
        /// </summary>
        internal static SolicitudAgricola NuevaAgricola(string poliza)
        {
            var solicitud = new SolicitudAgricola();
            solicitud.Agregar();
            solicitud.CveFondo = "FAPSON";
            solicitud.MesSolicitud = 5;
            solicitud.AnioSolicitud = 2024;
            solicitud.CvePoliza = poliza;
            solicitud.CveTipoEndoso = 0;
            solicitud.CveInciso = "1";
            solicitud.Ciclo = "2024/2024";
            // The apostrophe checks that a quote in text survives the save and reload.
            solicitud.Nombre = "D'ARTAGNAN";
            solicitud.CveCultivo = 1;
            solicitud.Riesgos = "1,4";
            solicitud.VigenciaAsegIni = new DateTime(2024, 5, 1);
            solicitud.VigenciaAsegFin = new DateTime(2024, 12, 31);
            solicitud.FecPago = new DateTime(2024, 5, 2);
            solicitud.SuperficieAseg = 12.5;
            solicitud.PrimaCGobFed = 100;
            solicitud.Utilidad = 7.25;
            solicitud.Guardar();
            return solicitud;
        }

        [Fact]
        public void SolicitudAgricolaSeGuardaCargaActualizaYBorra()
        {
            NuevaAgricola("A-2");
            // A-1 is saved second but listed first below, so the listing is not in insertion
            // order.
            NuevaAgricola("A-1");
            var cargada = new SolicitudAgricola().ObtenerSolicitudAgricola("FAPSON", 5, 2024, "A-1", 0, "1", "2024/2024");
            Assert.True(cargada.getEstaCargado());
            Assert.Equal("D'ARTAGNAN", cargada.Nombre);
            Assert.Equal(new DateTime(2024, 12, 31), cargada.VigenciaAsegFin);
            Assert.Equal(12.5, cargada.SuperficieAseg);
            Assert.Equal(7.25, cargada.Utilidad);

            cargada.Nombre = "ATHOS";
            // Guardar on a loaded record updates it, so the count stays 2.
            cargada.Guardar();
            Assert.Equal(2, SolicitudAgricola.ObtenerTotalRegistros());
            // Each request carries 100 in PrimaCGobFed, so the federal total is 200.
            Assert.Equal(200.0, SolicitudAgricola.ObtenerTotalCobradoGobiernoFederal());
            var listado = SolicitudAgricola.ObtenerListadoSolicitudAgricola();
            Assert.Equal("A-1", listado[0].CvePoliza);
            Assert.Equal("ATHOS", listado[0].Nombre);
            Assert.True(SolicitudAgricola.EstaRegistrado("FAPSON", 5, 2024, "A-2", "0", "1", "2024/2024"));
            Assert.True(SolicitudAgricola.ExistenRegistros(5, 2024));
            Assert.False(SolicitudAgricola.ExistenRegistros(6, 2024));
            // Whether Utilidad is a column depends on the year passed: present for 2020, absent
            // for 2019.
            Assert.True(SolicitudAgricola.ObtenerListadoSolicitudAgricolaTabla(2020).Columns.Contains("Utilidad"));
            Assert.False(SolicitudAgricola.ObtenerListadoSolicitudAgricolaTabla(2019).Columns.Contains("Utilidad"));

            listado[0].Eliminar();
            Assert.False(SolicitudAgricola.EstaRegistrado("FAPSON", 5, 2024, "A-1", "0", "1", "2024/2024"));
            SolicitudAgricola.BorraTodosRegistros();
            Assert.False(SolicitudAgricola.ExistenRegistros());
        }

        [Fact]
        public void SiniestroAgricolaTomaSuLlaveDeLaBaseYGuardaSusCoordenadasEnOrden()
        {
            var siniestro = new SolicitudAgricolaFormatoC();
            siniestro.Agregar();
            siniestro.Cvefondo = "FAPSON";
            siniestro.Anio = 2024;
            siniestro.Semestre = 2;
            siniestro.Poliza = "C-1";
            siniestro.Inciso = "3";
            siniestro.Ciclo = "2024/2025";
            siniestro.pkMunicipio = 11;
            siniestro.Riesgos = "4";
            siniestro.Indemnizacion = 5400.75;
            siniestro.Guardar();
            // The key is assigned on save and must be read back before coordinates can point at
            // it.
            int llave = siniestro.ObtenerPKRegistroGuardado();
            string[] puntos = { "29_05_10.5-110_57_30.25", "29_05_11.0-110_57_31.00" };
            for (int i = 0; i < puntos.Length; i++)
            {
                var coordenada = new Coordenadas();
                // i + 1 is the point's position, and each string is split at the dash into its two
                // parts.
                coordenada.Agregar("FAPSON", 2024, "C-1", "3", i + 1, puntos[i].Split('-')[0], puntos[i].Split('-')[1], 2, llave);
                coordenada.Guardar();
            }
            // Points come back in position order, dash-joined within a point and comma-separated
            // between points.
            Assert.Equal("29_05_10.5-110_57_30.25,29_05_11.0-110_57_31.00", Coordenadas.ObtenerCoordenadasString("FAPSON", 2024, "C-1", "3", 2, llave));

            var cargado = new SolicitudAgricolaFormatoC().ObtenerSolicitudAgricolaFormatoC(llave);
            Assert.True(cargado.getEstaCargado());
            Assert.Equal(11, cargado.pkMunicipio);
            Assert.Equal(5400.75, SolicitudAgricolaFormatoC.ObtenerTotalIndemnizaciones());
            Assert.True(SolicitudAgricolaFormatoC.EstaRegistrado(2, 2024, "C-1", "3", "2024/2025"));
            // The claim is stored under semester 2, so semester 1 of the same year has none.
            Assert.False(SolicitudAgricolaFormatoC.ExistenRegistros(1, 2024));
            Assert.True(SolicitudAgricolaFormatoC.ObtenerListadoSolicitudAgricolaFormatoCTabla().Columns.Contains("Enviado"));

            cargado.Indemnizacion = 100;
            cargado.Guardar();
            Assert.Equal(1, SolicitudAgricolaFormatoC.ObtenerTotalRegistros());
            Assert.Equal(100.0, SolicitudAgricolaFormatoC.ObtenerListadoSolicitudAgricolaFormatoC()[0].Indemnizacion);
            cargado.Eliminar();
            Assert.False(SolicitudAgricolaFormatoC.ExistenRegistros());
            // Eliminar takes the claim's coordinates with it, so the joined string comes back
            // empty.
            Assert.Equal("", Coordenadas.ObtenerCoordenadasString("FAPSON", 2024, "C-1", "3", 2, llave));
        }

        [Fact]
        public void SiniestroGanaderoSeGuardaYSeEncuentra()
        {
            var siniestro = new SolicitudGanaderoFormatoC();
            siniestro.Agregar();
            siniestro.Cvefondo = "FAGSIN";
            siniestro.Anio = 2024;
            siniestro.Bimestre = 1;
            siniestro.Poliza = "G-1";
            siniestro.Inciso = "1";
            siniestro.PkEspFun = 2;
            siniestro.PkMunicipio = 8;
            siniestro.CabezasSinies = 4;
            siniestro.Indemnizacion = 800;
            siniestro.Guardar();
            var cargado = new SolicitudGanaderoFormatoC().ObtenerSolicitudGanaderoFormatoC(siniestro.getPkGanaderoFc());
            Assert.Equal(4.0, cargado.CabezasSinies);
            // Lookup is by bimestre, year, policy and inciso, so the same policy under bimestre 2
            // is not found.
            Assert.True(SolicitudGanaderoFormatoC.EstaRegistrado(1, 2024, "G-1", "1"));
            Assert.False(SolicitudGanaderoFormatoC.EstaRegistrado(2, 2024, "G-1", "1"));
            Assert.True(SolicitudGanaderoFormatoC.ExistenRegistros(1, 2024));
            SolicitudGanaderoFormatoC.BorraRegistros();
            Assert.Equal(0, SolicitudGanaderoFormatoC.ObtenerTotalRegistros());
        }

        [Fact]
        public void ConComaDecimalLosRegistrosSeGuardanConSusDecimales()
        {
            SolicitudGanadero.BorrarRegistros();
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // es-ES writes decimals with a comma, so a value turned into text with the current
            // culture reads 12,5 rather than 12.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                // The saves run inside Cerrando so any error box is captured, and the test
                // requires there be none.
                var mensajes = Pantalla.Cerrando(() =>
                {
                    NuevaAgricola("A-1");
                    SolicitudGanaderoTests.Nueva("P-1", 2024);
                    var agricola = new SolicitudAgricolaFormatoC();
                    agricola.Agregar();
                    agricola.Indemnizacion = 5400.75;
                    agricola.Guardar();
                    var ganadero = new SolicitudGanaderoFormatoC();
                    ganadero.Agregar();
                    ganadero.CabezasSinies = 4.5;
                    ganadero.Guardar();
                });
                Assert.Empty(mensajes);
                Assert.Equal(12.5, SolicitudAgricola.ObtenerListadoSolicitudAgricola()[0].SuperficieAseg);
                Assert.Equal(60.5, SolicitudGanadero.ObtenerListadoSolicitudGanadero()[0].PrimaRiesgo);
                Assert.Equal(5400.75, SolicitudAgricolaFormatoC.ObtenerTotalIndemnizaciones());
                Assert.Equal(4.5, SolicitudGanaderoFormatoC.ObtenerListadoSolicitudGanaderoFormatoC()[0].CabezasSinies);
            }
            finally
            {
                // The culture is restored and livestock requests removed even if an assertion
                // fails, so later tests run under the original culture.
                Thread.CurrentThread.CurrentCulture = cultura;
                SolicitudGanadero.BorrarRegistros();
            }
        }

        [Fact]
        public void CoordenadasFormatoBSeReemplazanAlGuardarOtraVez()
        {
            for (int vez = 0; vez < 2; vez++)
            {
                // Each pass clears the point set before writing it, so three points remain after
                // two passes instead of six.
                CoordenadasFormatoB.EliminaTodasCoordenadas("FAPSON", "A-1", "0", "1", "2024/2024");
                for (int i = 1; i <= 3; i++)
                {
                    var punto = new CoordenadasFormatoB();
                    // Point i has latitude 29_05_1i.00, so point 1 reads 29_05_11.00.
                    punto.Agregar("FAPSON", "A-1", "0", "1", "2024/2024", i, "29_05_1" + i + ".00", "110_57_30.00");
                    punto.Guardar();
                }
            }
            Assert.Equal(3, CoordenadasFormatoB.ObtenerCoordenadas("FAPSON", "A-1", "0", "1", "2024/2024").Count);
            Assert.StartsWith("29_05_11.00-110_57_30.00,29_05_12.00-", CoordenadasFormatoB.ObtenerCoordenadasString("FAPSON", "A-1", "0", "1", "2024/2024"));
        }

        [Fact]
        public void ConsecutivoEmpiezaEnUnoYAvanzaPorMes()
        {
            // Random.Next's upper bound is exclusive, so mes is 1 to 11 and mes + 1 stays a real
            // month.
            int mes = new Random().Next(1, 12);
            // Years 3000 to 7999 make it unlikely that a counter from an earlier run already
            // exists, since this table is not cleared.
            int anio = 3000 + new Random().Next(0, 5000);
            // With no row saved the next consecutive is 1. After one Guardar it is 2, and the
            // following month still starts at 1.
            Assert.Equal(1, new Consecutivos().ObtenerConsecutivo(1, "FAPSON", 1, mes, anio).Consecutivo);
            var consecutivo = new Consecutivos();
            consecutivo.Agregar(1, "FAPSON", 1, mes, anio);
            consecutivo.Guardar();
            Assert.Equal(2, new Consecutivos().ObtenerConsecutivo(1, "FAPSON", 1, mes, anio).Consecutivo);
            Assert.Equal(1, new Consecutivos().ObtenerConsecutivo(1, "FAPSON", 1, mes + 1, anio).Consecutivo);
        }
    }
}
