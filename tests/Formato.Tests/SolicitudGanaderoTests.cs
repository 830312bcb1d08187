/*
 * xUnit tests for how SolicitudGanadero saves, loads by its full key, updates, lists, totals,
 * checks for and deletes records. Every test reaches the same record store through static methods,
 * so the constructor empties it before each test. The Nueva helper adds and saves a record with
 * fixed values, which the assertions then check against.
 */
using System;
using Formato.Modelo.Clases;
using Xunit;

namespace Formato.Tests
{
    public class SolicitudGanaderoTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this clear runs before every test and each
        /// one starts from zero records.
        /// </summary>
        public SolicitudGanaderoTests()
        {
            SolicitudGanadero.BorrarRegistros();
        }

        /// <summary>
        /// Only the policy and contract year vary, so each call adds one record whose key differs
        /// from the others by those two values alone.
        /// </summary>
        internal static SolicitudGanadero Nueva(string poliza, int anioContrata)
        {
            var solicitud = new SolicitudGanadero();
            solicitud.Agregar();
            solicitud.CveFondo = "FAGSIN";
            solicitud.MesSolicitud = 3;
            solicitud.AnioSolicitud = 2024;
            solicitud.CvePoliza = poliza;
            solicitud.CveEndoso = "0";
            solicitud.CveTipoEndoso = 0;
            solicitud.CveInciso = "1";
            solicitud.anioContrata = anioContrata;
            // The apostrophe checks that text comes back unchanged after a save and a load.
            solicitud.ApPaterno = "O'CONNOR";
            solicitud.Nombre = "JUAN";
            solicitud.CveEspecie = 1;
            solicitud.CveFuncion = 2;
            solicitud.CveTipoSegGan = 22;
            solicitud.Riesgos = "21,22";
            solicitud.VigenciaASegIni = new DateTime(2024, 3, 1);
            solicitud.VigenciaASegFin = new DateTime(2025, 2, 28);
            solicitud.FecPago = new DateTime(2024, 3, 15);
            solicitud.PrimaCGobFed = 1250.5;
            solicitud.PrimaRiesgo = 60.5;
            solicitud.Utilidad = 9.5;
            // The load test expects this code to come back with NombreTipoAsen set to "COLONIA".
            solicitud.CveTipoAsen = "3";
            solicitud.Guardar();
            return solicitud;
        }

        [Fact]
        public void GuardaYCargaPorSuClave()
        {
            Nueva("P-1", 2024);
            // The key arguments repeat the values Nueva stored: fund, month 3, year 2024, policy,
            // 0, inciso "1" and contract year.
            var cargada = new SolicitudGanadero().ObtenerSolicitudGanadero("FAGSIN", 3, 2024, "P-1", 0, "1", 2024);
            Assert.True(cargada.getEstaCargado());
            Assert.Equal("O'CONNOR", cargada.ApPaterno);
            Assert.Equal(new DateTime(2025, 2, 28), cargada.VigenciaASegFin);
            Assert.Equal(1250.5, cargada.PrimaCGobFed);
            Assert.Equal(60.5, cargada.PrimaRiesgo);
            Assert.Equal(9.5, cargada.Utilidad);
            Assert.Equal("COLONIA", cargada.NombreTipoAsen);
        }

        [Fact]
        public void UnaSolicitudCargadaSeActualizaSinDuplicarse()
        {
            Nueva("P-1", 2024);
            var cargada = new SolicitudGanadero().ObtenerSolicitudGanadero("FAGSIN", 3, 2024, "P-1", 0, "1", 2024);
            cargada.Nombre = "PEDRO";
            // The contract year is set to the year it already has, and the count check that
            // follows expects one record, not two.
            cargada.anioContrataModificado = 2024;
            cargada.Guardar();
            Assert.Equal(1, SolicitudGanadero.ObtenerTotalRegistros());
            Assert.Equal("PEDRO", new SolicitudGanadero().ObtenerSolicitudGanadero("FAGSIN", 3, 2024, "P-1", 0, "1", 2024).Nombre);
        }

        [Fact]
        public void ListadoTotalesYBorrado()
        {
            Nueva("P-2", 2024);
            Nueva("P-1", 2025);
            var listado = SolicitudGanadero.ObtenerListadoSolicitudGanadero();
            // P-2 was saved first but is listed second, so the listing comes back ordered by
            // policy.
            Assert.Equal(new[] { "P-1", "P-2" }, listado.ConvertAll(s => s.CvePoliza).ToArray());
            Assert.Equal(2, SolicitudGanadero.ObtenerTotalRegistros());
            // 2501.0 is the sum of PrimaCGobFed over both records: 1250.5 + 1250.5.
            Assert.Equal(2501.0, SolicitudGanadero.ObtenerTotalCobradoGobiernoFederal());
            Assert.True(SolicitudGanadero.ExistenRegistros());
            Assert.True(SolicitudGanadero.ExistenRegistros(3, 2024));
            Assert.False(SolicitudGanadero.ExistenRegistros(4, 2024));
            Assert.True(SolicitudGanadero.EstaRegistrado("FAGSIN", 3, 2024, "P-1", "0", "1", "2025"));
            // P-1 was saved with contract year 2025, so the same key with "2024" is not found.
            Assert.False(SolicitudGanadero.EstaRegistrado("FAGSIN", 3, 2024, "P-1", "0", "1", "2024"));

            listado[0].Eliminar();
            Assert.Equal(1, SolicitudGanadero.ObtenerTotalRegistros());
            SolicitudGanadero.BorrarRegistros();
            Assert.False(SolicitudGanadero.ExistenRegistros());
        }

        [Fact]
        public void TablaConColumnasDeTarifaDesde2020()
        {
            Nueva("P-1", 2024);
            Assert.True(SolicitudGanadero.ObtenerListadoSolicitudGanaderoTabla(2020).Columns.Contains("PrimaRiesgo"));
            // Before 2020 the table has no PrimaRiesgo column but keeps Enviado, and it still
            // holds the one saved row.
            var tabla2019 = SolicitudGanadero.ObtenerListadoSolicitudGanaderoTabla(2019);
            Assert.False(tabla2019.Columns.Contains("PrimaRiesgo"));
            Assert.True(tabla2019.Columns.Contains("Enviado"));
            Assert.Equal(1, tabla2019.Rows.Count);
        }
    }
}
