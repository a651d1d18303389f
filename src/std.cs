using System.Runtime.InteropServices;

// Native layouts of the C++ standard library types that Module1 uses, sized as in the 32-bit build.
namespace std
{
    /// <summary>
    /// String: a 16-byte buffer or a heap pointer at 0, size at 16, capacity at 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct bf
    {
    }

    /// <summary>
    /// Vector of int: begin, end and capacity end as 32-bit values at 0, 4 and 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct gu
    {
    }

    /// <summary>
    /// Vector of double, laid out as gu.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct gv
    {
    }

    /// <summary>
    /// Value part of gu.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct he
    {
    }

    /// <summary>
    /// Value part of gv.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct hf
    {
    }

    /// <summary>
    /// Const iterator of gu: one 32-bit pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct gs
    {
    }

    /// <summary>
    /// Const iterator of gv.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct gt
    {
    }

    /// <summary>
    /// Iterator of gu.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct hh
    {
    }

    /// <summary>
    /// Iterator of gv.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct hi
    {
    }

    /// <summary>
    /// Bool container: offset at 12, size at 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct fc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Container_proxy
    {
    }

    internal struct _Container_base0
    {
    }

    internal struct _Scalar_ptr_iterator_tag
    {
    }

    /// <summary>
    /// Allocator of bool.
    /// </summary>
    internal struct fl
    {
    }

    /// <summary>
    /// Allocator of int.
    /// </summary>
    internal struct gz
    {
    }

    /// <summary>
    /// Allocator of double.
    /// </summary>
    internal struct hb
    {
    }

    /// <summary>
    /// Allocator of bool pointers.
    /// </summary>
    internal struct hg
    {
    }

    /// <summary>
    /// Allocator of _Container_proxy.
    /// </summary>
    internal struct hj
    {
    }
}
