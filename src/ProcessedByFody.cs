/*
 * Assembly marker recording Fody and Costura constants, plus the assembly version.
 */
using System.Reflection;

[assembly: AssemblyVersion("1.3.0.0")]

internal class ProcessedByFody
{
    internal const string FodyVersion = "2.4.6.0";
    internal const string Costura = "1.6.2.0";
}
