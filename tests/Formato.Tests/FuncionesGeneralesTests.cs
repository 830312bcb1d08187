/*
 * Calls the shared validation helpers directly. These cover business rules for agricultural and
 * livestock records, RFC and CURP formats, coordinate strings and the month, semester and year
 * names taken from file names. Each rule check runs inside Pantalla.Cerrando, so any message box
 * it opens is closed and the boolean result is kept.
 */
using Xunit;

namespace Formato.Tests
{
    public class FuncionesGeneralesTests
    {
        private static bool Agricola(int tipoEndoso, double superficie, double suma, double primaAseg, double primaGob, double total, int pagoIni, int pagoFin)
        {
            bool resultado = false;
            Pantalla.Cerrando(() => resultado = FuncionesGenerales.ValidarReglasNegocioAgricola(tipoEndoso, superficie, suma, primaAseg, primaGob, total, "P-1", "0", "1", pagoIni, pagoFin));
            return resultado;
        }

        private static bool Ganadero(int tipoEndoso, double cabezas, double suma, double primaAseg, int tipoSeguro)
        {
            bool resultado = false;
            // The government premium is fixed at 500, and the issued premiums passed again after
            // the cabezas, units and tipo seguro arguments repeat the first set.
            Pantalla.Cerrando(() => resultado = FuncionesGenerales.ValidarReglasNegocioGanadero(tipoEndoso, suma, primaAseg, 500, primaAseg + 500, "P-1", "0", "1", 1, 1, cabezas, 0, tipoSeguro, primaAseg, 500, primaAseg + 500));
            return resultado;
        }

        [Fact]
        public void ReglasDeNegocioAgricolas()
        {
            Assert.True(Agricola(0, 10, 50000, 1000, 500, 1500, 1, 1));
            // With endoso type 0, a sum insured of 0 fails, and so does a negative area.
            Assert.False(Agricola(0, 10, 0, 1000, 500, 1500, 1, 1));
            Assert.False(Agricola(0, -10, 50000, 1000, 500, 1500, 1, 1));
            // Endoso 1 gets no exemption for a later fractional payment, so zero area still fails.
            Assert.False(Agricola(1, 0, 50000, 1000, 500, 1500, 2, 3));
            // Endoso 5 accepts all-negative amounts, but only when the area is negative too.
            Assert.True(Agricola(5, -10, -50000, -1000, -500, -1500, 1, 1));
            Assert.False(Agricola(5, 10, -50000, -1000, -500, -1500, 1, 1));
            // A later payment of a fractional initial or rehabilitation policy insures nothing: no area, no sum
            Assert.True(Agricola(0, 0, 0, 1000, 500, 1500, 2, 3));
            Assert.True(Agricola(10, 0, 0, 1000, 500, 1500, 2, 3));
        }

        [Fact]
        public void ReglasDeNegocioGanaderas()
        {
            Assert.True(Ganadero(0, 10, 100000, 1000, 1));
            Assert.False(Ganadero(0, -10, 100000, 1000, 1));
            Assert.False(Ganadero(0, 10, 0, 1000, 1));
            Assert.False(Ganadero(5, 10, -100000, -1000, 1));
            // A later payment of a fractional initial or rehabilitation policy: no heads, sum nor issued premium, only collected
            foreach (int tipoEndoso in new[] { 0, 10 })
            {
                bool resultado = false;
                Pantalla.Cerrando(() => resultado = FuncionesGenerales.ValidarReglasNegocioGanadero(tipoEndoso, 0, 1000, 500, 1500, "P-1", "0", "1", 2, 3, 0, 0, 1, 0, 0, 0));
                // The endoso type is in the message, so a failure shows which of the two broke.
                Assert.True(resultado, "Tipo de endoso " + tipoEndoso);
            }
        }

        [Fact]
        public void RfcYCurp()
        {
            Assert.Equal("", FuncionesGenerales.ValidaRFCPersonaFisica("PEGJ800101AB1"));
            // An empty result means valid; month 13 in the date part is rejected.
            Assert.NotEqual("", FuncionesGenerales.ValidaRFCPersonaFisica("PEGJ801301AB1"));
            // Three letters fail for a natural person, while the same length passes as a company
            // RFC.
            Assert.NotEqual("", FuncionesGenerales.ValidaRFCPersonaFisica("PEG800101AB1"));
            Assert.Equal("", FuncionesGenerales.ValidaRFCPersonaMoral("ABC800101AB1"));
            Assert.Equal("", FuncionesGenerales.ValidaCURPPersonaFisica("PEGJ800101HSRRMN09"));
            // Only the two-letter state part differs, XX instead of SR.
            Assert.NotEqual("", FuncionesGenerales.ValidaCURPPersonaFisica("PEGJ800101HXXRMN09"));
        }

        [Fact]
        public void CoordenadasYFechasDeArchivo()
        {
            Assert.True(FuncionesGenerales.CoordenadasValidas(DatosDePrueba.Cuatro));
            // A single point is not enough, and a minutes part with one digit (110_5) also fails.
            Assert.False(FuncionesGenerales.CoordenadasValidas("29_05_10.50-110_57_30.25"));
            Assert.False(FuncionesGenerales.CoordenadasValidas(DatosDePrueba.Cuatro.Replace("110_57", "110_5")));
            Assert.Equal(1, FuncionesGenerales.ObtenerSemestre("ENERO_JUNIO"));
            Assert.Equal(2, FuncionesGenerales.ObtenerSemestre("JULIO_DICIEMBRE"));
            Assert.Equal(9, FuncionesGenerales.ObtenerMes("SEPTIEMBRE"));
            // Month names match regardless of case, but an extra letter fails.
            Assert.True(FuncionesGenerales.EsMesValido("mayo"));
            Assert.False(FuncionesGenerales.EsMesValido("MAYOR"));
            Assert.True(FuncionesGenerales.EsAñoValido("2024"));
            Assert.False(FuncionesGenerales.EsAñoValido("24"));
        }
    }

    /// <summary>
    /// Four points, with a comma between points and a dash between the two parts of each point,
    /// shared by the import and validation tests.
    /// </summary>
    internal static class DatosDePrueba
    {
        public const string Cuatro = "29_05_10.50-110_57_30.25,29_05_11.00-110_57_31.00,29_05_12.00-110_57_32.00,29_05_13.00-110_57_33.00";
    }
}
