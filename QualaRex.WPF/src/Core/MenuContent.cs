using QualaRex.WPF.Model;

namespace QualaRex.WPF.Core
{
    /// <summary>
    /// 打开的标签页: the menu entry and the view created for it (a UserControl; typed object, as
    /// MenuCenter.CloseEditWindow also tests it for a ContentWindow).
    /// </summary>
    public class MenuContent
    {
        public MenuContent(MenuInfo menuInfo, object content)
        {
            MenuInfo = menuInfo;
            Content = content;
        }

        public MenuInfo MenuInfo { get; private set; }

        public object Content { get; private set; }
    }
}
