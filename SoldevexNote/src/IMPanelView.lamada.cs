/*
 * Delegate types for the row-template factory and the row-height-changed notification.
 */
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class IMPanelView
    {
        public delegate DataPanelViewRowControl ItemTemplateDelegate(DataPanelViewRow item);
        public delegate void SelectionChangedDeletegate(DataPanelViewRow item);
    }
}
