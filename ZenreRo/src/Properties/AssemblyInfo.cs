using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ZenreRo.Tests")]
