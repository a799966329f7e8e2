// Stand-in for Telerik UI for WPF, written for this program: maps the Telerik XAML namespace onto the CLR
// namespaces whose types the program's XAML uses (RadGridView and its columns; the aggregate functions and group
// descriptors).
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.GridView")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Data")]
