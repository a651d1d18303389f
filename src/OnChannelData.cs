/*
 * Public handler that receives a callback handle and a count of frames.
 */
namespace UsbNetDll;

public delegate void OnChannelData(int CbHandle, int numFrames);
