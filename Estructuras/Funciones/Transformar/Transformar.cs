using System;
using System.IO;
using Estructuras.Comunes;
using Estructuras.Estructura;
using System.Collections.Generic;

namespace Estructuras.Funciones.Transformar
{
    /**
     * Clase principal del proyecto, formada por la función estática que realiza la transformación y que haría las veces de "static void main" 
     * o meeting point público de la biblioteca hacia las aplicaciones externas.
     * 
     * La función "TransformarDatos" es llamada por las aplicaciones consumidoras de Estructuras.Funciones.Transformar.
     */
    
    public static class Transformar
    {
        /// <summary>
        /// Función que realiza la transformación de los datos de entrada. Esta función realiza varios procesos de comprobación de parámetros y devuelve una Excepción en caso de detectar algún problema.
        /// </summary>
        /// <param name="entrada">Datos de entrada a transformar y tratar. Su formato tiene que estar de acuerdo con la estructura especificada en los parámetros de entrada GeneradorEstructura.</param>
        /// <param name="salida">Datos de salida, transformados y tratados.</param>
        /// <param name="funciones">Listado con las funciones a aplicar en el tratamiento de los datos</param>
        /// <param name="camposOrigen">Listado con los campos de origen correspondientes a las funciones a aplicar en el tratamiento de los datos</param>
        /// <param name="camposDestino">Listado con los campos de destino correspondientes a las funciones a aplicar en el tratamiento de los datos</param>
        /// <param name="parametros">Listado con los listados de parámetros correspondientes a a las funciones a aplicar en el tratamiento de los datos. Habrá un listado de parámetros por cada función a aplicar.</param>
        /// <param name="campoIncluirSecuencia">Campo que se utilizará para insertar el identificador único a usar en la salida generada.</param>
        /// <param name="campoIncluirFecha">Campo que se utilizará para insertar la fecha actual a usar en la salida generada.</param>
        /// <param name="formatoEntrada">Formato de entrada de los datos.</param>
        /// <param name="formatoSalida">Formato de salida de los datos.</param>
        /// <returns>Número de registros procesador</returns>
        public static long TransformarDatos(TextReader entrada, TextWriter salida, List<string> funciones, List<string> camposOrigen, List<string> camposDestino, List<List<string>> parametros, string campoIncluirSecuencia, string campoIncluirFecha, Estructura.Estructura formatoEntrada, Estructura.Estructura formatoSalida)
        {
            // Holds the count of records already written; it is incremented only after WriteLine,
            // so it never includes a record that failed part way through.
            long numeroregistros = 0;

            // Any Excepcion thrown below keeps its own code; every other exception is wrapped with
            // code 26000, so callers only ever see Excepcion.
            try
            {
                // Comprobamos que el número de funciones a aplicar y el de campos de origen son los mismos
                if (funciones.Count != camposOrigen.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar no coincide con el número de campos origen", Constantes.CodigoErrorNumeroFuncionesYCamposOrigenNoCoinciden);

                // Comprobamos que el número de funciones a aplicar y el de campos de destino son los mismos
                if (funciones.Count != camposDestino.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar no coincide con el número de campos destino", Constantes.CodigoErrorNumeroFuncionesYCamposDestinoNoCoinciden);

                // Comprobamos que el número de funciones a aplicar y el número de conjuntos de parámetros son los mismos
                if (funciones.Count != parametros.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar no coincide con el número de conjuntos de parámetros", Constantes.CodigoErrorNumeroFuncionesYParametrosNoCoinciden);

                // Leemos la primera línea de datos de entrada
                string registro = entrada.ReadLine();
                // Taken once before the loop, so every record of one call gets the same timestamp,
                // e.g. 20240131235959 for all rows even if the run crosses midnight.
                string fechaActual = DateTime.Now.ToString("yyyyMMddHHmmss");
                // An empty input never enters the loop and returns 0 without writing anything.
                // Only a null from ReadLine ends the loop, so an empty line is checked against
                // LongitudRegistro like any other record.
                while (registro != null)
                {
                    // Comprobamos que el tamaño del registro tiene la misma longitud que la estructura que lo va a analizar, para evitar errores posteriores
                    if (registro.Length != formatoEntrada.LongitudRegistro)
                        throw new Estructuras.Comunes.Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

                    // Cuando tenemos el registro separado en campos, aplicamos las funciones a realizar sobre el registro
                    // solo si hay alguna función y parámetros a transformar.
                    // En caso de no haber funciones, se monta el registro con los campos separados
                    // según la estructura de entrada, en el formato de salida.
                    string registroproc = formatoSalida.nuevoRegistro(registro, formatoEntrada);
                    // The sequence starts at 1: numeroregistros is still the count of earlier
                    // records here, so the third record gets "3". An empty field name skips the
                    // stamp; a null name is not equal to string.Empty, so it is passed on to
                    // establecerValorCampo.
                    if (!string.Empty.Equals(campoIncluirSecuencia))
                        formatoSalida.establecerValorCampo(ref registroproc, campoIncluirSecuencia, (numeroregistros + 1).ToString());
                    // Both stamps are written before the functions run, so a configured function
                    // can read, copy or overwrite the sequence or date field.
                    if(!string.Empty.Equals(campoIncluirFecha))
                        formatoSalida.establecerValorCampo(ref registroproc, campoIncluirFecha, fechaActual);
                    
                    // The index pairs each function with the same position in camposOrigen,
                    // camposDestino and parametros; the count checks above keep it in range.
                    int i = 0;
                    // Functions run in list order on the same registroproc, so each one sees the
                    // output of the ones before it.
                    foreach (string funcion in funciones)
                    {
                        // registroproc is passed by ref because establecerValorCampo rebuilds the
                        // string; EjecutarFuncion leaves the new value in this variable.
                        FuncionesTransformacion.EjecutarFuncion(formatoSalida, ref registroproc, camposOrigen[i], camposDestino[i], funcion, parametros[i]);
                        i++;
                    }

                    // Mostramos el registro formateado según el formato de salida especificado
                    salida.WriteLine(registroproc);

                    // Pasamos a la siguiente línea
                    registro = entrada.ReadLine();
                    // Counted only after a successful write; a length error on record n stops the
                    // run with n-1 records already written to salida and not rolled back.
                    numeroregistros++;
                }

                // Devolvemos el número de registros procesados
                return numeroregistros;
            }
            catch (Excepcion e)
            {
                // Rethrows the library's own exception as it is so its code (26001 to 26004,
                // 26005, 26006, 26109) reaches the caller unchanged.
                throw e;
            }
            catch (Exception e)
            {
                // Covers everything else, such as reader/writer I/O errors or a null list; the
                // original message is appended to the text.
                throw new Estructuras.Comunes.Excepcion("Error al transformar los datos; " + e.Message, Constantes.CodigoErrorTransformarDatos);
            }

        }

        /// <summary>
        /// Función que realiza la transformación de los datos de entrada en base a condiciones. Esta función realiza varios procesos de comprobación de parámetros y devuelve una Excepción en caso de detectar algún problema.
        /// </summary>
        /// <param name="entrada">Datos de entrada a transformar y tratar. Su formato tiene que estar de acuerdo con la estructura especificada en los parámetros de entrada GeneradorEstructura.</param>
        /// <param name="salida">Datos de salida, transformados y tratados.</param>
        /// <param name="funciones">Listado con las funciones a aplicar en el tratamiento de los datos</param>
        /// <param name="camposOrigen">Listado con los campos de origen correspondientes a las funciones a aplicar en el tratamiento de los datos</param>
        /// <param name="camposDestino">Listado con los campos de destino correspondientes a las funciones a aplicar en el tratamiento de los datos</param>
        /// <param name="parametros">Listado con los listados de parámetros correspondientes a a las funciones a aplicar en el tratamiento de los datos. Habrá un listado de parámetros por cada función a aplicar.</param>
        /// <param name="formatoEntrada">Formato de entrada de los datos.</param>
        /// <param name="formatoSalida">Formato de salida de los datos.</param>
        /// <returns>Número de registros procesador</returns>
        public static long TransformarCondicional(TextReader entrada, TextWriter salida, List<string> condiciones, List<string> camposCondiciones, List<List<string>> parametrosCondiciones, List<string> funcionesVerdadero, List<string> camposOrigenVerdadero, List<string> camposDestinoVerdadero, List<List<string>> parametrosVerdadero, List<string> funcionesFalso, List<string> camposOrigenFalso, List<string> camposDestinoFalso, List<List<string>> parametrosFalso, Estructura.Estructura formatoEntrada, Estructura.Estructura formatoSalida)
        {
            // Same contract as TransformarDatos: count of records written, incremented after each
            // write.
            long numeroregistros = 0;

            // Excepcion passes through with its code; any other exception becomes code 26000.
            try
            {
                // Comprobamos que el número de condiciones a aplicar y el de campos a comprobar son los mismos
                if (condiciones.Count != camposCondiciones.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de condiciones a aplicar no coincide con el número de campos a comprobar", Constantes.CodigoErrorNumeroCondicionesYCamposNoCoinciden);

                // Comprobamos que el número de condiciones a aplicar y el número de grupos de parámetros son los mismos
                if (condiciones.Count != parametrosCondiciones.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de condiciones a aplicar no coincide con el número de conjuntos de parámetros", Constantes.CodigoErrorNumeroCondicionesYParametrosNoCoinciden);

                // Comprobamos que el número de funciones a aplicar para el caso Verdadero y el de campos de origen son los mismos
                if (funcionesVerdadero.Count != camposOrigenVerdadero.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar en caso de cumplirse la condición no coincide con el número de campos origen", Constantes.CodigoErrorNumeroFuncionesYCamposOrigenNoCoincidenVerdadero);

                // Comprobamos que el número de funciones a aplicar para el caso Verdadero y el de campos de destino son los mismos
                if (funcionesVerdadero.Count != camposDestinoVerdadero.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar en caso de cumplirse la condición no coincide con el número de campos destino", Constantes.CodigoErrorNumeroFuncionesYCamposDestinoNoCoincidenVerdadero);

                // Comprobamos que el número de funciones a aplicar para el caso Verdadero y el número de conjuntos de parámetros son los mismos
                if (funcionesVerdadero.Count != parametrosVerdadero.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar en caso de cumplirse la condición no coincide con el número de conjuntos de parámetros", Constantes.CodigoErrorNumeroFuncionesYParametrosNoCoincidenVerdadero);

                // Comprobamos que el número de funciones a aplicar para el caso Falso y el de campos de origen son los mismos
                if (funcionesFalso.Count != camposOrigenFalso.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar en caso de no cumplirse la condición no coincide con el número de campos origen", Constantes.CodigoErrorNumeroFuncionesYCamposOrigenNoCoincidenFalso);

                // Comprobamos que el número de funciones a aplicar para el caso Falso y el de campos de destino son los mismos
                if (funcionesFalso.Count != camposDestinoFalso.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar en caso de no cumplirse la condición no coincide con el número de campos destino", Constantes.CodigoErrorNumeroFuncionesYCamposDestinoNoCoincidenFalso);

                // Comprobamos que el número de funciones a aplicar para el caso Falso y el número de conjuntos de parámetros son los mismos
                if (funcionesFalso.Count != parametrosFalso.Count)
                    throw new Estructuras.Comunes.Excepcion("Error, el número de funciones a aplicar en caso de no cumplirse la condición no coincide con el número de conjuntos de parámetros", Constantes.CodigoErrorNumeroFuncionesYParametrosNoCoincidenFalso);

                // Leemos la primera línea de datos de entrada
                string registro = entrada.ReadLine();
                // An empty input returns 0. There is no sequence or date stamping on this path.
                while (registro != null)
                {
                    // Comprobamos que el tamaño del registro tiene la misma longitud que la estructura que lo va a analizar, para evitar errores posteriores
                    if (registro.Length != formatoEntrada.LongitudRegistro)
                        throw new Estructuras.Comunes.Excepcion("Error, la longitud del registro de entrada y del formato no coinciden", Constantes.CodigoErrorLongitudRegistroYFormatoNoCoinciden);

                    // Cuando tenemos el registro separado en campos, aplicamos las funciones a realizar sobre el registro
                    // solo si hay alguna función y parámetros a transformar.
                    // En caso de no haber funciones, se monta el registro con los campos separados
                    // según la estructura de entrada, en el formato de salida.
                    string registroproc = formatoSalida.nuevoRegistro(registro, formatoEntrada);
                    // condiciones[i] drives positions i of the Verdadero and Falso lists. Those
                    // lists are only checked against their own fields, not against
                    // condiciones.Count, so each must have at least as many entries as condiciones
                    // or indexing throws and is reported as 26000.
                    int i = 0;
                    // Each condition is checked against registroproc as changed by the earlier
                    // conditions' functions, so order matters when a function writes a field a
                    // later condition reads.
                    foreach (string condicion in condiciones)
                    {
                        // Conditions read fields through formatoSalida, so campo names refer to
                        // the output layout after nuevoRegistro, not to the input layout.
                        if (FuncionesCondicion.EjecutarComprobacion(formatoSalida, ref registroproc, camposCondiciones[i], condicion, parametrosCondiciones[i]))
                        {
                            // Caso în que la condiciónse cumple (Verdadero)
                            if (!string.Empty.Equals(funcionesVerdadero[i]))
                                FuncionesTransformacion.EjecutarFuncion(formatoSalida, ref registroproc, camposOrigenVerdadero[i], camposDestinoVerdadero[i], funcionesVerdadero[i], parametrosVerdadero[i]);
                        }
                        else
                        {
                            // Caso en el que la condición no se cumple (Falso)
                            if (!string.Empty.Equals(funcionesFalso[i]))
                                FuncionesTransformacion.EjecutarFuncion(formatoSalida, ref registroproc, camposOrigenFalso[i], camposDestinoFalso[i], funcionesFalso[i], parametrosFalso[i]);

                        }
                        // One step per condition: each condition runs at most one function, either
                        // the true or the false one.
                        i++;
                    }

                    // Mostramos el registro formateado según el formato de salida especificado
                    salida.WriteLine(registroproc);

                    // Pasamos a la siguiente línea
                    registro = entrada.ReadLine();
                    // Counted after the write, as in TransformarDatos.
                    numeroregistros++;
                }

                // Devolvemos el número de registros procesados
                return numeroregistros;
            }
            catch (Excepcion err)
            {
                // Keeps the inner code, for example 26005 for an unknown condition or function
                // name.
                throw err;
            }
            catch (Exception err)
            {
                // Anything else is wrapped with code 26000, keeping the original message.
                throw new Estructuras.Comunes.Excepcion("Error al transformar los datos; " + err.Message, Constantes.CodigoErrorTransformarDatos);
            }

        }
    }

}
