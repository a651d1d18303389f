/*
 * Public handler that receives status data as a managed byte array.
 */
namespace UsbNetDll;

public delegate void RoboStatusEventDelegate(byte[] buffer);
