using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InterfazGrafico.Tests
{
    /// <summary>
    /// Maneja el interfaz desde las pruebas como lo haría un usuario. Todos los formularios viven en un único hilo con su
    /// bucle de mensajes; la prueba corre en otro hilo y le pide trabajo:
    /// - EnHilo: ejecuta código en el hilo del interfaz y espera su resultado (sin abrir diálogos modales en él).
    /// - Iniciar: lanza un paso que puede abrir un diálogo modal (un menú, un botón Aceptar) y vuelve enseguida.
    /// - Esperar: espera a que se abra un formulario; ResponderMensaje, ResponderFichero y ResponderCarpeta contestan los
    ///   diálogos de Mono (MessageBox, abrir/guardar, carpeta).
    /// Una excepción no controlada en el hilo del interfaz hace fallar la siguiente espera de la prueba.
    /// </summary>
    public static class Interfaz
    {
        public const int Plazo = 20000;
        static Form anfitrion;
        static readonly List<Exception> errores = new List<Exception>();

        /// <summary>Arranca el hilo del interfaz la primera vez (no en un constructor estático: el hilo usa esta clase).</summary>
        static void Arrancar()
        {
            if (anfitrion != null) return;
            // Mono abre sus diálogos de ficheros en la última carpeta usada (~/.mono/mwf_config) y, si ya no existe (la
            // carpeta temporal de una prueba anterior), en el escritorio: sin esa carpeta muestra un error y no el diálogo.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
            ManualResetEvent listo = new ManualResetEvent(false);
            Thread hilo = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => { lock (errores) errores.Add(e.Exception); };
                Form form = new Form();
                IntPtr manejador = form.Handle;
                // Un temporizador despierta el bucle de mensajes cada poco: con la máquina cargada, Mono puede dejar
                // dormido el bucle con una llamada de la prueba en su cola.
                new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
                anfitrion = form;
                listo.Set();
                Application.Run();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            listo.WaitOne();
        }

        static void Comprobar()
        {
            lock (errores) Arrancar();
            lock (errores)
                if (errores.Count > 0)
                {
                    Exception e = errores[0];
                    errores.Clear();
                    throw new Exception("Error en el interfaz: " + e.Message, e);
                }
        }

        public static T EnHilo<T>(Func<T> funcion)
        {
            Comprobar();
            return (T)anfitrion.Invoke(funcion);
        }

        public static void EnHilo(Action accion)
        {
            EnHilo<object>(() => { accion(); return null; });
        }

        public static void Iniciar(Action accion)
        {
            Comprobar();
            anfitrion.BeginInvoke((Action)(() =>
            {
                try { accion(); }
                catch (Exception e) { lock (errores) errores.Add(e); }
            }));
        }

        /// <summary>Espera hasta que la condición (evaluada en el hilo del interfaz) se cumple.</summary>
        public static void Esperar(Func<bool> condicion, string que = "la condición")
        {
            DateTime limite = DateTime.Now.AddMilliseconds(Plazo);
            while (!EnHilo(condicion))
            {
                if (DateTime.Now > limite) throw new TimeoutException("No se cumplió " + que);
                Thread.Sleep(50);
            }
        }

        /// <summary>Espera a que esté abierto un formulario del tipo indicado que cumpla la condición.</summary>
        public static T Esperar<T>(Func<T, bool> condicion = null) where T : Form
        {
            T hallado = null;
            Esperar(() => (hallado = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && (condicion == null || condicion(f)))) != null, "la apertura de " + typeof(T).Name);
            return hallado;
        }

        static Form EsperarDialogo(string clase, Func<Form, bool> condicion = null)
        {
            return Esperar<Form>(f => f.GetType().FullName.Contains(clase) && (condicion == null || condicion(f)));
        }

        /// <summary>Contesta el siguiente MessageBox con el resultado indicado y devuelve su texto.</summary>
        public static string ResponderMensaje(DialogResult resultado = DialogResult.OK)
        {
            Form mensaje = EsperarDialogo("MessageBox");
            return EnHilo(() =>
            {
                string texto = Campo<string>(mensaje, "msgbox_text");
                mensaje.DialogResult = resultado;
                mensaje.Close();
                return texto;
            });
        }

        /// <summary>Escribe la ruta en el siguiente diálogo de abrir o guardar fichero y lo acepta.</summary>
        public static void ResponderFichero(string ruta)
        {
            Form dialogo = EsperarDialogo("DialogForm", f => Todos(f).OfType<ComboBox>().Any(c => c.DropDownStyle == ComboBoxStyle.DropDown));
            Iniciar(() =>
            {
                Todos(dialogo).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
                Todos(dialogo).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "&Open" || b.Text == "&Save").PerformClick();
            });
        }

        /// <summary>Acepta el siguiente diálogo de selección de carpeta con la carpeta que propone.</summary>
        public static void ResponderCarpeta()
        {
            Form dialogo = EsperarDialogo("DialogForm", f => Todos(f).OfType<Button>().Any(b => b.Text == "OK"));
            Iniciar(() => Todos(dialogo).OfType<Button>().First(b => b.Text == "OK").PerformClick());
        }

        /// <summary>El control y todos sus descendientes.</summary>
        public static IEnumerable<Control> Todos(Control control)
        {
            yield return control;
            foreach (Control hijo in control.Controls)
                foreach (Control c in Todos(hijo))
                    yield return c;
        }

        /// <summary>Pulsa el botón del formulario con ese texto tras mostrar su pestaña (con Iniciar, por si abre un diálogo).</summary>
        public static void Pulsar(Form formulario, string texto)
        {
            Iniciar(() => Mostrar(Todos(formulario).OfType<Button>().First(b => b.Text.Replace("&", "") == texto)).PerformClick());
        }

        /// <summary>Pulsa el botón (p. ej. leído con Campo) como Pulsar(formulario, texto).</summary>
        public static void Pulsar(Button boton)
        {
            Iniciar(() => Mostrar(boton).PerformClick());
        }

        /// <summary>Muestra las pestañas que contienen el control, como haría el usuario (Mono no pulsa un botón oculto).</summary>
        static T Mostrar<T>(T control) where T : Control
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage pestana) ((TabControl)pestana.Parent).SelectedTab = pestana;
            return control;
        }

        /// <summary>
        /// Escribe una fila en la fila nueva de la rejilla como el usuario: por cada columna y valor hace la celda la actual,
        /// la edita y confirma la edición; en una celda de lista elige el valor entre los que ofrece. Devuelve esas listas.
        /// </summary>
        public static List<string[]> Escribir(DataGridView rejilla, params object[] celdas)
        {
            return EnHilo(() =>
            {
                List<string[]> listas = new List<string[]>();
                int fila = Mostrar(rejilla).NewRowIndex;
                for (int i = 0; i < celdas.Length; i += 2)
                {
                    // La primera lista que Mono enlaza en un formulario le crea su BindingContext, y la rejilla, al
                    // enlazarse de nuevo, cierra la edición y vuelve a la primera celda: el usuario repite el clic
                    int vez = 0;
                    do
                    {
                        rejilla.CurrentCell = rejilla[(int)celdas[i], fila];
                        rejilla.BeginEdit(true);
                    }
                    while (rejilla.EditingControl == null && ++vez < 2);
                    if (rejilla.EditingControl is ComboBox lista)
                    {
                        listas.Add(lista.Items.Cast<object>().Select(o => o.ToString()).ToArray());
                        lista.SelectedItem = celdas[i + 1];
                    }
                    else
                        rejilla.EditingControl.Text = (string)celdas[i + 1];
                    rejilla.NotifyCurrentCellDirty(true);
                    rejilla.EndEdit();
                }
                return listas;
            });
        }

        /// <summary>Hace clic con el ratón en la celda, al principio de su texto (con Iniciar, por si abre un diálogo).</summary>
        public static void Clic(DataGridView rejilla, int columna, int fila)
        {
            Iniciar(() =>
            {
                Rectangle celda = Mostrar(rejilla).GetCellDisplayRectangle(columna, fila, false);
                MouseEventArgs raton = new MouseEventArgs(MouseButtons.Left, 1, celda.X + 4, celda.Y + celda.Height / 2, 0);
                foreach (string evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rejilla, new object[] { raton });
            });
        }

        /// <summary>Pulsa Aceptar en el formulario y espera a que se cierre.</summary>
        public static void Aceptar(Form formulario)
        {
            Pulsar(formulario, "Aceptar");
            EsperarCierre(formulario);
        }

        /// <summary>Espera a que el formulario se cierre y acabe su bucle modal (Mono pone Modal a false al salir de él).</summary>
        public static void EsperarCierre(Form formulario)
        {
            Esperar(() => !formulario.Visible && !formulario.Modal, "el cierre de " + formulario.GetType().Name);
        }

        /// <summary>Pulsa la opción de menú con ese camino de textos (sin '&amp;'), p. ej. "Archivo", "Nuevo", saltando las que no tienen texto.</summary>
        public static void Menu(Form formulario, params string[] camino)
        {
            Iniciar(() =>
            {
                ToolStripItemCollection items = formulario.MainMenuStrip.Items;
                ToolStripMenuItem item = null;
                foreach (string texto in camino)
                {
                    item = items.OfType<ToolStripMenuItem>().First(i => i.Text != null && i.Text.Replace("&", "") == texto);
                    items = item.DropDownItems;
                }
                item.PerformClick();
            });
        }

        /// <summary>Lee un campo (también privado) del objeto.</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            for (Type tipo = objeto.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (campo != null) return (T)campo.GetValue(objeto);
            }
            throw new MissingFieldException(objeto.GetType().Name, nombre);
        }

        /// <summary>Cierra todos los formularios abiertos por la prueba, contestando que no a lo que pregunten.</summary>
        public static void CerrarTodo()
        {
            // Los diálogos modales se cierran antes, de dentro afuera, esperando a que acabe su bucle: liberar uno a medio
            // cerrar deja a Mono con un formulario activo ya liberado, y fallan los menús de las pruebas siguientes.
            Form modal;
            while ((modal = EnHilo(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal))) != null)
            {
                Iniciar(() => modal.Close());
                EsperarCierre(modal);
            }
            Form[] abiertos = EnHilo(() => Application.OpenForms.Cast<Form>().Where(f => f != anfitrion).ToArray());
            foreach (Form f in Enumerable.Reverse(abiertos))
            {
                Iniciar(() => { if (!f.IsDisposed) f.Dispose(); });
            }
            Esperar(() => Application.OpenForms.Cast<Form>().All(f => f == anfitrion), "el cierre de los formularios");
            lock (errores) errores.Clear();
        }
    }
}
