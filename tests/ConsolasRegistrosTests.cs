/*
 * Checks the consoles that update, reshape, sort, select and join fixed-width record files. Every
 * test writes its structures, data and parameter file into a fresh folder through Ficheros and
 * runs one console through Consolas.Main. It then compares the exit code and the output lines. The
 * second test of each pair feeds a record of the wrong length and expects that console's own error
 * code.
 */
using System.IO;
using Xunit;

namespace Estructuras.Tests
{
    public class ConsolasRegistrosTests
    {
        static string ActualizarDatos(string d, params string[] maestro)
        {
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6", "t:4");
            string t = Ficheros.Estructura(d, "t.xml", "c:3", "x:4");
            Ficheros.Escribir(d, "in.txt", maestro);
            Ficheros.Escribir(d, "tabla.txt", "B02TLF1");
            // The table is joined to the master on c, and its x value is copied into the master's
            // t field.
            return Ficheros.Escribir(d, "p.xml", $"<ActualizarDatos><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{e}</estructura_salida><configuracion><tablas><tabla><datos>{d}/tabla.txt</datos><estructura>{t}</estructura><campos_clave>c</campos_clave><campos_clave_maestro>c</campos_clave_maestro><campos_fuente>x</campos_fuente><campos_maestro_destino>t</campos_maestro_destino></tabla></tablas></configuracion></ActualizarDatos>");
        }

        [Fact]
        public void ActualizaElMaestroConLaTabla()
        {
            string d = Ficheros.Carpeta();
            Assert.Equal(0, Consolas.Main("ConsolaActualizarDatos", ActualizarDatos(d, "A01JUAN      ", "B02PEDRO     ")));
            // A01 has no table row, so t stays blank; B02 matches B02TLF1 and gets TLF1.
            Assert.Equal(new[] { "A01JUAN      ", "B02PEDRO TLF1" }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void RechazaUnMaestroDeOtraLongitud()
        {
            // A01JUAN has 7 characters instead of the 13 of the master structure, so the console
            // stops with 11005.
            Assert.Equal(11005, Consolas.Main("ConsolaActualizarDatos", ActualizarDatos(Ficheros.Carpeta(), "A01JUAN")));
        }

        [Fact]
        public void AdaptaLosRegistrosAOtraEstructura()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            // La estructura de salida deja un hueco de una posición antes de c.
            string s = Ficheros.Escribir(d, "s.xml", "<Estructura><campos><campo><nombre>n</nombre><posicion_inicial>0</posicion_inicial><longitud>6</longitud></campo>"
                + "<campo><nombre>c</nombre><posicion_inicial>7</posicion_inicial><longitud>3</longitud></campo><campo><nombre>x</nombre><posicion_inicial>10</posicion_inicial><longitud>2</longitud></campo></campos></Estructura>");
            // The output has n at 0, c at 7 and x at 10; position 6 belongs to no field.
            Ficheros.Escribir(d, "in.txt", "A01JUAN  ");
            string p = Ficheros.Escribir(d, "p.xml", $"<AdaptarEstructura><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{s}</estructura_salida></AdaptarEstructura>");
            Assert.Equal(0, Consolas.Main("ConsolaAdaptarEstructura", p));
            // The output is JUAN padded to 6, one blank for the gap, A01, then two blanks for x,
            // which the input does not have: 12 characters in all.
            Assert.Equal(new[] { "JUAN   A01  " }, File.ReadAllLines(d + "/out.txt"));
        }

        static string OrdenarDatos(string d, params string[] registros)
        {
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            Ficheros.Escribir(d, "in.txt", registros);
            // Sorts by n ascending and, among equal names, by c descending.
            return Ficheros.Escribir(d, "p.xml", $"<OrdenarDatos><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{e}</estructura_salida><configuracion><claves><clave><campo>n</campo><orden_ascendente>true</orden_ascendente></clave><clave><campo>c</campo><orden_ascendente>false</orden_ascendente></clave></claves></configuracion></OrdenarDatos>");
        }

        [Fact]
        public void OrdenaPorVariosCamposEnSentidosDistintos()
        {
            string d = Ficheros.Carpeta();
            Assert.Equal(0, Consolas.Main("ConsolaOrdenarDatos", OrdenarDatos(d, "A01JUAN  ", "B02ANA   ", "C03JUAN  ")));
            // ANA comes first; the two JUAN records tie on n, so C03 goes before A01.
            Assert.Equal(new[] { "B02ANA   ", "C03JUAN  ", "A01JUAN  " }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void OrdenarRechazaUnRegistroDeOtraLongitud()
        {
            // B02ANA has 6 characters instead of 9, giving 20002.
            Assert.Equal(20002, Consolas.Main("ConsolaOrdenarDatos", OrdenarDatos(Ficheros.Carpeta(), "A01JUAN  ", "B02ANA")));
        }

        [Fact]
        public void SinFicheroDeParametrosFaltaElPrimerValor()
        {
            // A parameter file path that does not exist gives 10002.
            Assert.Equal(10002, Consolas.Main("ConsolaOrdenarDatos", Ficheros.Carpeta() + "/no_existe.xml"));
        }

        static string SeleccionarDatos(string d, params string[] registros)
        {
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            Ficheros.Escribir(d, "in.txt", registros);
            // Each output keeps the records that match its criterion, and only the first output
            // has an ordering field.
            return Ficheros.Escribir(d, "p.xml", $"<SeleccionarDatos><entrada>{d}/in.txt</entrada><estructura>{e}</estructura><configuracion><salidas>"
                + $"<salida><salida>{d}/a.txt</salida><criterio_seleccion>c LIKE 'A%'</criterio_seleccion><criterio_orden>n</criterio_orden></salida>"
                + $"<salida><salida>{d}/b.txt</salida><criterio_seleccion>c LIKE 'B%'</criterio_seleccion></salida></salidas></configuracion></SeleccionarDatos>");
        }

        [Fact]
        public void SeleccionaYOrdenaCadaSalida()
        {
            string d = Ficheros.Carpeta();
            Assert.Equal(0, Consolas.Main("ConsolaSeleccionarDatos", SeleccionarDatos(d, "A01JUAN  ", "B02PEDRO ", "A03ANA   ")));
            // a.txt holds A01 and A03 sorted by n, so ANA comes before JUAN; b.txt keeps B02
            // without any ordering.
            Assert.Equal(new[] { "A03ANA   ", "A01JUAN  " }, File.ReadAllLines(d + "/a.txt"));
            Assert.Equal(new[] { "B02PEDRO " }, File.ReadAllLines(d + "/b.txt"));
        }

        [Fact]
        public void SeleccionarRechazaUnRegistroDeOtraLongitud()
        {
            // A01JUAN has 7 characters instead of 9, giving 25003.
            Assert.Equal(25003, Consolas.Main("ConsolaSeleccionarDatos", SeleccionarDatos(Ficheros.Carpeta(), "A01JUAN")));
        }

        static string UnirDatos(string d, string campoRellenar)
        {
            string e1 = Ficheros.Estructura(d, "e1.xml", "c:3", "n:6");
            string e2 = Ficheros.Estructura(d, "e2.xml", "n:6", "c:3");
            // The second input has n before c, and the output holds c, n and a one-wide field o.
            string s = Ficheros.Estructura(d, "s.xml", "c:3", "n:6", "o:1");
            Ficheros.Escribir(d, "in1.txt", "A01JUAN  ");
            Ficheros.Escribir(d, "in2.txt", "PEDRO B02");
            // Each input declares a valor that goes into the field named by campo_rellenar.
            return Ficheros.Escribir(d, "p.xml", $"<UnirDatos><salida>{d}/out.txt</salida><estructura>{s}</estructura><configuracion><entradas>"
                + $"<entrada><entrada>{d}/in1.txt</entrada><estructura>{e1}</estructura><valor>1</valor></entrada>"
                + $"<entrada><entrada>{d}/in2.txt</entrada><estructura>{e2}</estructura><valor>2</valor></entrada></entradas><campo_rellenar>{campoRellenar}</campo_rellenar></configuracion></UnirDatos>");
        }

        [Fact]
        public void UneEntradasDeEstructurasDistintas()
        {
            string d = Ficheros.Carpeta();
            Assert.Equal(0, Consolas.Main("ConsolaUnirDatos", UnirDatos(d, "o")));
            // PEDRO B02 is rearranged to B02PEDRO, and o takes 1 or 2 from the input each record
            // came from.
            Assert.Equal(new[] { "A01JUAN  1", "B02PEDRO 2" }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void UnirRechazaUnCampoDeRellenoDesconocido()
        {
            // z is not a field of the output structure, so the console stops with 30003.
            Assert.Equal(30003, Consolas.Main("ConsolaUnirDatos", UnirDatos(Ficheros.Carpeta(), "z")));
        }
    }
}
