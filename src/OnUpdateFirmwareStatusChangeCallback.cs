/*
 * Internal status handler that takes a context pointer and the message as an IntPtr.
 */
using System;

namespace UsbNetDll
{
    internal delegate void OnUpdateFirmwareStatusChangeCallback(IntPtr pThis, IntPtr msg);
}
