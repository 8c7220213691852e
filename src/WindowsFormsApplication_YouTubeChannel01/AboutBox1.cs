/*
 * Fills the dialog's designer-built labels and description box from the attributes of the running
 * assembly, which is why InitializeComponent must create those controls first.
 */
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication_YouTubeChannel01
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            var assembly = Assembly.GetExecutingAssembly();
            // An attribute the assembly lacks gives null through ?. rather than an exception,
            // leaving that text empty, and the title then keeps only its fixed prefix.
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            this.Text = "バージョン情報 " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "バージョン " + assembly.GetName().Version;
            this.labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
            this.labelCompanyName.Text = assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
            this.textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description;
        }
    }
}
