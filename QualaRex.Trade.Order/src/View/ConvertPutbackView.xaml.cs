/*
 * Code-behind that creates a ConvertPutbackViewModel as DataContext on construction, even in the
 * designer, and leaves InitData empty.
 */
using QualaRex.Trade.Interaction.Models;
using QualaRex.WPF.Controls;
using System.Windows;
using System.Windows.Controls;

namespace QualaRex.Trade.Order.View
{
	public partial class ConvertPutbackView : UserControlEx
	{
		public ConvertPutbackView()
		{
			this.InitializeComponent();
			base.DataContext = new ConvertPutbackViewModel();
		}

		protected override void InitData()
		{
		}
	}
}
