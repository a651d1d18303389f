/*
 * Handler that receives the vendor id, product id and serial number of a device.
 */
namespace UsbNetDll;

public delegate void OnDeviceArrivalRemoval(ushort usVendorId, ushort usProductId, string SerialNumber);
