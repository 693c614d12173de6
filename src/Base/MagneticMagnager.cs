/*
 * Keeps a child form docked to the right of a main form with their tops aligned. It repositions
 * the child whenever the main form moves or resizes, and stops once the child closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Base
{
    public enum MagneticPosition
    {
        Right
    }

    /// <summary>
    /// 把子窗体吸附在主窗体右侧、顶端对齐，主窗体移动或改变大小时跟随
    /// </summary>
    public class MagneticMagnager
    {
        private readonly Form mainForm;
        private readonly Form childForm;

        public MagneticMagnager(Form mainForm, Form childForm, MagneticPosition position)
        {
            this.mainForm = mainForm;
            this.childForm = childForm;
            // Manual start position lets the Location set by Stick hold when the child is shown.
            childForm.StartPosition = FormStartPosition.Manual;
            mainForm.LocationChanged += new EventHandler(Stick);
            mainForm.SizeChanged += new EventHandler(Stick);
            childForm.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
            // Places the child at once, before any move event.
            Stick(mainForm, EventArgs.Empty);
        }

        private void Stick(object sender, EventArgs e)
        {
            childForm.Location = new Point(mainForm.Right, mainForm.Top);
        }

        private void childForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing new delegates works because delegates compare by target and method. Without
            // this, the main form would keep moving the closed child.
            mainForm.LocationChanged -= new EventHandler(Stick);
            mainForm.SizeChanged -= new EventHandler(Stick);
        }
    }
}
