/*
 * Drives frmFormatoB through the Pantalla helper. The tests check that an agricultural or
 * livestock request typed in is saved, that an empty collected premium is reported without saving,
 * and that cancelling an add dialog from a road or settlement combo clears only that combo.
 * Capturar fills the fields of one request, state and municipality before locality and settlement
 * type before its name, and returns the form unsaved. Other tests call handlers directly by
 * reflection, on a form that has only been loaded, to check that nothing fails before those
 * choices are made.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Formato.Modelo.Clases;
using Xunit;

namespace Formato.Tests
{
    public class FrmFormatoBTests
    {
        public FrmFormatoBTests()
        {
            // xUnit runs this constructor before each test. The tests read the first stored
            // request as the one they saved, which holds only if these calls leave both tables
            // empty.
            SolicitudAgricola.BorraTodosRegistros();
            SolicitudGanadero.BorrarRegistros();
            Pantalla.RegistrarFondo("FAPSON", 1);
        }

        internal static frmFormatoB Capturar(bool agricola)
        {
            var forma = new frmFormatoB();
            // Capturar never shows the form, so Load is raised by invoking its handler by name
            // before anything is chosen.
            Pantalla.Pulsar(forma, "frmFormatoB_Load");
            Pantalla.Control<RadioButton>(forma, agricola ? "optAgricola" : "optGanadero").Checked = true;
            Pantalla.Control<ComboBox>(forma, "cboAñoPresup").SelectedIndex = 1;
            Pantalla.Elegir(forma, "cboTipoEndoso", "PÓLIZA INICIAL");
            Pantalla.Escribir(forma, "txtPolizaoConstancia", "B-1");
            Pantalla.Escribir(forma, "txtInciso", "1");
            Pantalla.Escribir(forma, "txtEndoso", "0");
            Pantalla.Control<RadioButton>(forma, "optPersonaFisica").Checked = true;
            Pantalla.Escribir(forma, "txtApPaterno", "PÉREZ");
            Pantalla.Escribir(forma, "txtNombres", "JUAN");
            Pantalla.Escribir(forma, "txtApPaterno_Benef", "PÉREZ");
            Pantalla.Escribir(forma, "txtNombre_Benef", "JUAN");
            Pantalla.Escribir(forma, "txtCurpPersonaFisica", "PEGJ800101HSRRMN09");
            Pantalla.Escribir(forma, "txtRFCPersonaFisica", "PEGJ800101AB1");
            Pantalla.Elegir(forma, "cboEstadoCivilPersonaFisica", "CASADO");
            // The texts "26-" and "030-" pick the same 26 and 30 pair that the catalog tests
            // expect to be HERMOSILLO, SONORA.
            Pantalla.Elegir(forma, "cboEstadoGeneral", "26-");
            Pantalla.Elegir(forma, "cboMunicipioGeneral", "030-");
            Pantalla.Elegir(forma, "cboEntidadFederativa", "26-");
            Pantalla.Elegir(forma, "cboMunicipio", "030-");
            Pantalla.Elegir(forma, "cboLocalidad", "0001-");
            Pantalla.Elegir(forma, "cboTipoAsentamientoHumano", "COLONIA");
            Pantalla.Elegir(forma, "cboNombreAsentamiento", "PITIC");
            Pantalla.Escribir(forma, "txtCodigoPostal", "83150");
            // After the branch, the premium and payment fields differ only by this Agr or Gan
            // suffix, so one set of calls fills either kind.
            string sufijo = agricola ? "Agr" : "Gan";
            if (agricola)
            {
                Pantalla.Control<ComboBox>(forma, "cboCicloAgr").SelectedIndex = 0;
                Pantalla.Elegir(forma, "cboCultivoAgr", "TRIGO");
                Pantalla.Elegir(forma, "cboTipoCultivoAgr", "RIEGO");
                Pantalla.Elegir(forma, "cboTipoSeguroAgr", "2-");
                Pantalla.Escribir(forma, "txtRiesgosAgr", "1,4");
                Pantalla.Control<DateTimePicker>(forma, "txtVigenciaInicioAgr").Value = new DateTime(2024, 5, 1);
                Pantalla.Control<DateTimePicker>(forma, "txtVigenciaFinAgr").Value = new DateTime(2024, 12, 31);
                Pantalla.Control<DateTimePicker>(forma, "txtFechaPagoAgr").Value = new DateTime(2024, 5, 2);
                Pantalla.Escribir(forma, "txtSuperficieAseguradaAgr", "10");
                Pantalla.Escribir(forma, "txtSumaAseguradaAgr", "50000");
                Pantalla.Escribir(forma, "txtPmaRiesgoAgr", "60");
                Pantalla.Escribir(forma, "txtUtilidadAgr", "40");
                // Four grid rows are added whose latitude text differs in one digit, from
                // 29_05_11.00 to 29_05_14.00. The agricultural test expects all four to be stored.
                for (int i = 1; i <= 4; i++)
                {
                    Pantalla.Control<DataGridView>(forma, "grdCoordenas").Rows.Add(i.ToString(), "29_05_1" + i + ".00", "110_57_30.00");
                }
            }
            else
            {
                Pantalla.Elegir(forma, "cboEspecieGan", "BOVINOS");
                Pantalla.Elegir(forma, "cboFuncionGan", "LECHE");
                Pantalla.Control<ComboBox>(forma, "cboEjercicioGan").SelectedIndex = 1;
                Pantalla.Elegir(forma, "cboTipoSeguroGan", "1-");
                Pantalla.Escribir(forma, "txtRiesgosGan", "21");
                Pantalla.Control<DateTimePicker>(forma, "txtVigenciaInicioGan").Value = new DateTime(2024, 5, 1);
                Pantalla.Control<DateTimePicker>(forma, "txtVigenciaTerminoGan").Value = new DateTime(2025, 4, 30);
                Pantalla.Control<DateTimePicker>(forma, "txtFechaDePagoGan").Value = new DateTime(2024, 5, 2);
                Pantalla.Escribir(forma, "txtCabezasGan", "10");
                Pantalla.Escribir(forma, "txtSumaAseguradaGan", "100000");
                Pantalla.Escribir(forma, "txtPrimasEmitidasAseguradoGan", "1000");
                Pantalla.Escribir(forma, "txtPrimasEmitidasGobFederalGan", "500");
                Pantalla.Escribir(forma, "txtPmaRiesgoGan", "60");
                Pantalla.Escribir(forma, "txtUtilidadGan", "40");
            }
            // The collected premiums 1000 and 500 add up to the 1500 given as the total. The
            // empty-premium test later blanks the first one.
            Pantalla.Escribir(forma, "txtPrimasCobradasAsegurado" + sufijo, "1000");
            Pantalla.Escribir(forma, "txtPrimasCobradasGobFederal" + sufijo, "500");
            Pantalla.Escribir(forma, "txtPrimasCobradasTotal" + sufijo, "1500");
            Pantalla.Escribir(forma, "txtNumeroPago" + sufijo + "1", "1");
            Pantalla.Escribir(forma, "txtNumeroPago" + sufijo + "2", "1");
            return forma;
        }

        [Fact]
        public void UnaSolicitudAgricolaCapturadaSeGuarda()
        {
            var forma = Capturar(true);
            var mensajes = Pantalla.Pulsar(forma, "btnGuardarRegistro_Click");
            // Modificado turning true is read as a successful save. The messages Pulsar returned
            // are joined into the failure text, so a refused save shows its reason.
            Assert.True(forma.Modificado, string.Join(" / ", mensajes));
            var guardada = SolicitudAgricola.ObtenerListadoSolicitudAgricola()[0];
            Assert.Equal("B-1", guardada.CvePoliza);
            // The expected 3 is the key the test data gives to TRIGO, the crop chosen in Capturar.
            Assert.Equal(3, guardada.CveCultivo);
            Assert.Equal("PITIC", guardada.NombreAsentamiento);
            // The lookup uses "FAPSON", "B-1", "0", "1" and the stored Ciclo, and must find all
            // four grid rows.
            Assert.Equal(4, CoordenadasFormatoB.ObtenerCoordenadas("FAPSON", "B-1", "0", "1", guardada.Ciclo).Count);
        }

        [Fact]
        public void UnaSolicitudGanaderaCapturadaSeGuardaYSuTarifaSeVuelveACargar()
        {
            var forma = Capturar(false);
            var mensajes = Pantalla.Pulsar(forma, "btnGuardarRegistro_Click");
            Assert.True(forma.Modificado, string.Join(" / ", mensajes));
            // The expected 100 equals the 60 and 40 typed into txtPmaRiesgoGan and txtUtilidadGan.
            Assert.Equal("100", Pantalla.Control<TextBox>(forma, "txtTotTarifaGan").Text);
            var guardada = SolicitudGanadero.ObtenerListadoSolicitudGanadero()[0];
            Assert.Equal(2, guardada.CveFuncion);
            Assert.Equal(60.0, guardada.PrimaRiesgo);

            var edicion = new frmFormatoB();
            // The assertion and Close run only from Shown, so they are checked only once the edit
            // form is actually displayed. If it is never shown, nothing in this handler is
            // checked.
            edicion.Shown += (s, e) =>
            {
                Assert.Equal("60", Pantalla.Control<TextBox>(edicion, "txtPmaRiesgoGan").Text);
                edicion.Close();
            };
            // The eight texts are "GAN", the fund, the stored month and year, "B-1", "0", "1" and
            // anioContrata, all taken from the saved request.
            edicion.DespliegaFormularioParaEdicion(new[] { "GAN", "FAPSON", guardada.MesSolicitud.ToString(), guardada.AnioSolicitud.ToString(), "B-1", "0", "1", guardada.anioContrata.ToString() });
        }

        [Fact]
        public void UnaPrimaCobradaVaciaSeReportaSinGuardar()
        {
            var forma = Capturar(true);
            // Only the first collected premium is blanked, so the reported message must come from
            // that field, while the rest stay as Capturar filled them.
            Pantalla.Escribir(forma, "txtPrimasCobradasAseguradoAgr", "");
            var mensajes = Pantalla.Pulsar(forma, "btnGuardarRegistro_Click");
            Assert.Contains(mensajes, m => m.Contains("La prima cobrada del asegurado no debe ser 0"));
            Assert.False(forma.Modificado);
        }

        // Elige el texto en el combo; cada diálogo de alta que se abra se cancela y se cuenta
        private static int ElegirCancelandoAltas(frmFormatoB forma, string combo, string texto)
        {
            int altas = 0;
            ComboBox lista = Pantalla.Control<ComboBox>(forma, combo);
            // The selection runs inside Cerrando. Each frmAgregaDato passed to otraForma is
            // counted and closed, and any other form is left as it is.
            Pantalla.Cerrando(() => lista.SelectedIndex = lista.FindStringExact(texto), otraForma: f =>
            {
                if (f is frmAgregaDato)
                {
                    altas++;
                    f.Close();
                }
            });
            return altas;
        }

        [Fact]
        public void CancelarUnAltaDeVialidadSoloDejaSinElegirSuPropioCombo()
        {
            var forma = Capturar(true);
            const string alta = "ALTA PARA SU VALIDACIÓN...";
            Pantalla.Elegir(forma, "cboTipoVialidad", "CALLE");
            Pantalla.Elegir(forma, "cboNombreVialidad", "NINGUNO");
            // The array holds type and name combos in pairs and is walked two at a time. The last
            // pair is the main road, set above to CALLE and NINGUNO.
            var pares = new[] { "cboEntreVialidadesTipo1", "cboEntreVialidadesNombre1", "cboEntreVialidadesTipo2", "cboEntreVialidadesNombre2",
                                "cboVialidadPosteriorTipo1", "cboVialidadPosteriorNombre", "cboTipoVialidad", "cboNombreVialidad" };
            for (int i = 0; i < pares.Length; i += 2)
            {
                Pantalla.Elegir(forma, pares[i], "CALLE");
                // Choosing the add entry in the name combo must open exactly one dialog.
                // Cancelling it must leave that combo with no selection, shown as -1.
                Assert.Equal(1, ElegirCancelandoAltas(forma, pares[i + 1], alta));
                Assert.Equal(-1, Pantalla.Control<ComboBox>(forma, pares[i + 1]).SelectedIndex);
                Assert.Equal(1, ElegirCancelandoAltas(forma, pares[i], alta));
                Assert.Equal(-1, Pantalla.Control<ComboBox>(forma, pares[i]).SelectedIndex);
                // Whichever road combo was cancelled, the settlement combos must keep the COLONIA
                // and PITIC chosen in Capturar.
                Assert.Equal("COLONIA", Pantalla.Control<ComboBox>(forma, "cboTipoAsentamientoHumano").Text);
                Assert.Equal("PITIC", Pantalla.Control<ComboBox>(forma, "cboNombreAsentamiento").Text);
                // For i of 0, 2 and 4, the main road name must still be NINGUNO. At i = 6 the pair
                // under test is the main road itself, just cleared, so the check is skipped.
                if (i < 6) Assert.Equal("NINGUNO", Pantalla.Control<ComboBox>(forma, "cboNombreVialidad").Text);
            }
        }

        [Fact]
        public void SinUbicacionElegidaNoSePideAltaDeUnTipoQueYaExiste()
        {
            var forma = new frmFormatoB();
            Pantalla.Pulsar(forma, "frmFormatoB_Load");
            foreach (string combo in new[] { "cboEntreVialidadesTipo2", "cboVialidadPosteriorTipo1" })
            {
                // On a form that has only been loaded, picking CALLE in these type combos must
                // open no add dialog.
                Assert.Equal(0, ElegirCancelandoAltas(forma, combo, "CALLE"));
            }
            Pantalla.Elegir(forma, "cboTipoAsentamientoHumano", "COLONIA");
            // With only the settlement type chosen, picking the add entry in the name combo must
            // open no dialog either.
            Assert.Equal(0, ElegirCancelandoAltas(forma, "cboNombreAsentamiento", "ALTA PARA SU VALIDACIÓN..."));
        }

        [Fact]
        public void AntesDeElegirEndosoYCoordenadasLaCapturaNoFalla()
        {
            var forma = new frmFormatoB();
            Pantalla.Pulsar(forma, "frmFormatoB_Load");
            foreach (string manejador in new[] { "txtPrimasEmitidasAseguradoGan_KeyPress", "txtCabezasGan_KeyPress" })
            {
                var tecla = new KeyPressEventArgs('-');
                // Each key handler is called with a null sender before any endorsement is chosen,
                // and must mark '-' as handled.
                typeof(frmFormatoB).GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { null, tecla });
                Assert.True(tecla.Handled, manejador);
            }
            // DataGridViewCellMouseEventArgs takes the column index first, so this is a click on
            // row -1, the header row, of the first column. After it, TxtGradosLatitud must still
            // be empty.
            typeof(frmFormatoB).GetMethod("grdCoordenas_CellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(forma, new object[] { null, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            Assert.Equal("", Pantalla.Control<TextBox>(forma, "TxtGradosLatitud").Text);
        }
    }
}
