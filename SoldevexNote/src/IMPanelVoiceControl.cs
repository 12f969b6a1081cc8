/*
 * Forwards clicks on child controls to the panel itself. Each added control, and every control
 * already inside it, gets a MouseClick handler that raises this panel's own MouseClick.
 */
using System.Windows.Forms;
using Soldevex.Win;
using System.Drawing.Drawing2D;

namespace Soldevex.Note
{
    /// <summary>
    /// 语音面板
    /// </summary>
    public partial class IMPanelVoiceControl : UserControl
    {
        public IMPanelVoiceControl()
        {
            InitializeComponent();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            var control = e.Control;
            OnControlAdded(control);
            base.OnControlAdded(e);
        }

        private void control_ControlAdded(object sender, ControlEventArgs e)
        {
            var control = e.Control;
            OnControlAdded(control);
        }

        /// <summary>
        /// Recurses through the nested Controls collections.
        /// </summary>
        private void OnControlAdded(Control control)
        {
            control.MouseClick += new MouseEventHandler(control_MouseClick);
            foreach (Control item in control.Controls)
            {
                OnControlAdded(item);
            }
        }

        void control_MouseClick(object sender, MouseEventArgs e)
        {
            // Passes e on unchanged, so its location is in the clicked child's coordinates.
            base.OnMouseClick(e);
        }
    }
}
