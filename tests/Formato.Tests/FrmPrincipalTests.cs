/*
 * Exercises the main window and the export forms against stored records. Each test starts from
 * empty tables with FAPSON registered as fondo. It saves records through the capture forms of the
 * other test classes, then checks frmPrincipal's grid, totals, delete buttons, exports and fondo
 * change. Forms opened by a handler are answered through the otraForma callback.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Formato.Modelo.Clases;
using Xunit;

namespace Formato.Tests
{
    public class FrmPrincipalTests
    {
        /// <summary>
        /// The four tables are emptied and the fondo registered before each test, since records and
        /// the registered fondo outlive a single test.
        /// </summary>
        public FrmPrincipalTests()
        {
            SolicitudAgricola.BorraTodosRegistros();
            SolicitudGanadero.BorrarRegistros();
            SolicitudAgricolaFormatoC.BorraRegistros();
            SolicitudGanaderoFormatoC.BorraRegistros();
            Pantalla.RegistrarFondo("FAPSON", 1);
        }

        /// <summary>
        /// Reuses the Formato B capture from FrmFormatoBTests and only changes the policy, so two
        /// saves in one test get distinct keys.
        /// </summary>
        private static void GuardarFormatoB(bool agricola, string poliza)
        {
            var forma = FrmFormatoBTests.Capturar(agricola);
            Pantalla.Escribir(forma, "txtPolizaoConstancia", poliza);
            Pantalla.Pulsar(forma, "btnGuardarRegistro_Click");
            Assert.True(forma.Modificado);
        }

        private static frmPrincipal Abrir()
        {
            var principal = new frmPrincipal();
            Pantalla.Pulsar(principal, "frmPrincipal_Load");
            return principal;
        }

        private static void Listado(frmPrincipal principal, string poliza, string total)
        {
            var grid = Pantalla.Control<DataGridView>(principal, "grdPrincipal");
            // Every listing here must hold exactly one row, so a view that shows another format's
            // or ramo's record fails.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(poliza, grid.Rows[0].Cells["Poliza"].Value.ToString());
            Assert.Equal(total, Pantalla.Control<Label>(principal, "lblTotalGobFed").Text);
        }

        [Fact]
        public void LosListadosDeCadaFormatoYRamoMuestranSusRegistrosYTotales()
        {
            GuardarFormatoB(true, "B-A");
            GuardarFormatoB(false, "B-G");
            Pantalla.Pulsar(FrmSiniestroTests.Capturar(true, "SIN-A"), "btnGuardar_Click");
            Pantalla.Pulsar(FrmSiniestroTests.Capturar(false, "SIN-G"), "btnGuardar_Click");

            var principal = Abrir();
            // ToString("C") builds the expected amount in the current culture's currency format,
            // so the expectation follows the machine's culture rather than a fixed symbol.
            Listado(principal, "B-A", "Total Cobrado Gobierno Federal: " + 500.0.ToString("C"));
            // The checked ramo carries into the claims view opened next, which is why that view
            // shows SIN-G.
            principal.optGanadero.Checked = true;
            Listado(principal, "B-G", "Total Cobrado Gobierno Federal: " + 500.0.ToString("C"));
            Pantalla.Pulsar(principal, "tbaBtnSiniestro_Click");
            Listado(principal, "SIN-G", "Total Indemnización: " + 1500.5.ToString("C"));
            principal.optAgricola.Checked = true;
            Listado(principal, "SIN-A", "Total Indemnización: " + 1500.5.ToString("C"));
            Pantalla.Pulsar(principal, "tbaBtnFormatoB_Click");
            Listado(principal, "B-A", "Total Cobrado Gobierno Federal: " + 500.0.ToString("C"));
        }

        [Fact]
        public void EliminarQuitaElRegistroElegidoYBorrarTodoLosDemas()
        {
            GuardarFormatoB(true, "B-1");
            GuardarFormatoB(true, "B-2");
            var principal = Abrir();
            var grid = Pantalla.Control<DataGridView>(principal, "grdPrincipal");
            // Selecting row 0 picks B-1, since B-2 is what remains afterwards.
            grid.Rows[0].Selected = true;
            // The confirmation box is answered Yes, where Pulsar otherwise answers Cancel.
            Pantalla.Pulsar(principal, "btnEliminar_Click", DialogResult.Yes);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("B-2", SolicitudAgricola.ObtenerListadoSolicitudAgricola()[0].CvePoliza);
            Assert.Equal(1, SolicitudAgricola.ObtenerTotalRegistros());

            Pantalla.Pulsar(principal, "btnBorrarTodo_Click", DialogResult.Yes);
            Assert.Equal(0, grid.Rows.Count);
            Assert.False(SolicitudAgricola.ExistenRegistros());
        }

        [Fact]
        public void ElFormatoBSeExportaDentroDeLaCarpetaElegida()
        {
            GuardarFormatoB(true, "B-1");
            var exportar = new frmExportar { PkCliente = "1", CveCliente = "FAPSON" };
            Pantalla.Pulsar(exportar, "frmExportar_Load");
            Pantalla.Control<ComboBox>(exportar, "cmbAño").SelectedIndex = 1;
            Assert.Contains(Pantalla.Pulsar(exportar, "btnValidarInformacion_Click"), m => m.Contains("El proceso de validación ha concluido"));

            string carpeta = Pantalla.CarpetaNueva();
            // The folder dialog is answered through ElegirCarpeta, which acts only on the Mono
            // DialogForm and ignores every other form.
            Pantalla.Pulsar(exportar, "btnExportarArchivos_Click", otraForma: f => Pantalla.ElegirCarpeta(f, carpeta));
            string archivo = Assert.Single(Directory.GetFiles(carpeta));
            Assert.StartsWith("FAPSON_", Path.GetFileName(archivo));
            Assert.EndsWith(".agr", archivo);
            // The record line starts with policy B-1 and endoso 0, the same order LineaAgricola
            // uses.
            Assert.StartsWith("B-1|0|", File.ReadAllLines(archivo)[0]);
        }

        [Fact]
        public void LaValidacionDelFormatoBAceptaPagosFraccionadosYTarifasConDecimales()
        {
            // The same checks run for the agricultural and then the livestock capture form, whose
            // field names differ by suffix and in two names.
            foreach (bool agricola in new[] { true, false })
            {
                var forma = FrmFormatoBTests.Capturar(agricola);
                string sufijo = agricola ? "Agr" : "Gan";
                // Payment 3 of a fractional policy and premiums with one decimal must both pass
                // export validation.
                Pantalla.Escribir(forma, "txtNumeroPago" + sufijo + "2", "3");
                Pantalla.Escribir(forma, "txtPmaRiesgo" + sufijo, "55.7");
                Pantalla.Escribir(forma, agricola ? "txtGtosAdquisicionAgr" : "txtGtosAdqGan", "14.1");
                Pantalla.Escribir(forma, "txtGtosOper" + sufijo, "10.1");
                Pantalla.Escribir(forma, agricola ? "txtGtosExpPolizaAgr" : "txtGtosExpGan", "10.1");
                Pantalla.Escribir(forma, "txtUtilidad" + sufijo, "10");
                Pantalla.Pulsar(forma, "btnGuardarRegistro_Click");
                Assert.True(forma.Modificado);

                var exportar = new frmExportar { PkCliente = "1", CveCliente = "FAPSON" };
                Pantalla.Pulsar(exportar, "frmExportar_Load");
                Pantalla.Control<RadioButton>(exportar, agricola ? "optAgricola" : "optGanadero").Checked = true;
                Pantalla.Control<ComboBox>(exportar, "cmbAño").SelectedIndex = 1;
                Pantalla.Pulsar(exportar, "btnValidarInformacion_Click");
                // IsNewRow drops the grid's empty placeholder row, so only real errors remain.
                var errores = Pantalla.Control<DataGridView>(exportar, "grdErrores").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow);
                // Comparing the error texts rather than a count makes a failure print each error's
                // second and third cells.
                Assert.Empty(errores.Select(r => r.Cells[1].Value + " " + r.Cells[2].Value));
            }
        }

        [Fact]
        public void ElFormatoCConMovimientosSinRegistrosAbreLaExportacion()
        {
            var principal = Abrir();
            // With the claims view chosen and no claims stored, export must still reach
            // FrmExportarFc.
            Pantalla.Pulsar(principal, "tbaBtnSiniestro_Click");
            bool exportacion = false;
            Pantalla.Pulsar(principal, "tbaBtnExportar_Click", otraForma: f =>
            {
                if (f is frmSeleccionFormatoC) Pantalla.Pulsar(f, "btnAceptar_Click");
                if (f is FrmExportarFc)
                {
                    exportacion = true;
                    // The export form is closed as soon as a tick finds it; that it appeared at
                    // all is what the test checks.
                    f.Close();
                }
            });
            Assert.True(exportacion);
        }

        [Fact]
        public void ElFormatoCSeExportaDentroDeLaCarpetaElegida()
        {
            Pantalla.Pulsar(FrmSiniestroTests.Capturar(true, "SIN-1"), "btnGuardar_Click");
            // Semester and year are set on the form directly and name the file: FAPSON,
            // JULIO_DICIEMBRE and 2026 give FAPSON_JULIO_DICIEMBRE_2026.agr.
            var exportar = new FrmExportarFc { PkCliente = "1", CveCliente = "FAPSON", semestre = "JULIO_DICIEMBRE", año = "2026" };
            Pantalla.Pulsar(exportar, "FrmExportarFc_Load");
            Assert.Contains(Pantalla.Pulsar(exportar, "btnValidarInformacion_Click"), m => m.Contains("El proceso de validación ha concluido"));

            string carpeta = Pantalla.CarpetaNueva();
            Pantalla.Pulsar(exportar, "btnExportarArchivos_Click", otraForma: f => Pantalla.ElegirCarpeta(f, carpeta));
            // The line begins with policy, inciso 2, paternal name, an empty maternal name and the
            // given names, as captured by FrmSiniestroTests.Capturar.
            Assert.StartsWith("SIN-1|2|LÓPEZ||ANA|", Assert.Single(File.ReadAllLines(Path.Combine(carpeta, "FAPSON_JULIO_DICIEMBRE_2026.agr"))));
        }

        [Fact]
        public void OtroFondoElegidoSeMuestraEnSeguida()
        {
            var principal = Abrir();
            Pantalla.Pulsar(principal, "configuraciónInicialAseguradorDirectoToolStripMenuItem_Click", otraForma: f =>
            {
                if (f is frmFondo fondo)
                {
                    Pantalla.Elegir(fondo, "cboFondo", "FAGSIN");
                    Pantalla.Pulsar(fondo, "btnAceptar_Click");
                }
            });
            Assert.Equal("Asegurador: FAGSIN-FONDO DE ASEGURAMIENTO GANADERO DEL NORTE DE SINALOA", Pantalla.Control<Label>(principal, "lblFondo").Text);
            // CveCliente is a private field of frmPrincipal read through Control, so the change is
            // in the form's state and not only in its label.
            Assert.Equal("FAGSIN", Pantalla.Control<string>(principal, "CveCliente"));
        }
    }
}
