/*
 * Keeps the menu tree and the set of open function tabs in one shared instance that is created on
 * first use and bound by the UI. SetMenuDicts turns a flat id-to-menu map into a two-level tree.
 * OpenMenu and Open look up a view type in FuncDicts by function code, create the view once and
 * select its tab, reusing an open tab with the same code. The bound commands open, hide, close and
 * dispose tabs. SaveMenus and OpenLastOpenMenus store and restore the open tab ids through
 * FinalState, and views must be registered in FuncDicts before menus are opened.
 */
using QualaRex.Framework;
using QualaRex.Framework.Log;
using QualaRex.WPF.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Prism.Commands;
using System.Windows.Input;
using QualaRex.Common.Model;

namespace QualaRex.WPF.Core
{
    public class MenuCenter : QualaRex.Framework.Core.NotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Instance, created on first access.
        /// </summary>
        private static MenuCenter instance;

        /// <summary>
        ///     功能字典，键功能代码，值窗体类型
        /// </summary>
        public readonly Dictionary<string, Type> FuncDicts = new Dictionary<string, Type>();

        /// <summary>
        /// Tabs currently open; each pairs a MenuInfo with the view created for it.
        /// </summary>
        private ObservableCollection<MenuContent> menuSource = new();

        /// <summary>
        /// Root menus, filled by SetMenuDicts.
        /// </summary>
        private ObservableCollection<MenuInfo> itemsSource;
        private MenuContent selectedItem;
        /// <summary>
        /// Children of the root menu last chosen through OpenCommand.
        /// </summary>
        private ObservableCollection<MenuInfo> childMenus;

        private MenuCenter()
        {
            // In the designer the commands are never created and stay null.
            if (WPFHelper.IsInDesignMode)
            {
                return;
            }

            CloseCommand = new DelegateCommand<object>(OnClose);
            OpenCommand = new DelegateCommand<object>(OnOpen);
            HideCommand = new DelegateCommand<object>(OnHide);
            CloseAllCommand = new DelegateCommand<object>(OnCloseAll);
            CloseOtherCommand = new DelegateCommand<object>(OnCloseOther);
        }

        public static MenuCenter Instance => instance ?? (instance = new MenuCenter());

        public Dictionary<long, MenuInfo> MenuDicts { get; set; } = new();
        public ICommand CloseAllCommand { get; private set; }

        public ICommand HideCommand { get; private set; }


        public Visibility SubVisibility
        {
            get => subVisibility;
            set
            {
                subVisibility = value;
                OnPropertyChanged("SubVisibility");
            }
        }

        private Visibility subVisibility = Visibility.Collapsed;

        public ICommand CloseCommand { get; private set; }

        public ICommand OpenCommand { get; private set; }

        public ObservableCollection<MenuInfo> ItemsSource
        {
            get
            {
                if (itemsSource == null)
                {
                    itemsSource = new ObservableCollection<MenuInfo>();
                }

                return itemsSource;
            }
            set
            {
                itemsSource = value;
                OnPropertyChanged("ItemsSource");
            }
        }


        public MenuContent SelectedItem
        {
            get => selectedItem;
            set
            {
                // CloseEditWindow runs before the field changes, so it still sees the tab being
                // left.
                if (selectedItem != value)
                {
                    CloseEditWindow();
                    selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        public ObservableCollection<MenuContent> MenuSource
        {
            get => menuSource;
            set
            {
                menuSource = value;
                OnPropertyChanged("MenuSource");
            }
        }

        public ObservableCollection<MenuInfo> ChildMenus
        {
            get => childMenus;
            set
            {
                childMenus = value;
                OnPropertyChanged("ChildMenus");
            }
        }

        public ICommand CloseOtherCommand { get; private set; }

        private void OnCloseAll(object o)
        {
            // Iterates over a copy because items are removed from MenuSource inside the loop.
            foreach (MenuContent item in MenuSource.ToList())
            {
                if (item != null)
                {
                    // A view that implements IDisposable is disposed before its tab is dropped.
                    if (item.Content is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                    MenuSource.Remove(item);
                }
            }
        }

        private void OnCloseOther(object o)
        {
            foreach (MenuContent item in MenuSource.ToList())
            {
                if (item != null)
                {
                    // Tabs with the selected tab's MenuId are kept. With no selection, every tab
                    // is closed.
                    if (SelectedItem == null || item.MenuInfo.MenuId != SelectedItem.MenuInfo.MenuId)
                    {
                        if (item.Content is IDisposable disposable)
                        {
                            disposable.Dispose();
                        }
                        MenuSource.Remove(item);
                    }
                }
            }
        }

        private void CloseEditWindow()
        {
            if (selectedItem != null)
            {
                _ = selectedItem.Content as Controls.ContentWindow;
            }
        }

        /// <summary>
        ///     隐藏子窗体
        /// </summary>
        private void OnHide(object o) => SubVisibility = Visibility.Collapsed;


        /// <summary>
        ///     关闭窗体
        /// </summary>
        private void OnClose(object o)
        {
            // Only a MenuContent parameter is acted on; any other value is ignored.
            if (o is MenuContent mContent)
            {
                if (mContent.Content is IDisposable disposable)
                {
                    disposable.Dispose();
                }

                MenuSource.Remove(mContent);
            }
        }

        /// <summary>
        ///     打开窗体
        /// </summary>
        private void OnOpen(object o)
        {
            if (o is MenuInfo menuInfo)
            {
                SubVisibility = Visibility.Visible;
                // A root menu (ParentMId 0) only fills ChildMenus for the submenu panel and opens
                // no view. SubVisibility becomes visible for either kind of menu.
                if (menuInfo.ParentMId == 0)
                {
                    ChildMenus = menuInfo.ItemsSource;
                    return;
                }

                // A child entry without a function code has no view, so nothing opens.
                if (string.IsNullOrWhiteSpace(menuInfo.FunctionCode))
                {
                    return;
                }

                OpenMenu(menuInfo);
            }
        }

        public void SetMenuDicts(Dictionary<long, MenuInfo> menuDicts)
        {
            // A null map leaves the current tree and MenuDicts unchanged.
            if (menuDicts == null)
            {
                return;
            }
            ItemsSource.Clear();

            MenuDicts = menuDicts;

            // Only two levels are built: roots sorted by SortCode, each given its direct children
            // sorted the same way, so deeper entries are not attached. For roots 1 (SortCode 2)
            // and 2 (SortCode 1), root 2 comes first.
            foreach (KeyValuePair<long, MenuInfo> item in MenuDicts.Where(x => x.Value.ParentMId == 0).OrderBy(x => x.Value.SortCode))
            {
                MenuInfo menuInfo = item.Value;

                menuInfo.ItemsSource = new ObservableCollection<MenuInfo>(MenuDicts.Where(x => x.Value.ParentMId == menuInfo.MenuId).OrderBy(x => x.Value.SortCode).Select(y => y.Value));

                ItemsSource.Add(menuInfo);
            }
        }

        public void SaveMenus()
        {
            // Open tab ids are joined by ^ and the selected id is appended again. Tabs 5 and 9
            // with 9 selected give 5^9^9, so on restore the repeated last id reselects the tab
            // that is already open.
            string settingValue = string.Join("^", MenuSource.Select(x => x.MenuInfo.MenuId));

            if (SelectedItem != null)
            {
                settingValue += string.Format("^{0}", SelectedItem.MenuInfo.MenuId);
            }

            FinalState.Save(FinalState.FinalStateType.OpenMenus, settingValue);
        }

        public void OpenLastOpenMenus()
        {
            string openMenus = FinalState.Get(FinalState.FinalStateType.OpenMenus);

            if (!string.IsNullOrWhiteSpace(openMenus))
            {
                foreach (string openMenu in openMenus.Split('^'))
                {
                    int mId = 0;

                    // Each id must parse as an int and exist in MenuDicts, otherwise it is
                    // skipped. The int key widens to long for the lookup.
                    if (!string.IsNullOrWhiteSpace(openMenu) && int.TryParse(openMenu, out mId) && MenuDicts.ContainsKey(mId))
                    {
                        MenuInfo menuInfo = MenuDicts[mId];

                        // A null entry stops the restore, so later ids are not opened.
                        if (menuInfo == null)
                        {
                            return;
                        }

                        OpenMenu(menuInfo);
                    }
                }
            }
            else
            {
                // With nothing saved, opens the first child of the first root whose ItemsSource
                // passes HasValue.
                if (ItemsSource.HasValue())
                {
                    MenuInfo firstMenuInfo = ItemsSource.FirstOrDefault(x => x.ItemsSource.HasValue());
                    if (firstMenuInfo != null)
                    {
                        OpenMenu(firstMenuInfo.ItemsSource.FirstOrDefault());
                    }
                }
            }
        }

        internal void Open(string funcCode, object parameter)
        {
            MenuInfo menuInfo = null;

            // Only the second level is searched, so a function code on a root menu is never found
            // here.
            foreach (MenuInfo item in ItemsSource)
            {
                if (!item.ItemsSource.IsNullOrEmpty())
                {
                    MenuInfo menu = item.ItemsSource.FirstOrDefault(x => x.FunctionCode == funcCode);
                    if (menu != null)
                    {
                        menuInfo = menu;
                        break;
                    }
                }
            }

            if (menuInfo == null)
            {
                return;
            }

            // An open tab with the same function code is reused instead of creating a second view.
            MenuContent menuContent = MenuSource.FirstOrDefault(x => x.MenuInfo.FunctionCode == funcCode);

            if (menuContent == null)
            {
                if (FuncDicts.ContainsKey(funcCode))
                {
                    Type type = FuncDicts[funcCode];
                    // The mapped type must derive from UserControl and be creatable without
                    // arguments, or this line throws. Unlike OpenMenu, Open does not catch that
                    // exception.
                    UserControl content = (UserControl)Assembly.GetAssembly(type).CreateInstance(type.FullName);
                    menuContent = new MenuContent(menuInfo, content);
                    MenuSource.Add(menuContent);
                }
            }

            if (menuContent == null)
            {
                return;
            }

            if (menuContent.Content is UserControl userControl)
            {
                // The parameter is also passed when an existing tab is reused, so an open view
                // receives the new value too.
                if (userControl.DataContext is ISetViewModel viewModel)
                {
                    viewModel.SetParameter(parameter);
                }
            }

            // Setting the property rather than the field runs CloseEditWindow and raises the
            // change notification.
            SelectedItem = menuContent;
        }

        internal void OpenAsWindow(MenuInfo menuInfo)
        {
            // Does nothing unless the menu is already open as a tab.
            MenuContent currentContent = MenuSource.FirstOrDefault(x => x.MenuInfo.MenuId == menuInfo.MenuId);

            if (currentContent != null)
            {
                Controls.WindowEx window = new Controls.WindowEx
                {
                    Title = currentContent.MenuInfo.MenuName,
                    Content = currentContent.Content
                };
                // The view moves from the tab into the new window, and the tab is removed only
                // after Show.
                window.Show();

                MenuSource.Remove(currentContent);
            }
        }

        public void OpenMenu(MenuInfo menuInfo)
        {
            // All work runs inside WPFHelper.Invoke. Any exception, including an empty or
            // unregistered function code, is logged and not passed to the caller.
            WPFHelper.Invoke(() =>
            {
                try
                {
                    // Tabs are matched by function code, so two menu entries that share a code
                    // share one tab.
                    MenuContent menuContent = MenuSource.FirstOrDefault(x => x.MenuInfo.FunctionCode == menuInfo.FunctionCode);

                    if (menuContent == null)
                    {
                        if (string.IsNullOrWhiteSpace(menuInfo.FunctionCode) || !FuncDicts.ContainsKey(menuInfo.FunctionCode))
                        {
                            throw new Exception("未找到指定功能" + menuInfo.MenuName);
                        }
                        Type type = FuncDicts[menuInfo.FunctionCode];
                        UserControl content = (UserControl)Assembly.GetAssembly(type).CreateInstance(type.FullName);
                        menuContent = new MenuContent(menuInfo, content);
                        MenuSource.Add(menuContent);
                    }

                    SelectedItem = menuContent;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            });
        }
    }
}
