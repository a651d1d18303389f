/*
 * Tests the native int and double vector helpers: push with growth, indexed access, iteration
 * through begin, end, not-equal, increment and dereference, move assignment and destruction. Each
 * test fills the vector to capacity. It then pushes a pointer to one of the vector's own elements,
 * so the vector grows while the argument still points into the old block.
 */
namespace UsbNetDll.Tests;

public unsafe class NativeVectorTests
{
    [Fact]
    public void IntVectorGrowsIteratesMovesAndIsDestroyed()
    {
        std.gu vector = default, moved = default;
        Module1.ConstructIntVectorVal((std.he*)&vector, null);
        for (int i = 0; i < 9; i++)
        {
            Module1.PushBackInt(&vector, &i);
        }
        // After nine pushes the vector is full, so the next push must reallocate.
        Assert.Equal(Module1.IntVectorSize(&vector), Module1.IntVectorCapacity(&vector));
        // The argument points into the block that growth frees, so the value 2 must be read before
        // that block is released.
        Module1.PushBackInt(&vector, Module1.IntVectorAt(&vector, 2)); // its own element, while it grows
        Assert.Equal(10u, Module1.IntVectorSize(&vector));
        // Capacity grows by half: 9 + 9/2 = 13.
        Assert.Equal(13u, Module1.IntVectorCapacity(&vector));

        var expected = new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 2 };
        for (uint i = 0; i < expected.Length; i++)
        {
            Assert.Equal(expected[i], *Module1.IntVectorAt(&vector, i));
        }
        std.hh it, end;
        Module1.IntVectorBegin(&vector, &it);
        Module1.IntVectorEnd(&vector, &end);
        var read = new System.Collections.Generic.List<int>();
        for (; Module1.IntConstIteratorNotEqual((std.gs*)&it, (std.gs*)&end); Module1.IntIteratorIncrement(&it))
        {
            read.Add(*Module1.IntIteratorDeref(&it));
        }
        Assert.Equal(expected, read);

        int* block = Module1.IntVectorAt(&vector, 0);
        Module1.MoveAssignIntVector(&moved, &vector);
        // Move assignment takes over the source's heap block rather than copying it.
        Assert.True(block == Module1.IntVectorAt(&moved, 0));
        Assert.Equal(10u, Module1.IntVectorSize(&moved));
        Assert.Equal(0u, Module1.IntVectorSize(&vector));
        // The source's begin pointer is reset to null.
        Assert.Equal(0, *(int*)&vector);

        Module1.DestroyIntVector(&moved);
        // Destruction frees the block and leaves capacity 0.
        Assert.Equal(0u, Module1.IntVectorCapacity(&moved));
    }

    [Fact]
    public void DoubleVectorGrowsIteratesMovesAndIsDestroyed()
    {
        std.gv vector = default, moved = default;
        Module1.ConstructDoubleVectorVal((std.hf*)&vector, null);
        for (double d = 0.5; d < 4; d++)
        {
            Module1.PushBackDouble(&vector, &d);
        }
        // Four pushes leave the vector exactly full at capacity 4.
        Assert.Equal(4u, Module1.DoubleVectorCapacity(&vector));
        Module1.PushBackDouble(&vector, Module1.DoubleVectorAt(&vector, 1));

        std.hi it, end;
        Module1.DoubleVectorBegin(&vector, &it);
        Module1.DoubleVectorEnd(&vector, &end);
        var read = new System.Collections.Generic.List<double>();
        for (; Module1.DoubleConstIteratorNotEqual((std.gt*)&it, (std.gt*)&end); Module1.DoubleIteratorIncrement(&it))
        {
            read.Add(*Module1.DoubleIteratorDeref(&it));
        }
        Assert.Equal(new[] { 0.5, 1.5, 2.5, 3.5, 1.5 }, read);
        // Growing from 4 adds half, giving capacity 6.
        Assert.Equal(6u, Module1.DoubleVectorCapacity(&vector));

        Module1.MoveAssignDoubleVector(&moved, &vector);
        Assert.Equal(0u, Module1.DoubleVectorSize(&vector));
        Assert.Equal(3.5, *Module1.DoubleVectorAt(&moved, 3));
        Module1.DestroyDoubleVector(&moved);
        // The destroyed vector reads as empty.
        Assert.Equal(0u, Module1.DoubleVectorSize(&moved));
    }
}
