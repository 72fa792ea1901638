using System;
using System.Collections.Generic;
using InterfazGrafico.LibreriaClases.Clases;
using System.Xml;

namespace InterfazGrafico.LibreriaClases.Propiedades
{
    /// <summary>
    /// Clase encargada de almacenar las propiedades que se asocian a los componentes de tipo AnalizarDatos.
    /// </summary>
    public class PAnalizarDatos : Propiedades
    {
        /// <summary>
        /// Obtiene o establece el nombre del fichero de entrada.
        /// </summary>
        public String Entrada
        {
            get { return getPropiedadString("Entrada"); }
            set { setOrAddPropiedad("Entrada", value); }
        }

        /// <summary>
        /// Obtiene o establece el nombre del fichero de salida.
        /// </summary>
        public String Salida
        {
            get { return getPropiedadString("Salida"); }
            set { setOrAddPropiedad("Salida", value); }
        }

        /// <summary>
        /// Obtiene o establece el fichero de estructura de la entrada.
        /// </summary>
        public String EstructuraEntrada
        {
            get { return getPropiedadString("EstructuraEntrada"); }
            set { setOrAddPropiedad("EstructuraEntrada", value); }
        }

        /// <summary>
        /// Obtiene o establece el fichero de estructura de la salida.
        /// </summary>
        public String EstructuraSalida
        {
            get { return getPropiedadString("EstructuraSalida"); }
            set { setOrAddPropiedad("EstructuraSalida", value); }
        }

        /// <summary>
        /// Obtiene o establece el fichero de salida de las palabras no encontradas.
        /// </summary>
        public String SalidaPalabrasNoEncontradas
        {
            get { return getPropiedadString("SalidaPalabrasNoEncontradas"); }
            set { setOrAddPropiedad("SalidaPalabrasNoEncontradas", value); }
        }

        /// <summary>
        /// Obtiene o establece el fichero de salida de los patrones no encontrados.
        /// </summary>
        public String SalidaPatronesNoEncontrados
        {
            get { return getPropiedadString("SalidaPatronesNoEncontrados"); }
            set { setOrAddPropiedad("SalidaPatronesNoEncontrados", value); }
        }

        /// <summary>
        /// Obtiene o establece el fichero de definición de datos.
        /// </summary>
        public String DefinicionDatos
        {
            get { return getPropiedadString("DefinicionDatos"); }
            set { setOrAddPropiedad("DefinicionDatos", value); }
        }

        /// <summary>
        /// Obtiene o establece el fichero de definición de registros.
        /// </summary>
        public String DefinicionRegistros
        {
            get { return getPropiedadString("DefinicionRegistros"); }
            set { setOrAddPropiedad("DefinicionRegistros", value); }
        }

        /// <summary>
        /// Obtiene o establece los campos a analizar.
        /// </summary>
        public List<String> ListaCamposAnalizar
        {
            get { return getPropiedadListaString("ListaCamposAnalizar"); }
            set { setOrAddPropiedad("ListaCamposAnalizar", value); }
        }

        /// <summary>
        /// Obtiene o establece la relación entre alias y campos de salida.
        /// </summary>
        public Dictionary<String, String> DiccionarioAliasCampos
        {
            get { return getPropiedadDiccionarioStringString("DiccionarioAliasCampos"); }
            set { setOrAddPropiedad("DiccionarioAliasCampos", value); }
        }

        /// <summary>
        /// Obtiene o establece los caracteres separadores.
        /// </summary>
        public List<Char> ListaSeparadores
        {
            get { return getPropiedadListaChar("ListaSeparadores"); }
            set { setOrAddPropiedad("ListaSeparadores", value); }
        }

        /// <summary>
        /// Obtiene o establece los caracteres especiales.
        /// </summary>
        public List<Char> ListaCaracteresEspeciales
        {
            get { return getPropiedadListaChar("ListaEspeciales"); }
            set { setOrAddPropiedad("ListaEspeciales", value); }
        }

        /// <summary>
        /// Obtiene o establece los datos a eliminar.
        /// </summary>
        public List<String> ListaDatosEliminar
        {
            get { return getPropiedadListaString("ListaDatosEliminar"); }
            set { setOrAddPropiedad("ListaDatosEliminar", value); }
        }

        /// <summary>
        /// Obtiene o establece los datos a modificar (original, nuevo).
        /// </summary>
        public Dictionary<String, String> DiccionarioDatosModificar
        {
            get { return getPropiedadDiccionarioStringString("DiccionarioDatosModificar"); }
            set { setOrAddPropiedad("DiccionarioDatosModificar", value); }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PAnalizarDatos"/>.
        /// </summary>
        public PAnalizarDatos()
            : base()
        {
        }

        /// <summary>
        /// Convierte el texto de un separador o carácter especial del fichero: "\t" es el tabulador.
        /// </summary>
        private static Char leerCaracter(String s)
        {
            if ("\\t".Equals(s)) return '\t';
            return s[0];
        }

        /// <summary>
        /// Convierte un separador o carácter especial al texto del fichero: el tabulador se escribe "\t".
        /// </summary>
        private static String escribirCaracter(Char c)
        {
            if (c == '\t') return "\\t";
            return c.ToString();
        }

        /// <summary>
        /// Lee las propiedades y las carga en el componente desde un fichero de configuración serializado en XML.
        /// </summary>
        /// <param name="fichero">Nombre del fichero de configuración.</param>
        public override void leer(string fichero)
        {
            try
            {
                base.leer(fichero);

                XmlDocument xmlDoc = LeerXml.AbrirFicheroParametros(fichero);

                try { Entrada = LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/entrada"); }
                catch (Exception) { Entrada = String.Empty; }

                try { Salida = LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/salida"); }
                catch (Exception) { Salida = String.Empty; }

                try { EstructuraEntrada = LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/estructura_entrada"); }
                catch (Exception) { EstructuraEntrada = String.Empty; }

                try { EstructuraSalida = LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/estructura_salida"); }
                catch (Exception) { EstructuraSalida = String.Empty; }

                try { SalidaPalabrasNoEncontradas = LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/salida_palabras"); }
                catch (Exception) { SalidaPalabrasNoEncontradas = String.Empty; }

                try { SalidaPatronesNoEncontrados = LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/salida_patrones"); }
                catch (Exception) { SalidaPatronesNoEncontrados = String.Empty; }

                try
                {
                    DiccionarioAliasCampos = new Dictionary<String, String>();
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/AnalizarDatos/configuracion/lista_alias"); i < f; i++)
                        DiccionarioAliasCampos[LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/lista_alias", i, "nombre")] =
                            LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/lista_alias", i, "campo");
                }
                catch (Exception) { DiccionarioAliasCampos = new Dictionary<String, String>(); }

                try
                {
                    ListaCamposAnalizar = new List<String>();
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/AnalizarDatos/configuracion/campos_analizar"); i < f; i++)
                        ListaCamposAnalizar.Add(LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/campos_analizar", i));
                }
                catch (Exception) { ListaCamposAnalizar = new List<String>(); }

                try
                {
                    ListaSeparadores = new List<Char>();
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/AnalizarDatos/configuracion/separadores"); i < f; i++)
                        ListaSeparadores.Add(leerCaracter(LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/separadores", i)));
                }
                catch (Exception) { ListaSeparadores = new List<Char>(); }

                try
                {
                    ListaCaracteresEspeciales = new List<Char>();
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/AnalizarDatos/configuracion/caracteres_especiales"); i < f; i++)
                        ListaCaracteresEspeciales.Add(leerCaracter(LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/caracteres_especiales", i)));
                }
                catch (Exception) { ListaCaracteresEspeciales = new List<Char>(); }

                try
                {
                    ListaDatosEliminar = new List<String>();
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/AnalizarDatos/configuracion/eliminar"); i < f; i++)
                        ListaDatosEliminar.Add(LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/eliminar", i));
                }
                catch (Exception) { ListaDatosEliminar = new List<String>(); }

                try
                {
                    DiccionarioDatosModificar = new Dictionary<String, String>();
                    for (Int32 i = 0, f = LeerXml.ObtenerNumeroNodosCampo(xmlDoc, "/AnalizarDatos/configuracion/modificar"); i < f; i++)
                        DiccionarioDatosModificar[LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/modificar", i, "original")] =
                            LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/modificar", i, "nuevo");
                }
                catch (Exception) { DiccionarioDatosModificar = new Dictionary<String, String>(); }

                try { DefinicionDatos = LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/definicion_datos"); }
                catch (Exception) { DefinicionDatos = String.Empty; }

                try { DefinicionRegistros = LeerXml.ObtenerValorCampo(xmlDoc, "/AnalizarDatos/configuracion/definicion_registros"); }
                catch (Exception) { DefinicionRegistros = String.Empty; }
            }
            catch (Exception e) { throw new ApplicationException("Error al leer del fichero de configuración.", e); }
        }

        /// <summary>
        /// Escribe las propiedades del componente en un fichero de configuración serializado en XML.
        /// </summary>
        /// <param name="fichero">Nombre del fichero de configuración.</param>
        public override void escribir(string fichero)
        {
            try
            {
                base.escribir(fichero);

                XmlWriter xmlOut = EscribirXml.AbrirFicheroParametros(fichero);

                EscribirXml.InicioElemento(xmlOut, "AnalizarDatos");
                EscribirXml.EscribeNodo(xmlOut, "entrada", Entrada);
                EscribirXml.EscribeNodo(xmlOut, "salida", Salida);
                EscribirXml.EscribeNodo(xmlOut, "estructura_entrada", EstructuraEntrada);
                EscribirXml.EscribeNodo(xmlOut, "estructura_salida", EstructuraSalida);

                EscribirXml.InicioElemento(xmlOut, "configuracion");
                EscribirXml.EscribeNodo(xmlOut, "salida_palabras", SalidaPalabrasNoEncontradas);
                EscribirXml.EscribeNodo(xmlOut, "salida_patrones", SalidaPatronesNoEncontrados);

                EscribirXml.InicioElemento(xmlOut, "lista_alias");
                foreach (KeyValuePair<String, String> alias in DiccionarioAliasCampos)
                {
                    EscribirXml.InicioElemento(xmlOut, "alias");
                    EscribirXml.EscribeNodo(xmlOut, "nombre", alias.Key);
                    EscribirXml.EscribeNodo(xmlOut, "campo", alias.Value);
                    EscribirXml.FinElemento(xmlOut);
                }
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.InicioElemento(xmlOut, "campos_analizar");
                foreach (String campo in ListaCamposAnalizar) EscribirXml.EscribeNodo(xmlOut, "campo", campo);
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.InicioElemento(xmlOut, "separadores");
                foreach (Char c in ListaSeparadores) EscribirXml.EscribeNodo(xmlOut, "separador", escribirCaracter(c));
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.InicioElemento(xmlOut, "caracteres_especiales");
                foreach (Char c in ListaCaracteresEspeciales) EscribirXml.EscribeNodo(xmlOut, "caracter", escribirCaracter(c));
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.InicioElemento(xmlOut, "eliminar");
                foreach (String valor in ListaDatosEliminar) EscribirXml.EscribeNodo(xmlOut, "valor", valor);
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.InicioElemento(xmlOut, "modificar");
                foreach (KeyValuePair<String, String> modificacion in DiccionarioDatosModificar)
                {
                    EscribirXml.InicioElemento(xmlOut, "modificacion");
                    EscribirXml.EscribeNodo(xmlOut, "original", modificacion.Key);
                    EscribirXml.EscribeNodo(xmlOut, "nuevo", modificacion.Value);
                    EscribirXml.FinElemento(xmlOut);
                }
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.EscribeNodo(xmlOut, "definicion_datos", DefinicionDatos);
                EscribirXml.EscribeNodo(xmlOut, "definicion_registros", DefinicionRegistros);

                // Se cierran configuracion y AnalizarDatos.
                EscribirXml.FinElemento(xmlOut);
                EscribirXml.FinElemento(xmlOut);

                EscribirXml.Flush(xmlOut);
                EscribirXml.Close(xmlOut);
            }
            catch (Exception e) { throw new ApplicationException("Error al escribir en el fichero de configuración.", e); }
        }
    }
}
