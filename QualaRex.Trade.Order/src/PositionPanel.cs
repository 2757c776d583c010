/*
 * A WPF list panel of PositionEx records for one trading view. It loads every PositionEx from the
 * data context through AddChecked and sorts the result by Symbol, descending. A double-click on a
 * row passes that row's CheckItem to DoubleClickCommand, and the command publishes the wrapped
 * position through the two-way ClickValue property for the host to bind. Changing Account calls
 * Refresh(50).
 */
using galretra;
using QualaRex.Common.Core;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace QualaRex.Trade.Order
{
    public class PositionPanel : ViewBase<PositionEx>
    {
        static PositionPanel()
        {
            // Without this key override, the control would use its base class's default style and
            // not a theme style keyed to PositionPanel.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PositionPanel), new FrameworkPropertyMetadata(typeof(PositionPanel)));
        }

        public PositionPanel()
        {
            // The command is created once here, and its setter is private, so bindings always see
            // the same instance.
            DoubleClickCommand = new Prism.Commands.DelegateCommand<object>(OnDoubleClick);
         }

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(CheckItem<PositionEx>), typeof(PositionPanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
        public CheckItem<PositionEx> SelectedItem
        {
            get { return (CheckItem<PositionEx>)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }


        public ICommand DoubleClickCommand { get; private set; }

        public static readonly DependencyProperty ClickValueProperty = DependencyProperty.Register("ClickValue", typeof(PositionEx), typeof(PositionPanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal));
        public PositionEx ClickValue
        {
            get { return (PositionEx)GetValue(ClickValueProperty); }
            set { SetValue(ClickValueProperty, value); }
        }

        /// <summary>
        /// This callback runs on every Account change, so switching accounts rebuilds the list.
        /// </summary>
        public static readonly DependencyProperty AccountProperty = DependencyProperty.Register("Account", typeof(Account), typeof(PositionPanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal
            , (x, y) => (x as PositionPanel).Refresh(50)));
        public Account Account
        {
            get { return (Account)GetValue(AccountProperty); }
            set { SetValue(AccountProperty, value); }
        }


        protected override List<PositionEx> InitData()
        {
            // Only records for which AddChecked returns true are kept. With symbols B, A, C, the
            // list comes out as C, B, A.
            return Context.DataContext.Get<PositionEx>().Where(x => AddChecked(x)).OrderByDescending(x => x.Symbol).ToList();
        }

        private void OnDoubleClick(object o)
        {
            // A null or non-CheckItem argument gives null here, so ClickValue keeps its last
            // value.
            var d = (o as CheckItem<PositionEx>)?.Content;
            if(d != null)
            {
                ClickValue = d;
            }
           
        }
    }
}
