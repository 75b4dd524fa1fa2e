/*
 * Shows a language-specific logo: on load it reads Image\language\<UseLanguage>\Logo.jpg under the
 * startup path into memory and sets it as the picture box background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torroRix.Comm;

namespace torroRix.Control
{
    public partial class UC_Logo : System.Windows.Forms.UserControl
    {
        public UC_Logo()
        {
            InitializeComponent();
        }

        private Image m_BackgroundImage;
        private void UC_Logo_Load(object sender, EventArgs e)
        {
            UpdateLanguageData();
        }

        private void UpdateLanguageData()
        {
            string imagepath = Application.StartupPath + @"\Image\language\" + LocalConfig.RunConfig.UseLanguage + @"\" + @"Logo.jpg";
            if (System.IO.File.Exists(imagepath))
            {
                this.m_BackgroundImage = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(imagepath)));
            }
            // If the file is missing, the field keeps its earlier value and the picture box keeps
            // its current background.
            if (m_BackgroundImage != null)
            {
                this.picLogo.BackgroundImage = m_BackgroundImage;
            }
        }

    }
}
