namespace UsbNetDll;

/// <summary>
/// Called by periodic polling of trigger status of the device and whenever the status changes between passes
/// </summary>
/// <param name="status"> 0  - no trigger diagram sent to the device
///							1  - diagram is being sent to the device
///							2  - diagram has been completely sent to the device
/// </param>

public delegate void OnStg200xPollStatus(uint status);
