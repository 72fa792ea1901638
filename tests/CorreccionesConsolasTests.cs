/*
 * Checks how the consoles behave on small inputs. It covers matching a master against a table
 * window by window, filling blank fields when standardising duplicates, and statistics on an empty
 * input. It also covers XML records with a missing field, and records passing between consoles
 * through a file or through standard streams. Consolas.Ejecutar returns the exit code, the error
 * text and the standard output of a run, which some tests need besides the files.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Estructuras.Tests
{
    /// <summary>
    /// Fallos vistos al ejecutar las consolas con entradas pequeñas.
    /// </summary>
    public class CorreccionesConsolasTests
    {
        [Fact]
        public void BuscarDuplicadosConTablaMarcaCadaVentanaConSuTabla()
        {
            string d = Ficheros.Carpeta();
            // f compares n with iguales, and P1 holds when f gives 100.
            string f = Ficheros.Escribir(d, "f.xml", "<DefinicionFunciones><funcion nombre=\"f\"><comparacion>iguales</comparacion><invertido>false</invertido><origen>n</origen><destino>n</destino><parametros>0</parametros></funcion></DefinicionFunciones>");
            string pt = Ficheros.Escribir(d, "pt.xml", "<DefinicionPatrones><patron nombre=\"P1\" tipo=\"1\"><funciones><funcion><comparacion>f</comparacion><tipo_comparacion>=</tipo_comparacion><resultado_comparacion>100</resultado_comparacion></funcion></funciones></patron></DefinicionPatrones>");
            // The master holds c and n, the table holds c, k and n, and the output adds p and k.
            string p = Ficheros.Escribir(d, "p.xml", $"<BuscarDuplicadosConTabla><entrada>{d}/m.txt</entrada><salida>{d}/s.txt</salida><tabla>{d}/t.txt</tabla>"
                + $"<estructura_entrada>{Ficheros.Estructura(d, "em.xml", "c:3", "n:6")}</estructura_entrada><estructura_salida>{Ficheros.Estructura(d, "es.xml", "c:3", "n:6", "p:2", "k:3")}</estructura_salida>"
                + $"<estructura_tabla>{Ficheros.Estructura(d, "et.xml", "c:3", "k:3", "n:6")}</estructura_tabla><configuracion><funciones_comparacion>{f}</funciones_comparacion><patrones_comparacion>{pt}</patrones_comparacion>"
                + "<campos_patrones><patron><tipo_patron>0</tipo_patron><campo_patron>p</campo_patron></patron><patron><tipo_patron>1</tipo_patron><campo_patron>p</campo_patron></patron></campos_patrones>"
                + "<campo_origen_clave>k</campo_origen_clave><campo_destino_clave>k</campo_destino_clave><campos_ventana_maestro><campo>c</campo></campos_ventana_maestro><campos_ventana_tabla><campo>c</campo></campos_ventana_tabla></configuracion></BuscarDuplicadosConTabla>");

            Ficheros.Escribir(d, "m.txt", "A01JUAN  ", "A01PEDRO ", "B02LUIS  ");
            Ficheros.Escribir(d, "t.txt", "A01901JUAN  ", "B02902LUIS  ");
            // Ejecutar lets the error text be checked, and it also supplies the message shown when
            // the code is not 0.
            var resultado = Consolas.Ejecutar("ConsolaBuscarDuplicadosConTabla", p, d);
            Assert.True(resultado.Codigo == 0, resultado.Error);
            // The run reports how many master records matched P1: here JUAN in A01 and LUIS in
            // B02.
            Assert.Contains("2\tRegistros coinciden con el patrón P1", resultado.Error);
            // JUAN takes key 901 from its A01 row and LUIS takes 902 from its B02 row. PEDRO has
            // no match and keeps p and k blank.
            Assert.Equal(new[] { "A01JUAN  P1901", "A01PEDRO      ", "B02LUIS  P1902" }, File.ReadAllLines(d + "/s.txt"));

            // Una ventana del maestro que no está en la tabla no toma las filas de la ventana anterior.
            Ficheros.Escribir(d, "m.txt", "A01PEDRO ", "B02JUAN  ");
            // The table now has only an A01 row, so the master window B02 has no rows to compare
            // with.
            Ficheros.Escribir(d, "t.txt", "A01901JUAN  ");
            Assert.Equal(0, Consolas.Ejecutar("ConsolaBuscarDuplicadosConTabla", p, d).Codigo);
            // B02JUAN must stay blank even though JUAN matched in window A01.
            Assert.Equal(new[] { "A01PEDRO      ", "B02JUAN       " }, File.ReadAllLines(d + "/s.txt"));
        }

        [Fact]
        public void EstandarizarDuplicadosSinValorSaltaLosCamposEnBlanco()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6", "t:3", "u:3");
            // JUAN has t blank and u 777, PEDRO has t 555 and u blank, and both share c A01.
            Ficheros.Escribir(d, "in.txt", "A01JUAN     777", "A01PEDRO 555   ");
            string funciones = string.Empty;
            // Builds one function for t with primero_nv and one for u with ultimo_nv, each writing
            // back into its own field.
            foreach (string[] funcion in new[] { new[] { "primero_nv", "t" }, new[] { "ultimo_nv", "u" } })
                funciones += $"<funcion><funcion>{funcion[0]}</funcion><campo_funcion>{funcion[1]}</campo_funcion><campos_estandarizar><campos><campo_origen>{funcion[1]}</campo_origen><campo_destino>{funcion[1]}</campo_destino></campos></campos_estandarizar></funcion>";
            string p = Ficheros.Escribir(d, "p.xml", $"<EstandarizarDuplicados><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{e}</estructura_salida>"
                + $"<configuracion><claves><clave>c</clave></claves><funciones>{funciones}</funciones></configuracion></EstandarizarDuplicados>");
            Assert.Equal(0, Consolas.Main("ConsolaEstandarizarDuplicados", p));
            // Blanks are skipped, so t takes 555 and u takes 777 for both records of the group.
            Assert.Equal(new[] { "A01JUAN  555777", "A01PEDRO 555777" }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void EstandarizarDuplicadosPoneLosValoresEnLosCamposDeLaEstructuraDeSalida()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6", "t:3");
            string s = Ficheros.Estructura(d, "s.xml", "t:3", "c:3", "n:6");
            // The output structure puts t before c and n, so values must land by field name, not
            // by position.
            Ficheros.Escribir(d, "in.txt", "A01JUAN     ", "A01PEDRO 555");
            string p = Ficheros.Escribir(d, "p.xml", $"<EstandarizarDuplicados><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{s}</estructura_salida>"
                + "<configuracion><claves><clave>c</clave></claves><funciones><funcion><funcion>primero_nv</funcion><campo_funcion>t</campo_funcion><campos_estandarizar><campos><campo_origen>t</campo_origen><campo_destino>t</campo_destino></campos></campos_estandarizar></funcion></funciones></configuracion></EstandarizarDuplicados>");
            Assert.Equal(0, Consolas.Main("ConsolaEstandarizarDuplicados", p));
            // t comes first in each output record: 555 is given to JUAN, whose t was blank, and
            // kept for PEDRO.
            Assert.Equal(new[] { "555A01JUAN  ", "555A01PEDRO " }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void CrearEstadisticasDeUnaEntradaVaciaDaCero()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            // Writes in.txt with no records.
            Ficheros.Escribir(d, "in.txt");
            string reglas = Ficheros.Escribir(d, "r.xml", "<Estadisticas><estadistica><nombre_estadistica>a01</nombre_estadistica><regla_estadistica>c = 'A01'</regla_estadistica></estadistica></Estadisticas>");
            string p = Ficheros.Escribir(d, "p.xml", $"<CrearEstadisticas><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{e}</estructura_salida>"
                + $"<configuracion><fichero_estadisticas>{reglas}</fichero_estadisticas><salida_estadisticas>{d}/est.xml</salida_estadisticas><nombre_estadistica>E</nombre_estadistica><sobrescribir_estadistica>true</sobrescribir_estadistica></configuracion></CrearEstadisticas>");
            Assert.Equal(0, Consolas.Main("ConsolaCrearEstadisticas", p));
            // The rule counts records with c = 'A01', so with no input the count under section E
            // is 0.
            Assert.Equal("0", (string)XDocument.Load(d + "/est.xml").Root.Element("E").Element("a01"));

            // Sin sobrescribir, otra sección del mismo nombre recibe los valores nuevos y la anterior se queda como estaba.
            Ficheros.Escribir(d, "in.txt", "A01JUAN  ");
            // Sets sobrescribir_estadistica to false by replacing the only >true< text in the
            // file.
            File.WriteAllText(p, File.ReadAllText(p).Replace(">true<", ">false<"));
            Assert.Equal(0, Consolas.Main("ConsolaCrearEstadisticas", p));
            // The first E section keeps 0, and a second one holds 1 for the single A01 record now
            // read.
            Assert.Equal(new[] { "0", "1" }, XDocument.Load(d + "/est.xml").Root.Elements("E").Select(x => (string)x.Element("a01")));
        }

        [Fact]
        public void LeerDatosXMLDejaEnBlancoElCampoQueFaltaYSigueConLosRegistros()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "codigo:3", "nombre:4", "ciudad:6", "importe:4");
            // The second record has no ciudad element.
            Ficheros.Escribir(d, "in.xml", "<datos><registro><codigo>001</codigo><nombre>LUIS</nombre><ciudad>MADRID</ciudad><importe>0005</importe></registro>",
                "<registro><codigo>008</codigo><nombre>EVA</nombre><importe>0010</importe></registro>",
                "<registro><codigo>009</codigo><nombre>ANA</nombre><ciudad>BILBAO</ciudad><importe>0020</importe></registro></datos>");
            string p = Ficheros.Escribir(d, "p.xml", $"<LeerDatosXML><entrada>{d}/in.xml</entrada><salida>{d}/out.txt</salida><configuracion><estructura_salida>{e}</estructura_salida></configuracion></LeerDatosXML>");
            Assert.Equal(0, Consolas.Main("ConsolaLeerDatosXML", p));
            // 008 gets six blanks for ciudad and EVA is padded to 4, and 009 is still read after
            // it.
            Assert.Equal(new[] { "001LUISMADRID0005", "008EVA       0010", "009ANA BILBAO0020" }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void UnaTuberiaDeConsolasDaLosRegistrosDelFichero()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            // The same two records must come back from every round trip.
            string[] registros = { "A01JUAN  ", "B02PEDRO " };
            Ficheros.Escribir(d, "in.txt", registros);
            // Cada par escribe y vuelve a leer los registros; {0} es la entrada y {1} la salida.
            string[,] pares = {
                { "ConsolaEscribirDatos", "<EscribirDatos><entrada>{0}</entrada><salida>{1}</salida><configuracion><delimitador>;</delimitador><cabecera>false</cabecera><estructura_entrada>" + e + "</estructura_entrada></configuracion></EscribirDatos>",
                  "ConsolaLeerDatos", "<LeerDatos><entrada>{0}</entrada><salida>{1}</salida><configuracion><delimitador>;</delimitador><cabecera>false</cabecera><estructura_salida>" + e + "</estructura_salida></configuracion></LeerDatos>" },
                { "ConsolaEscribirDatosXML", "<EscribirDatosXML><entrada>{0}</entrada><salida>{1}</salida><configuracion><estructura_entrada>" + e + "</estructura_entrada></configuracion></EscribirDatosXML>",
                  "ConsolaLeerDatosXML", "<LeerDatosXML><entrada>{0}</entrada><salida>{1}</salida><configuracion><estructura_salida>" + e + "</estructura_salida></configuracion></LeerDatosXML>" } };
            // Row 0 pairs the delimited writer and reader, and row 1 pairs the XML writer and
            // reader.
            for (int i = 0; i < pares.GetLength(0); i++)
            {
                // First route: in.txt is written to medio.txt and read back into fichero.txt.
                Assert.Equal(0, Consolas.Main(pares[i, 0], Ficheros.Escribir(d, "p1.xml", string.Format(pares[i, 1], d + "/in.txt", d + "/medio.txt"))));
                Assert.Equal(0, Consolas.Main(pares[i, 2], Ficheros.Escribir(d, "p2.xml", string.Format(pares[i, 3], d + "/medio.txt", d + "/fichero.txt"))));

                // Second route: std as the output sends the written data to standard output, which
                // Ejecutar returns in Salida.
                var escritura = Consolas.Ejecutar(pares[i, 0], Ficheros.Escribir(d, "p1.xml", string.Format(pares[i, 1], d + "/in.txt", "std")), d);
                // Salida is given as standard input to the reader, whose entrada is std, and the
                // records go to tuberia.txt.
                var lectura = Consolas.Ejecutar(pares[i, 2], Ficheros.Escribir(d, "p2.xml", string.Format(pares[i, 3], "std", d + "/tuberia.txt")), d, escritura.Salida);
                Assert.True(lectura.Codigo == 0, pares[i, 2] + ": " + lectura.Error);
                Assert.Equal(registros, File.ReadAllLines(d + "/fichero.txt"));
                // Both routes must reproduce the original records line for line.
                Assert.Equal(registros, File.ReadAllLines(d + "/tuberia.txt"));
            }
        }
    }
}
