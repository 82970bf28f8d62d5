using System.Runtime.CompilerServices;

// Directory.Build.props turns GenerateAssemblyInfo off, so the project's InternalsVisibleTo item writes nothing: the
// tests reach the views' internals (DiagHelper, PageHost.Page, WriteToDevice, ...) through this attribute.
[assembly: InternalsVisibleTo("AWT210PADTM.Tests")]
