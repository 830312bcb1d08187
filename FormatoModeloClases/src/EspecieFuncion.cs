/*
 * Reads rows of the ESPECIEFUNCION link between species keys and function keys, either by the
 * link's own PkEspFun or by a species and function pair. Both lookups share the instance
 * Consultar, which returns the first matching row or the calling object.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class EspecieFuncion
    {
        private int pkEspFun;
        private int cveEspecie;
        public int CveEspecie
        {
            get { return cveEspecie; }
            set { cveEspecie = value; }
        }
        private int cveFuncion;
        public int CveFuncion
        {
            get { return cveFuncion; }
            set { cveFuncion = value; }
        }

        public int getPkEspFun()
        {
            return pkEspFun;
        }

        public EspecieFuncion ObtenerEspecieFuncion(int _pkEspFun)
        {
            return Consultar(string.Format("SELECT * FROM ESPECIEFUNCION WHERE PkEspFun={0};", _pkEspFun));
        }

        public EspecieFuncion ObtenerPkEspFun(int _cveEspecie, int _cveFuncion)
        {
            // If several rows share the same pair, only the first one returned is used.
            return Consultar(string.Format("SELECT * FROM ESPECIEFUNCION WHERE CveEspecie={0} AND CveFuncion={1};", _cveEspecie, _cveFuncion));
        }

        private EspecieFuncion Consultar(string sql)
        {
            List<EspecieFuncion> lista = BasedeDatos.Consultar(sql, registros => new EspecieFuncion
            {
                pkEspFun = int.Parse(registros["PkEspFun"].ToString()),
                CveEspecie = int.Parse(registros["CveEspecie"].ToString()),
                CveFuncion = int.Parse(registros["CveFuncion"].ToString())
            });
            // No match returns this, so a fresh instance still reports getPkEspFun() as 0
            // afterwards.
            return lista.Count > 0 ? lista[0] : this;
        }
    }
}
