/*
 * Code-behind that creates an AdditionalIssueViewModel as DataContext on construction, also in the
 * designer, and overrides InitData with an empty body.
 */
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF.Controls;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order.View
{
	public partial class AdditionalIssueView : UserControlEx
	{
		public AdditionalIssueView()
		{
			this.InitializeComponent();
			base.DataContext = new AdditionalIssueViewModel();
		}

		protected override void InitData()
		{
		}
	}
}
