/*
 * Managed copies of C++ runtime helpers that work directly on native memory. They cover a
 * short-string object with inline or heap storage, growable int and double arrays kept as three
 * 32-bit address words, GCHandle slots that hold managed callback delegates, and a GUID
 * conversion. Buffers come from and return to the C runtime through the imported @new, delete and
 * memmove, so each buffer allocated here is released with delete. Push methods grow storage
 * through aji or ajm, which call the grow-to, allocate, uninitialized-move and deallocate helpers
 * in that order. A callback slot must get its handle from an Alloc method before any Set, Get or
 * Forward call, and Free releases it last.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// memmove returns its destination pointer, and the copy helpers below add the byte count to
	/// that return value to get the end of the copied range.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* _Dst, void* _Src, uint _Size);

	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* _Ptr);

	/// <summary>
	/// Takes a byte count, so callers such as alt and alu multiply the element count by the element
	/// size first.
	/// </summary>
	[DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(uint _Size);

	/// <summary>
	/// This two-argument overload has an empty body. The catch blocks below call it with the same
	/// pointer twice, so nothing is released before the exception is rethrown.
	/// </summary>
	internal static unsafe void delete(void* _Ptr, void* _Where)
	{
	}

	[DllImport("msvcrt", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bbi(std._Container_base0* a);

	[DllImport("msvcrt", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bsx(std._Container_base0* a, std._Container_base0* _Right);

	/// <summary>
	/// Puts the target into the empty inline state (15 at offset 20, length 0 at offset 16, zero
	/// first byte) before copying, so aaf sees a small capacity and does not delete leftover bytes.
	/// A count of uint.MaxValue copies the whole source, because aaf clamps the count to the source
	/// length.
	/// </summary>
	[SpecialName]
	internal static unsafe std.bf* CopyConstructString(std.bf* a, std.bf* _Right)
	{
		*(int*)((IntPtr)(void*)a + 20) = 15;
		*(int*)((IntPtr)(void*)a + 16) = 0;
		*(sbyte*)a = 0;
		aaf(a, _Right, 0u, uint.MaxValue);
		return a;
	}

	internal static unsafe void DestroySoftwareKeyInfo(CSoftwareKey.CSoftwareKeyInfo* a)
	{
		// The string object starts 4 bytes into the key info.
		std.bf* ptr = (std.bf*)((IntPtr)(void*)a + 4);
		// A value of 16 or more at offset 20 means offset 0 holds a heap pointer that must be
		// deleted; smaller values mean the text is inline.
		if (16u <= (uint)(*(int*)((IntPtr)(void*)ptr + 20)))
		{
			delete(*(void**)(void*)ptr);
		}
		*(int*)((IntPtr)(void*)ptr + 20) = 15;
		*(int*)((IntPtr)(void*)ptr + 16) = 0;
		*(sbyte*)ptr = 0;
	}

	/// <summary>
	/// Counts bytes up to the terminating zero, then copies that many. An empty source gives length
	/// 0, so only the terminator is written.
	/// </summary>
	internal static unsafe std.bf* AssignString(std.bf* a, sbyte* _Ptr)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr++;
			}
			while (*ptr != 0);
		}
		return aaf(a, _Ptr, (uint)(ptr - _Ptr));
	}

	internal static unsafe std.bf* aaf(std.bf* a, std.bf* _Right, uint _Roff, uint _Count)
	{
		// A source whose value at offset 20 is 16 or more keeps its characters behind the pointer
		// at offset 0; a smaller one keeps them inline, starting at the object itself.
		sbyte* ptr = ((16u <= (uint)(*(int*)((IntPtr)(void*)_Right + 20))) ? (*(sbyte**)(void*)_Right) : ((sbyte*)_Right));
		// Characters available after _Roff. For example, length 10 and _Roff 3 leave 7; a _Count
		// of 5 trims that to 5, while uint.MaxValue keeps 7.
		uint num = (uint)(*(int*)((IntPtr)(void*)_Right + 16)) - _Roff;
		if (_Count < num)
		{
			num = _Count;
		}
		return aaf(a, ptr + _Roff, num);
	}

	internal static unsafe std.bf* aaf(std.bf* a, sbyte* _Ptr, uint _Count)
	{
		// Offset 20 holds the current capacity and offset 16 holds the length.
		uint num = (uint)(*(int*)((IntPtr)(void*)a + 20));
		sbyte* ptr;
		// Grows only when the new text does not fit. The new block holds _Count bytes plus one for
		// the terminator, and _Count becomes the recorded capacity. Copying before freeing keeps
		// this working even when _Ptr points into the old buffer.
		if (num < _Count)
		{
			ptr = (sbyte*)@new(_Count + 1);
			memmove(ptr, _Ptr, _Count);
			// An old capacity below 16 means the text was inline, so there is no heap block to
			// free. For example, capacity 15 and _Count 20 allocate 21 bytes, and the capacity
			// becomes 20.
			if (16u <= num)
			{
				delete(*(void**)(void*)a);
			}
			*(void**)(void*)a = ptr;
			*(int*)((IntPtr)(void*)a + 20) = (int)_Count;
		}
		else
		{
			// The text fits, so it is copied into the current storage; memmove allows source and
			// destination to overlap.
			ptr = ((16u <= num) ? (*(sbyte**)(void*)a) : ((sbyte*)a));
			memmove(ptr, _Ptr, _Count);
		}
		// Both paths end with a zero byte after the text and the new length stored at offset 16.
		ptr[_Count] = 0;
		*(int*)((IntPtr)(void*)a + 16) = (int)_Count;
		return a;
	}

	internal static unsafe Guid FromGUID(_GUID* guid)
	{
		// Reads a 4-byte field at offset 0, two 2-byte fields at offsets 4 and 6, and eight single
		// bytes at offsets 8 through 15, in the same order the System.Guid constructor takes them.
		return new Guid((uint)(*(int*)guid), *(ushort*)((IntPtr)guid + 4), *(ushort*)((IntPtr)guid + 6), *(byte*)((IntPtr)guid + 8), *(byte*)((IntPtr)guid + 9), *(byte*)((IntPtr)guid + 10), *(byte*)((IntPtr)guid + 11), *(byte*)((IntPtr)guid + 12), *(byte*)((IntPtr)guid + 13), *(byte*)((IntPtr)guid + 14), *(byte*)((IntPtr)guid + 15));
	}

	/// <summary>
	/// param is the address of a handle slot. The delegate is invoked with status only when one has
	/// been set, because a freshly allocated handle has a null target.
	/// </summary>
	internal static unsafe void ForwardPollStatus(void* param, uint status)
	{
		if (GetPollStatus((gm*)param) != null)
		{
			DerefPollStatus((gm*)param)(status);
		}
	}

	/// <summary>
	/// Allocates the handle slot at the start of the callbacks object; this must run before
	/// SetPollStatus or ForwardPollStatus use that slot.
	/// </summary>
	internal static unsafe UsbNetDll.CStg200xDownloadNet_Callbacks* ConstructCallbacks(UsbNetDll.CStg200xDownloadNet_Callbacks* a)
	{
		AllocPollStatusHandle((gm*)a);
		return a;
	}

	/// <summary>
	/// Frees the handle slot, then releases the object itself only when bit 0 of flags is set. With
	/// flags 0 the memory stays with the caller. Either way, the pointer passed in is returned.
	/// </summary>
	internal static unsafe void* DeleteCallbacks(UsbNetDll.CStg200xDownloadNet_Callbacks* a, uint flags)
	{
		FreePollStatusHandle((gm*)a);
		if ((flags & 1) != 0)
		{
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// Performs the same handle release as DeleteCallbacks but never frees the object memory.
	/// </summary>
	internal static unsafe void DestroyCallbacks(UsbNetDll.CStg200xDownloadNet_Callbacks* a)
	{
		FreePollStatusHandle((gm*)a);
	}

	internal static unsafe void ForwardData(void* param, uint trigger)
	{
		if (GetDataHandler((gn*)param) != null)
		{
			DerefDataHandler((gn*)param)(trigger);
		}
	}

	internal static unsafe void ForwardError(void* param)
	{
		// The error handle slot sits 4 bytes past param, whereas ForwardData and ForwardPollStatus
		// use param itself.
		go* slot = (go*)((IntPtr)param + 4);
		if (GetErrorHandler(slot) != null)
		{
			DerefErrorHandler(slot)();
		}
	}

	/// <summary>
	/// Sets the empty inline state: 15 at offset 20, length 0 and a zero first byte. aaf and
	/// DestroySoftwareKeyInfo test offset 20 against 16 to decide whether a heap block exists.
	/// </summary>
	internal static unsafe std.bf* ConstructString(std.bf* a)
	{
		*(int*)((IntPtr)(void*)a + 20) = 15;
		*(int*)((IntPtr)(void*)a + 16) = 0;
		*(sbyte*)a = 0;
		return a;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe gm* AllocPollStatusHandle(gm* a)
	{
		// GCHandle.Alloc(null) creates a Normal handle with no target. Storing its value in native
		// memory lets the slot refer to a managed delegate and keeps that delegate alive until
		// Free.
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)(void*)a = handle.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreePollStatusHandle(gm* a)
	{
		// Turns the stored pointer back into a GCHandle and frees it, then nulls the slot so the
		// freed handle value is not used again.
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		handle.Free();
		*(void**)(void*)a = null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe gm* SetPollStatus(gm* a, UsbNetDll.OnStg200xPollStatus t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		// Replacing Target swaps the delegate in place, so the slot value stays the same.
		handle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	internal static unsafe UsbNetDll.OnStg200xPollStatus GetPollStatus(gm* a)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		// Returns null until a delegate is set; the cast throws InvalidCastException if the target
		// holds another type.
		return (UsbNetDll.OnStg200xPollStatus)handle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe UsbNetDll.OnStg200xPollStatus DerefPollStatus(gm* a)
	{
		// Performs the same read as GetPollStatus; ForwardPollStatus uses it for the call after
		// its null check.
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		return (UsbNetDll.OnStg200xPollStatus)handle.Target;
	}

	/// <summary>
	/// The data-handler slot follows the same lifecycle as the poll-status slot: Alloc, then Set,
	/// reads through Get and Deref, and Free last.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe gn* AllocDataHandle(gn* a)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)(void*)a = handle.ToPointer();
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeDataHandle(gn* a)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		handle.Free();
		*(void**)(void*)a = null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe gn* SetDataHandler(gn* a, UsbNetDll.OnStg200xDataHandler t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		handle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	internal static unsafe UsbNetDll.OnStg200xDataHandler GetDataHandler(gn* a)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		return (UsbNetDll.OnStg200xDataHandler)handle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe UsbNetDll.OnStg200xDataHandler DerefDataHandler(gn* a)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		return (UsbNetDll.OnStg200xDataHandler)handle.Target;
	}

	/// <summary>
	/// The error-handler slot follows the same lifecycle as the other two slots; ForwardError
	/// reaches it at param plus 4.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe go* AllocErrorHandle(go* a)
	{
		IntPtr handle = (IntPtr)GCHandle.Alloc(null);
		*(void**)(void*)a = handle.ToPointer();
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeErrorHandle(go* a)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		handle.Free();
		*(void**)(void*)a = null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe go* SetErrorHandler(go* a, UsbNetDll.OnStg200xErrorHandler t)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		handle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	internal static unsafe UsbNetDll.OnStg200xErrorHandler GetErrorHandler(go* a)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		return (UsbNetDll.OnStg200xErrorHandler)handle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe UsbNetDll.OnStg200xErrorHandler DerefErrorHandler(go* a)
	{
		GCHandle handle = (GCHandle)new IntPtr(*(void**)(void*)a);
		return (UsbNetDll.OnStg200xErrorHandler)handle.Target;
	}

	internal static unsafe std._Container_proxy* ConstructContainerProxy(std._Container_proxy* a)
	{
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		return a;
	}

	/// <summary>
	/// Zeroes the three words first, so MoveAssignIntVector finds no buffer to free before taking
	/// over _Right's buffer.
	/// </summary>
	internal static unsafe std.gu* MoveConstructIntVector(std.gu* a, std.gu* _Right)
	{
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		*(int*)((IntPtr)(void*)a + 8) = 0;
		MoveAssignIntVector(a, _Right);
		return a;
	}

	/// <summary>
	/// Frees the element buffer only when the first word is non-null, then zeroes first, last and
	/// end so a later call finds nothing to free.
	/// </summary>
	internal static unsafe void DestroyIntVector(std.gu* a)
	{
		if (*(void**)(void*)a != null)
		{
			bbi((std._Container_base0*)(void*)a);
			delete(*(void**)(void*)a);
		}
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		*(int*)((IntPtr)(void*)a + 8) = 0;
	}

	/// <summary>
	/// The words at offsets 0, 4 and 8 are the first element, one past the last element, and the
	/// end of capacity. For example, first 0x1000 and last 0x1010 give 16 bytes, which shifted
	/// right by 2 is 4 ints.
	/// </summary>
	internal static unsafe uint IntVectorSize(std.gu* a)
	{
		return (uint)(*(int*)((IntPtr)(void*)a + 4) - *(int*)a >> 2);
	}

	internal static unsafe int* IntVectorAt(std.gu* a, uint _Pos)
	{
		// Returns first plus 4 bytes per index; _Pos must be below IntVectorSize, because nothing
		// here checks it.
		return (int*)(void*)((int)(_Pos * 4u) + *(int*)a);
	}

	internal static unsafe std.gv* MoveConstructDoubleVector(std.gv* a, std.gv* _Right)
	{
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		*(int*)((IntPtr)(void*)a + 8) = 0;
		MoveAssignDoubleVector(a, _Right);
		return a;
	}

	internal static unsafe void DestroyDoubleVector(std.gv* a)
	{
		if (*(void**)(void*)a != null)
		{
			bbi((std._Container_base0*)(void*)a);
			delete(*(void**)(void*)a);
		}
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		*(int*)((IntPtr)(void*)a + 8) = 0;
	}

	internal static unsafe uint DoubleVectorSize(std.gv* a)
	{
		// The shift is 3 because each double takes 8 bytes.
		return (uint)(*(int*)((IntPtr)(void*)a + 4) - *(int*)a >> 3);
	}

	internal static unsafe double* DoubleVectorAt(std.gv* a, uint _Pos)
	{
		return (double*)(void*)((int)(_Pos * 8u) + *(int*)a);
	}

	internal static unsafe void MoveAssignIntVector(std.gu* a, std.gu* _Right)
	{
		// A self-move does nothing. Otherwise the target's own buffer is released before the three
		// words are copied, and the source is zeroed so that only a owns the buffer afterwards.
		if (a != _Right)
		{
			if (*(void**)(void*)a != null)
			{
				bbi((std._Container_base0*)(void*)a);
				delete(*(void**)(void*)a);
			}
			*(int*)a = 0;
			*(int*)((IntPtr)(void*)a + 4) = 0;
			*(int*)((IntPtr)(void*)a + 8) = 0;
			bsx((std._Container_base0*)(void*)a, (std._Container_base0*)(void*)_Right);
			*(int*)a = *(int*)_Right;
			*(int*)((IntPtr)(void*)a + 4) = *(int*)((IntPtr)(void*)_Right + 4);
			*(int*)((IntPtr)(void*)a + 8) = *(int*)((IntPtr)(void*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((IntPtr)(void*)_Right + 4) = 0;
			*(int*)((IntPtr)(void*)_Right + 8) = 0;
		}
	}

	internal static unsafe void TidyIntVector(std.gu* a)
	{
		if (*(void**)(void*)a != null)
		{
			bbi((std._Container_base0*)(void*)a);
			delete(*(void**)(void*)a);
		}
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		*(int*)((IntPtr)(void*)a + 8) = 0;
	}

	/// <summary>
	/// _Al is not read; only the three words are zeroed.
	/// </summary>
	internal static unsafe std.he* ConstructIntVectorVal(std.he* a, std.gz* _Al)
	{
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		*(int*)((IntPtr)(void*)a + 8) = 0;
		return a;
	}

	internal static unsafe void DestroyIntVectorVal(std.he* a)
	{
	}

	[SpecialName]
	internal static unsafe std.gz* CopyIntAllocator(std.gz* a, std.gz* _Right)
	{
		return a;
	}

	internal static unsafe void MoveAssignDoubleVector(std.gv* a, std.gv* _Right)
	{
		if (a != _Right)
		{
			if (*(void**)(void*)a != null)
			{
				bbi((std._Container_base0*)(void*)a);
				delete(*(void**)(void*)a);
			}
			*(int*)a = 0;
			*(int*)((IntPtr)(void*)a + 4) = 0;
			*(int*)((IntPtr)(void*)a + 8) = 0;
			bsx((std._Container_base0*)(void*)a, (std._Container_base0*)(void*)_Right);
			*(int*)a = *(int*)_Right;
			*(int*)((IntPtr)(void*)a + 4) = *(int*)((IntPtr)(void*)_Right + 4);
			*(int*)((IntPtr)(void*)a + 8) = *(int*)((IntPtr)(void*)_Right + 8);
			*(int*)_Right = 0;
			*(int*)((IntPtr)(void*)_Right + 4) = 0;
			*(int*)((IntPtr)(void*)_Right + 8) = 0;
		}
	}

	internal static unsafe void TidyDoubleVector(std.gv* a)
	{
		if (*(void**)(void*)a != null)
		{
			bbi((std._Container_base0*)(void*)a);
			delete(*(void**)(void*)a);
		}
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		*(int*)((IntPtr)(void*)a + 8) = 0;
	}

	internal static unsafe std.hf* ConstructDoubleVectorVal(std.hf* a, std.hb* _Al)
	{
		*(int*)a = 0;
		*(int*)((IntPtr)(void*)a + 4) = 0;
		*(int*)((IntPtr)(void*)a + 8) = 0;
		return a;
	}

	internal static unsafe void DestroyDoubleVectorVal(std.hf* a)
	{
	}

	[SpecialName]
	internal static unsafe std.hb* CopyDoubleAllocator(std.hb* a, std.hb* _Right)
	{
		return a;
	}

	internal static unsafe uint BoolContainerMaxSize(std.fc* a)
	{
		return uint.MaxValue;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool BoolContainerEmpty(std.fc* a)
	{
		// Offset 16 holds the element count.
		return *(int*)((IntPtr)(void*)a + 16) == 0;
	}

	internal static unsafe void BoolContainerPopBack(std.fc* a)
	{
		// Decrements the count at offset 16 when it is nonzero, and also resets offset 12 to 0
		// once the count reaches 0. An empty container is left untouched.
		uint num = (uint)(*(int*)((IntPtr)(void*)a + 16));
		if (num != 0)
		{
			uint num2 = num - 1u;
			*(int*)((IntPtr)(void*)a + 16) = (int)num2;
			if (num2 == 0)
			{
				*(int*)((IntPtr)(void*)a + 12) = 0;
			}
		}
	}

	/// <summary>
	/// _Count is ignored; the whole block goes back to delete.
	/// </summary>
	internal static unsafe void DeallocateBool(std.fl* a, bool* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe void DeallocateBoolPtr(std.hg* a, bool** _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe bool** AllocateBoolPtr(std.hg* a, uint _Count)
	{
		return (bool**)alh(_Count, 0);
	}

	/// <summary>
	/// The byte count is _Count times the pointer size of the running process.
	/// </summary>
	internal static unsafe bool** alh(uint _Count, int __unnamed001)
	{
		return (bool**)@new(_Count * (uint)sizeof(bool*));
	}

	internal static unsafe void PushBackInt(std.gu* a, int* _Val)
	{
		int* ptr;
		int* ptr2;
		// _Val may point into this vector's own storage. Growing would then move that element, so
		// its index is saved before aji runs and the value is reread from the new buffer.
		if ((uint)_Val < (uint)(*(int*)((IntPtr)(void*)a + 4)) && (uint)(*(int*)a) <= (uint)_Val)
		{
			// Converts the byte offset to an index; for example, _Val 12 bytes past first gives
			// index 3.
			uint num = (uint)((int)((IntPtr)_Val - *(int*)a) >> 2);
			// The vector is full when last equals the end of capacity, and aji then makes room for
			// one more element.
			if (*(int*)((IntPtr)(void*)a + 4) == *(int*)((IntPtr)(void*)a + 8))
			{
				aji(a, 1u);
			}
			ptr = (int*)(void*)(*(int*)a + (int)num * 4);
			ptr2 = (int*)(*(int*)((IntPtr)(void*)a + 4));
			try
			{
				// Copies the value into the slot at last, then moves last forward by 4 bytes.
				if (ptr2 != null)
				{
					*(int*)(void*)ptr2 = *(int*)(void*)ptr;
				}
			}
			catch
			{
				delete(ptr2, ptr2);
				throw;
			}
			*(int*)((IntPtr)(void*)a + 4) = *(int*)((IntPtr)(void*)a + 4) + 4;
			return;
		}
		// _Val lies outside the storage, so it stays valid across growth and is read directly
		// after aji.
		if (*(int*)((IntPtr)(void*)a + 4) == *(int*)((IntPtr)(void*)a + 8))
		{
			aji(a, 1u);
		}
		ptr = (int*)(*(int*)((IntPtr)(void*)a + 4));
		try
		{
			if (ptr != null)
			{
				*(int*)(void*)ptr = *(int*)(void*)_Val;
			}
		}
		catch
		{
			delete(ptr, ptr);
			throw;
		}
		*(int*)((IntPtr)(void*)a + 4) = *(int*)((IntPtr)(void*)a + 4) + 4;
	}

	internal static unsafe void aji(std.gu* a, uint _Count)
	{
		// Reallocates only when capacity is below size plus _Count. For example, size 4, capacity
		// 4 and _Count 1 grow the capacity to 6 through IntVectorGrowTo.
		uint num = IntVectorSize(a);
		if (IntVectorCapacity(a) < num + _Count)
		{
			uint num2 = IntVectorGrowTo(a, num + _Count);
			int* ptr = AllocateInt((std.gz*)a, num2);
			// Copies the current elements into the new block before the old one is freed. Then
			// first becomes the new block, last becomes first plus the old size, and end becomes
			// first plus the new capacity.
			IntVectorUninitializedMove(a, (int*)(*(int*)a), (int*)(*(int*)((IntPtr)(void*)a + 4)), ptr);
			if (*(int*)a != 0)
			{
				// IntVectorCapacity still reads the old words here, because they are replaced only
				// after this call.
				DeallocateInt((std.gz*)a, (int*)(*(int*)a), IntVectorCapacity(a));
			}
			*(int*)a = (int)ptr;
			*(int*)((IntPtr)(void*)a + 4) = (int)(ptr + num);
			*(int*)((IntPtr)(void*)a + 8) = (int)(ptr + num2);
		}
	}

	/// <summary>
	/// Iterators hold a single raw address word, and begin copies the first-element word into it.
	/// </summary>
	internal static unsafe std.hh* IntVectorBegin(std.gu* a, std.hh* result)
	{
		*(int*)result = *(int*)a;
		return result;
	}

	internal static unsafe std.hh* IntVectorEnd(std.gu* a, std.hh* result)
	{
		*(int*)result = *(int*)((IntPtr)(void*)a + 4);
		return result;
	}

	internal static unsafe std.gz* IntVectorGetAllocator(std.gu* a, std.gz* result)
	{
		return result;
	}

	/// <summary>
	/// Ints need no destruction, so this does nothing.
	/// </summary>
	internal static unsafe void IntVectorDestroyRange(std.gu* a, int* _First, int* _Last)
	{
	}

	internal static unsafe void DeallocateInt(std.gz* a, int* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe void PushBackDouble(std.gv* a, double* _Val)
	{
		double* ptr;
		double* ptr2;
		if ((uint)_Val < (uint)(*(int*)((IntPtr)(void*)a + 4)) && (uint)(*(int*)a) <= (uint)_Val)
		{
			// Shifting by 3 turns the byte offset into an index of 8-byte doubles.
			uint num = (uint)((int)((IntPtr)_Val - *(int*)a) >> 3);
			if (*(int*)((IntPtr)(void*)a + 4) == *(int*)((IntPtr)(void*)a + 8))
			{
				ajm(a, 1u);
			}
			ptr = (double*)(void*)(*(int*)a + (int)num * 8);
			ptr2 = (double*)(*(int*)((IntPtr)(void*)a + 4));
			try
			{
				if (ptr2 != null)
				{
					*(double*)(void*)ptr2 = *(double*)(void*)ptr;
				}
			}
			catch
			{
				delete(ptr2, ptr2);
				throw;
			}
			*(int*)((IntPtr)(void*)a + 4) = *(int*)((IntPtr)(void*)a + 4) + 8;
			return;
		}
		if (*(int*)((IntPtr)(void*)a + 4) == *(int*)((IntPtr)(void*)a + 8))
		{
			ajm(a, 1u);
		}
		ptr = (double*)(*(int*)((IntPtr)(void*)a + 4));
		try
		{
			if (ptr != null)
			{
				*(double*)(void*)ptr = *_Val;
			}
		}
		catch
		{
			delete(ptr, ptr);
			throw;
		}
		*(int*)((IntPtr)(void*)a + 4) = *(int*)((IntPtr)(void*)a + 4) + 8;
	}

	/// <summary>
	/// Uses the same growth steps as aji, with 8-byte elements and the double helpers.
	/// </summary>
	internal static unsafe void ajm(std.gv* a, uint _Count)
	{
		uint num = DoubleVectorSize(a);
		if (DoubleVectorCapacity(a) < num + _Count)
		{
			uint num2 = DoubleVectorGrowTo(a, num + _Count);
			double* ptr = AllocateDouble((std.hb*)a, num2);
			DoubleVectorUninitializedMove(a, (double*)(*(int*)a), (double*)(*(int*)((IntPtr)(void*)a + 4)), ptr);
			if (*(int*)a != 0)
			{
				DeallocateDouble((std.hb*)a, (double*)(*(int*)a), DoubleVectorCapacity(a));
			}
			*(int*)a = (int)ptr;
			*(int*)((IntPtr)(void*)a + 4) = (int)(ptr + num);
			*(int*)((IntPtr)(void*)a + 8) = (int)(ptr + num2);
		}
	}

	internal static unsafe std.hi* DoubleVectorBegin(std.gv* a, std.hi* result)
	{
		*(int*)result = *(int*)a;
		return result;
	}

	internal static unsafe std.hi* DoubleVectorEnd(std.gv* a, std.hi* result)
	{
		*(int*)result = *(int*)((IntPtr)(void*)a + 4);
		return result;
	}

	internal static unsafe std.hb* DoubleVectorGetAllocator(std.gv* a, std.hb* result)
	{
		return result;
	}

	internal static unsafe void DoubleVectorDestroyRange(std.gv* a, double* _First, double* _Last)
	{
	}

	internal static unsafe void DeallocateDouble(std.hb* a, double* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe void DeallocateProxy(std.hj* a, std._Container_proxy* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe std._Container_proxy* AllocateProxy(std.hj* a, uint _Count)
	{
		return alo(_Count, 0);
	}

	internal static unsafe std._Container_proxy* alo(uint _Count, int __unnamed001)
	{
		// The byte count is _Count times the size of the proxy struct.
		return (std._Container_proxy*)@new(_Count * (uint)sizeof(std._Container_proxy));
	}

	internal static unsafe int* IntIteratorDeref(std.hh* _Pnext)
	{
		// Dereferencing returns the stored address itself.
		return (int*)(*(int*)(void*)_Pnext);
	}

	internal static unsafe std.hh* IntIteratorIncrement(std.hh* _Pnext)
	{
		*(int*)_Pnext = *(int*)_Pnext + 4;
		return _Pnext;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IntConstIteratorNotEqual(std.gs* a, std.gs* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	internal static unsafe double* DoubleIteratorDeref(std.hi* _Pnext)
	{
		return (double*)(*(int*)(void*)_Pnext);
	}

	internal static unsafe std.hi* DoubleIteratorIncrement(std.hi* _Pnext)
	{
		*(int*)_Pnext = *(int*)_Pnext + 8;
		return _Pnext;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoubleConstIteratorNotEqual(std.gt* a, std.gt* _Right)
	{
		return *(int*)a != *(int*)_Right;
	}

	internal static unsafe uint BoolAllocatorMaxSize(std.fl* a)
	{
		return uint.MaxValue;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IntVectorInside(std.gu* a, int* _Ptr)
	{
		// True only for addresses from first up to, but not including, last; PushBackInt makes the
		// same test inline.
		return (uint)_Ptr < (uint)(*(int*)((IntPtr)(void*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}

	internal static unsafe void IntVectorOrphanRange(std.gu* a, int* _First, int* _Last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoubleVectorInside(std.gv* a, double* _Ptr)
	{
		return (uint)_Ptr < (uint)(*(int*)((IntPtr)(void*)a + 4)) && (uint)(*(int*)a) <= (uint)_Ptr;
	}

	internal static unsafe void DoubleVectorOrphanRange(std.gv* a, double* _First, double* _Last)
	{
	}

	/// <summary>
	/// _Pvector is not used; only the address is stored.
	/// </summary>
	internal static unsafe std.hh* ConstructIntIterator(std.hh* a, int* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	internal static unsafe int* IntConstIteratorDeref(std.gs* _Pnext)
	{
		return (int*)(*(int*)(void*)_Pnext);
	}

	internal static unsafe std.gs* IntConstIteratorIncrement(std.gs* _Pnext)
	{
		*(int*)_Pnext = *(int*)_Pnext + 4;
		return _Pnext;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IntConstIteratorEqual(std.gs* a, std.gs* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	internal static unsafe std.hi* ConstructDoubleIterator(std.hi* a, double* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	internal static unsafe double* DoubleConstIteratorDeref(std.gt* _Pnext)
	{
		return (double*)(*(int*)(void*)_Pnext);
	}

	internal static unsafe std.gt* DoubleConstIteratorIncrement(std.gt* _Pnext)
	{
		*(int*)_Pnext = *(int*)_Pnext + 8;
		return _Pnext;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoubleConstIteratorEqual(std.gt* a, std.gt* _Right)
	{
		return *(int*)a == *(int*)_Right;
	}

	internal static unsafe uint IntVectorCapacity(std.gu* a)
	{
		return (uint)(*(int*)((IntPtr)(void*)a + 8) - *(int*)a >> 2);
	}

	internal static unsafe uint IntVectorMaxSize(std.gu* a)
	{
		// Upper bound on the element count used by IntVectorGrowTo; 1073741823 times 4 bytes is
		// 4294967292, which still fits in a 32-bit unsigned count.
		return 1073741823u;
	}

	internal static unsafe uint IntVectorGrowTo(std.gu* a, uint _Count)
	{
		// Grows the capacity by half. Capacity 4 gives 4 + 2 = 6, while capacity 0 gives 0, so the
		// requested count is used. If growth would pass IntVectorMaxSize, the grown value becomes
		// 0 and the requested count again wins.
		uint num = (uint)(*(int*)((IntPtr)(void*)a + 8) - *(int*)a >> 2);
		uint num2 = num >> 1;
		uint num3 = ((IntVectorMaxSize(a) - num2 < num) ? 0u : (num2 + num));
		if (num3 < _Count)
		{
			num3 = _Count;
		}
		return num3;
	}

	internal static unsafe uint DoubleVectorCapacity(std.gv* a)
	{
		return (uint)(*(int*)((IntPtr)(void*)a + 8) - *(int*)a >> 3);
	}

	internal static unsafe uint DoubleVectorMaxSize(std.gv* a)
	{
		// 536870911 times 8 bytes is 4294967288, which still fits in a 32-bit unsigned count.
		return 536870911u;
	}

	internal static unsafe uint DoubleVectorGrowTo(std.gv* a, uint _Count)
	{
		// Applies the same half-again rule as IntVectorGrowTo; for example, capacity 10 grows to
		// 15 unless _Count is larger.
		uint num = (uint)(*(int*)((IntPtr)(void*)a + 8) - *(int*)a >> 3);
		uint num2 = num >> 1;
		uint num3 = ((DoubleVectorMaxSize(a) - num2 < num) ? 0u : (num2 + num));
		if (num3 < _Count)
		{
			num3 = _Count;
		}
		return num3;
	}

	internal static unsafe std.gs* ConstructIntConstIterator(std.gs* a, int* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	internal static unsafe void IntConstIteratorCompat(std.gs* a, std.gs* _Right)
	{
	}

	internal static unsafe std.gt* ConstructDoubleConstIterator(std.gt* a, double* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	internal static unsafe void DoubleConstIteratorCompat(std.gt* a, std.gt* _Right)
	{
	}

	internal static unsafe int* AllocateInt(std.gz* a, uint _Count)
	{
		return alt(_Count, 0);
	}

	internal static unsafe int* alt(uint _Count, int __unnamed001)
	{
		// The byte count passed to @new is _Count times 4.
		return (int*)@new(_Count * 4u);
	}

	internal static unsafe uint IntAllocatorMaxSize(std.gz* a)
	{
		return 1073741823u;
	}

	internal static unsafe double* AllocateDouble(std.hb* a, uint _Count)
	{
		return alu(_Count, 0);
	}

	internal static unsafe double* alu(uint _Count, int __unnamed001)
	{
		return (double*)@new(_Count * 8u);
	}

	internal static unsafe uint DoubleAllocatorMaxSize(std.hb* a)
	{
		return 536870911u;
	}

	/// <summary>
	/// Copies one byte from _Src to _Pdest when _Pdest is non-null.
	/// </summary>
	internal static unsafe void ConstructBool(std.fl* _Alval, bool* _Pdest, bool* _Src)
	{
		try
		{
			if (_Pdest != null)
			{
				*(sbyte*)_Pdest = *(sbyte*)_Src;
			}
		}
		catch
		{
			delete(_Pdest, _Pdest);
			throw;
		}
	}

	internal static unsafe std.gu* MoveIntVector(std.gu* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.gv* MoveDoubleVector(std.gv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe bool** UninitializedCopyBoolPtr(bool** _First, bool** _Last, bool** _Dest, std.hg* _Al)
	{
		// The byte count is the pointer difference divided by 4 and multiplied back by 4, which
		// rounds down to whole 4-byte entries. The return value is the end of the destination
		// range.
		uint num = (uint)((int)((long)_Last - (long)_First >> 2) * 4);
		return (bool**)(void*)((IntPtr)memmove(_Dest, _First, num) + (int)num);
	}

	internal static unsafe void DestroyBoolPtrRange(bool** _First, bool** _Last, std.hg* _Al)
	{
	}

	internal static unsafe void DestroyBoolPtr(std.hg* _Alval, bool** _Pdest)
	{
	}

	internal static unsafe std.hg* ConvertBoolPtrAllocator(std.hg* a, std.fl* _Right)
	{
		return a;
	}

	internal static unsafe std.hj* ConvertProxyAllocator(std.hj* a, std.fl* _Right)
	{
		return a;
	}

	internal static unsafe void DestroyProxy(std.hj* _Alval, std._Container_proxy* _Pdest)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IntAllocatorNotEqual(std.gz* _Left, std.gz* _Right)
	{
		// Returns false for every pair, which matches IntAllocatorEqual returning true.
		return false;
	}

	internal static unsafe int* MoveIntPtr(int* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoubleAllocatorNotEqual(std.hb* _Left, std.hb* _Right)
	{
		return false;
	}

	internal static unsafe double* MoveDoublePtr(double* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void DestroyBool(std.fl* _Alval, bool* _Pdest)
	{
	}

	internal static unsafe int* ForwardInt(int* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructInt(std.gz* _Alval, int* _Pdest, int* _Src)
	{
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
			}
		}
		catch
		{
			delete(_Pdest, _Pdest);
			throw;
		}
	}

	internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.gz* _Al)
	{
	}

	internal static unsafe double* ForwardDouble(double* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructDouble(std.hb* _Alval, double* _Pdest, double* _Src)
	{
		try
		{
			if (_Pdest != null)
			{
				*(double*)_Pdest = *(double*)_Src;
			}
		}
		catch
		{
			delete(_Pdest, _Pdest);
			throw;
		}
	}

	internal static unsafe void DestroyDoubleRange(double* _First, double* _Last, std.hb* _Al)
	{
	}

	internal static unsafe int* CopyIntRange(int* _First, int* _Last, int* _Dest)
	{
		// Rounds the span down to whole ints, copies it with memmove, and returns _Dest plus the
		// bytes copied; for example, 3 ints copy 12 bytes and return _Dest + 12.
		uint num = (uint)((int)((long)_Last - (long)_First >> 2) * 4);
		memmove(_Dest, _First, num);
		return (int*)(void*)((IntPtr)_Dest + (int)num);
	}

	internal static unsafe double* CopyDoubleRange(double* _First, double* _Last, double* _Dest)
	{
		uint num = (uint)((int)((long)_Last - (long)_First >> 3) * 8);
		memmove(_Dest, _First, num);
		return (double*)(void*)((IntPtr)_Dest + (int)num);
	}

	internal static unsafe int* IntVectorUninitializedMove(std.gu* a, int* _First, int* _Last, int* _Ptr)
	{
		// Moving elements is a plain byte copy here, because ints need no constructor.
		uint num = (uint)((int)((long)_Last - (long)_First >> 2) * 4);
		return (int*)(void*)((IntPtr)memmove(_Ptr, _First, num) + (int)num);
	}

	internal static unsafe double* DoubleVectorUninitializedMove(std.gv* a, double* _First, double* _Last, double* _Ptr)
	{
		uint num = (uint)((int)((long)_Last - (long)_First >> 3) * 8);
		return (double*)(void*)((IntPtr)memmove(_Ptr, _First, num) + (int)num);
	}

	internal static unsafe void AllocatorConstructBool(std.fl* a, bool* _Ptr, bool* _Val)
	{
		try
		{
			if (_Ptr != null)
			{
				*(sbyte*)_Ptr = *(sbyte*)_Val;
			}
		}
		catch
		{
			delete(_Ptr, _Ptr);
			throw;
		}
	}

	internal static unsafe void AllocatorDestroyBool(std.fl* a, bool* _Ptr)
	{
	}

	internal static unsafe void AllocatorDestroyBoolPtr(std.hg* a, bool** _Ptr)
	{
	}

	internal static unsafe void AllocatorConstructInt(std.gz* a, int* _Ptr, int* _Val)
	{
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = *(int*)_Val;
			}
		}
		catch
		{
			delete(_Ptr, _Ptr);
			throw;
		}
	}

	internal static unsafe void AllocatorConstructDouble(std.hb* a, double* _Ptr, double* _Val)
	{
		try
		{
			if (_Ptr != null)
			{
				*(double*)_Ptr = *(double*)_Val;
			}
		}
		catch
		{
			delete(_Ptr, _Ptr);
			throw;
		}
	}

	internal static unsafe void AllocatorDestroyProxy(std.hj* a, std._Container_proxy* _Ptr)
	{
	}

	internal static unsafe bool* MoveBoolPtr(bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the default tag value, which selects the tag-taking overload of
	/// UninitializedCopyBoolPtr.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(bool** _Dest, bool** _Src)
	{
		return default;
	}

	internal static unsafe bool** UninitializedCopyBoolPtr(bool** _First, bool** _Last, bool** _Dest, std.hg* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
	{
		uint num = (uint)((int)((long)_Last - (long)_First >> 2) * 4);
		return (bool**)(void*)((IntPtr)memmove(_Dest, _First, num) + (int)num);
	}

	internal static unsafe bool** NullBoolPtr(bool** _Ptr)
	{
		// Returns null for any input.
		return null;
	}

	internal static unsafe void DestroyBoolPtrRange(bool** _First, bool** _Last, std.hg* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe std._Container_proxy* MoveProxyPtr(std._Container_proxy* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IntAllocatorEqual(std.gz* a, std.gz* _Right)
	{
		// Returns true for every pair.
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoubleAllocatorEqual(std.hb* a, std.hb* _Right)
	{
		return true;
	}
}
