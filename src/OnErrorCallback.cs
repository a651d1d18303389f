/*
 * Internal error handler that takes a context pointer, the message as an IntPtr and an action
 * code.
 */
using System;

namespace UsbNetDll
{
    internal delegate void OnErrorCallback(IntPtr pThis, IntPtr msg, int action);
}
