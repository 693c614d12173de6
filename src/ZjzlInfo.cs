/*
 * Detail window for one expert comment, placed at the given screen coordinates. It shows the
 * title, author, time, an optional photo and the comment text with tags removed.
 */
using System.Drawing;
using System.IO;

namespace 客户端
{
    public partial class ZjzlInfo : Base.BaseForm
    {
        public ZjzlInfo(string title, string name, string content, string time, int nId, byte[] photo, int X, int Y)
        {
            InitializeComponent();
            // The designer sets StartPosition to Manual, so this location is used.
            Location = new Point(X, Y);
            lbl_Title.Text = title;
            lbl_Name.Text = name;
            lbl_Time.Text = time;
            // An empty array, which GetzjzlList returns for a missing photo, leaves the picture
            // box blank.
            if (photo.Length > 0)
            {
                pb_Photo.Image = new Bitmap(new MemoryStream(photo));
            }
            txt_Content.Text = GetContent(content);
        }
    }
}
