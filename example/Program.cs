// Builds a native int vector from the numbers given, then forwards the three trigger statuses
// through the STG200x poll-status bridge the way the device's driver would.
using System;
using UsbNetDll;

unsafe
{
    std.gu vector = default;
    Module1.ConstructIntVectorVal((std.he*)&vector, null);
    foreach (string arg in args)
    {
        int value = int.Parse(arg);
        Module1.PushBackInt(&vector, &value);
    }
    Console.WriteLine($"size {Module1.IntVectorSize(&vector)}, capacity {Module1.IntVectorCapacity(&vector)}");
    Console.Write("elements:");
    std.hh it, end;
    Module1.IntVectorBegin(&vector, &it);
    Module1.IntVectorEnd(&vector, &end);
    for (; Module1.IntConstIteratorNotEqual((std.gs*)&it, (std.gs*)&end); Module1.IntIteratorIncrement(&it))
    {
        Console.Write($" {*Module1.IntIteratorDeref(&it)}");
    }
    Console.WriteLine();
    Module1.DestroyIntVector(&vector);

    var callbacks = (CStg200xDownloadNet_Callbacks*)Module1.@new((uint)sizeof(CStg200xDownloadNet_Callbacks));
    Module1.ConstructCallbacks(callbacks);
    Module1.SetPollStatus((gm*)callbacks, status => Console.WriteLine($"poll status {status}: {(EnSTG200x_TRIGGER_STATUS)status}"));
    for (uint status = 0; status <= 2; status++)
    {
        Module1.ForwardPollStatus(callbacks, status);
    }
    Module1.DeleteCallbacks(callbacks, 1);
}
