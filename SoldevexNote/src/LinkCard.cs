using System;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Note.Properties;
using System.Diagnostics;

namespace Soldevex.Note
{
    public partial class LinkCard : MyControl
    {
        /// <summary>
        /// True shows the button and hides the link row; the getter reads only the button's
        /// visibility.
        /// </summary>
        public bool IsEdiable
        {
            get
            {
                return button1.Visible;
            }
            set
            {
                button1.Visible = value;
                myPanel1.Visible = !value;
                button1.BackgroundImage = myPanel1.Visible ? Resources.edit1 : Resources.save11;
            }
        }
        public override string Text
        {
            get
            {
                return myTextBox1.Text.Trim();
            }
            set
            {
                myTextBox1.Text = value.Trim();
            }
        }
        public LinkCard()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            myPanel1.Visible = !myPanel1.Visible;
            button1.BackgroundImage = myPanel1.Visible ? Resources.edit1 : Resources.save11;
        }

        private void myTextBox1_TextChanged(object sender, EventArgs e)
        {
            myLinkLabel1.Text = myTextBox1.Text;
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strTEXT;
            strTEXT = ((MyLinkLabel)sender).Text.Trim();
            strTEXT = strTEXT.ToLower().StartsWith("http://") || strTEXT.ToLower().StartsWith("https://") ? strTEXT.Trim() : "http://" + strTEXT.Trim();

            Process.Start(strTEXT);
        }
    }
}
