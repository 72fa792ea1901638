/*
 * Builds the About dialog from the attributes of the executing assembly. The constructor runs
 * InitializeComponent first and then overwrites the designer's texts with values read through the
 * Assembly properties. Each property fetches one attribute through obtenerAtributo and returns an
 * empty string when it is absent. The title instead falls back to the assembly file name. The
 * version comes from the assembly name rather than from an attribute.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using InterfazGrafico.LibreriaConstantes;

namespace InterfazGrafico.LibreriaClases.Formularios
{
    /// <summary>
    /// Ventana "Acerca de": muestra el título, producto, versión, copyright, compañía y descripción que
    /// declaran los atributos del ensamblado (LibreriaClases/Properties/AssemblyInfo.cs).
    /// </summary>
    partial class AboutBoxEstructuras : Form
    {
        public AboutBoxEstructuras()
        {
            // Must run first: the labels assigned below are created here and are null before it.
            InitializeComponent();
            // Window title is the about text, a space, then the assembly title.
            this.Text = String.Format("{0} {1}", CInterfazGrafico.TextoAcercaDe, AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = String.Format("{0} {1}", CInterfazGrafico.TextoVersion, AssemblyVersion);
            this.labelCopyright.Text = AssemblyCopyright;
            this.labelCompanyName.Text = AssemblyCompany;
            this.textBoxDescription.Text = AssemblyDescription;
        }

        #region Atributos del ensamblado

        /// <summary>
        /// Devuelve el atributo del tipo indicado del ensamblado, o null si no lo declara.
        /// </summary>
        private static T obtenerAtributo<T>() where T : Attribute
        {
            // An empty array means the assembly does not declare the attribute; otherwise the
            // first element is cast to T.
            object[] atributos = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);
            return atributos.Length == 0 ? null : (T)atributos[0];
        }

        /// <summary>
        /// Título del ensamblado; si no lo declara, el nombre del fichero sin extensión.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                AssemblyTitleAttribute titulo = obtenerAtributo<AssemblyTitleAttribute>();
                // A declared but empty title counts as absent and falls through to the file name.
                if (titulo != null && titulo.Title != "")
                    return titulo.Title;
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription
        {
            get
            {
                AssemblyDescriptionAttribute atributo = obtenerAtributo<AssemblyDescriptionAttribute>();
                return atributo == null ? "" : atributo.Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                AssemblyProductAttribute atributo = obtenerAtributo<AssemblyProductAttribute>();
                return atributo == null ? "" : atributo.Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                AssemblyCopyrightAttribute atributo = obtenerAtributo<AssemblyCopyrightAttribute>();
                return atributo == null ? "" : atributo.Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                AssemblyCompanyAttribute atributo = obtenerAtributo<AssemblyCompanyAttribute>();
                return atributo == null ? "" : atributo.Company;
            }
        }
        #endregion
    }
}
