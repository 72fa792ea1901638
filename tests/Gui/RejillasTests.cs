/*
 * Drives grids whose cells are drop-down lists, typing and clicking the way a user would, through
 * the Interfaz helpers and the PruebaProyecto steps. The first theory writes a row into a grid's
 * new row and checks three things: the lists offered, what the form puts into that row, and the
 * result that is saved or run. The second theory saves a row first, reopens the form, opens each
 * list cell and leaves it without choosing, then checks that the saved parameters still hold the
 * original value. Each case writes structure e and entrada.txt in the test folder and then follows
 * its own steps.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using InterfazGrafico.LibreriaClases;
using InterfazGrafico.LibreriaClases.Formularios;
using InterfazGrafico.LibreriaConstantes.Elementos;
using Xunit;
using static InterfazGrafico.Tests.Interfaz;

namespace InterfazGrafico.Tests
{
    /// <summary>
    /// Rejillas con listas: la fila que el usuario escribe en la fila nueva (con la que Mono no lanza RowsAdded) ofrece
    /// sus listas enteras y recibe lo que su formulario da a cada fila, y el componente o la herramienta la guarda y la
    /// usa; la lista de una celda guardada se abre en su valor, y salir de ella sin elegir lo conserva.
    /// </summary>
    public class RejillasTests : PruebaProyecto
    {
        /// <summary>
        /// Three 14-character records laid out for structure e (k 2, n 10, v 1, s 1). The first two
        /// share key 01 and the third has key 02, so the key k groups the first two as duplicates.
        /// </summary>
        const string Entrada = "01JUAN        \n01JUAN PEDRO  \n02LUIS        \n";

        /// <summary>
        /// Each InlineData value picks one branch of the switch. The fields of PruebaProyecto give
        /// each case its own temporary folder and main window, and Dispose closes them.
        /// </summary>
        [Theory]
        [InlineData("Seleccionar Duplicados")]
        [InlineData("Estandarizar Duplicados")]
        [InlineData("Unir Datos")]
        [InlineData("Tipos de patrones")]
        [InlineData("Alias")]
        [InlineData("Transformaciones")]
        [InlineData("Condiciones")]
        [InlineData("Filtro")]
        public void LaFilaQueEscribeElUsuarioOfreceSusListasYSeUsa(string rejilla)
        {
            // Source of the expected function lists that the grids must offer.
            CListasFunciones funciones = new CListasFunciones();
            // Field positions follow from the lengths: k at 0, n at 2, v at 12, s at 13, for 14
            // characters in all.
            Estructura("e", "k", 2, "n", 10, "v", 1, "s", 1);
            File.WriteAllText(d + "/entrada.txt", Entrada);
            // XML fragments that the parameter files below share: the input file and the single
            // key field k.
            string entrada = "<entrada>" + d + "/entrada.txt</entrada>", claves = "<claves><clave>k</clave></claves>";
            switch (rejilla)
            {
                case "Seleccionar Duplicados":
                {
                    // The parameter file is written by hand with an empty salidas list, so the
                    // only output row is the one the test types into the grid.
                    ControlBase control = Componente("Otras utilidades", "Seleccionar Duplicados", "<SeleccionarDuplicados>" + entrada + "<estructura>" + d + "/e.xml</estructura><configuracion>"
                        + claves + "<salidas/><campo_ventana>v</campo_ventana><campo_secuencia>s</campo_secuencia></configuracion></SeleccionarDuplicados>");
                    FormSeleccionarDuplicados f = Abrir<FormSeleccionarDuplicados>(control);
                    // Only column 2 is a list cell, so Escribir returns one list, the
                    // duplicate-selection functions. Column 0 takes the output path as plain text.
                    Assert.Equal(funciones.ListaFuncionesSeleccionDuplicados, Escribir(Campo<DataGridView>(f, "dataGridViewSalidas"), 0, d + "/dup.txt", 2, "MD-")[0]);
                    Aceptar(f);
                    Consola("ConsolaSeleccionarDuplicados", control);
                    // Only the two records with key 01 reach dup.txt. Their last two characters
                    // are filled from the v and s fields named in the configuration: 00 for the
                    // first and 01 for the second.
                    Assert.Equal(new[] { "01JUAN      00", "01JUAN PEDRO01" }, File.ReadAllLines(d + "/dup.txt"));
                    break;
                }
                case "Estandarizar Duplicados":
                {
                    ControlBase control = Componente("Estandarización", "Estandarizar Duplicados", "<EstandarizarDuplicados>" + entrada + "<salida>" + d + "/salida.txt</salida><estructura_entrada>" + d
                        + "/e.xml</estructura_entrada><estructura_salida>" + d + "/e.xml</estructura_salida><configuracion>" + claves + "<funciones/></configuracion></EstandarizarDuplicados>");
                    FormEstandarizarDuplicados f = Abrir<FormEstandarizarDuplicados>(control);
                    DataGridView g = Campo<DataGridView>(f, "dataGridViewConfiguracion");
                    // Una fila que se borra antes de guardar y otra sin función no se llevan los campos de la siguiente
                    Escribir(g, 0, "posicion", 2, "n");
                    // Writes only the parameter column, leaving a row with no function.
                    Escribir(g, 1, "1");
                    // The lists returned are those of column 0 (functions) and column 2 (the
                    // fields of e).
                    List<string[]> listas = Escribir(g, 0, "largo", 2, "n");
                    Assert.Equal(new[] { funciones.ListaFuncionesEstandarizacion, new List<string> { "k", "n", "v", "s" } }, listas.Select(l => l.ToList()));
                    // El botón de la fila abre sus campos a estandarizar
                    Clic(g, 3, 2);
                    FormComparacionListasCampos campos = Esperar<FormComparacionListasCampos>();
                    // Puts field n into column 1 of the second row of the comparison grid.
                    EnHilo(() => Campo<DataGridView>(campos, "dataGridViewCampos")[1, 1].Value = "n");
                    Aceptar(campos);
                    // El usuario borra la primera fila: clic en su cabecera y Supr
                    Clic(g, -1, 0);
                    // OnKeyDown is protected, so it is reached by reflection to feed the grid a
                    // Delete key as if typed.
                    EnHilo(() => typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new KeyEventArgs(Keys.Delete) }));
                    // Three rows were written; deleting the first leaves two plus the empty new
                    // row, which makes 3.
                    Assert.Equal(3, EnHilo(() => g.Rows.Count));
                    Aceptar(f);
                    Consola("ConsolaEstandarizarDuplicados", control);
                    // Both records with key 01 come out with the same n, and the record with key
                    // 02 is unchanged.
                    Assert.Equal(new[] { "01JUAN PEDRO  ", "01JUAN PEDRO  ", "02LUIS        " }, File.ReadAllLines(d + "/salida.txt"));
                    break;
                }
                case "Unir Datos":
                {
                    // e2 puts n before k, so the join must place fields by name and not by
                    // position. The second input holds k=03, n=PACO.
                    Estructura("e2", "n", 10, "k", 2, "v", 1, "s", 1);
                    // One record laid out for e2: n is PACO padded to 10 characters, then k is 03.
                    File.WriteAllText(d + "/entrada2.txt", "PACO      03  \n");
                    var (control, f) = Insertar<FormUnirDatos>(new[] { "Estandarización", "Unir Datos" }, "e", "e2");
                    EnHilo(() =>
                    {
                        // The output uses structure e, and field s is the one filled from the
                        // value given to each input row.
                        Campo<TextBox>(f, "textBoxSalida").Text = d + "/salida.txt";
                        Campo<ComboBox>(f, "comboBoxEstructuraSalida").SelectedItem = "e";
                        Campo<ComboBox>(f, "comboBoxCampoRellenar").SelectedItem = "s";
                    });
                    // La primera entrada se queda con la estructura que da la fila, la primera de la lista
                    DataGridView g = Campo<DataGridView>(f, "dataGridViewEntradas");
                    Escribir(g, 0, d + "/entrada.txt", 3, "1");
                    // The structure list offers the project's structures in order, e then e2. This
                    // row picks e2 explicitly and gives the value 2.
                    Assert.Equal(new[] { "e", "e2" }, Escribir(g, 0, d + "/entrada2.txt", 2, "e2", 3, "2")[0]);
                    Aceptar(f);
                    Consola("ConsolaUnirDatos", control);
                    // Each output line ends with the s value of its input row: 1 for the three
                    // records of entrada.txt and 2 for PACO, whose k and n are reordered into e's
                    // layout.
                    Assert.Equal(new[] { "01JUAN       1", "01JUAN PEDRO 1", "02LUIS       1", "03PACO       2" }, File.ReadAllLines(d + "/salida.txt"));
                    break;
                }
                case "Tipos de patrones":
                {
                    var (control, f) = Insertar<FormBuscarDuplicados>(new[] { "Estandarización", "Buscar duplicados", "Una fuente" }, "e");
                    Rellenar(f, "e", "e");
                    Pulsar(Campo<Button>(f, "buttonTiposPatrones"));
                    FormTiposPatrones tipos = Esperar<FormTiposPatrones>();
                    DataGridView g = Campo<DataGridView>(tipos, "dataGridViewTipos");
                    // Column 1 is the field list of structure e. Column 0 is not written because
                    // the form fills it.
                    Assert.Equal(new[] { "k", "n", "v", "s" }, Escribir(g, 1, "v")[0]);
                    Escribir(g, 1, "s");
                    // Cada fila lleva su número de tipo
                    Assert.Equal(new object[] { 0, 1 }, EnHilo(() => new[] { g[0, 0].Value, g[0, 1].Value }));
                    Aceptar(tipos);
                    Aceptar(f);
                    // Any backslash in the configuration path is turned into a slash before
                    // loading. Pairs are read in document order: type 0 with v, then type 1 with
                    // s.
                    Assert.Equal(new[] { "0", "v", "1", "s" }, XDocument.Load(control.Tipo.FicheroConfiguracion.Replace('\\', '/')).Descendants()
                        .Where(e => e.Name == "tipo_patron" || e.Name == "campo_patron").Select(e => e.Value));
                    break;
                }
                case "Alias":
                {
                    var (control, f) = Insertar<FormAnalizarDatos>(new[] { "Estandarización", "Analizar Datos" }, "e");
                    Rellenar(f, "e", "e");
                    Pulsar(f, "Asignar campos");
                    FormEstablecerAlias alias = Esperar<FormEstablecerAlias>();
                    // Column 0 is the alias name as free text, column 1 the field list.
                    Assert.Equal(new[] { "k", "n", "v", "s" }, Escribir(Campo<DataGridView>(alias, "dataGridViewCampos"), 0, "nombre", 1, "n")[0]);
                    Aceptar(alias);
                    Aceptar(f);
                    // Spaces and newlines are stripped so the fragment matches however the XML
                    // file is indented.
                    Assert.Contains("<nombre>nombre</nombre><campo>n</campo>", File.ReadAllText(control.Tipo.FicheroConfiguracion.Replace('\\', '/')).Replace(" ", "").Replace("\n", ""));
                    break;
                }
                case "Transformaciones":
                {
                    var (control, f) = Insertar<FormTransformarDatos>(new[] { "Transformación", "Transformar Datos" }, "e");
                    Rellenar(f, "e", "e");
                    Pulsar(f, "Transformaciones");
                    FormEstablecerTransformaciones t = Esperar<FormEstablecerTransformaciones>();
                    // Function in column 0, fields in columns 1 and 2.
                    List<string[]> listas = Escribir(Campo<DataGridView>(t, "dataGridViewTransformaciones"), 0, "mayusculas", 1, "n", 2, "n");
                    // Each of these lists starts with an empty entry ahead of its choices.
                    Assert.Equal(new[] { new[] { "" }.Concat(funciones.ListaFuncionesTransformacion), new[] { "", "k", "n", "v", "s" }, new[] { "", "k", "n", "v", "s" } }, listas);
                    Aceptar(t);
                    // The input is replaced after the grid is set but before the run, so the
                    // console reads the lowercase record.
                    File.WriteAllText(d + "/entrada.txt", "01juan        \n");
                    Aceptar(f);
                    Consola("ConsolaTransformarDatos", control);
                    // The transformation turns n to upper case: juan becomes JUAN.
                    Assert.Equal(new[] { "01JUAN        " }, File.ReadAllLines(d + "/salida.txt"));
                    break;
                }
                case "Condiciones":
                {
                    var (control, f) = Insertar<FormTransformarCondicional>(new[] { "Transformación", "Transformar Condicional" }, "e");
                    Rellenar(f, "e", "e");
                    Pulsar(f, "Transformaciones");
                    FormEstablecerCondicionesTransformaciones c = Esperar<FormEstablecerCondicionesTransformaciones>();
                    // Columns 0 to 7, skipping 3. Lists come from columns 0 (condition), 1
                    // (field), 4 (transformation) and the field lists of 5 and 6.
                    List<string[]> listas = Escribir(Campo<DataGridView>(c, "dataGridViewCondiciones"), 0, "contiene", 1, "n", 2, "PEDRO", 4, "copiar_valor", 5, "n", 6, "n", 7, "X");
                    // Only the first two lists are compared here, because the third list has a
                    // different set of choices.
                    Assert.Equal(new[] { new[] { "" }.Concat(funciones.ListaFuncionesCondicion), new[] { "", "k", "n", "v", "s" } }, listas.Take(2));
                    Assert.Equal(new[] { "" }.Concat(funciones.ListaFuncionesTransformacion), listas[2]);
                    Aceptar(c);
                    Aceptar(f);
                    Consola("ConsolaTransformarCondicional", control);
                    // Only the record whose n contains PEDRO meets the condition, so its n becomes
                    // X padded to 10 characters. The other records pass unchanged.
                    Assert.Equal(new[] { "01JUAN        ", "01X           ", "02LUIS        " }, File.ReadAllLines(d + "/salida.txt"));
                    break;
                }
                case "Filtro":
                {
                    // VerDatos reads the file with structure e.xml from the test folder.
                    FormVerDatos ver = VerDatos(d + "/entrada.txt");
                    Interfaz.Menu(ver, "Datos", "Filtrar...");
                    FormFiltrarVerDatos filtro = Esperar<FormFiltrarVerDatos>();
                    DataGridView g = Campo<DataGridView>(filtro, "dataGridViewFiltro");
                    // Writes value 02 in column 2 first, then field k in column 0. The only list
                    // returned is column 0's field list.
                    Assert.Equal(new[] { "k", "n", "v", "s" }, Escribir(g, 2, "02", 0, "k")[0]);
                    // La fila toma el And de cada fila nueva
                    Assert.Equal("And", EnHilo(() => g[3, 0].Value));
                    Pulsar(filtro, "Aceptar");
                    DataGridView datos = EnHilo(() => Campo<DataGridView>(ver, "dataGridViewDatos"));
                    // Filtering is applied after the dialog closes, so the test polls until only
                    // the 02 record remains.
                    Esperar(() => datos.Rows.Count == 1, "el filtro");
                    // Column 0 is field k.
                    Assert.Equal("02", EnHilo(() => datos[0, 0].Value));
                    break;
                }
            }
        }

        [Theory]
        [InlineData("Unir Datos")]
        [InlineData("Seleccionar Duplicados")]
        [InlineData("Estandarizar Duplicados")]
        [InlineData("Comparación")]
        [InlineData("Alias")]
        [InlineData("Filtro")]
        [InlineData("Actualizaciones")]
        public void LaListaDeUnaCeldaGuardadaSeAbreEnSuValorYLoConserva(string rejilla)
        {
            // Cada celda de lista guardada tiene un valor que no es el primero de su lista
            Estructura("e", "k", 2, "n", 10, "v", 1, "s", 1);
            File.WriteAllText(d + "/entrada.txt", Entrada);
            // Every branch assigns both of these except Filtro, which checks the grid and returns
            // early because it has no parameter file.
            ControlBase control;
            string guardado;
            switch (rejilla)
            {
                case "Unir Datos":
                {
                    // Another structure, so that the list value saved can differ from the first
                    // entry, e.
                    Estructura("e2", "n", 10, "k", 2);
                    FormUnirDatos f;
                    (control, f) = Insertar<FormUnirDatos>(new[] { "Estandarización", "Unir Datos" }, "e", "e2");
                    // Picks e2, the second entry of the structure list, so a reset to the first
                    // entry would show in the saved file.
                    Escribir(Campo<DataGridView>(f, "dataGridViewEntradas"), 0, d + "/entrada.txt", 2, "e2");
                    Aceptar(f);
                    f = Abrir<FormUnirDatos>(control);
                    DataGridView g = Campo<DataGridView>(f, "dataGridViewEntradas");
                    // Opening and leaving the list three times must not add entries to it.
                    for (int vez = 0; vez < 3; vez++)
                        AbrirListasYSalir(g, 0, 0, 2);
                    // The list's data source still has exactly the two structures, e and e2.
                    Assert.Equal(2, EnHilo(() => ((List<string>)((DataGridViewComboBoxCell)g[2, 0]).DataSource).Count));
                    Aceptar(f);
                    guardado = "<estructura>" + d + "/e2.xml</estructura>";
                    break;
                }
                case "Seleccionar Duplicados":
                {
                    // The saved output already has duplicate function MD- before the form opens.
                    control = Componente("Otras utilidades", "Seleccionar Duplicados", "<SeleccionarDuplicados><entrada>" + d + "/entrada.txt</entrada><estructura>" + d + "/e.xml</estructura><configuracion>"
                        + "<claves><clave>k</clave></claves><salidas><salida><datos>" + d + "/dup.txt</datos><duplicados>MD-</duplicados></salida></salidas></configuracion></SeleccionarDuplicados>");
                    FormSeleccionarDuplicados f = Abrir<FormSeleccionarDuplicados>(control);
                    AbrirListasYSalir(Campo<DataGridView>(f, "dataGridViewSalidas"), 0, 0, 2);
                    Aceptar(f);
                    guardado = "<duplicados>MD-</duplicados>";
                    break;
                }
                case "Estandarizar Duplicados":
                case "Comparación":
                {
                    // The saved function posicion with field n, and a comparison mapping n to v,
                    // are preloaded into the parameter file.
                    control = Componente("Estandarización", "Estandarizar Duplicados", "<EstandarizarDuplicados><entrada>" + d + "/entrada.txt</entrada><salida>" + d + "/salida.txt</salida><estructura_entrada>" + d + "/e.xml</estructura_entrada><estructura_salida>"
                        + d + "/e.xml</estructura_salida><configuracion><claves><clave>k</clave></claves><funciones><funcion><funcion>posicion</funcion><parametros>1</parametros><campo_funcion>n</campo_funcion>"
                        + "<campos_estandarizar><campos><campo_origen>n</campo_origen><campo_destino>v</campo_destino></campos></campos_estandarizar></funcion></funciones></configuracion></EstandarizarDuplicados>");
                    FormEstandarizarDuplicados f = Abrir<FormEstandarizarDuplicados>(control);
                    DataGridView g = Campo<DataGridView>(f, "dataGridViewConfiguracion");
                    if (rejilla == "Comparación")
                    {
                        // The button in column 3 of the only row opens that function's comparison
                        // fields.
                        Clic(g, 3, 0);
                        FormComparacionListasCampos campos = Esperar<FormComparacionListasCampos>();
                        // Opens column 1's list in the first row and leaves through column 2.
                        AbrirListasYSalir(Campo<DataGridView>(campos, "dataGridViewCampos"), 2, 0, 1);
                        Aceptar(campos);
                        guardado = "<campo_origen>n</campo_origen><campo_destino>v</campo_destino>";
                    }
                    else
                    {
                        // Opens the lists in columns 0 and 2 of the first row, leaving each
                        // through column 1.
                        AbrirListasYSalir(g, 0, 1, 0, 2);
                        guardado = "<funcion>posicion</funcion><parametros>1</parametros><campo_funcion>n</campo_funcion>";
                    }
                    Aceptar(f);
                    break;
                }
                case "Alias":
                {
                    FormAnalizarDatos f;
                    (control, f) = Insertar<FormAnalizarDatos>(new[] { "Estandarización", "Analizar Datos" }, "e");
                    Rellenar(f, "e", "e");
                    Pulsar(f, "Asignar campos");
                    FormEstablecerAlias alias = Esperar<FormEstablecerAlias>();
                    Escribir(Campo<DataGridView>(alias, "dataGridViewCampos"), 0, "nombre", 1, "n");
                    Aceptar(alias);
                    // Reopening reads back the aliases that were just accepted.
                    Pulsar(f, "Asignar campos");
                    alias = Esperar<FormEstablecerAlias>();
                    AbrirListasYSalir(Campo<DataGridView>(alias, "dataGridViewCampos"), 0, 0, 1);
                    Aceptar(alias);
                    Aceptar(f);
                    guardado = "<nombre>nombre</nombre><campo>n</campo>";
                    break;
                }
                case "Filtro":
                {
                    FormVerDatos ver = VerDatos(d + "/entrada.txt");
                    Interfaz.Menu(ver, "Datos", "Filtrar...");
                    FormFiltrarVerDatos filtro = Esperar<FormFiltrarVerDatos>();
                    // Value LUIS on field n.
                    Escribir(Campo<DataGridView>(filtro, "dataGridViewFiltro"), 2, "LUIS", 0, "n");
                    Aceptar(filtro);
                    Interfaz.Menu(ver, "Datos", "Filtrar...");
                    filtro = Esperar<FormFiltrarVerDatos>();
                    AbrirListasYSalir(Campo<DataGridView>(filtro, "dataGridViewFiltro"), 0, 2, 0);
                    Aceptar(filtro);
                    // The filter kept after reopening still leaves only the LUIS record.
                    Assert.Equal(1, EnHilo(() => Campo<DataGridView>(ver, "dataGridViewDatos").Rows.Count));
                    return;
                }
                // Reached only by the "Actualizaciones" case.
                default:
                {
                    // Structure t also has a field named k, which is used as the key of the update
                    // table.
                    Estructura("t", "id", 2, "k", 2);
                    FormActualizarDatos f;
                    (control, f) = Insertar<FormActualizarDatos>(new[] { "Enriquecer", "Actualizar Datos" }, "e", "t");
                    Pulsar(Campo<Button>(f, "buttonNuevaTabla"));
                    FormEstablecerActualizaciones tabla = Esperar<FormEstablecerActualizaciones>();
                    EnHilo(() =>
                    {
                        Campo<TextBox>(tabla, "textBoxTabla").Text = d + "/tabla.txt";
                        Campo<ComboBox>(tabla, "comboBoxEstructura").SelectedItem = "t";
                        // Sets the second key column, which gets value k, directly on the cell.
                        Campo<DataGridView>(tabla, "dataGridViewClaves")[1, 0].Value = "k";
                    });
                    Aceptar(tabla);
                    Pulsar(Campo<Button>(f, "buttonModificarTabla"));
                    tabla = Esperar<FormEstablecerActualizaciones>();
                    // Opens column 0's list in the first row and leaves through column 1.
                    AbrirListasYSalir(Campo<DataGridView>(tabla, "dataGridViewClaves"), 0, 0, 1);
                    Aceptar(tabla);
                    Aceptar(f);
                    guardado = "<campos_clave>k</campos_clave><campos_clave_maestro>k</campos_clave_maestro>";
                    break;
                }
            }
            // The saved parameters must still hold the values chosen before the lists were opened.
            Assert.Contains(guardado, File.ReadAllText(control.Tipo.FicheroConfiguracion.Replace('\\', '/')).Replace(" ", "").Replace("\n", ""));
        }

        /// <summary>
        /// Hace en cada celda de lista de la fila lo que el usuario: un clic la hace la actual, el siguiente abre su lista
        /// y un clic en la otra columna la cierra sin elegir nada.
        /// </summary>
        static void AbrirListasYSalir(DataGridView rejilla, int fila, int otra, params int[] columnas)
        {
            // For columns {0, 2} with otra 1, the clicks are 0, 0, 1, 2, 2, 1. Each Clic is queued
            // with BeginInvoke and not awaited, so later steps queued the same way, such as
            // Aceptar, run after them on the interface thread.
            foreach (int columna in columnas)
                foreach (int c in new[] { columna, columna, otra })
                    Clic(rejilla, c, fila);
        }

        /// <summary>Inserta el componente en un proyecto con la estructura e y le escribe su fichero de parámetros.</summary>
        ControlBase Componente(string menu, string tipo, string cfg)
        {
            // Sets the shared proyecto field, with only structure e. Each test calls this at most
            // once.
            proyecto = Proyecto("proyecto", "e");
            ControlBase control = Insertar(proyecto, menu, tipo);
            // Replaces the parameter file the component created, so reopening the form loads the
            // state given in cfg.
            File.WriteAllText(control.Tipo.FicheroConfiguracion.Replace('\\', '/'), cfg);
            return control;
        }
    }
}
