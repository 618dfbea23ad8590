using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("QuickSMS")]
[assembly: AssemblyProduct("QuickSMS")]
[assembly: AssemblyVersion("9.1.0.0")]
[assembly: InternalsVisibleTo("QuickSMS.Tests")]
