/*
 * Declares the handler type for a pen event raised by a signature device. The event passes in pad
 * mode, sub-mode, pen state, X and Y position and an extra int parameter.
 */
namespace PriraVoSignatureDevice1
{
    /// <summary>
    /// TypeIdentifier supplies a GUID and full name so this locally declared delegate is treated as
    /// equivalent to the matching embedded interop type.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("b23ecb86-5295-4da7-bcbc-e564ab5a7334", "PriraVoSignatureDevice1.IPriraVoSignatureDeviceEvents_OnDevicePenEventHandlerEventHandler")]
    public delegate void IPriraVoSignatureDeviceEvents_OnDevicePenEventHandlerEventHandler(
                               [System.Runtime.InteropServices.In] int PadMode,
                               [System.Runtime.InteropServices.In] int SubMode,
                               [System.Runtime.InteropServices.In] int PenState,
                               [System.Runtime.InteropServices.In] int XPos,
                               [System.Runtime.InteropServices.In] int YPos,
                               [System.Runtime.InteropServices.In] int LParam);
}
