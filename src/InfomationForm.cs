using System;
using System.Reflection;
using System.Windows.Forms;

namespace Zalvirio.Nordezo.TaskClock
{
    public partial class InfomationForm : Form
    {
        #region AssemblyFunction

        /// <summary>
        /// AssemblyProduct属性よりアセンブリの製品名取得
        /// </summary>
        private string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // Only attributes declared directly on the assembly are read; when there are none
                // the empty string is returned, so the labels show nothing instead of failing.
                if (attributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        /// <summary>
        /// AssemblyCopyright属性よりアセンブリの著作権取得
        /// </summary>
        private string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        /// <summary>
        /// AssemblyName属性よりアセンブリのバージョン取得
        /// </summary>
        private string AssemblyVersion
        {
            get
            {
                // The version comes from the assembly name and is printed with all its parts, such
                // as 1.2.0.0.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        #endregion

        #region Constructor

        public InfomationForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventhandler

        private void InfomationForm_Load(object sender, EventArgs e)
        {
            this.Text = AssemblyProduct + "のバージョン情報";
            this.lblProduct.Text = AssemblyProduct + " Ver." + AssemblyVersion;
            this.lblCopyright.Text = AssemblyCopyright;
            // Makes the whole label text one link and stores the site address as its data; the
            // click handler reads this data, not the label text.
            this.llbSite.Links.Add(0, this.llbSite.Text.Length, "http://software.example/soft/");
        }

        private void llbSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the stored link data to Process.Start, which opens it with the system's
            // handler for that address.
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        #endregion
    }
}
