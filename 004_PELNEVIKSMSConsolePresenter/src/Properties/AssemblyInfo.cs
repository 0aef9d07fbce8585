using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PELNEVIK.SMS.Console.View.General")]
[assembly: InternalsVisibleTo("PELNEVIK.SMS.Console.View.Common")]
[assembly: InternalsVisibleTo("PELNEVIK.SMS.Console")]
[assembly: InternalsVisibleTo("PELNEVIK.SMS.Tests")]
