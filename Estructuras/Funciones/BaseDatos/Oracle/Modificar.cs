/// Modificación de datos de Base de Datos Oracle ///

/// Referencias a otros espacios de nombres
using System;
using System.IO;
using System.Collections.Generic;

using System.Data.OracleClient;

using Estructuras.Comunes;
using Estructuras.Estructura;

namespace Estructuras.Funciones.BaseDatos.Oracle
{
    /// <summary>
    /// Clase estática Modificar
    /// </summary>
    public static class Modificar
    {
        /// <summary>
        /// ModificarDatos
        /// </summary>
        /// <param name="entrada">Flujo de entrada</param>
        /// <param name="cadenaConexion">Cadena de conexión</param>
        /// <param name="sentencia">Sentencia</param>
        /// <param name="frecuenciaCommit">Frecuencia de confirmación</param>
        /// <param name="formatoEntrada">Formato de entrada</param>
        /// <returns>Lista de <Contador, Número de filas actualizadas/insertadas/borradas></returns>
        public static List<Int64> ModificarDatos(TextReader entrada, string cadenaConexion, string sentencia, Int64 frecuenciaCommit,
            Estructura.Estructura formatoEntrada)
        {
            OracleConnection conex;
            string sentenciaOriginal = sentencia;

            try
            {
                // Abrimos la conexión a la base de datos
                conex = new OracleConnection(cadenaConexion);
                conex.Open();
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al abrir la conexión con la base de datos: " + ex.Message,
                    Constantes.CodigoErrorAbrirConexionBBDD);
            }

            try
            {
                sentencia = sentenciaOriginal;

                List<Int64> resultados = new List<Int64>();
                resultados.Add(0);
                resultados.Add(0);

                // Creamos la sentencia y la abrimos
                OracleCommand orSentencia = conex.CreateCommand();

                // Creamos una transacción
                OracleTransaction transaccion = conex.BeginTransaction();

                string registro = entrada.ReadLine();
                while (registro != null)
                {
                    sentencia = sentenciaOriginal;

                    if (registro.Length != formatoEntrada.LongitudRegistro)
                        throw new Excepcion("Error, la longitud del registro de entrada y del formato no coinciden",
                            Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

                    // Rellenamos los parámetros de la función
                    foreach (string campo in formatoEntrada.obtenerCampos())
                    {
                        string valor = formatoEntrada.obtenerValorCampo(registro, campo).TrimEnd().Replace("'", "''");
                        // Sustituir las marcas por su valor
                        sentencia = sentencia.Replace("%?"
                            + campo.ToUpper() + "%", valor);
                        sentencia = sentencia.Replace("%?"
                            + campo + "%", valor);
                        sentencia = sentencia.Replace("%?"
                            + campo.ToLower() + "%", valor);
                    }
                    orSentencia.CommandText = sentencia;

                    try
                    {
                        orSentencia.Transaction = transaccion;
                        int filas = orSentencia.ExecuteNonQuery();
                        resultados[1]+= filas;
                    }
                    catch (Exception ex)
                    {
                        transaccion.Rollback();
                        throw new Excepcion("Error al ejecutar el código sql proporcionado: " + ex.Message,
                            Constantes.CodigoErrorEjecutarSQLBBDD);
                    }

                    resultados[0]++;
                    if (frecuenciaCommit > 0 && resultados[0] % frecuenciaCommit == 0)
                    {
                        transaccion.Commit();
                        // Creamos una transacción
                        transaccion = conex.BeginTransaction();
                    }
                    
                    registro = entrada.ReadLine();
                }
                // Confirmamos la transacción (solo si no el número de registros no es múltiplo de frecuencia Commit)
                if (frecuenciaCommit <= 0 || resultados[0] % frecuenciaCommit != 0)
                    transaccion.Commit();

                // Además de cerrar, es importante destruir el objeto conexión, para liberar los recursos
                try
                {
                    conex.Close();
                    conex.Dispose();
                }
                catch (Exception ex)
                {
                    throw new Excepcion("Error al cerrar la conexión con la base de datos: " + ex.Message,
                        Constantes.CodigoErrorCerrarConexionBBDD);
                }
                return resultados;
            }
            catch (Excepcion ex)
            {
                if (conex.State != System.Data.ConnectionState.Closed)
                {
                   // Además de cerrar, es importante destruir el objeto conexión, para liberar los recursos
                    conex.Close();
                    conex.Dispose();
                }
                throw ex;
            }
            catch (Exception ex)
            {
                if (conex.State != System.Data.ConnectionState.Closed)
                {
                   // Además de cerrar, es importante destruir el objeto conexión, para liberar los recursos
                    conex.Close();
                    conex.Dispose();
                }
                throw new Excepcion("Error al ejecutar el código sql proporcionado en la"
                + " base de datos; " + ex.Message,
                    Constantes.CodigoErrorEjecutarSQL);
            }
        }
    }
}
