using System.Runtime.CompilerServices;

// The tests reach the views' internal members (the loaders' ShowControl, the host's page). The csproj's
// InternalsVisibleTo item is not written while Directory.Build.props turns GenerateAssemblyInfo off.
[assembly: InternalsVisibleTo("AWT210PADTM.Tests")]
