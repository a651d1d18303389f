/*
 * Selects a bus kind; BRANELOR_ANY_BUS is -1, kept apart from the positive bus codes.
 */
namespace UsbNetDll;

public enum BranelorBusTypeEnumNet
{
    BRANELOR_UNDEFINED_BUS = 0,
    BRANELOR_USB_BUS = 1,
    BRANELOR_PCI_BUS = 2,
    BRANELOR_ANY_BUS = -1
}
