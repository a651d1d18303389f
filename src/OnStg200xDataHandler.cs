namespace UsbNetDll;

/// <summary>
/// Called when trigger data have been completely sent to the device
/// </summary>
/// <param name="trigger">Number of the trigger with the completed diagram sending</param>

public delegate void OnStg200xDataHandler(uint trigger);
