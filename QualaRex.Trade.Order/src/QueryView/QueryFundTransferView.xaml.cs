/*
 * Hosts the fund transfer query screen, backed by a QueryFundTransferViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using QualaRex.WPF.Controls;
using QualaRex.Framework;
using QualaRex.WPF.Core;

namespace QualaRex.Trade.Order.QueryView
{
    /// <summary>
    /// **********************
    /// 
    /// 文件名：QueryFundTransferView.xaml
    /// 功能：查询银证转账 (增加银证转账历史查询)
    /// 
    /// ***********************
    /// </summary>
	public partial class QueryFundTransferView : UserControlEx
	{
		public QueryFundTransferView()
		{
			this.InitializeComponent();

		    // In the designer no view model is created, so no query logic runs there.
		    if (WPFHelper.IsInDesignMode)
		        return;

			this.DataContext = new QueryFundTransferViewModel();
		}

		/// <summary>
		/// Passes disposal on to the view model the constructor placed in DataContext.
		/// </summary>
		public override void Dispose()
		{
			((QueryFundTransferViewModel)this.DataContext).Dispose();
		}
	}
}
