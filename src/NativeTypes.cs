using System.Runtime.InteropServices;

// Native layouts that Module1 reads and writes by byte offset, sized as in the 32-bit build.
// A void* slot holds a GCHandle and takes the pointer size of the process.

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID
{
}

internal struct CSoftwareKey
{
    /// <summary>
    /// A std string (std.bf) at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct CSoftwareKeyInfo
    {
    }
}

/// <summary>
/// Slot of the poll-status handler.
/// </summary>
internal unsafe struct gm
{
    private void* handle;
}

/// <summary>
/// Slot of the data handler.
/// </summary>
internal unsafe struct gn
{
    private void* handle;
}

/// <summary>
/// Slot of the error handler.
/// </summary>
internal unsafe struct go
{
    private void* handle;
}

internal struct CPPS4plus1Device
{
}

internal struct CRoboInjectDevice
{
}

internal struct CStg200xDownloadBasic
{
}
