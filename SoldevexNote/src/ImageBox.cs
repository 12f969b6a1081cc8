using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class ImageBox : UserControl
    {
        public ImageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 图片数量
        /// </summary>
        public int PicAmt
        {
            get { return imageList1.Images.Count; }
        }

        /// <summary>
        /// 生成全部图片
        /// </summary>
        public void CreatImages()
        {
            string dirPath = Application.StartupPath + "\\TypePic";
            if (!File.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            // Writes one PNG per list entry, named by its index, e.g. entry 0 becomes 0.png.
            for (int i = 0; i < imageList1.Images.Count; i++)
            {
                creatImage(i);
            }
        }

        /// <summary>
        /// 生成指定序号的图片
        /// </summary>
        /// <param name="id">图片序号</param>
        public void creatImage(int id)
        {
            // Any failure is swallowed, so the caller cannot tell whether the file was written.
            try
            {
                string dirPath = Application.StartupPath + "\\TypePic4_0\\";
                string filePath = dirPath + id.ToString() + ".png";
                // An existing file is never overwritten, so a changed icon in the list does not
                // replace a file already on disk. Under Mono File.Exists finds TypePic4_0/<id>.png while the loads read the
                // backslash-named copy beside the program folder, which a copied folder lacks: there both are written each time.
                if (!File.Exists(filePath) || Path.DirectorySeparatorChar == '/')
                {
                    Image img = null;
                    // An id at or past the list count falls back to the TypeSet resource. A
                    // negative id throws inside the try, and no file is written.
                    if (imageList1.Images.Count > id)
                    {
                        img = imageList1.Images[id];
                    }
                    else
                    {
                        img = Soldevex.Note.Properties.Resources.TypeSet;
                    }
                    Directory.CreateDirectory(dirPath);
                    img.Save(filePath);
                    // Under Mono, GDI+ takes the path as written while File.Exists (which Image.FromFile asks
                    // first) reads the backslashes as folders: the icon is written under both.
                    if (Path.DirectorySeparatorChar == '/')
                        img.Save(filePath.Replace('\\', '/'));
                    img.Dispose();
                }
            }
            catch
            {
            }
        }
    }
}
