using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Datos del ensamblado que muestra la ventana "Acerca de" (AboutBoxEstructuras)
[assembly: AssemblyTitle("Estructuras")]
[assembly: AssemblyDescription("Interfaz gráfico de Estructuras: proyectos de componentes que leen, estandarizan, transforman, unen y escriben ficheros de registros de ancho fijo descritos por estructuras XML, cada uno ejecutado por su programa de consola.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Estructuras")]
[assembly: AssemblyProduct("Estructuras")]
[assembly: AssemblyCopyright("Copyright © Estructuras")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

// Las pruebas del interfaz gráfico usan los miembros internos de esta librería
[assembly: InternalsVisibleTo("InterfazGrafico.Tests")]
