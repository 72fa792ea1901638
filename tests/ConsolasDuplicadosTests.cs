/*
 * Checks the consoles that find, standardise and separate duplicate records in fixed-width files.
 * Ficheros.Estructura writes a structure whose fields follow each other in the order given as
 * name:length. That is why the records below are exactly as wide as the sum of those lengths. The
 * search tests share one comparison function and one pattern from FuncionesYPatrones. Each test
 * checks the exit code of Consolas.Main and then the output lines.
 */
using System.IO;
using Xunit;

namespace Estructuras.Tests
{
    public class ConsolasDuplicadosTests
    {
        /// <summary>Funciones y patrones de comparación: el patrón P1 (tipo 1) pide el mismo campo n.</summary>
        static string FuncionesYPatrones(string d)
        {
            // Function f1 compares field n of both records with iguales.
            Ficheros.Escribir(d, "f.xml", "<DefinicionFunciones><funcion nombre=\"f1\"><comparacion>iguales</comparacion><invertido>false</invertido><origen>n</origen><destino>n</destino><parametros>-</parametros></funcion></DefinicionFunciones>");
            // Pattern P1, of tipo 1, holds when f1 gives 100.
            Ficheros.Escribir(d, "pt.xml", "<DefinicionPatrones><patron nombre=\"P1\" tipo=\"1\"><funciones><funcion><comparacion>f1</comparacion><tipo_comparacion>=</tipo_comparacion><resultado_comparacion>100</resultado_comparacion></funcion></funciones></patron></DefinicionPatrones>");
            // Both pattern types write the pattern name into field p of the output.
            return $"<funciones_comparacion>{d}/f.xml</funciones_comparacion><patrones_comparacion>{d}/pt.xml</patrones_comparacion><campos_patrones><patron><tipo_patron>0</tipo_patron><campo_patron>p</campo_patron></patron><patron><tipo_patron>1</tipo_patron><campo_patron>p</campo_patron></patron></campos_patrones>";
        }

        static string BuscarDuplicados(string d, params string[] registros)
        {
            string e = Ficheros.Estructura(d, "e.xml", "id:3", "v:1", "n:6");
            // The output adds p, 2 wide, and k, 3 wide, to the 10 input positions, so each output
            // record is 15 characters.
            string s = Ficheros.Estructura(d, "s.xml", "id:3", "v:1", "n:6", "p:2", "k:3");
            Ficheros.Escribir(d, "in.txt", registros);
            // Records are compared only inside a window of equal v, and the id of the matching
            // record goes into k.
            return Ficheros.Escribir(d, "p.xml", $"<BuscarDuplicados><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{s}</estructura_salida><configuracion>{FuncionesYPatrones(d)}<campo_origen_clave>id</campo_origen_clave><campo_destino_clave>k</campo_destino_clave><campos_ventana><campo>v</campo></campos_ventana></configuracion></BuscarDuplicados>");
        }

        [Fact]
        public void MarcaLosDuplicadosDeCadaVentana()
        {
            string d = Ficheros.Carpeta();
            Assert.Equal(0, Consolas.Main("ConsolaBuscarDuplicados", BuscarDuplicados(d, "001AJUAN  ", "002AJUAN  ", "003APEDRO ", "004BJUAN  ")));
            // 001 and 002 share window A and the name JUAN, so each gets P1 and the other's id.
            // 003 PEDRO has no match and 004 JUAN sits alone in window B, so both keep p and k
            // blank.
            Assert.Equal(new[] { "001AJUAN  P1002", "002AJUAN  P1001", "003APEDRO      ", "004BJUAN       " }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void RechazaUnRegistroDeOtraLongitud()
        {
            // 002AJUAN has 8 characters instead of 10, so the console stops with 21014.
            Assert.Equal(21014, Consolas.Main("ConsolaBuscarDuplicados", BuscarDuplicados(Ficheros.Carpeta(), "001AJUAN  ", "002AJUAN")));
        }

        [Fact]
        public void MarcaElDuplicadoEncontradoEnLaTabla()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            string t = Ficheros.Estructura(d, "t.xml", "c:3", "k:3", "n:6");
            string s = Ficheros.Estructura(d, "s.xml", "c:3", "n:6", "p:2", "k:3");
            Ficheros.Escribir(d, "in.txt", "A01JUAN  ");
            // Table rows carry c, then the key k, then n: A01901LUIS  is c A01, k 901, n LUIS.
            Ficheros.Escribir(d, "tabla.txt", "A01901LUIS  ", "A01902JUAN  ");
            string p = Ficheros.Escribir(d, "p.xml", $"<BuscarDuplicadosConTabla><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><tabla>{d}/tabla.txt</tabla><estructura_entrada>{e}</estructura_entrada><estructura_salida>{s}</estructura_salida><estructura_tabla>{t}</estructura_tabla><configuracion>{FuncionesYPatrones(d)}<campo_origen_clave>k</campo_origen_clave><campo_destino_clave>k</campo_destino_clave><campos_ventana_maestro><campo>c</campo></campos_ventana_maestro><campos_ventana_tabla><campo>c</campo></campos_ventana_tabla></configuracion></BuscarDuplicadosConTabla>");
            Assert.Equal(0, Consolas.Main("ConsolaBuscarDuplicadosConTabla", p));
            // Both table rows share window A01 with the master record, but only JUAN matches, so
            // the output takes P1 and key 902 from that row.
            Assert.Equal(new[] { "A01JUAN  P1902" }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void EstandarizaCadaGrupoConElValorMasLargo()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "k:2", "n:10");
            Ficheros.Escribir(d, "in.txt", "01JUAN      ", "01JUAN PEDRO", "02LUIS      ");
            string p = Ficheros.Escribir(d, "p.xml", $"<EstandarizarDuplicados><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{e}</estructura_salida><configuracion><claves><clave>k</clave></claves><funciones><funcion><funcion>largo</funcion><campo_funcion>n</campo_funcion><campos_estandarizar><campos><campo_origen>n</campo_origen><campo_destino>n</campo_destino></campos></campos_estandarizar></funcion></funciones></configuracion></EstandarizarDuplicados>");
            Assert.Equal(0, Consolas.Main("ConsolaEstandarizarDuplicados", p));
            // Records are grouped by k and the longest n of each group is copied into n. Group 01
            // therefore becomes JUAN PEDRO twice, and group 02 keeps LUIS.
            Assert.Equal(new[] { "01JUAN PEDRO", "01JUAN PEDRO", "02LUIS      " }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void SeleccionaLosDuplicadosYLosUnicosEnSalidasDistintas()
        {
            string d = Ficheros.Carpeta();
            // v and s are blank in the input and are filled in by the console.
            string e = Ficheros.Estructura(d, "e.xml", "k:2", "n:5", "v:1", "s:1");
            Ficheros.Escribir(d, "in.txt", "01JUAN   ", "01PEDRO  ", "02LUIS   ");
            string p = Ficheros.Escribir(d, "p.xml", $"<SeleccionarDuplicados><entrada>{d}/in.txt</entrada><estructura>{e}</estructura><configuracion><claves><clave>k</clave></claves><salidas><salida><datos>{d}/dup.txt</datos><duplicados>MD-</duplicados></salida><salida><datos>{d}/uni.txt</datos><duplicados>MN+</duplicados></salida></salidas><campo_ventana>v</campo_ventana><campo_secuencia>s</campo_secuencia></configuracion></SeleccionarDuplicados>");
            Assert.Equal(0, Consolas.Main("ConsolaSeleccionarDuplicados", p));
            // Group 01 has two records and goes to the MD- output, with s numbered 0 and 1 and v
            // set to 0. The single 02 record goes to the MN+ output with 00.
            Assert.Equal(new[] { "01JUAN 00", "01PEDRO01" }, File.ReadAllLines(d + "/dup.txt"));
            Assert.Equal(new[] { "02LUIS 00" }, File.ReadAllLines(d + "/uni.txt"));
        }
    }
}
