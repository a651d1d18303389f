namespace UsbNetDll;

/// <summary>
/// p0 carries the value delivered as progress by OnUpdateFirmwareProgressCallback; the library
/// sets no range for it.
/// </summary>
public delegate void OnUpdateFirmwareProgress(int p0);
