/// Selección de datos ///

/// Referencias a otros espacios de nombres
using System;
using System.IO;
using System.Data.Odbc;

using Estructuras.Comunes;
using Estructuras.Estructura;

namespace Estructuras.Funciones.BaseDatos
{
    /// <summary>
    /// Clase estática Seleccionar
    /// </summary>
    public static class Seleccionar
    {        
        /// <summary>
        /// SelectDatos
        /// </summary>
        /// <param name="salida">Flujo de salida</param>
        /// <param name="cadenaConexion">Cadena de conexión</param>
        /// <param name="sentenciaSelect">Sentencia select</param>
        /// <param name="formatoSalida">Formato de salida</param>
        /// <returns>Número de registros procesados</returns>
        public static Int64 SelectDatos(TextWriter salida, string cadenaConexion, string sentenciaSelect, 
            Estructura.Estructura formatoSalida)
        {
            OdbcConnection conex;

            try
            {
                // Abrimos la conexión a la base de datos
                conex = new OdbcConnection(cadenaConexion);
                conex.Open();
            }
            catch (Exception ex)
            {
                throw new Excepcion("Error al abrir la conexión con la base de datos: " + ex.Message,
                    Constantes.CodigoErrorAbrirConexionBBDD);
            }

            OdbcDataReader conjuntoRegistros;
            try
            {
                // Creamos la sentencia y la abrimos
                OdbcCommand sentencia = conex.CreateCommand();
                sentencia.CommandText = sentenciaSelect;
                conjuntoRegistros = sentencia.ExecuteReader();
            }
            catch (Exception ex)
            {
                if (conex.State != System.Data.ConnectionState.Closed)
                {
                    conex.Close();
                    conex.Dispose();
                }
                throw new Excepcion("Error al ejecutar la sentencia select: " + ex.Message,
                    Constantes.CodigoErrorEjecutarSelectBBDD);
            }

            try
            {
                Int64 contador = 0;
                string registro2 = string.Empty;

                while (conjuntoRegistros.Read())
                {
                    // Comprobamos que la longitud del resultado es igual que la del registro de salida
                    if (conjuntoRegistros.FieldCount != formatoSalida.obtenerCampos().Count)
                        throw new Excepcion("Error, el número de campos de la estructura de salida"
                            + " y el número de campos seleccionados no coinciden",
                            Constantes.CodigoErrorNumeroCamposRegistroYSelectNoCoinciden);

                    // Actualizamos el registro de salida con los parámetros de salida
                    registro2 = formatoSalida.nuevoRegistro();
                    for (int i = 0; i < conjuntoRegistros.FieldCount; i++)
                    {
                        string valor = string.Empty;
                        if (!conjuntoRegistros.IsDBNull(i))
                            // Comprobamos que el parámetro resultado no venga a nulo
                            valor = conjuntoRegistros.GetValue(i).ToString();
                        formatoSalida.establecerValorCampo(ref registro2, 
                            formatoSalida.obtenerCampos()[i],
                            valor);
                    }

                    // Grabamos el registro en el fichero de salida
                    salida.WriteLine(registro2);

                    // Incrementamos el contador de registros
                    contador++;
                }

                // Cerramos el Data Reader
                try
                {
                    conjuntoRegistros.Close();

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
                if (conjuntoRegistros.IsClosed == false)
                    conjuntoRegistros.Close();

                if (conex.State != System.Data.ConnectionState.Closed)
                {
                    conex.Close();
                    conex.Dispose();
                }
                throw ex;
            }
            catch (Exception ex)
            {
                if (conjuntoRegistros.IsClosed == false)
                    conjuntoRegistros.Close();

                if (conex.State != System.Data.ConnectionState.Closed)
                {
                    conex.Close();
                    conex.Dispose();
                }
                throw new Excepcion("Error al seleccionar los datos desde la base de datos; " + ex.Message,
                    Constantes.CodigoErrorSelectDatos);
            }
        }
    }
}
