using System.Windows.Forms;

namespace Base
{
    /// <summary>
    /// 登录窗体的文本框
    /// </summary>
    public class TextBoxXP : TextBox
    {
    }
}
