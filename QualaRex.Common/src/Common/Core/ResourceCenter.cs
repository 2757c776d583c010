/*
 * Switches the application between a white and a black theme by swapping one merged resource
 * dictionary in Application.Current.Resources, and stores the choice through FinalState. A single
 * instance is created lazily by Instance. Init reads the stored name and sets Theme, whose setter
 * calls SetTheme, while ThemeCommand offers the same switch to bindings. SetTheme removes the
 * dictionary it added last before adding the new one, so at most one theme dictionary from this
 * class is merged at a time.
 */
using QualaRex.Common.Model;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using Prism.Commands;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace QualaRex.Common.Core
{
    /// <summary>
    /// 主题管理中心
    /// </summary>
    public class ResourceCenter : NotifyPropertyChanged
    {
        private static ResourceCenter instance;

        /// <summary>
        /// 主题类型
        /// </summary>
        public enum ThemeType
        {
            /// <summary>
            /// 黑色
            /// </summary>
            BLACK,

            /// <summary>
            /// 白色
            /// </summary>
            WHITE,
        }

        /// <summary>
        /// Themes lists WHITE and then BLACK. Each enum value also gets a pack URI in _resources,
        /// which SetTheme looks up; a value with no entry would make that lookup throw.
        /// </summary>
        private ResourceCenter()
        {
            ThemeCommand = new DelegateCommand<object>(OnTheme);

            _resources.Add(ThemeType.WHITE, @"pack://application:,,,/QualaRex.Theme.White;component/Resource.xaml");
            _resources.Add(ThemeType.BLACK, @"pack://application:,,,/QualaRex.Theme.Black;component/Resource.xaml");

            Themes = new List<ThemeType>();
            Themes.Add(ThemeType.WHITE);
            Themes.Add(ThemeType.BLACK);
        }

        public static ResourceCenter Instance
        {
            get
            {
                // The instance is built on the first read and reused afterwards.
                if (instance == null)
                {
                    instance = new ResourceCenter();
                }
                return instance;
            }
        }

        private Dictionary<ThemeType, string> _resources = new Dictionary<ThemeType, string>();

        private ResourceDictionary currentResourceDictionary;

        public List<ThemeType> Themes { get; set; }

        private ThemeType theme = ThemeType.WHITE;

        public ThemeType Theme
        {
            get
            {
                return theme;
            }
            set
            {
                // Only a changed value applies the theme, so assigning the current value neither
                // notifies nor reloads resources.
                if (theme != value)
                {
                    theme = value;
                    OnPropertyChanged("Theme");
                    SetTheme(Theme);
                }
            }
        }

        public ICommand ThemeCommand { get; private set; }

        public void Init()
        {
            var theme = FinalState.Get(FinalState.FinalStateType.Theme);
            // Saved values come from the enum's ToString, so "WHITE" lowercases to "white". Empty
            // text also picks WHITE, and any other text picks BLACK.
            if (string.IsNullOrWhiteSpace(theme) || theme.ToLower() == "white")
                Theme = ThemeType.WHITE;
            else
                Theme = ThemeType.BLACK;
            // The field starts as WHITE, so a saved "WHITE" leaves the setter with nothing to
            // change and no dictionary loaded; this call covers that case.
            if (currentResourceDictionary == null)
                SetTheme(Theme);
        }

        public void SetTheme(ThemeType themeType)
        {
            // Dropping the previous dictionary keeps the old and new theme keys from both being
            // merged.
            if (currentResourceDictionary != null)
                Application.Current.Resources.MergedDictionaries.Remove(currentResourceDictionary);

            ResourceDictionary rd = new ResourceDictionary();
            rd.Source = new Uri(_resources[themeType]);
            currentResourceDictionary = rd;
            Application.Current.Resources.MergedDictionaries.Add(rd);

            // Every switch is saved, including the one Init makes from the stored value.
            SaveStates(themeType);
        }


        /// <summary>
        /// 设置基础皮肤
        /// </summary>
        private void BaseResource()
        {
            ResourceDictionary rd = new ResourceDictionary();
            rd.Source = new Uri(@"pack://application:,,,/QualaRex.WPF;component/Themes/Resource.xaml");
            Application.Current.Resources.MergedDictionaries.Add(rd);
        }

        private void SaveStates(ThemeType themeType)
        {
            //保存设置
            FinalState.Save(FinalState.FinalStateType.Theme, themeType.ToString());
        }

        private void OnTheme(object o)
        {
            // The parameter's text must match an enum name exactly, for example "BLACK". This path
            // applies the theme without updating the Theme property.
            var type = (ThemeType)Enum.Parse(typeof(ThemeType), o.ToString());
            SetTheme(type);
        }
    }
}
