/*
 * Runs the ConsolaAnalizarDatos and ConsolaCrearEstadisticas consoles in-process against parameter
 * files built in a fresh folder, and checks both their output files and the exit codes they return
 * for bad definitions. Two helpers write every input file and return the parameter file path. The
 * one piece that varies, a data type or a statistics rule, is passed in, so a success test and a
 * rejection test share the same setup.
 */
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Estructuras.Tests
{
    public class ConsolasAnalisisTests
    {
        /// <summary>
        /// Writes three 12-character input records, one of them blank, a data definition whose tipo
        /// is the parameter, and a record pattern that maps VIA_0 to alias via and PALABRA_0 to
        /// alias nom.
        /// </summary>
        static string AnalizarDatos(string d, string tipo)
        {
            string e = Ficheros.Estructura(d, "e.xml", "d:12");
            string s = Ficheros.Estructura(d, "s.xml", "d:12", "v:6", "n:6");
            Ficheros.Escribir(d, "in.txt", "Calle Mayor ", "PLAZA SOL   ", "            ");
            Ficheros.Escribir(d, "datos.xml", $"<DefinicionDatos><dato><tipo>{tipo}</tipo><valor>CALLE</valor><tag>VIA</tag><valor_salida>C/</valor_salida><otros_tags/></dato></DefinicionDatos>");
            Ficheros.Escribir(d, "registros.xml", "<DefinicionRegistros><registro><formato>VIA_0 PALABRA_0</formato><lista_alias><alias><nombre>via</nombre><salida><campo>VIA_0</campo></salida></alias>"
                + "<alias><nombre>nom</nombre><salida><campo>PALABRA_0</campo></salida></alias></lista_alias></registro></DefinicionRegistros>");
            return Ficheros.Escribir(d, "p.xml", $"<AnalizarDatos><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{s}</estructura_salida><configuracion>"
                + $"<salida_palabras>{d}/palabras.xml</salida_palabras><salida_patrones>{d}/patrones.xml</salida_patrones><lista_alias><alias><nombre>via</nombre><campo>v</campo></alias><alias><nombre>nom</nombre><campo>n</campo></alias></lista_alias>"
                + $"<campos_analizar><campo>d</campo></campos_analizar><separadores><separador>' '</separador></separadores><caracteres_especiales/><eliminar/><modificar/><definicion_datos>{d}/datos.xml</definicion_datos><definicion_registros>{d}/registros.xml</definicion_registros></configuracion></AnalizarDatos>");
        }

        [Fact]
        public void RellenaLosCamposDelPatronReconocido()
        {
            string d = Ficheros.Carpeta();
            // With tipo Valor, "Calle Mayor" gets "C/" in field v and "MAYOR" in field n, while
            // the other two records keep empty output fields.
            Assert.Equal(0, Consolas.Main("ConsolaAnalizarDatos", AnalizarDatos(d, "Valor")));
            // Un campo en blanco no da piezas y su registro sale como entró.
            Assert.Equal(new[] { "Calle Mayor C/    MAYOR ", "PLAZA SOL               ", "                        " }, File.ReadAllLines(d + "/out.txt"));
            Assert.Equal("PALABRA_0 PALABRA_1", XElement.Load(d + "/patrones.xml").Element("registro").Element("patron_registro").Value);
        }

        [Fact]
        public void RechazaUnTipoDeDatoDesconocido()
        {
            // An unknown tipo in the data definition makes the console return 10023 instead of 0.
            Assert.Equal(10023, Consolas.Main("ConsolaAnalizarDatos", AnalizarDatos(Ficheros.Carpeta(), "Otro")));
        }

        /// <summary>
        /// Writes three 9-character records, used under the same structure for input and output,
        /// and one statistic conA whose rule is the parameter, with sobrescribir_estadistica set to
        /// true.
        /// </summary>
        static string CrearEstadisticas(string d, string regla)
        {
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            Ficheros.Escribir(d, "in.txt", "A01JUAN  ", "B02PEDRO ", "A03LUIS  ");
            Ficheros.Escribir(d, "def.xml", $"<Estadisticas><estadistica><nombre_estadistica>conA</nombre_estadistica><regla_estadistica>{regla}</regla_estadistica></estadistica></Estadisticas>");
            return Ficheros.Escribir(d, "p.xml", $"<CrearEstadisticas><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{e}</estructura_salida><configuracion><fichero_estadisticas>{d}/def.xml</fichero_estadisticas><salida_estadisticas>{d}/est.xml</salida_estadisticas><nombre_estadistica>prueba</nombre_estadistica><sobrescribir_estadistica>true</sobrescribir_estadistica></configuracion></CrearEstadisticas>");
        }

        [Fact]
        public void CuentaLosRegistrosQueCumplenCadaRegla()
        {
            string d = Ficheros.Carpeta();
            // The rule c LIKE 'A%' matches A01 and A03, so conA counts 2 while the records pass
            // through unchanged.
            Assert.Equal(0, Consolas.Main("ConsolaCrearEstadisticas", CrearEstadisticas(d, "c LIKE 'A%'")));
            Assert.Equal(new[] { "A01JUAN  ", "B02PEDRO ", "A03LUIS  " }, File.ReadAllLines(d + "/out.txt"));
            Assert.Equal("<Estadisticas><prueba><conA>2</conA></prueba></Estadisticas>", XElement.Load(d + "/est.xml").ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void RechazaUnaReglaMalEscrita()
        {
            // A rule cut off right after LIKE makes the console return 18002.
            Assert.Equal(18002, Consolas.Main("ConsolaCrearEstadisticas", CrearEstadisticas(Ficheros.Carpeta(), "c LIKE")));
        }
    }
}
