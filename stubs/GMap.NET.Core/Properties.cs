// Stand-in for GMap.NET's core (not served by any registry): assembly settings.
using System.Runtime.CompilerServices;

// Singleton<T> is internal and seen only by the assemblies that name it (the map control and the
// reports), so that files importing both GMap.NET and Renvolix.Monitoring.Core elsewhere read
// Singleton<…> as the project's own.
[assembly: InternalsVisibleTo("GMap.NET.WindowsForms")]
[assembly: InternalsVisibleTo("Renvolix.Monitoring.Reports")]
