using System.Runtime.CompilerServices;

// Global.asax (WebApp) starts LogWriter and ends Cuid, both internal to the framework.
[assembly: InternalsVisibleTo("WebApp")]
