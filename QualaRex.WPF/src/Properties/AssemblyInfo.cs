using System.Windows;

// Default styles of the controls that set a DefaultStyleKey (MultiComboBox, ChildUserControl,
// WindowEx) and the DataGridEx filter header are in Themes/Generic.xaml of this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
