/*
 * Checks the consoles that turn fixed-width records into delimited text or XML, and the one that
 * reads XML back into fixed-width records. Each runs through Consolas.Main with a parameter file
 * built in a fresh folder.
 */
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Estructuras.Tests
{
    public class ConsolasEntradaSalidaTests
    {
        /// <summary>
        /// Uses ; as the delimiter and asks for a header line with the field names.
        /// </summary>
        static string EscribirDatos(string d, params string[] registros)
        {
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            Ficheros.Escribir(d, "in.txt", registros);
            return Ficheros.Escribir(d, "p.xml", $"<EscribirDatos><entrada>{d}/in.txt</entrada><salida>{d}/out.csv</salida><configuracion><delimitador>;</delimitador><cabecera>true</cabecera><estructura_entrada>{e}</estructura_entrada></configuracion></EscribirDatos>");
        }

        [Fact]
        public void EscribeRegistrosDelimitados()
        {
            string d = Ficheros.Carpeta();
            Assert.Equal(0, Consolas.Main("ConsolaEscribirDatos", EscribirDatos(d, "A01JUAN  ", "B02PEDRO ")));
            // The header lists c and n, and the trailing blanks of JUAN and PEDRO are dropped.
            Assert.Equal(new[] { "c;n", "A01;JUAN", "B02;PEDRO" }, File.ReadAllLines(d + "/out.csv"));
        }

        [Fact]
        public void RechazaUnRegistroDeOtraLongitud()
        {
            // B02PEDRO has 8 characters instead of 9, so the console stops with 17002.
            Assert.Equal(17002, Consolas.Main("ConsolaEscribirDatos", EscribirDatos(Ficheros.Carpeta(), "A01JUAN  ", "B02PEDRO")));
        }

        [Fact]
        public void EscribeRegistrosEnXml()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            Ficheros.Escribir(d, "in.txt", "A01JUAN  ", "B02PEDRO ");
            string p = Ficheros.Escribir(d, "p.xml", $"<EscribirDatosXML><entrada>{d}/in.txt</entrada><salida>{d}/out.xml</salida><configuracion><estructura_entrada>{e}</estructura_entrada></configuracion></EscribirDatosXML>");
            Assert.Equal(0, Consolas.Main("ConsolaEscribirDatosXML", p));
            // Each record becomes a registro element with one child per field, named after the
            // field and holding the trimmed value.
            Assert.Equal("<datos><registro><c>A01</c><n>JUAN</n></registro><registro><c>B02</c><n>PEDRO</n></registro></datos>",
                XElement.Load(d + "/out.xml").ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void LeeRegistrosDeXml()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            // The XML is split over several lines, and the reader still finds both records.
            Ficheros.Escribir(d, "in.xml", "<datos>", "<registro><c>A01</c><n>JUAN</n></registro>", "<registro><c>B02</c><n>PEDRO</n></registro>", "</datos>");
            string p = Ficheros.Escribir(d, "p.xml", $"<LeerDatosXML><entrada>{d}/in.xml</entrada><salida>{d}/out.txt</salida><configuracion><estructura_salida>{e}</estructura_salida></configuracion></LeerDatosXML>");
            Assert.Equal(0, Consolas.Main("ConsolaLeerDatosXML", p));
            // Values are padded back to the field widths, so JUAN takes 6 positions.
            Assert.Equal(new[] { "A01JUAN  ", "B02PEDRO " }, File.ReadAllLines(d + "/out.txt"));
        }
    }
}
