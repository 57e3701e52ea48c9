using System.Windows;

// Points WPF at Themes/generic.xaml in this assembly for the default styles of GolgiApparatus and
// Mitochondria.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
