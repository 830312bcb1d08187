/*
 * Wraps a Jet OLE DB connection to Formato.db in the application's base directory. Its static
 * helpers each create a fresh instance, run one statement and close the connection in a finally
 * block. Consultar maps every reader row through a caller-supplied function, and ObtenerValor and
 * the entity classes build on it. EjecutarComando runs non-query statements. Failures in Consultar
 * and EjecutarComando are shown through ControlExcepciones and become a partial or empty list or a
 * count of 0, while ObtenerTabla returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace Formato.General
{
    public class BasedeDatos
    {
        private OleDbConnection conexion;
        /// <summary>
        /// Only the most recent reader from GetReader is kept, and CerrarConexion closes that one.
        /// </summary>
        private OleDbDataReader lector;

        public BasedeDatos()
        {
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Formato.db");
            conexion = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + archivo);
        }

        /// <summary>
        /// The connection is opened only when it is not already open, so Ejecutar and GetReader can
        /// run one after the other on the same connection.
        /// </summary>
        private void AbrirConexion()
        {
            if (conexion.State != ConnectionState.Open)
            {
                conexion.Open();
            }
        }

        /// <summary>
        /// The reader stays open and bound to the connection; the caller must call CerrarConexion
        /// once it has finished reading.
        /// </summary>
        public OleDbDataReader GetReader(string sql)
        {
            AbrirConexion();
            OleDbCommand comando = new OleDbCommand(sql, conexion);
            lector = comando.ExecuteReader();
            return lector;
        }

        private int Ejecutar(string sql)
        {
            AbrirConexion();
            using (OleDbCommand comando = new OleDbCommand(sql, conexion))
            {
                return comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Insert, Update and Delete all forward to Ejecutar and return the affected row count, but
        /// they leave the connection open.
        /// </summary>
        public int Insert(string sql)
        {
            return Ejecutar(sql);
        }

        public int Update(string sql)
        {
            return Ejecutar(sql);
        }

        public int Delete(string sql)
        {
            return Ejecutar(sql);
        }

        /// <summary>
        /// Each row becomes one list entry, in reader order. If any exception occurs, including one
        /// thrown by leer, the rows read so far are kept and that partial list is returned after
        /// the message box.
        /// </summary>
        public static List<T> Consultar<T>(string sql, Func<OleDbDataReader, T> leer)
        {
            List<T> lista = new List<T>();
            BasedeDatos objConexion = new BasedeDatos();
            try
            {
                OleDbDataReader registros = objConexion.GetReader(sql);
                while (registros.Read())
                {
                    lista.Add(leer(registros));
                }
            }
            catch (Exception erro)
            {
                ControlExcepciones.Error("BasedeDatos.cs Consultar", erro.Message);
            }
            finally
            {
                objConexion.CerrarConexion();
            }
            return lista;
        }

        public static DataTable ObtenerTabla(string nombre, string sql)
        {
            BasedeDatos objConexion = new BasedeDatos();
            try
            {
                DataTable Tabla = new DataTable(nombre);
                Tabla.Load(objConexion.GetReader(sql));
                return Tabla;
            }
            catch (Exception)
            {
                // A failure is not reported to the user; the caller gets null and must check for
                // it.
                return null;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }

        public static string ObtenerValor(string sql)
        {
            List<string> valores = Consultar(sql, registros => registros[0].ToString());
            // Only the first column of the first row is used. No rows gives "", and a NULL value
            // such as MAX over no matches also gives "" because DBNull.ToString returns an empty
            // string.
            return valores.Count > 0 ? valores[0] : "";
        }

        public static int EjecutarComando(string sql)
        {
            BasedeDatos objConexion = new BasedeDatos();
            try
            {
                return objConexion.Ejecutar(sql);
            }
            catch (Exception erro)
            {
                ControlExcepciones.Error("BasedeDatos.cs EjecutarComando", erro.Message);
                // A failure returns 0, the same value as a statement that affected no rows.
                return 0;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }

        // Un INSERT y, en la misma conexión, la clave que la base asignó a ese renglón
        public static int EjecutarComando(string sql, out string clave)
        {
            BasedeDatos objConexion = new BasedeDatos();
            // clave starts empty, so it stays "" if the insert or the identity read fails.
            clave = "";
            try
            {
                int regAfec = objConexion.Ejecutar(sql);
                // Jet keeps @@IDENTITY per connection, so it must be read through this same
                // instance before CerrarConexion runs.
                OleDbDataReader registros = objConexion.GetReader("SELECT @@IDENTITY;");
                if (registros.Read())
                {
                    clave = registros[0].ToString();
                }
                return regAfec;
            }
            catch (Exception erro)
            {
                ControlExcepciones.Error("BasedeDatos.cs EjecutarComando", erro.Message);
                return 0;
            }
            finally
            {
                objConexion.CerrarConexion();
            }
        }

        public static string EscaparTexto(string valor)
        {
            // Doubles each single quote so the text can sit inside '...' literals, turning O'Neil
            // into O''Neil. A null value passes through as null, and string.Format renders it as
            // empty.
            return valor == null ? null : valor.Replace("'", "''");
        }

        public void CerrarConexion()
        {
            // The tracked reader is closed before the connection. Calling Close on an
            // OleDbConnection that is already closed raises no error.
            if (lector != null && !lector.IsClosed)
            {
                lector.Close();
            }
            conexion.Close();
        }
    }
}
