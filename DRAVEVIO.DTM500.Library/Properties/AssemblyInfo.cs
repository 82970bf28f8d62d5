using System.Runtime.CompilerServices;

// The observe panel's entry points (MonitorHelper.DrawGraph, DTGObserveParam.LoadObserValue, ...) and XmlLoader are
// internal: the library's example hosts them, the tests check them.
[assembly: InternalsVisibleTo("Observe")]
[assembly: InternalsVisibleTo("AWT210PADTM.Tests")]
