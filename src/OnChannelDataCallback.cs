/*
 * Internal channel-data handler with a leading IntPtr context argument before the handle and
 * sample count.
 */
using System;

namespace UsbNetDll
{
    internal delegate void OnChannelDataCallback(IntPtr pThis, int CbHandle, int numSamples);
}
