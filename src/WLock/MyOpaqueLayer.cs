/*
 * Control that paints a translucent steel-blue fill over its whole area. Alpha sets the opacity,
 * and TransparentBG chooses whether the parent shows through behind the tint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WLock
{
    /// <summary>
    /// 盖在菜单图标上的半透明层
    /// </summary>
    public class MyOpaqueLayer : Control
    {
        private byte alpha = 125;
        private bool transparentBG = true;

        public MyOpaqueLayer()
        {
            // Without this style, assigning Color.Transparent as BackColor throws.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// 不透明度，0 全透明，255 不透明
        /// </summary>
        public byte Alpha
        {
            get { return alpha; }
            // Invalidate repaints the control with the new opacity.
            set { alpha = value; Invalidate(); }
        }

        /// <summary>
        /// 是否透出背景
        /// </summary>
        public bool TransparentBG
        {
            get { return transparentBG; }
            set { transparentBG = value; BackColor = value ? Color.Transparent : SystemColors.Control; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, Color.SteelBlue)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            // The tint is filled first so that Paint handlers draw over it.
            base.OnPaint(e);
        }
    }
}
