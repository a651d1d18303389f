/*
 * Public error handler that receives a message string and an integer action code.
 */
namespace UsbNetDll;

public delegate void OnError(string msg, int action);
