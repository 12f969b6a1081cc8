using System.Drawing;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// Draws a file's associated icon as a bitmap, used as the picture of a non-image attachment.
    /// The file need not exist: the icon is looked up by its name (DllSrv.FileIcon falls back to a
    /// system icon).
    /// </summary>
    public class FileIcon
    {
        public Bitmap DrawToBitmap(string filePath)
        {
            return DllSrv.FileIcon(filePath, true).ToBitmap();
        }

        /// <summary>
        /// fileSize is the attachment's size as the caller knows it; the icon does not depend on
        /// it.
        /// </summary>
        public Bitmap DrawToBitmap(string filePath, int fileSize)
        {
            return DrawToBitmap(filePath);
        }
    }
}
