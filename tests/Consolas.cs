using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

// Las consolas comparten listas estáticas de la librería: sus pruebas no corren a la vez.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Estructuras.Tests
{
    /// <summary>
    /// Arranca las consolas compiladas en la carpeta común de salida, como lo hacen sus usuarios.
    /// </summary>
    public static class Consolas
    {
        public static readonly string RutaRaiz = BuscarRaiz();
        public static readonly string RutaBin = Path.Combine(RutaRaiz, "bin");

        static string BuscarRaiz()
        {
            string ruta = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(ruta, "Estructuras.slnx")))
                ruta = Path.GetDirectoryName(ruta.TrimEnd('/', '\\'));
            return ruta;
        }

        /// <summary>Llama al Main de la consola en este proceso y devuelve su código completo.</summary>
        public static int Main(string consola, string parametros)
        {
            Assembly ensamblado = Assembly.LoadFrom(Path.Combine(RutaBin, consola + ".exe"));
            return (int)ensamblado.EntryPoint.Invoke(null, new object[] { new string[] { parametros } });
        }

        /// <summary>Arranca la consola con mono en la carpeta indicada; devuelve el código, la salida y los errores.</summary>
        public static (int Codigo, string Salida, string Error) Ejecutar(string consola, string parametros, string carpeta, string entrada = null)
        {
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + Path.Combine(RutaBin, consola + ".exe") + "\" \"" + parametros + "\"")
            {
                WorkingDirectory = carpeta,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process proceso = Process.Start(inicio))
            {
                var error = proceso.StandardError.ReadToEndAsync();
                if (entrada != null) proceso.StandardInput.Write(entrada);
                proceso.StandardInput.Close();
                string salida = proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit();
                return (proceso.ExitCode, salida, error.Result);
            }
        }
    }
}
