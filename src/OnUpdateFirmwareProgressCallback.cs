/*
 * Internal progress handler that takes a context pointer and an integer progress value.
 */
using System;

namespace UsbNetDll
{
    internal delegate void OnUpdateFirmwareProgressCallback(IntPtr pThis, int progress);
}
