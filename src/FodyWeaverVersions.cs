/*
 * Holds the ReactiveUI and Fody version strings as internal compile-time constants.
 */
using System.Runtime.CompilerServices;
using System.Resources;

internal class FodyWeaverVersions {
    internal const string ReactiveUI = "17.1.50.10374";
    internal const string FodyVersion = "6.6.0.0";
}
