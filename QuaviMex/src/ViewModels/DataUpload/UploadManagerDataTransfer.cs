/*
 * Delegate signatures for upload outcomes: a successful read, a reader failure carrying the
 * device, exception and a device id, and pedometer data passed with its USBPedometer.
 */
using QuaviMex.PedometerReader;
using System;

namespace QuaviMex.ViewModels.DataUpload
{
    public delegate void SuccessfulReadEventHandler(UploadModel sender);
    public delegate void ReaderErrorEventHandler(UploadModel sender, USBReader device, Exception error, int deviceId);
    public delegate void UnassignedDataEventHandler(UploadModel sender, USBPedometer pedometer, PedometerData data);
}
