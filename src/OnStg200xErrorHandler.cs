namespace UsbNetDll;

/// <summary>
/// Device connection is lost
/// </summary>

public delegate void OnStg200xErrorHandler();
