/*
 * Runs the database consoles through their ODBC branch against a local PostgreSQL and checks the
 * rows they leave or the file they write. Each test recreates its own table through Sql, builds a
 * parameter file in a temporary folder, and calls Consolas.Main. It then reads the table or the
 * output file back. Entrada and Modificacion build the shared input pieces, so every test that
 * uses them overwrites e.xml, in.txt and p.xml in that folder.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using Xunit;

namespace Estructuras.Tests
{
    /// <summary>
    /// Consolas de base de datos (ConsolaBDModificacion, ConsolaBDSelect, ConsolaBDSQL) por su rama ODBC, contra el PostgreSQL que arranca .ci/postgresql.
    /// </summary>
    public class ConsolasBaseDatosTests
    {
        /// <summary>
        /// Reads ESTRUCTURAS_BD, ESTRUCTURAS_USUARIO or ESTRUCTURAS_CLAVE from the environment;
        /// when a variable is unset, the value "estructuras" is used instead.
        /// </summary>
        static string Variable(string nombre) => Environment.GetEnvironmentVariable("ESTRUCTURAS_" + nombre) ?? "estructuras";
        /// <summary>
        /// The same string also goes into each parameter file, so the tests and the consoles work
        /// on one database.
        /// </summary>
        static readonly string Conexion = "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=" + Variable("BD") + ";Uid=" + Variable("USUARIO") + ";Pwd=" + Variable("CLAVE");
        /// <summary>
        /// Each test instance gets its own random folder under the temporary path, because xUnit
        /// builds a new instance for every test.
        /// </summary>
        readonly string d = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        /// <summary>Ejecuta la sentencia con sus valores como parámetros y devuelve las filas leídas, con sus campos separados por '|'.</summary>
        static List<string> Sql(string sentencia, params object[] valores)
        {
            List<string> filas = new List<string>();
            using (OdbcConnection conexion = new OdbcConnection(Conexion))
            {
                conexion.Open();
                OdbcCommand orden = new OdbcCommand(sentencia, conexion);
                // ODBC binds parameters by position to the ? markers, so the name is left empty
                // and the order of valores must match the markers.
                foreach (object valor in valores) orden.Parameters.AddWithValue("", valor);
                using (OdbcDataReader lector = orden.ExecuteReader())
                    while (lector.Read())
                    {
                        object[] campos = new object[lector.FieldCount];
                        lector.GetValues(campos);
                        // A NULL column comes back as DBNull, whose text is empty, so it shows as
                        // nothing between two separators.
                        filas.Add(string.Join("|", campos));
                    }
            }
            return filas;
        }

        /// <summary>Escribe la estructura (código de 3, nombre de 8, cantidad de 4) y los registros de entrada.</summary>
        string Entrada(params string[] registros)
        {
            // Fields lie end to end: codigo at 0 for 3, nombre at 3 for 8, cantidad at 11 for 4.
            // Every record must therefore be 15 characters long.
            File.WriteAllText(Path.Combine(d, "e.xml"), "<Estructura><campos><campo><nombre>codigo</nombre><posicion_inicial>0</posicion_inicial><longitud>3</longitud></campo><campo><nombre>nombre</nombre><posicion_inicial>3</posicion_inicial><longitud>8</longitud></campo><campo><nombre>cantidad</nombre><posicion_inicial>11</posicion_inicial><longitud>4</longitud></campo></campos></Estructura>");
            File.WriteAllLines(Path.Combine(d, "in.txt"), registros);
            return "<entrada>" + d + "/in.txt</entrada><estructura_entrada>" + d + "/e.xml</estructura_entrada>";
        }

        /// <summary>
        /// Writes a BDModificacion parameter file that runs sentencia once per input record, with
        /// commit as the confirmation frequency, and returns the console's exit code.
        /// </summary>
        int Modificacion(string sentencia, int commit, params string[] registros)
        {
            File.WriteAllText(Path.Combine(d, "p.xml"), "<BDModificacion>" + Entrada(registros) + "<configuracion><tipo>ODBC</tipo><cadena_conexion>" + Conexion + "</cadena_conexion><sentencia>" + sentencia + "</sentencia><commit>" + commit + "</commit></configuracion></BDModificacion>");
            return Consolas.Main("ConsolaBDModificacion", Path.Combine(d, "p.xml"));
        }

        [Fact]
        public void ModificacionInsertaYActualizaFilas()
        {
            Sql("DROP TABLE IF EXISTS personas_009; CREATE TABLE personas_009 (codigo char(3) PRIMARY KEY, nombre varchar(8), cantidad int)");
            // The %?name% markers take the record's field values: A01O'BRIEN    1 gives A01,
            // O'BRIEN and 1. The stored name keeps its apostrophe inside the quoted literal.
            Assert.Equal(0, Modificacion("INSERT INTO personas_009 VALUES ('%?codigo%', '%?nombre%', %?cantidad%)", 2, "A01O'BRIEN    1", "B02LUIS       2", "C03ANA        3"));
            // Values are trimmed before they are substituted: PEDRO followed by three blanks is
            // stored as PEDRO, and the padded 20 as the number 20.
            Assert.Equal(0, Modificacion("UPDATE personas_009 SET nombre = '%?nombre%', cantidad = %?cantidad% WHERE codigo = '%?codigo%'", 0, "B02PEDRO     20"));
            // Una frecuencia negativa confirma al final, como 0.
            Assert.Equal(0, Modificacion("UPDATE personas_009 SET cantidad = %?cantidad% WHERE codigo = '%?codigo%'", -1, "C03ANA       30"));
            Assert.Equal(new[] { "A01|O'BRIEN|1", "B02|PEDRO|20", "C03|ANA|30" }, Sql("SELECT * FROM personas_009 ORDER BY codigo"));
        }

        [Fact]
        public void RegistroDeLongitudErroneaDejaSoloLoConfirmado()
        {
            Sql("DROP TABLE IF EXISTS personas_009e; CREATE TABLE personas_009e (codigo char(3), nombre varchar(8), cantidad int)");
            // D04MAL has 6 characters instead of 15, so the run stops with 14105. With a commit
            // every 2 records, A01 and B02 were already confirmed and C03 is not kept.
            Assert.Equal(14105, Modificacion("INSERT INTO personas_009e VALUES ('%?codigo%', '%?nombre%', %?cantidad%)", 2, "A01JUAN       1", "B02LUIS       2", "C03ANA        3", "D04MAL"));
            Assert.Equal(new[] { "A01", "B02" }, Sql("SELECT codigo FROM personas_009e ORDER BY codigo"));
        }

        [Fact]
        public void SeleccionTraeTextoYNumerosEnRegistros()
        {
            Sql("DROP TABLE IF EXISTS personas_010; CREATE TABLE personas_010 (codigo char(3), nombre varchar(8), cantidad int)");
            // B02 is inserted with a NULL cantidad to check how the select console fills a number
            // it does not have.
            Sql("INSERT INTO personas_010 VALUES (?, ?, ?), (?, ?, NULL)", "A01", "JUAN", 1234, "B02", "LUIS");
            // Only the structure file is needed here, as the output structure; in.txt is left
            // empty.
            Entrada();
            File.WriteAllText(Path.Combine(d, "p.xml"), "<BDSeleccionar><salida>" + d + "/out.txt</salida><estructura_salida>" + d + "/e.xml</estructura_salida><configuracion><tipo>ODBC</tipo><cadena_conexion>" + Conexion + "</cadena_conexion><sentencia>SELECT codigo, nombre, cantidad FROM personas_010 ORDER BY codigo</sentencia></configuracion></BDSeleccionar>");
            Assert.Equal(0, Consolas.Main("ConsolaBDSelect", Path.Combine(d, "p.xml")));
            // Each column is laid into its field: JUAN is padded to 8 and 1234 fills the 4
            // positions of cantidad. The NULL cantidad of B02 becomes four blanks.
            Assert.Equal(new[] { "A01JUAN    1234", "B02LUIS        " }, File.ReadAllLines(Path.Combine(d, "out.txt")));
        }

        [Fact]
        public void SqlEjecutaElFicheroPorRegistro()
        {
            Sql("DROP TABLE IF EXISTS personas_011; CREATE TABLE personas_011 (codigo char(3), nombre varchar(8), cantidad int)");
            Sql("CREATE OR REPLACE PROCEDURE sumar_011(c char(3), n int) LANGUAGE sql AS $$ UPDATE personas_011 SET cantidad = cantidad + n WHERE codigo = c $$");
            // Both statements run for every record. The insert sets cantidad to 100 and the
            // procedure then adds the record's cantidad, so A01 ends at 101 and B02 at 120.
            File.WriteAllText(Path.Combine(d, "s.sql"), "INSERT INTO personas_011 VALUES ('%?codigo%', '%?nombre%', 100);\nCALL sumar_011('%?codigo%', %?cantidad%);\n");
            File.WriteAllText(Path.Combine(d, "p.xml"), "<BDSql>" + Entrada("A01JUAN       1", "B02LUIS      20") + "<configuracion><tipo>ODBC</tipo><cadena_conexion>" + Conexion + "</cadena_conexion><fichero_sql>" + d + "/s.sql</fichero_sql></configuracion></BDSql>");
            Assert.Equal(0, Consolas.Main("ConsolaBDSQL", Path.Combine(d, "p.xml")));
            Assert.Equal(new[] { "A01|JUAN|101", "B02|LUIS|120" }, Sql("SELECT * FROM personas_011 ORDER BY codigo"));
        }
    }
}
