/*
 * A WPF user control that makes a FundTransferViewModel its DataContext and passes the base
 * class's InitData hook on to that view model.
 */
using QualaRex.WPF.Controls;

namespace QualaRex.Trade.Order.ManageView
{
    /// <summary>
    /// FundTransferView.xaml 的交互逻辑
    /// </summary>
    public partial class FundTransferView : UserControlEx
    {
        public FundTransferView()
        {
            InitializeComponent();
            DataContext = new FundTransferViewModel();
        }

        /// <summary>
        /// The cast expects DataContext to still hold the view model set in the constructor; any
        /// other object set there throws InvalidCastException.
        /// </summary>
        protected override void InitData(){
            ((FundTransferViewModel)DataContext).InitData();
        }
    }
}
