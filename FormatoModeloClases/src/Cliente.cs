/*
 * Reads CLIENTE rows into Cliente objects, either one by key through ObtenerCliente or all of them
 * sorted by name through ObtenerListadoCliente. Both paths map PkCliente, CveCliente and NomCte
 * through the private Consultar.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class Cliente
    {
        private int pkCliente;
        private string cveCliente = "";
        public string CveCliente
        {
            get { return cveCliente; }
            set { cveCliente = value; }
        }
        private string nomCte = "";
        public string NomCte
        {
            get { return nomCte; }
            set { nomCte = value; }
        }

        public int getPkCliente()
        {
            return pkCliente;
        }

        public Cliente ObtenerCliente(int _pkCliente)
        {
            List<Cliente> lista = Consultar(string.Format("SELECT * FROM CLIENTE WHERE PkCliente={0};", _pkCliente));
            // An unknown key returns this instance unchanged rather than null.
            return lista.Count > 0 ? lista[0] : this;
        }

        public static List<Cliente> ObtenerListadoCliente()
        {
            return Consultar("SELECT * FROM CLIENTE ORDER BY NomCte;");
        }

        private static List<Cliente> Consultar(string sql)
        {
            return BasedeDatos.Consultar(sql, registros => new Cliente
            {
                pkCliente = int.Parse(registros["PkCliente"].ToString()),
                CveCliente = registros["CveCliente"].ToString(),
                NomCte = registros["NomCte"].ToString()
            });
        }
    }
}
