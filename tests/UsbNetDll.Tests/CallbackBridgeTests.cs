/*
 * Checks that the poll-status, data and error bridges each call the managed handler stored in
 * their slot, and skip the call while no handler is set. The test builds the slots, forwards with
 * the slots empty, sets handlers that log to a list, forwards again and then releases the slots.
 */
using System.Collections.Generic;

namespace UsbNetDll.Tests;

public unsafe class CallbackBridgeTests
{
    [Fact]
    public void ForwardedCallbacksReachTheHandlersSetInTheirSlots()
    {
        var calls = new List<string>();
        CStg200xDownloadNet_Callbacks callbacks = default;
        gn data = default;
        // ForwardError takes the whole parameter block, so the error slot is placed 4 bytes into
        // it.
        byte* errorParam = stackalloc byte[4 + sizeof(go)];
        go* error = (go*)(errorParam + 4);
        Module1.ConstructCallbacks(&callbacks);
        Module1.AllocDataHandle(&data);
        Module1.AllocErrorHandle(error);

        // No handler set yet: each forward is skipped.
        Module1.ForwardPollStatus(&callbacks, 1);
        Module1.ForwardData(&data, 1);
        Module1.ForwardError(errorParam);
        Assert.Empty(calls);

        Module1.SetPollStatus((gm*)&callbacks, status => calls.Add($"status {status}"));
        Module1.SetDataHandler(&data, trigger => calls.Add($"data {trigger}"));
        Module1.SetErrorHandler(error, () => calls.Add("error"));
        Module1.ForwardPollStatus(&callbacks, 2);
        Module1.ForwardData(&data, 3);
        Module1.ForwardError(errorParam);
        // Each forward reaches only its own handler, with its own argument, and in call order.
        Assert.Equal(new[] { "status 2", "data 3", "error" }, calls);

        Module1.DestroyCallbacks(&callbacks);
        Module1.FreeDataHandle(&data);
        Module1.FreeErrorHandle(error);
    }
}
