/*
 * Checks the catalog classes against the shared test database. One test chains lookups from a
 * state down to its roads and from a sector down to its activities. Others check that two ways of
 * finding one municipality or one EspecieFuncion pair agree, that risk lists are checked against
 * their type, and that unknown keys give empty names. The last test confirms that a newly saved
 * settlement type and road can be found again. The expected names and keys are those in the test
 * data. That last test inserts rows on every run, and nothing here removes them.
 */
using System.Linq;
using Formato.Modelo.Clases;
using Xunit;

namespace Formato.Tests
{
    public class CatalogosTests
    {
        [Fact]
        public void LaCascadaVaDelEstadoHastaSusVialidades()
        {
            var estado = new Estado().ObtenerEstado(1);
            Assert.Equal("AGUASCALIENTES", estado.NomEstado);
            var municipio = estado.ObtenerMunicipios().First(m => m.CveMunicipio == 1);
            var localidad = municipio.ObtenerLocalidades(1, municipio.CveMunicipio).First();
            Assert.Equal(1, localidad.getCveLocalidad());
            var colonia = TipoAsentamiento.ObtenerListadoTipoAsentamiento().First(t => t.NomTipoAsentamiento == "COLONIA");
            // The type key is passed back as the text read from the catalog, and the three codes
            // join into the place code '010010001'.
            var asentamientos = colonia.ObtenerListadoAsentamiento(colonia.getCveTipoAsentamiento(), "01", "001", "0001");
            Assert.Contains(asentamientos, a => a.NomAsen == "ZONA CENTRO");
            var calle = TipoVial.ObtenerListadoTipoVial().First(t => t.NomTipoVial == "CALLE");
            // The road listing takes numbers, so the text key of CALLE is parsed back. The values
            // 1, 1 and 1 pad to '010010001', the same place as the settlements above.
            Assert.Contains(Vialidad.ObtenerListadoVialidad(1, 1, 1, int.Parse(calle.getCveTipoVial())), v => v.NomVial == "JUÁREZ");
            var actividades = new Sector().ObtenerSector(11).ObtenerSubSectores().First().ObtenerRamas().First().ObtenerSubRamas().First().ObtenerActividades();
            Assert.Equal("CULTIVO DE TRIGO", new Actividad().ObtenerActividad(actividades.First().getPkClave()).NomActividad);
            Assert.Contains(new Especie().ObtenerEspecie(1).ObtenerListadoFunciones(), f => f.NomFuncion == "LECHE");
        }

        [Fact]
        public void MunicipioPorSuLlaveYPorEstadoYMunicipioCoinciden()
        {
            // The municipality is found first by the 26 and 30 pair. Its own key then drives a
            // second lookup, which must give back the same municipality and its state.
            var porClave = new Municipio().ObtenerMunicipio(26, 30);
            var porLlave = new Municipio().ObtenerMunicipio(porClave.getPKMunicipio());
            Assert.Equal("HERMOSILLO", porLlave.NomMunicipio);
            Assert.Equal(30, porLlave.getCveMunicipio());
            Assert.Equal("SONORA", porLlave.objEstado.NomEstado);
        }

        [Fact]
        public void EspecieFuncionDeParALlaveYDeLlaveAPar()
        {
            int llave = new EspecieFuncion().ObtenerPkEspFun(1, 2).getPkEspFun();
            var par = new EspecieFuncion().ObtenerEspecieFuncion(llave);
            Assert.Equal(1, par.CveEspecie);
            Assert.Equal(2, par.CveFuncion);
        }

        [Fact]
        public void ListaDeRiesgosValidaSoloConCodigosDelTipo()
        {
            // "1,3,4" passes for type 1, while "1,21" fails for it because one code does not
            // belong, and "99" fails for type 2.
            Assert.True(new Riesgo().EsValidaListaRiesgos("1,3,4", 1));
            Assert.False(new Riesgo().EsValidaListaRiesgos("1,21", 1));
            Assert.False(new Riesgo().EsValidaListaRiesgos("99", 2));
        }

        [Fact]
        public void UnaClaveDesconocidaDaNombresVacios()
        {
            Assert.Equal("", new Estado().ObtenerEstado(99).NomEstado);
            var municipio = new Municipio().ObtenerMunicipio(99, 999);
            Assert.Equal("", municipio.NomMunicipio);
            Assert.Equal("", municipio.objEstado.NomEstado);
            // No endorsement type has key 13 in the test data. "COLONIA" is not an integer, so the
            // lookup returns the fresh instance without querying.
            Assert.Equal("", new TipoEndoso().ObtenerTipoEndoso(13).NomTipoEndoso);
            Assert.Equal("", new TipoAsentamiento().ObtenerTipoAsentamiento("COLONIA").NomTipoAsentamiento);
        }

        [Fact]
        public void UnTipoDeAsentamientoYUnaVialidadNuevosSeEncuentranDespues()
        {
            var tipo = new TipoAsentamiento();
            // The "0" key is replaced by the one the insert returns, and that key is what the
            // lookups below use.
            tipo.Agregar("0", "CONGREGACIÓN", 1);
            int clave = tipo.Guardar();
            Assert.Equal("CONGREGACIÓN", new TipoAsentamiento().ObtenerTipoAsentamiento(clave.ToString()).NomTipoAsentamiento);
            Assert.Contains(TipoAsentamiento.ObtenerListadoTipoAsentamiento(), t => t.getCveTipoAsentamiento() == clave.ToString());

            var vialidad = new Vialidad();
            // "250060043" is the code that ObtenerListadoVialidad builds from 25, 6 and 43, so the
            // listing below can find the new road. "4" is the road type's key as text.
            vialidad.Agregar("250060043", "DEL CANAL", new TipoVial().ObtenerTipoVial("4"), "R", 1);
            string claveVialidad = vialidad.Guardar();
            Assert.Contains(Vialidad.ObtenerListadoVialidad(25, 6, 43, 4), v => v.getCveNomVial() == claveVialidad && v.NomVial == "DEL CANAL");
        }
    }
}
