/*
 * Builds a small dialog from its designer layout, with a header and a link label, and routes
 * mouse-down on the outer panel, header panel and header control to the base form's
 * OnFormMouseMove.
 */
using System;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class MemberFrm : Soldevex.Win.MyForm
    {
        public MemberFrm()
        {
            // Creates the child controls and subscribes the MouseDown handlers below, so it must
            // run before the form is shown.
            InitializeComponent();
        }
        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
    }
}
