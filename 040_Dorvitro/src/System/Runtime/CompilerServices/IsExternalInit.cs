/*
 * Lets the compiler accept init accessors and records on frameworks that lack this type.
 */
namespace System.Runtime.CompilerServices;

[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
internal class IsExternalInit { }
