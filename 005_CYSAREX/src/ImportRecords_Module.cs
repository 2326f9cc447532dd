using System.Runtime.CompilerServices;

/// <summary>
/// Native records passed through Module1's imports by pointer only.
/// </summary>
[NativeCppClass]
internal struct _s__ThrowInfo
{
}

/// <summary>
/// The message of a native exception and whether it owns that text.
/// </summary>
[NativeCppClass]
internal struct __std_exception_data
{
}

[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}

[NativeCppClass]
internal struct HINSTANCE__
{
}

[NativeCppClass]
internal struct IRegisterManager
{
}
