/*
 * Trigger states in the order idle, running and finished, numbered 0 to 2.
 */
namespace UsbNetDll;

public enum EnSTG200x_TRIGGER_STATUS
{
    STG200x_TRIGGER_IDLE = 0,
    STG200x_TRIGGER_RUNNING,
    STG200x_TRIGGER_FINISHED
}
