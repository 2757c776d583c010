/*
 * Hosts the IPO lucky history screen, backed by an IPOLuckyHisModel.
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
    /// 文件名：QueryIPOLuckyView.xaml
    /// 功能：订阅历史查询
    /// 
    /// ***********************
    /// </summary>
	public partial class QueryIPOLuckyView : UserControlEx
	{
		public QueryIPOLuckyView()
		{
			this.InitializeComponent();

		    // In the designer no view model is created, so no query logic runs there.
		    if (WPFHelper.IsInDesignMode)
		        return;

			this.DataContext = new IPOLuckyHisModel();
		}

		/// <summary>
		/// Passes disposal on to the DataContext view model.
		/// </summary>
		public override void Dispose()
		{
			((IPOLuckyHisModel)this.DataContext).Dispose();
		}
	}
}
