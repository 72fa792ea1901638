/// Ejecución de procedimientos almacenados y SQL de Base de Datos Oracle ///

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
    /// Clase estática Ejecutar
    /// </summary>
    public static class Ejecutar
    {
        /// <summary>
        /// ProcedimientoAlmacenado
        /// </summary>
        /// <param name="cadenaConexion">Cadena de conexión con la base de datos</param>
        /// <param name="nombreProcedimiento">Nombre del procedimiento</param>
        public static void ProcedimientoAlmacenado(string cadenaConexion, string nombreProcedimiento)
        {
            OracleConnection conex;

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
                // Creamos la sentencia y la abrimos
                OracleCommand sentencia = conex.CreateCommand();

                // Creamos una transacción
                OracleTransaction transaccion = conex.BeginTransaction();

                sentencia.CommandType = System.Data.CommandType.StoredProcedure;
                sentencia.CommandText = nombreProcedimiento;

                try
                {
                    sentencia.Transaction = transaccion;
                    sentencia.ExecuteNonQuery();
                    transaccion.Commit();
                }
                catch (Exception ex)
                {
                    transaccion.Rollback();
                    throw new Excepcion("Error al ejecutar el procedimiento almacenado: " + ex.Message,
                        Constantes.CodigoErrorEjecutarProcedimientoBBDD);
                }
 
                try
                {
                    // Además de cerrar, es importante destruir el objeto conexión, para liberar los recursos
                    conex.Close();
                    conex.Dispose();
                }
                catch (Exception ex)
                {
                    throw new Excepcion("Error al cerrar la conexión con la base de datos: " + ex.Message,
                        Constantes.CodigoErrorCerrarConexionBBDD);
                }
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
                throw new Excepcion("Error al ejecutar el procedimiento almacenado en la base de datos; " + ex.Message,
                    Constantes.CodigoErrorEjecutarProcedimiento);
            }
        }

        /// <summary>
        /// ProcedimientoAlmacenadoParametros
        /// </summary>
        /// <param name="entrada">Flujo de entrada</param>
        /// <param name="salida">Flujo de salida</param>
        /// <param name="cadenaConexion">Cadena de conexión con la base de datos</param>
        /// <param name="nombreProcedimiento">Nombre del procedimiento</param>
        /// <param name="parametrosEntrada">Parámetros de entrada</param>
        /// <param name="parametrosSalida">Parámetros de salida</param>
        /// <param name="frecuenciaCommit">Frecuencia de confirmación</param>
        /// <param name="formatoEntrada">Formato de entrada</param>
        /// <param name="formatoSalida">Formato de salida</param>
        /// <returns>Número de registros procesados</returns>
        public static Int64 ProcedimientoAlmacenadoParametros(TextReader entrada, TextWriter salida,
            string cadenaConexion, string nombreProcedimiento, Dictionary<string, string> parametrosEntrada,
            Dictionary<string, string> parametrosSalida, Int64 frecuenciaCommit,
            Estructura.Estructura formatoEntrada, Estructura.Estructura formatoSalida)
        {
            OracleConnection conex;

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
                Int64 contador = 0;

                // Creamos la sentencia y la abrimos
                OracleCommand sentencia = conex.CreateCommand();

                // Creamos una transacción
                OracleTransaction transaccion = conex.BeginTransaction();

                sentencia.CommandType = System.Data.CommandType.StoredProcedure;
                sentencia.CommandText = nombreProcedimiento;

                string registro = entrada.ReadLine();
                while (registro != null)
                {
                    if (registro.Length != formatoEntrada.LongitudRegistro)
                        throw new Excepcion("Error, la longitud del registro de entrada y del formato no coinciden",
                            Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

                    // Rellenamos los parámetros de la función
                    sentencia.Parameters.Clear();
                    foreach (string parametro in parametrosEntrada.Keys)
                    {
                        OracleParameter parametroEntrada = new OracleParameter(parametro,
                            formatoEntrada.obtenerValorCampo(registro, parametrosEntrada[parametro]));
                        parametroEntrada.Direction = System.Data.ParameterDirection.Input;
                        sentencia.Parameters.Add(parametroEntrada);
                    }
                    foreach (string parametro in parametrosSalida.Keys)
                    {
                        // La longitud del parámetro de salida la fijamos en 255 al desconocer el tipo de dato del campo
                        OracleParameter parametroSalida = new OracleParameter(parametro,
                            OracleType.VarChar, 255);
                        parametroSalida.Direction = System.Data.ParameterDirection.Output;
                        sentencia.Parameters.Add(parametroSalida);
                    }

                    try
                    {
                        sentencia.Transaction = transaccion;
                        sentencia.ExecuteNonQuery();                        
                    }
                    catch (Exception ex)
                    {
                        transaccion.Rollback();
                        throw new Excepcion("Error al ejecutar el procedimiento almacenado con parámetros: " + ex.Message,
                            Constantes.CodigoErrorEjecutarProcedimientoParametrosBBDD);
                    }

                    // Actualizamos el registro de salida con los parámetros de salida
                    string registro2 = formatoSalida.nuevoRegistro(registro, formatoEntrada);
                    foreach (string parametro in parametrosSalida.Keys)
                    {
                        string valor = string.Empty;
                        // Comprobamos que el parámetro resultado no venga a nulo
                        if (sentencia.Parameters[parametro].Value != null)
                            valor = sentencia.Parameters[parametro].Value.ToString();
                        formatoSalida.establecerValorCampo(ref registro2, parametrosSalida[parametro], valor);
                    }

                    // Grabamos el registro en el fichero de salida
                    salida.WriteLine(registro2);
                    contador++;
                    registro = entrada.ReadLine();
                    if (frecuenciaCommit > 0 && contador % frecuenciaCommit == 0)
                    {
                        transaccion.Commit();
                        // Creamos una transacción
                        transaccion = conex.BeginTransaction();
                    }
                }
                // Confirmamos la transacción (solo si no el número de registros no es múltiplo de frecuencia Commit)
                if (frecuenciaCommit <= 0 || contador % frecuenciaCommit != 0)
                    transaccion.Commit();

                try
                {
                    // Además de cerrar, es importante destruir el objeto conexión, para liberar los recursos
                    conex.Close();
                    conex.Dispose();
                }
                catch (Exception ex)
                {
                    throw new Excepcion("Error al cerrar la conexión con la base de datos: " + ex.Message,
                        Constantes.CodigoErrorCerrarConexionBBDD);
                }
                return contador;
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
                throw new Excepcion("Error al ejecutar el procedimiento almacenado con parámetros en la"
                + " base de datos; " + ex.Message,
                    Constantes.CodigoErrorEjecutarProcedimientoParametros);
            }
        }

        /// <summary>
        /// EjecutarSQL
        /// </summary>
        /// <param name="entrada">Flujo de entrada</param>
        /// <param name="ficheroSQL">Fichero SQL</param>
        /// <param name="cadenaConexion">Cadena de conexión</param>
        /// <param name="formatoEntrada">Formato de entrada</param>
        /// <returns>Número de registros procesados</returns>
        public static Int64 EjecutarSQL(TextReader entrada, TextReader ficheroSQL,
                string cadenaConexion, Estructura.Estructura formatoEntrada)
        {
            OracleConnection conex;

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
                Int64 contador = 0;

                string sentenciaSQLTexto = ficheroSQL.ReadToEnd();

                // Creamos la sentencia y la abrimos
                OracleCommand sentencia = conex.CreateCommand();

                // Creamos una transacción
                OracleTransaction transaccion = conex.BeginTransaction();

                string registro = entrada.ReadLine();
                while (registro != null)
                {
                    string sentencia2 = sentenciaSQLTexto;

                    if (registro.Length != formatoEntrada.LongitudRegistro)
                        throw new Excepcion("Error, la longitud del registro de entrada y del formato no coinciden",
                            Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

                    // Rellenamos los parámetros de la función
                    foreach (string campo in formatoEntrada.obtenerCampos())
                    {
                        string valor = formatoEntrada.obtenerValorCampo(registro, campo).TrimEnd().Replace("'", "''");
                        // Sustituir las marcas por su valor
                        sentencia2 = sentencia2.Replace("%?"
                            + campo.ToUpper() + "%", valor);
                        sentencia2 = sentencia2.Replace("%?"
                            + campo + "%", valor);
                        sentencia2 = sentencia2.Replace("%?"
                            + campo.ToLower() + "%", valor);
                    }
                    sentencia.CommandText = sentencia2;
                    try
                    {
                        sentencia.Transaction = transaccion;
                        sentencia.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaccion.Rollback();
                        throw new Excepcion("Error al ejecutar el código sql proporcionado: " + ex.Message,
                            Constantes.CodigoErrorEjecutarSQLBBDD);
                    }

                    contador++;
                    registro = entrada.ReadLine();

                }
                // Confirmamos la transacción
                transaccion.Commit();

                // Além de cerrar, es importante destruir el objeto conexión, para liberar los recursos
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
                return contador;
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
                    // Além de cerrar, es importante destruir el objeto conexión, para liberar los recursos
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
