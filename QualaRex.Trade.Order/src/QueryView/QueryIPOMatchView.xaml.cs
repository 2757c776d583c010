/*
 * Hosts the IPO match query screen, backed by a QueryIPOMatchViewModel.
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
    /// 文件名：QueryIPOMatchView.xaml
    /// 功能：摇号中签查询
    /// 
    /// ***********************
    /// </summary>
	public partial class QueryIPOMatchView : UserControlEx
	{
		public QueryIPOMatchView()
		{
			this.InitializeComponent();

		    // In the designer no view model is created, so no query logic runs there.
		    if (WPFHelper.IsInDesignMode)
		        return;

			this.DataContext = new QueryIPOMatchViewModel();
		}

		/// <summary>
		/// Passes disposal on to the view model set as DataContext.
		/// </summary>
		public override void Dispose()
		{
			((QueryIPOMatchViewModel)this.DataContext).Dispose();
		}
	}
}
