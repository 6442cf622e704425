using System.Reflection;
using System.Runtime.CompilerServices;

// Application.ProductVersion, which FormMain splits into four parts for its title, comes from here.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("AllaRel.Tests")]
