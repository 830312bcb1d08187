/*
 * Reads the TIPOCULTIVO catalog through BasedeDatos. Both public readers go through the private
 * Consultar, which turns each row into a new instance holding its integer key and name.
 * ObtenerTipoCultivo gives the first row with the given key, or the instance it was called on when
 * none matches. The full list is ordered by key.
 */
using System.Collections.Generic;
using Formato.General;

namespace Formato.Modelo.Clases
{
    public class TipoCultivo
    {
        private int cveTipoCultivo;
        private string nomTipoCultivo = "";
        public string NomTipoCultivo
        {
            get { return nomTipoCultivo; }
            set { nomTipoCultivo = value; }
        }

        public int getCveTipoCultivo()
        {
            return cveTipoCultivo;
        }

        public TipoCultivo ObtenerTipoCultivo(int _cveTipoCultivo)
        {
            List<TipoCultivo> lista = Consultar(string.Format("SELECT * FROM TIPOCULTIVO WHERE CveTipoCultivo={0};", _cveTipoCultivo));
            return lista.Count > 0 ? lista[0] : this;
        }

        public static List<TipoCultivo> ObtenerListadoTipoCultivo()
        {
            return Consultar("SELECT * FROM TIPOCULTIVO ORDER BY CveTipoCultivo;");
        }

        private static List<TipoCultivo> Consultar(string sql)
        {
            // Each key is read as text and parsed, so a null or non-numeric key column makes
            // int.Parse throw.
            return BasedeDatos.Consultar(sql, registros => new TipoCultivo
            {
                cveTipoCultivo = int.Parse(registros["CveTipoCultivo"].ToString()),
                NomTipoCultivo = registros["NomTipoCultivo"].ToString()
            });
        }
    }
}
