/*
 * Tests the native helpers of the bool container std.fc and of its allocators by writing fields at
 * their byte offsets and checking the results. One test pops a container holding offset 5 and size
 * 2 down to empty and past it. The other test copies a block of bool pointers and constructs a
 * container proxy.
 */
namespace UsbNetDll.Tests;

public unsafe class BoolContainerTests
{
    [Fact]
    public void PopBackEmptiesTheContainerAndResetsItsOffset()
    {
        std.fc container = default;
        // Offset and size sit at bytes 12 and 16 of std.fc, so the test sets them directly instead
        // of pushing elements.
        int* offset = (int*)((byte*)&container + 12), size = (int*)((byte*)&container + 16);
        *offset = 5;
        *size = 2;
        Module1.BoolContainerPopBack(&container);
        Assert.Equal((5, 1), (*offset, *size));
        Assert.False(Module1.BoolContainerEmpty(&container));
        Module1.BoolContainerPopBack(&container);
        // Popping the last element resets the offset to 0 as well as the size.
        Assert.Equal((0, 0), (*offset, *size));
        Assert.True(Module1.BoolContainerEmpty(&container));
        // A third pop on the already empty container must leave it empty.
        Module1.BoolContainerPopBack(&container);
        Assert.True(Module1.BoolContainerEmpty(&container));
    }

    [Fact]
    public void BlocksAreAllocatedCopiedAndFreed()
    {
        bool* flags = stackalloc bool[3];
        bool** source = Module1.AllocateBoolPtr(null, 3), copy = Module1.AllocateBoolPtr(null, 3);
        for (int i = 0; i < 3; i++)
        {
            source[i] = flags + i;
        }
        // The copy returns the end of the destination range, three pointers past copy.
        Assert.True(copy + 3 == Module1.UninitializedCopyBoolPtr(source, source + 3, copy, null));
        for (int i = 0; i < 3; i++)
        {
            Assert.True(copy[i] == flags + i);
        }
        Module1.DeallocateBoolPtr(null, source, 3);
        Module1.DeallocateBoolPtr(null, copy, 3);

        std._Container_proxy* proxy = Module1.AllocateProxy(null, 1);
        *(long*)proxy = -1;
        Module1.ConstructContainerProxy(proxy);
        Assert.Equal(0, *(long*)proxy);
        Module1.DeallocateProxy(null, proxy, 1);
    }
}
