using QualaRex.Framework.Core;
using System.Collections.ObjectModel;

namespace QualaRex.WPF.Model
{
    /// <summary>
    /// 菜单信息: one entry of the client's menu, with the fields of the server's SysMenu.
    /// MenuCenter.SetMenuDicts builds the two-level tree: top-level items have ParentMId 0 and get
    /// their direct children in ItemsSource.
    /// </summary>
    public class MenuInfo : NotifyPropertyChanged
    {
        private ObservableCollection<MenuInfo> itemsSource;

        /// <summary>
        /// 菜单ID
        /// </summary>
        public long MenuId { get; set; }

        /// <summary>
        /// 父菜单ID，0为顶级菜单
        /// </summary>
        public long ParentMId { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortCode { get; set; }

        /// <summary>
        /// 功能代码，对应MenuCenter.FuncDicts的键
        /// </summary>
        public string FunctionCode { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string MenuName { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public int MenuType { get; set; }

        /// <summary>
        /// 子菜单
        /// </summary>
        public ObservableCollection<MenuInfo> ItemsSource
        {
            get
            {
                return itemsSource;
            }
            set
            {
                itemsSource = value;
                OnPropertyChanged("ItemsSource");
            }
        }
    }
}
