using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PELNEVIK.SMS.Tests")]
