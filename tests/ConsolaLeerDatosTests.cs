/*
 * Runs the ConsolaLeerDatos console in-process on a semicolon-delimited file with a header row,
 * and checks that it writes fixed-width records laid out by the output structure.
 */
using System.IO;
using Xunit;

namespace Estructuras.Tests
{
    public class ConsolaLeerDatosTests
    {
        [Fact]
        public void LeeRegistrosDelimitados()
        {
            string d = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(d, "e.xml"), "<Estructura><campos><campo><nombre>c</nombre><posicion_inicial>0</posicion_inicial><longitud>3</longitud></campo><campo><nombre>n</nombre><posicion_inicial>3</posicion_inicial><longitud>6</longitud></campo></campos></Estructura>");
            File.WriteAllText(Path.Combine(d, "in.csv"), "c;n\nA01;JUAN\nB02;PEDRO\n");
            // The parameters mark the first line as a header, so only the two data rows reach the
            // output.
            File.WriteAllText(Path.Combine(d, "p.xml"), "<LeerDatos><entrada>" + d + "/in.csv</entrada><salida>" + d + "/out.txt</salida><configuracion><delimitador>;</delimitador><cabecera>true</cabecera><estructura_salida>" + d + "/e.xml</estructura_salida></configuracion></LeerDatos>");
            Assert.Equal(0, Consolas.Main("ConsolaLeerDatos", Path.Combine(d, "p.xml")));
            // Each value is padded to its structure length: "JUAN" fills 4 of field n's 6
            // characters, giving "A01JUAN  ".
            Assert.Equal(new[] { "A01JUAN  ", "B02PEDRO " }, File.ReadAllLines(Path.Combine(d, "out.txt")));
        }
    }
}
