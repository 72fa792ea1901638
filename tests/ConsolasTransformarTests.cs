/*
 * Checks the console that applies named functions to fields and numbers the records, and the
 * console that picks a function through a condition on each record.
 */
using System.IO;
using Xunit;

namespace Estructuras.Tests
{
    public class ConsolasTransformarTests
    {
        static string TransformarDatos(string d, string funcion)
        {
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6");
            string s = Ficheros.Estructura(d, "s.xml", "c:3", "n:6", "q:2");
            Ficheros.Escribir(d, "in.txt", "A01juan  ", "B02pedro ");
            // The named function reads and writes n, and campo_secuencia names the 2-wide q field
            // that receives the record count.
            return Ficheros.Escribir(d, "p.xml", $"<TransformarDatos><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{s}</estructura_salida><configuracion><funciones><funcion><funcion>{funcion}</funcion><campo_origen>n</campo_origen><campo_destino>n</campo_destino><parametros/></funcion></funciones><campo_secuencia>q</campo_secuencia></configuracion></TransformarDatos>");
        }

        [Fact]
        public void AplicaLasFuncionesYNumeraLosRegistros()
        {
            string d = Ficheros.Carpeta();
            Assert.Equal(0, Consolas.Main("ConsolaTransformarDatos", TransformarDatos(d, "mayusculas")));
            // mayusculas turns juan and pedro into JUAN and PEDRO, and q gets 1 and 2, padded on
            // the right.
            Assert.Equal(new[] { "A01JUAN  1 ", "B02PEDRO 2 " }, File.ReadAllLines(d + "/out.txt"));
        }

        [Fact]
        public void RechazaUnaFuncionDesconocida()
        {
            // An unknown function name yields 26005.
            Assert.Equal(26005, Consolas.Main("ConsolaTransformarDatos", TransformarDatos(Ficheros.Carpeta(), "inventada")));
        }

        [Fact]
        public void AplicaLaFuncionDeLaRamaQueCumpleLaCondicion()
        {
            string d = Ficheros.Carpeta();
            string e = Ficheros.Estructura(d, "e.xml", "c:3", "n:6", "t:2");
            Ficheros.Escribir(d, "in.txt", "A01JUAN    ", "B02PEDRO   ");
            // The condition tests whether n contains JU, and each branch writes its own parameter
            // into t.
            string p = Ficheros.Escribir(d, "p.xml", $"<TransformarCondicional><entrada>{d}/in.txt</entrada><salida>{d}/out.txt</salida><estructura_entrada>{e}</estructura_entrada><estructura_salida>{e}</estructura_salida><configuracion><condiciones><condicion><funcion>contiene</funcion><campo>n</campo><parametros><parametro>JU</parametro></parametros>"
                + "<funcion_verdadero><funcion>copiar_valor</funcion><campo_origen>n</campo_origen><campo_destino>t</campo_destino><parametros><parametro>SI</parametro></parametros></funcion_verdadero>"
                + "<funcion_falso><funcion>copiar_valor</funcion><campo_origen>n</campo_origen><campo_destino>t</campo_destino><parametros><parametro>NO</parametro></parametros></funcion_falso></condicion></condiciones></configuracion></TransformarCondicional>");
            Assert.Equal(0, Consolas.Main("ConsolaTransformarCondicional", p));
            // JUAN contains JU, so t gets SI; PEDRO does not, so t gets NO.
            Assert.Equal(new[] { "A01JUAN  SI", "B02PEDRO NO" }, File.ReadAllLines(d + "/out.txt"));
        }
    }
}
