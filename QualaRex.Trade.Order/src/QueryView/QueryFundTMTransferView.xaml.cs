/*
 * Code-behind that, outside the designer, sets a new QueryFundTMTransferViewModel as DataContext
 * and forwards Dispose to it.
 */
using QualaRex.Interaction.Models;
using QualaRex.WPF;
using QualaRex.WPF.Controls;
using QualaRex.WPF.Core;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order.QueryView
{
	public partial class QueryFundTMTransferView : UserControlEx
	{
		public QueryFundTMTransferView()
		{
			this.InitializeComponent();
			// This check keeps the designer from building the view model.
			if (WPFHelper.IsInDesignMode)
			{
				return;
			}
			base.DataContext = new QueryFundTMTransferViewModel();
		}

		public override void Dispose()
		{
			((QueryFundTMTransferViewModel)base.DataContext).Dispose();
		}
	}
}
