/*
 * Covers the claims (siniestro) capture form. Capturar fills every field a user would for an
 * agricultural or livestock claim, choosing combo items by text prefix. The tests save the claim,
 * read the record back and edit it. They also check that a repeated key or an unreadable number is
 * refused.
 */
using System.Windows.Forms;
using Formato.Modelo.Clases;
using Xunit;

namespace Formato.Tests
{
    public class FrmSiniestroTests
    {
        /// <summary>
        /// Empties both claim tables and registers FAPSON before each test; FrmPrincipalTests also
        /// calls Capturar, after its own setup.
        /// </summary>
        public FrmSiniestroTests()
        {
            SolicitudAgricolaFormatoC.BorraRegistros();
            SolicitudGanaderoFormatoC.BorraRegistros();
            Pantalla.RegistrarFondo("FAPSON", 1);
        }

        internal static frmSiniestro Capturar(bool agricola, string poliza)
        {
            var forma = new frmSiniestro();
            Pantalla.Pulsar(forma, "frmSiniestro_Load");
            Pantalla.Control<RadioButton>(forma, agricola ? "optAgricola" : "optGanadero").Checked = true;
            // FrmPrincipalTests exports these claims under JULIO_DICIEMBRE 2026, and the saved
            // semester is asserted as 2.
            Pantalla.Control<ComboBox>(forma, "cboSemestre").SelectedIndex = 1;
            Pantalla.Control<ComboBox>(forma, "cboAño").SelectedIndex = 1;
            Pantalla.Escribir(forma, "txtPoliza", poliza);
            Pantalla.Escribir(forma, "txtInciso", "2");
            Pantalla.Escribir(forma, "txtApPaterno", "LÓPEZ");
            Pantalla.Escribir(forma, "txtNombres", "ANA");
            Pantalla.Escribir(forma, "txtCURP", "LOAA800101MSRPNN09");
            Pantalla.Escribir(forma, "txtRFC", "LOAA800101AB1");
            // Elegir selects the first item that starts with the given text, so "26-" and "030-"
            // pick state 26 and municipality 30 by their codes.
            Pantalla.Elegir(forma, "cboEstado", "26-");
            Pantalla.Elegir(forma, "cboMunicipio", "030-");
            // The dash keeps "2-" from matching an item that starts with "22-".
            Pantalla.Elegir(forma, "cboTipoSeguro", agricola ? "2-" : "22-");
            // The trailing space stops "3" from matching an item whose code only begins with 3,
            // such as 30.
            Pantalla.Elegir(forma, "cboRiesgo", agricola ? "3 " : "23 ");
            Pantalla.Escribir(forma, "txtIndemnizacion", "1500.5");
            if (agricola)
            {
                Pantalla.Control<ComboBox>(forma, "cboCiclo").SelectedIndex = 0;
                Pantalla.Elegir(forma, "cboCultivo", "TRIGO");
                Pantalla.Elegir(forma, "cboTipoCultivo", "RIEGO");
                Pantalla.Escribir(forma, "txtSuperficie", "7.5");
                // One coordinate row, latitude then longitude; it comes back joined with a dash.
                Pantalla.Control<DataGridView>(forma, "grdCoordenadas").Rows.Add("29_05_10.50", "110_57_30.25");
            }
            else
            {
                Pantalla.Elegir(forma, "cboEspecie", "BOVINOS");
                Pantalla.Elegir(forma, "cboFuncion", "LECHE");
                Pantalla.Escribir(forma, "txtCabezas", "3");
                Pantalla.Escribir(forma, "txtUnidades", "0");
            }
            return forma;
        }

        [Fact]
        public void UnSiniestroAgricolaCapturadoSeGuardaConSusDatosYSeEdita()
        {
            var forma = Capturar(true, "SIN-1");
            Pantalla.Pulsar(forma, "btnGuardar_Click");
            Assert.True(forma.Modificado);
            var guardado = SolicitudAgricolaFormatoC.ObtenerListadoSolicitudAgricolaFormatoC()[0];
            Assert.Equal("FAPSON", guardado.Cvefondo);
            Assert.Equal(2, guardado.Semestre);
            Assert.Equal("SIN-1", guardado.Poliza);
            // The municipality key is the one the catalogue gives for state 26 and municipality
            // 30, the pair chosen by prefix above.
            Assert.Equal(new Municipio().ObtenerMunicipio(26, 30).getPKMunicipio(), guardado.pkMunicipio);
            Assert.Equal("3", guardado.Riesgos);
            Assert.Equal(3, guardado.CveCultivo);
            Assert.Equal(1500.5, guardado.Indemnizacion);
            Assert.Equal("29_05_10.50-110_57_30.25", Coordenadas.ObtenerCoordenadasString("FAPSON", guardado.Anio, "SIN-1", "2", 2, guardado.getPkAgricolaFc()));
            // After a save the form clears itself for the next claim.
            Assert.Equal("", Pantalla.Control<TextBox>(forma, "txtPoliza").Text);

            var edicion = new frmSiniestro();
            // The edit runs from Shown, once DespliegaFormularioParaEdicion has loaded the record
            // and displayed the form.
            edicion.Shown += (s, e) =>
            {
                Pantalla.Escribir(edicion, "txtIndemnizacion", "99");
                Pantalla.Pulsar(edicion, "btnGuardar_Click");
            };
            edicion.DespliegaFormularioParaEdicion(new[] { "AGR", guardado.getPkAgricolaFc().ToString() });
            Assert.True(edicion.Modificado);
            var editado = new SolicitudAgricolaFormatoC().ObtenerSolicitudAgricolaFormatoC(guardado.getPkAgricolaFc());
            Assert.Equal(99.0, editado.Indemnizacion);
            Assert.Equal(3, editado.CveCultivo);
            // There is still one record with the same coordinates, so saving an edit updates the
            // row instead of adding one.
            Assert.Equal(1, SolicitudAgricolaFormatoC.ObtenerTotalRegistros());
            Assert.Equal("29_05_10.50-110_57_30.25", Coordenadas.ObtenerCoordenadasString("FAPSON", guardado.Anio, "SIN-1", "2", 2, guardado.getPkAgricolaFc()));
        }

        [Fact]
        public void UnSiniestroGanaderoSeGuardaYUnaLlaveRepetidaSeRechaza()
        {
            Pantalla.Pulsar(Capturar(false, "SIN-G"), "btnGuardar_Click");
            var guardado = SolicitudGanaderoFormatoC.ObtenerListadoSolicitudGanaderoFormatoC()[0];
            // PkEspFun must be the catalogue key for species 1 and function 2, which the BOVINOS
            // and LECHE choices are expected to resolve to.
            Assert.Equal(new EspecieFuncion().ObtenerPkEspFun(1, 2).getPkEspFun(), guardado.PkEspFun);
            Assert.Equal(22, guardado.CveTipoSeguro);
            Assert.Equal(3.0, guardado.CabezasSinies);

            var repetido = Capturar(false, "SIN-G");
            // Same period, policy and inciso as the saved claim, so the save is refused with a
            // message and the count stays 1.
            var mensajes = Pantalla.Pulsar(repetido, "btnGuardar_Click");
            Assert.False(repetido.Modificado);
            Assert.Contains(mensajes, m => m.Contains("ya está registrado"));
            Assert.Equal(1, SolicitudGanaderoFormatoC.ObtenerTotalRegistros());
        }

        [Fact]
        public void UnNumeroQueNoSeLeeSeRechaza()
        {
            var forma = Capturar(false, "SIN-X");
            // Text that does not parse as a number is refused with a message naming the field, and
            // nothing is stored.
            Pantalla.Escribir(forma, "txtCabezas", "tres");
            var mensajes = Pantalla.Pulsar(forma, "btnGuardar_Click");
            Assert.Contains(mensajes, m => m.Contains("Cabezas siniestradas"));
            Assert.False(SolicitudGanaderoFormatoC.ExistenRegistros());
        }
    }
}
