/*
 * Code-behind for the clearing-flow query control: at runtime it sets a new
 * QueryClearFlowViewModel as DataContext and forwards Dispose to it.
 */
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF;
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order.QueryView
{
	public partial class QueryClearFlowView : UserControlEx
	{
		public QueryClearFlowView()
		{
			this.InitializeComponent();
			// Design-time instances get no view model.
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryClearFlowViewModel();
		}

		public override void Dispose()
		{
			((QueryClearFlowViewModel)base.DataContext).Dispose();
		}
	}
}
