/*
 * Internal status handler that takes a context pointer, a size and a buffer pointer.
 */
using System;

namespace UsbNetDll
{
    internal delegate void OnRoboStatusDelegate(IntPtr pThis, uint size, IntPtr buffer);
}
