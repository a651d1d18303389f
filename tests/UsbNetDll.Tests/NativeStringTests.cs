/*
 * Tests the native string helpers on std.bf by reading its size, capacity and characters at their
 * byte offsets. Text decodes a string, and Assign hands AssignString a zero-terminated ASCII copy.
 * The test moves one string from its in-place buffer to the heap, copies it, and then destroys it.
 */
using System.Text;

namespace UsbNetDll.Tests;

public unsafe class NativeStringTests
{
    // Size at 16, capacity at 20; the characters in place below 16 of capacity, else on the heap.
    private static string Text(std.bf* s)
    {
        int size = *(int*)((byte*)s + 16);
        byte* chars = *(int*)((byte*)s + 20) < 16 ? (byte*)s : *(byte**)s;
        // The byte after the last character must be the zero terminator.
        Assert.Equal(0, chars[size]);
        return Encoding.ASCII.GetString(chars, size);
    }

    private static void Assign(std.bf* s, string text)
    {
        fixed (byte* chars = Encoding.ASCII.GetBytes(text + "\0"))
        {
            Module1.AssignString(s, (sbyte*)chars);
        }
    }

    [Fact]
    public void StringsAreAssignedCopiedAndReset()
    {
        const string longText = "stimulus generator one";
        std.bf shortString = default, copy = default;
        CSoftwareKey.CSoftwareKeyInfo info = default;
        // The second string sits 4 bytes into CSoftwareKeyInfo, so DestroySoftwareKeyInfo later
        // destroys it.
        std.bf* longString = (std.bf*)((byte*)&info + 4);
        Module1.ConstructString(&shortString);
        Module1.ConstructString(longString);

        Assign(&shortString, "short");
        Assert.Equal("short", Text(&shortString));
        // Five characters fit in place, so the capacity stays at the in-place 15.
        Assert.Equal(15, *(int*)((byte*)&shortString + 20));

        Assign(longString, "sixteen chars..."); // onto the heap
        Assign(longString, longText);           // a larger heap buffer; the first goes back
        Assert.Equal(longText, Text(longString));

        Module1.CopyConstructString(&copy, longString);
        Assert.Equal(longText, Text(&copy));
        // The copy has its own heap buffer, so the leading bytes that hold the pointer differ.
        Assert.NotEqual(*(long*)&copy, *(long*)longString);

        Module1.DestroySoftwareKeyInfo(&info);
        Assert.Equal("", Text(longString));
        // After destruction the string is empty, back in place, with capacity 15.
        Assert.Equal(15, *(int*)((byte*)longString + 20));
        // Nothing destroys copy, so its heap buffer is freed directly.
        Module1.delete(*(void**)&copy);
    }
}
