/*
 * Checks that FromGUID reads a native _GUID in the Windows layout. The first three fields are
 * little-endian, so 33 22 11 00 gives 00112233, and the last eight bytes are kept in order.
 */
using System;

namespace UsbNetDll.Tests;

public unsafe class GuidTests
{
    [Fact]
    public void NativeGuidBytesGiveTheGuidTheyEncode()
    {
        byte[] native = { 0x33, 0x22, 0x11, 0x00, 0x55, 0x44, 0x77, 0x66, 0x88, 0x99, 0xaa, 0xbb, 0xcc, 0xdd, 0xee, 0xff };
        fixed (byte* guid = native)
        {
            Assert.Equal(new Guid("00112233-4455-6677-8899-aabbccddeeff"), Module1.FromGUID((_GUID*)guid));
        }
    }
}
