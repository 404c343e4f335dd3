/*
 * Declares the managed side of a COM dispatch event source and turns its callbacks into .NET
 * events. The server calls IPriraVoSignatureAPIv4Events by DispId, and each callback has a
 * matching delegate type. The event provider named on IPriraVoSignatureAPIv4Events_Event
 * implements adding and removing handlers for those events. PriraVoSignatureAPIv4 joins the API
 * interface with the event interface, so one reference can both call the server and subscribe to
 * its events.
 */
namespace NorvoTec {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIDispatch routes every callback through IDispatch invocation, so the server
    /// reaches each method by its DispId rather than by its position; renumbering a DispId unhooks
    /// that callback.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E39A61AD-D936-4603-AD08-0EB27F50240D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPriraVoSignatureAPIv4Events {
        [System.Runtime.InteropServices.DispIdAttribute(1)] void OnActivate();
        [System.Runtime.InteropServices.DispIdAttribute(2)] void OnClick();
        [System.Runtime.InteropServices.DispIdAttribute(3)] void OnCreate();
        [System.Runtime.InteropServices.DispIdAttribute(4)] void OnDblClick();
        [System.Runtime.InteropServices.DispIdAttribute(5)] void OnDestroy();
        [System.Runtime.InteropServices.DispIdAttribute(6)] void OnDeactivate();
        /// <summary>
        /// OnKeyPress takes its value by reference in both the interface and its delegate, so a
        /// handler can change what goes back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)] void OnKeyPress(ref System.Int16 a);
        [System.Runtime.InteropServices.DispIdAttribute(8)] void OnPaint();
        /// <summary>
        /// The four request callbacks from here through OnGetDeviceCertificate return results in
        /// ref arguments, but their delegates declare them as out, so every handler must assign
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)] void OnReadHighResBitmap(int a, ref object b);
        [System.Runtime.InteropServices.DispIdAttribute(10)] void OnGetAesKey(object a, ref object b, ref bool c);
        [System.Runtime.InteropServices.DispIdAttribute(11)] void OnGetSignedDocHash(object a, ref object b, ref int c);
        [System.Runtime.InteropServices.DispIdAttribute(12)] void OnGetDeviceCertificate(ref object a);
        [System.Runtime.InteropServices.DispIdAttribute(13)] void OnLCDSignButton();
    }
    
    /// <summary>
    /// Each delegate takes the same parameter types as its callback, so an event carries the
    /// callback's arguments unchanged.
    /// </summary>
    public delegate void IPriraVoSignatureAPIv4Events_OnActivateEventHandler();
    public delegate void IPriraVoSignatureAPIv4Events_OnClickEventHandler();
    public delegate void IPriraVoSignatureAPIv4Events_OnCreateEventHandler();
    public delegate void IPriraVoSignatureAPIv4Events_OnDblClickEventHandler();
    public delegate void IPriraVoSignatureAPIv4Events_OnDestroyEventHandler();
    public delegate void IPriraVoSignatureAPIv4Events_OnDeactivateEventHandler();
    public delegate void IPriraVoSignatureAPIv4Events_OnKeyPressEventHandler(ref System.Int16 a);
    public delegate void IPriraVoSignatureAPIv4Events_OnPaintEventHandler();
    public delegate void IPriraVoSignatureAPIv4Events_OnReadHighResBitmapEventHandler(int a, out object b);
    public delegate void IPriraVoSignatureAPIv4Events_OnGetAesKeyEventHandler(object a, out object b, out bool c);
    public delegate void IPriraVoSignatureAPIv4Events_OnGetSignedDocHashEventHandler(object a, out object b, out int c);
    public delegate void IPriraVoSignatureAPIv4Events_OnGetDeviceCertificateEventHandler(out object a);
    public delegate void IPriraVoSignatureAPIv4Events_OnLCDSignButtonEventHandler();
    
    /// <summary>
    /// The runtime uses the named provider type to add and remove handlers on these events;
    /// ComVisible(false) keeps this managed-only interface out of COM.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IPriraVoSignatureAPIv4Events), typeof(IPriraVoSignatureAPIv4Events_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IPriraVoSignatureAPIv4Events_Event {
        event IPriraVoSignatureAPIv4Events_OnActivateEventHandler OnActivate;
        event IPriraVoSignatureAPIv4Events_OnClickEventHandler OnClick;
        event IPriraVoSignatureAPIv4Events_OnCreateEventHandler OnCreate;
        event IPriraVoSignatureAPIv4Events_OnDblClickEventHandler OnDblClick;
        event IPriraVoSignatureAPIv4Events_OnDestroyEventHandler OnDestroy;
        event IPriraVoSignatureAPIv4Events_OnDeactivateEventHandler OnDeactivate;
        event IPriraVoSignatureAPIv4Events_OnKeyPressEventHandler OnKeyPress;
        event IPriraVoSignatureAPIv4Events_OnPaintEventHandler OnPaint;
        event IPriraVoSignatureAPIv4Events_OnReadHighResBitmapEventHandler OnReadHighResBitmap;
        event IPriraVoSignatureAPIv4Events_OnGetAesKeyEventHandler OnGetAesKey;
        event IPriraVoSignatureAPIv4Events_OnGetSignedDocHashEventHandler OnGetSignedDocHash;
        event IPriraVoSignatureAPIv4Events_OnGetDeviceCertificateEventHandler OnGetDeviceCertificate;
        event IPriraVoSignatureAPIv4Events_OnLCDSignButtonEventHandler OnLCDSignButton;
    }
    
    /// <summary>
    /// CoClassAttribute lets C# write new PriraVoSignatureAPIv4() and get a
    /// PriraVoSignatureAPIv4Class instance typed as this combined interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8B8CAC4A-DC42-4AC4-8F69-264A6E6CD20F")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(PriraVoSignatureAPIv4Class))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface PriraVoSignatureAPIv4 : IPriraVoSignatureAPIv4, IPriraVoSignatureAPIv4Events_Event {
    }
}
