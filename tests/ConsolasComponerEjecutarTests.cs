/*
 * Checks the console that applies an XSL stylesheet to an XML file and the console that starts an
 * external program, through the exit codes of Consolas.Main and the files they leave behind.
 */
using System.IO;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Estructuras.Tests
{
    public class ConsolasComponerEjecutarTests
    {
        /// <summary>
        /// Writes a two-record input, the given stylesheet and a ComponerDatos parameter file into
        /// d. It returns the value Ficheros.Escribir gives for the parameter file, which is then
        /// passed to Consolas.Main.
        /// </summary>
        static string ComponerDatos(string d, string hoja)
        {
            Ficheros.Escribir(d, "in.xml", "<datos><registro><c>A01</c><n>JUAN</n></registro><registro><c>B02</c><n>PEDRO</n></registro></datos>");
            Ficheros.Escribir(d, "h.xsl", hoja);
            return Ficheros.Escribir(d, "p.xml", $"<ComponerDatos><entrada>{d}/in.xml</entrada><salida>{d}/out.xml</salida><configuracion><fichero_xsl>{d}/h.xsl</fichero_xsl></configuracion></ComponerDatos>");
        }

        [Fact]
        public void TransformaLosDatosConLaHojaXsl()
        {
            string d = Ficheros.Carpeta();
            Assert.Equal(0, Consolas.Main("ConsolaComponerDatos", ComponerDatos(d, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:template match=\"/\"><nombres>"
                + "<xsl:for-each select=\"datos/registro\"><nombre codigo=\"{c}\"><xsl:value-of select=\"n\"/></nombre></xsl:for-each></nombres></xsl:template></xsl:stylesheet>")));
            // The output is compared with formatting off, so only elements, attributes and text
            // count: each registro becomes a nombre element with its c as an attribute.
            Assert.Equal("<nombres><nombre codigo=\"A01\">JUAN</nombre><nombre codigo=\"B02\">PEDRO</nombre></nombres>", XElement.Load(d + "/out.xml").ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void RechazaUnaHojaQueNoEsXsl()
        {
            // <nombres/> is well-formed XML but not a stylesheet, and the console answers with
            // 13003.
            Assert.Equal(13003, Consolas.Main("ConsolaComponerDatos", ComponerDatos(Ficheros.Carpeta(), "<nombres/>")));
        }

        [Fact]
        public void ArrancaLaAplicacionConSusParametros()
        {
            string d = Ficheros.Carpeta();
            // The &gt; becomes > once the XML is read, so the shell receives echo hola > out.txt
            // as a single -c argument.
            string p = Ficheros.Escribir(d, "p.xml", $"<EjecutarAplicacion><aplicacion>/bin/sh</aplicacion><parametros>-c \"echo hola &gt; {d}/out.txt\"</parametros></EjecutarAplicacion>");
            Assert.Equal(0, Consolas.Main("ConsolaEjecutarAplicacion", p));
            // La consola no espera a que termine la aplicación.
            for (int i = 0; i < 100 && !(File.Exists(d + "/out.txt") && File.ReadAllText(d + "/out.txt") == "hola\n"); i++)
                Thread.Sleep(100);
            // The polling above gives the program up to 100 waits of 100 ms; if the program never
            // wrote the file, this assertion reports what was found.
            Assert.Equal("hola\n", File.ReadAllText(d + "/out.txt"));
        }

        [Fact]
        public void FallaSiLaAplicacionNoExiste()
        {
            string d = Ficheros.Carpeta();
            // A program path that does not exist yields 16000.
            Assert.Equal(16000, Consolas.Main("ConsolaEjecutarAplicacion", Ficheros.Escribir(d, "p.xml", $"<EjecutarAplicacion><aplicacion>{d}/no_existe</aplicacion></EjecutarAplicacion>")));
        }
    }
}
