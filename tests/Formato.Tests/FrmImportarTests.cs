/*
 * Tests the Formato B import form for both ramos. LineaAgricola and LineaGanadero build
 * pipe-delimited lines, and Validar writes them to a file named after fondo, month and year.
 * Validar then loads the form, picks the ramo and runs validation. Each test then checks the
 * import button, the error grid or the saved rows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Formato.Modelo.Clases;
using Xunit;

namespace Formato.Tests
{
    public class FrmImportarTests
    {
        private const string Coordenadas4 = DatosDePrueba.Cuatro;

        /// <summary>
        /// xUnit builds a new instance for each test, so both tables are emptied before every test
        /// and lookups only see that test's rows.
        /// </summary>
        public FrmImportarTests()
        {
            SolicitudAgricola.BorraTodosRegistros();
            SolicitudGanadero.BorrarRegistros();
        }

        // A line in frmExportar's 2020 layout: agrícola 68 fields, ganadero 70
        internal static string LineaAgricola(string poliza, string sumaAsegurada)
        {
            var campos = new string[68];
            for (int i = 0; i < campos.Length; i++) campos[i] = "";
            string[] valores = { poliza, "0", "0", "1", "PÉREZ", "GÓMEZ", "JUAN", "", "", "", "", "", "", "", "", "2024/2024", "1", "1", "26", "30", "1", "1,4",
                                 "01/05/2024", "31/12/2024", "10", sumaAsegurada, "1000", "500", "1500", "60", "10", "10", "10", "10", "1", "1", "02/05/2024", "1", "PRED-1", Coordenadas4,
                                 "4", "JUÁREZ", "", "", "10", "", "", "", "", "COLONIA", "ZONA CENTRO", "20000", "AGUASCALIENTES", "1", "AGUASCALIENTES", "1", "AGUASCALIENTES", "1" };
            // The 58 values fill fields 0 to 57; fields 58 to 64 stay empty and the last three are
            // set below.
            valores.CopyTo(campos, 0);
            campos[65] = "NO";
            campos[66] = "NO";
            // The import test reads this last field back as EstadoCivil "2", and field 25 back as
            // SumaAsegurada.
            campos[67] = "2";
            return string.Join("|", campos);
        }

        internal static string LineaGanadero(string poliza)
        {
            var campos = new string[70];
            for (int i = 0; i < campos.Length; i++) campos[i] = "";
            string[] valores = { poliza, "0", "0", "1", "RUIZ", "MORA", "LUIS", "", "", "", "", "", "", "", "", "1", "2", "25", "6", "1", "21,22", "2024",
                                 "01/05/2024", "30/04/2025", "10", "0", "100000", "1000", "500", "1500", "1000", "500", "1500", "60", "10", "10", "10", "10", "1", "1", "02/05/2024", "1" };
            // The 42 values fill fields 0 to 41, leaving 42 to 66 empty before the closing three.
            valores.CopyTo(campos, 0);
            campos[67] = "NO";
            // This "SI" is what the import test reads back as Indigena.
            campos[68] = "SI";
            campos[69] = "1";
            return string.Join("|", campos);
        }

        private static frmImportar Validar(bool agricola, params string[] lineas)
        {
            string carpeta = Pantalla.CarpetaNueva();
            // The extension picks the ramo, and MAYO_2024 matches the month 5 and year 2024 under
            // which imported rows are later looked up.
            string archivo = Path.Combine(carpeta, "FAPSON_MAYO_2024_1" + (agricola ? ".agr" : ".ani"));
            File.WriteAllLines(archivo, lineas);
            var forma = new frmImportar { CveCliente = "FAPSON", PkCliente = "1" };
            Pantalla.Pulsar(forma, "frmImportar_Load");
            Pantalla.Control<RadioButton>(forma, agricola ? "optAgricola" : "optGanadero").Checked = true;
            Pantalla.Escribir(forma, "txtArchivoFormato", archivo);
            // Validation runs last, after ramo and path are set, because the tests check that
            // changing either afterwards disables import.
            Pantalla.Pulsar(forma, "btnValidarArchivos_Click");
            return forma;
        }

        [Fact]
        public void UnArchivoAgricolaValidoSeImportaIgualAlArchivo()
        {
            var forma = Validar(true, LineaAgricola("A-1", "50000"), LineaAgricola("A-2", "60000"));
            Assert.True(Pantalla.Control<Button>(forma, "btnImportarArchivos").Enabled);
            var mensajes = Pantalla.Pulsar(forma, "btnImportarArchivos_Click");
            Assert.Contains(mensajes, m => m.Contains("Se guardaron 2 registros"));
            // A-2 is the second line, so reading it back shows that more than the first row was
            // saved.
            var guardada = new SolicitudAgricola().ObtenerSolicitudAgricola("FAPSON", 5, 2024, "A-2", 0, "1", "2024/2024");
            Assert.True(guardada.getEstaCargado());
            Assert.Equal(60000.0, guardada.SumaAsegurada);
            Assert.Equal(new DateTime(2024, 12, 31), guardada.VigenciaAsegFin);
            Assert.Equal(60.0, guardada.PrimaRiesgo);
            Assert.Equal("COLONIA", guardada.CveTipoAsen);
            Assert.Equal("ZONA CENTRO", guardada.NombreAsentamiento);
            Assert.Equal("1", guardada.CveEnt);
            Assert.Equal("2", guardada.EstadoCivil);
            // Coordinates are stored apart from the request and come back as the same
            // comma-separated string that was in the line.
            Assert.Equal(Coordenadas4, CoordenadasFormatoB.ObtenerCoordenadasString("FAPSON", "A-2", "0", "1", "2024/2024"));
        }

        [Fact]
        public void OtroArchivoUOtroRamoSeValidanAntesDeImportarse()
        {
            var forma = Validar(true, LineaAgricola("A-1", "50000"));
            var importar = Pantalla.Control<Button>(forma, "btnImportarArchivos");
            Assert.True(importar.Enabled);
            // Switching ramo after a successful validation must disable import again.
            Pantalla.Control<RadioButton>(forma, "optGanadero").Checked = true;
            Assert.False(importar.Enabled);

            var otro = Validar(true, LineaAgricola("A-1", "50000"));
            // Naming a different file, here one never written, also disables import until it is
            // validated again.
            Pantalla.Escribir(otro, "txtArchivoFormato", Path.Combine(Pantalla.CarpetaNueva(), "FAPSON_MAYO_2024_2.agr"));
            Assert.False(Pantalla.Control<Button>(otro, "btnImportarArchivos").Enabled);
        }

        [Fact]
        public void UnArchivoGanaderoValidoSeImporta()
        {
            var forma = Validar(false, LineaGanadero("G-1"));
            var mensajes = Pantalla.Pulsar(forma, "btnImportarArchivos_Click");
            Assert.Contains(mensajes, m => m.Contains("Se guardaron 1 registros"));
            var guardada = new SolicitudGanadero().ObtenerSolicitudGanadero("FAPSON", 5, 2024, "G-1", 0, "1", 2024);
            Assert.True(guardada.getEstaCargado());
            Assert.Equal(2, guardada.CveFuncion);
            Assert.Equal(10.0, guardada.CabezasAseg);
            Assert.Equal("SI", guardada.Indigena);
        }

        [Fact]
        public void LasLineasQueRompenUnaReglaOLesFaltaUnCampoSeListanYNoSeImportan()
        {
            string corta = LineaGanadero("G-3");
            var forma = Validar(false, LineaGanadero("G-1"), LineaGanadero("G-2").Replace("|0|0|1|RUIZ", "|0|99|1|RUIZ"), corta.Substring(0, corta.LastIndexOf('|')));
            var errores = Pantalla.Control<DataGridView>(forma, "grdErrores");
            Assert.Equal("2", errores.Rows[0].Cells[0].Value);
            // The grid keeps an empty new-row at the end, so Count - 2 is the last error; the
            // first cell holds the file line number, 2 and then 3.
            Assert.Equal("3", errores.Rows[errores.Rows.Count - 2].Cells[0].Value);
            Assert.False(Pantalla.Control<Button>(forma, "btnImportarArchivos").Enabled);
            // Any bad line blocks the whole file, so even the valid G-1 is not stored.
            Assert.False(SolicitudGanadero.ExistenRegistros());

            // A sum insured of 0 fails the agricultural rules, so the grid holds that one error
            // plus its new-row.
            var reglaRota = Validar(true, LineaAgricola("A-3", "0"));
            Assert.Equal(2, Pantalla.Control<DataGridView>(reglaRota, "grdErrores").Rows.Count);
            Assert.False(Pantalla.Control<Button>(reglaRota, "btnImportarArchivos").Enabled);
        }
    }
}
