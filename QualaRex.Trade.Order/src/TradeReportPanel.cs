/*
 * Templated panel that lists trade reports from the shared data context as checkable rows, newest
 * transaction first. Each change to Account triggers Refresh, and QueryCommand requests the
 * account's trades and then refreshes. The template's grid gets an export context menu.
 */
using QualaRex.Common.Core;
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using QualaRex.WPF;
using QualaRex.WPF.Controls;
using Prism.Commands;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QualaRex.Trade.Order
{
	public class TradeReportPanel : ViewBase<TradeReportEx>
	{
		static TradeReportPanel()
		{
			// Overriding the default style key makes WPF look up the control template keyed to
			// TradeReportPanel.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TradeReportPanel), new FrameworkPropertyMetadata(typeof(TradeReportPanel)));
		}

		public TradeReportPanel()
		{
			this.QueryCommand = new DelegateCommand<object>(new System.Action<object>(this.OnQuery));
		}

		public Account Account
		{
			get
			{
				return (Account)base.GetValue(TradeReportPanel.AccountProperty);
			}
			set
			{
				base.SetValue(TradeReportPanel.AccountProperty, value);
			}
		}

		public ICommand QueryCommand { get; private set; }

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// The template must contain an element named "dg" of type DataGridEx, because the next
			// lines use it directly.
			this.gridEx = base.GetTemplateChild("dg") as DataGridEx;
			this.gridEx.ContextMenu = new ContextMenu();
			this.gridEx.ContextMenu.Items.Add(new MenuItem
			{
				Header = "导出Excel",
				Command = this.gridEx.ExportCommand
			});
		}

		public override void Refresh(int delay = 50)
		{
			// hashSets is cleared before the query below calls base.AddChecked for each trade.
			this.hashSets.Clear();
			IEnumerable<TradeReportEx> items = from x in QualaRex.Framework.Context.DataContext.Get<TradeReportEx>()
                                               where base.AddChecked(x) select x into x
                                               orderby x.TransactTime descending
                                               select x;
			// ToList runs the filter and the sort once, so AddChecked is not called again when the
			// rows are built.
			items = items.ToList<TradeReportEx>();
			base.ItemsSource = new ObservableCollection<CheckItem<TradeReportEx>>(from x in items
                                                                                 select new CheckItem<TradeReportEx>(x)
                                                                                 {
                                                                                     IsChecked = true
                                                                                 });
			// Every row starts checked, and Count equals the row count.
			base.Count = base.ItemsSource.Count;
		}

		private void OnQuery(object o)
		{
			if (this.Account == null)
			{
				return;
			}
			// Refresh runs as soon as QueryTrade returns and reads whatever the local data context
			// holds at that moment.
			API.QueryTrade(this.Account.AccountId);
			this.Refresh(50);
		}

		/// <summary>
		/// Binds two-way by default, and every change, including a change to null, calls Refresh.
		/// </summary>
		public static readonly DependencyProperty AccountProperty = DependencyProperty.Register("Account", typeof(Account), typeof(TradeReportPanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, (DependencyObject x, DependencyPropertyChangedEventArgs y) => {
				(x as TradeReportPanel).Refresh(50);
			}));

		private DataGridEx gridEx;
	}
}
