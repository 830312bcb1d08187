/*
 * Drives the Formato C import form with an agricultural claims file written to a fresh folder. A
 * first form gets the line with its last field cut off and must report missing information. A
 * second form gets the full line, validates it and imports it, and the stored claim and its
 * coordinates are read back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Formato.Modelo.Clases;
using Xunit;

namespace Formato.Tests
{
    public class FrmImportarFcTests
    {
        [Fact]
        public void UnArchivoDeSiniestrosAgricolasSeImportaYUnaLineaCortaSeRechaza()
        {
            SolicitudAgricolaFormatoC.BorraRegistros();
            string linea = "SA-9|1|LÓPEZ||ANA|||2026/2026|3|1|26|30|2|3|7.5|1500.5|" + DatosDePrueba.Cuatro;
            string carpeta = Pantalla.CarpetaNueva();
            string archivo = Path.Combine(carpeta, "FAPSON_JULIO_DICIEMBRE_2026.agr");

            // Everything after the last pipe is the coordinate list, so this leaves the record one
            // field short.
            File.WriteAllLines(archivo, new[] { linea.Substring(0, linea.LastIndexOf('|')) });
            var corta = new FrmImportarFc { CveCliente = "FAPSON", PkCliente = "1" };
            Pantalla.Pulsar(corta, "frmImportarFc_Load");
            Pantalla.Escribir(corta, "txtArchivoFormato", archivo);
            Pantalla.Pulsar(corta, "btnValidarArchivos_Click");
            Assert.Equal("Falta información en el registro", Pantalla.Control<DataGridView>(corta, "grdErrores").Rows[0].Cells[1].Value);

            File.WriteAllLines(archivo, new[] { linea });
            var forma = new FrmImportarFc { CveCliente = "FAPSON", PkCliente = "1" };
            Pantalla.Pulsar(forma, "frmImportarFc_Load");
            Pantalla.Escribir(forma, "txtArchivoFormato", archivo);
            Pantalla.Pulsar(forma, "btnValidarArchivos_Click");
            Pantalla.Pulsar(forma, "btnImportarArchivos_Click");
            var guardado = SolicitudAgricolaFormatoC.ObtenerListadoSolicitudAgricolaFormatoC()[0];
            // Semester 2 agrees with JULIO_DICIEMBRE in the file name, which ObtenerSemestre maps
            // to 2.
            Assert.Equal(2, guardado.Semestre);
            Assert.Equal(1500.5, guardado.Indemnizacion);
            Assert.Equal(DatosDePrueba.Cuatro, Coordenadas.ObtenerCoordenadasString("FAPSON", 2026, "SA-9", "1", 2, guardado.getPkAgricolaFc()));
        }
    }
}
