/*
 * Reads FUNCION rows into Funcion objects by key; ObtenerFuncion returns the first match or, when
 * none, its own unchanged instance. Consultar is internal so other classes in the assembly can run
 * their own FUNCION queries through the same row mapping.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Funcion
    {
        private int cveFuncion;
        private string nomFuncion = "";
        public string NomFuncion
        {
            get { return nomFuncion; }
            set { nomFuncion = value; }
        }

        public int getCveFuncion()
        {
            return cveFuncion;
        }

        public Funcion ObtenerFuncion(int _cveFuncion)
        {
            List<Funcion> lista = Consultar(string.Format("SELECT * FROM FUNCION WHERE CveFuncion={0};", _cveFuncion));
            return lista.Count > 0 ? lista[0] : this;
        }

        internal static List<Funcion> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Funcion
            {
                cveFuncion = int.Parse(registros["CveFuncion"].ToString()),
                NomFuncion = registros["NomFuncion"].ToString()
            });
        }
    }
}
