using System.Windows;

// Default styles of the panels that set a DefaultStyleKey (PositionPanel, TradeReportPanel,
// OrderPanel, MarketPanel, BalancePanel, OrderReportPanel) are in Themes/Generic.xaml of this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
