/*
 * Public handler that receives a firmware update status as a string.
 */
namespace UsbNetDll;

public delegate void OnUpdateFirmwareStatusChange(string p0);
