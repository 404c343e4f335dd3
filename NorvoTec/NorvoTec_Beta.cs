/*
 * Exposes a native COM signature control to .NET as a creatable class whose members are all
 * `extern` stubs: each call is forwarded by the runtime's COM interop to the native object, with
 * strings marshaled as BSTRs, VARIANT-typed arguments passed as `object`, and `ref` parameters
 * copied back after the call. The managed class declares no fields, so the loaded document,
 * signatures, keys and settings live only inside the native instance. Any required call order is
 * enforced (if at all) on the native side. Callbacks flow the other way through the events, which
 * the runtime connects to the control's event source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace NorvoTec
{
    /// <summary>
    /// The Guid is the CLSID, so `new PriraVoSignatureAPIv4Class()` activates the registered native
    /// object rather than a managed one. The double-NUL-terminated string names the event source
    /// interface that the events attach to. FCanCreate with FControl marks it as a creatable
    /// ActiveX control. ClassInterfaceType.None means interop generates no class interface of its
    /// own, so calls go through the listed interfaces.
    /// </summary>
    [ComImport]
    [Guid("175B71A7-81A1-4BED-A435-A6B88CF782B2")]
    [ComSourceInterfaces("NorvoTec.IPriraVoSignatureAPIv4Events\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PriraVoSignatureAPIv4Class : IPriraVoSignatureAPIv4, PriraVoSignatureAPIv4, IPriraVoSignatureAPIv4Events_Event
    {
        /// <summary>
        /// Adding or removing a handler subscribes or unsubscribes through the event source
        /// interface. Handlers run when the native object raises the event, on whatever thread it
        /// calls back from, so UI work may need marshaling.
        /// </summary>
        public virtual extern event IPriraVoSignatureAPIv4Events_OnActivateEventHandler OnActivate;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnClickEventHandler OnClick;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnCreateEventHandler OnCreate;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnDblClickEventHandler OnDblClick;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnDestroyEventHandler OnDestroy;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnDeactivateEventHandler OnDeactivate;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnKeyPressEventHandler OnKeyPress;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnPaintEventHandler OnPaint;
        /// <summary>
        /// These last five events carry the control's data and device callbacks rather than window
        /// input; their argument shapes are fixed by the delegate types, not declared here.
        /// </summary>
        public virtual extern event IPriraVoSignatureAPIv4Events_OnReadHighResBitmapEventHandler OnReadHighResBitmap;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnGetAesKeyEventHandler OnGetAesKey;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnGetSignedDocHashEventHandler OnGetSignedDocHash;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnGetDeviceCertificateEventHandler OnGetDeviceCertificate;
        public virtual extern event IPriraVoSignatureAPIv4Events_OnLCDSignButtonEventHandler OnLCDSignButton;

        /// <summary>
        /// -512 is the standard OLE stock-property DISPID for Font. The C# property has only a
        /// getter, so assigning a font goes through let_Font or set_Font below.
        /// </summary>
        [DispId(-512)]
        public virtual extern IFontDisp Font
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The by-value property put for the same DISPID: the font interface pointer is passed
        /// as-is.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp Value);

        /// <summary>
        /// The by-reference property put for the same DISPID; the argument is `ref`, so the caller
        /// must pass an assignable variable.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);

        /// <summary>
        /// The path is marshaled as a BSTR; the bool reports the native result, and no exception is
        /// thrown just because loading failed.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadDoc([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTempPath([In] [MarshalAs(UnmanagedType.BStr)] string Folder);

        /// <summary>
        /// Differs from SaveDoc only by taking an explicit target file name; both forward the
        /// WriteProtected flag unchanged.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveDocTo([In] bool WriteProtected, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveDoc([In] bool WriteProtected);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDoc();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLoadedDocName();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EraseTempPath();

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSigNum();

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CheckDoc();

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPageNum();

        /// <summary>
        /// Page is input only, while x and y are [In][Out]: the caller's values are sent and then
        /// overwritten with what the native side returns, so pass initialized variables.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageSize([In] int Page, [In] [Out] ref int x, [In] [Out] ref int y);

        /// <summary>
        /// Takes page, two corner points, three BSTR strings and a flag, and returns the native int
        /// result unchanged.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddSignature([In] int Page, [In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string Reason, [In] [MarshalAs(UnmanagedType.BStr)] string Biodata, [In] bool ShowNameAndDate);

        /// <summary>
        /// Eight of the nine ref parameters are filled on return: four strings, the page number and
        /// the rectangle corners. Because they are `ref`, each must be a declared variable, and any
        /// string passed in is sent to the native side first.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSigData([In] int SigNum, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Reason, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string GMTStamp, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string SysTime, [In] [Out] ref int PageNum, [In] [Out] ref int x1, [In] [Out] ref int y1, [In] [Out] ref int x2, [In] [Out] ref int y2);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DrawSignature([In] int SigNum, [In] bool Realtime);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLanguage([In] [MarshalAs(UnmanagedType.BStr)] string Language);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetCorpLic([In] [MarshalAs(UnmanagedType.BStr)] string CorpLic);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LoadEncHash([In] [MarshalAs(UnmanagedType.BStr)] string HashKey);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LoadBioData([In] [MarshalAs(UnmanagedType.BStr)] string Key);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAPIOptions([In] int Options1, [In] int Options2);

        /// <summary>
        /// This and ViewDocOnDeviceDefaultZoom share startPage and showSignButton; the second adds
        /// a zoom level argument.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ViewDocOnDevice([In] int startPage, [In] bool showSignButton);

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetForegroundImage([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetSignDocMode([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int PageNum);

        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetSigFields();

        /// <summary>
        /// Eight BSTR strings and a flag go in positionally. Swapping two string arguments still
        /// compiles, since every one is a string.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddSignatureField([In] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In] [MarshalAs(UnmanagedType.BStr)] string Biodata, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string Reason, [In] [MarshalAs(UnmanagedType.BStr)] string Location, [In] [MarshalAs(UnmanagedType.BStr)] string Contact, [In] [MarshalAs(UnmanagedType.BStr)] string AlternateName, [In] [MarshalAs(UnmanagedType.BStr)] string Misc, [In] bool ShowNameAndDate);

        /// <summary>
        /// SearchResult is `ref` without [In]/[Out]; interop's default for a by-ref uint already
        /// copies it both ways, the same as ResultLen.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SearchKeyString([In] [MarshalAs(UnmanagedType.BStr)] string SearchString, [In] [MarshalAs(UnmanagedType.BStr)] string FontName, ref uint SearchResult, [In] [Out] ref uint ResultLen);

        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetPdfFormFieldsXml();

        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ViewDocOnDeviceDefaultZoom([In] int startPage, [In] bool showSignButton, [In] int defaultZoomLevel);

        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPdfFormFieldValue([In] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeviceLCDButtonHandler([In] int buttonEvent);

        /// <summary>
        /// Image is marshaled as a VARIANT, so any object the interop layer can wrap in a VARIANT
        /// compiles; what the native side accepts is decided at runtime.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddSignatureImage([In] int Page, [In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string Reason, [In] [MarshalAs(UnmanagedType.BStr)] string Location, [In] bool ShowStamp, [In] [MarshalAs(UnmanagedType.Struct)] object Image);

        /// <summary>
        /// Both key arguments travel as VARIANTs; their aliases and passwords are separate BSTRs in
        /// the same positional order.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmulationKeys([In] [MarshalAs(UnmanagedType.Struct)] object PublicKey, [In] [MarshalAs(UnmanagedType.BStr)] string PublicKeyPassword, [In] [MarshalAs(UnmanagedType.BStr)] string PublicKeyAlias, [In] [MarshalAs(UnmanagedType.Struct)] object PrivateKey, [In] [MarshalAs(UnmanagedType.BStr)] string PrivateKeyPassword, [In] [MarshalAs(UnmanagedType.BStr)] string PrivateKeyAlias);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDynamicStampText([In] [MarshalAs(UnmanagedType.BStr)] string stampText);

        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLcdSignZoom([In] int ZoomType, [In] int Zoom, [In] int TopLeftX, [In] int TopLeftY);

        /// <summary>
        /// The colors are OLE_COLOR values carried as uint, so the caller supplies the packed color
        /// value the native side expects.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSignatureFrameParams([In] bool DrawFame, [In] [ComAliasName("stdole.OLE_COLOR")] uint FrameColor, [In] int FrameThickness, [In] bool FillBody, [In] [ComAliasName("stdole.OLE_COLOR")] uint BodyColor, [In] int BodyOpacity);

        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PrintPDFDocument([In] bool showPrintDialog);

        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExportSignatureImage([In] int SigNum, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExportEncryptedAESKey([In] int SigNum, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Works only on file paths: the encrypted key, the private key and the output location are
        /// passed as BSTRs and the result is a bool.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DecryptAESKey([In] [MarshalAs(UnmanagedType.BStr)] string pathtoEncryptedAESKey, [In] [MarshalAs(UnmanagedType.BStr)] string pathToPrivateKey, [In] [MarshalAs(UnmanagedType.BStr)] string pathforOutput);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DecryptSignatureWithAESKey([In] int signumber, [In] [MarshalAs(UnmanagedType.BStr)] string pathToDecryptedAesKey, [In] [MarshalAs(UnmanagedType.BStr)] string pathToDecryptedBidoata);

        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStempTextSize([In] int TextSize);

        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetStempTextColor([In] int TextColor);

        /// <summary>
        /// Returns a VARIANT unwrapped to `object`; SetDocumentStream takes the same VARIANT form
        /// back, so its value can be passed straight back in.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDocumentStream();

        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetDocumentStream([MarshalAs(UnmanagedType.Struct)][In] object stream);

        /// <summary>
        /// Returns its results as a VARIANT; the element layout is not declared here, though
        /// TxTextFinderResult describes one result record.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SearchText([MarshalAs(UnmanagedType.BStr)][In] string SearchText, [In][MarshalAs(UnmanagedType.BStr)] string FontName);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewDocOnDeviceEnableRotationButton([In] bool Enabled);

        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBioData([In] int SigNum);

        /// <summary>
        /// The return is an OLE_HANDLE carried as a plain int, so the managed side receives only
        /// the numeric handle value.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int GetPage([In] int PagteNr, [In] int DPI);

        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetLCDButtonOptions([In] int ButtonCode, [In] int ComponentID, [In] int Enabled, [In] int Visible, [In] int Color);

        /// <summary>
        /// All five arguments are plain ints forwarded unchanged to the native handler.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeviceCScrollingHandler([In] int PadMode, [In] int SubMode, [In] int PenState, [In] int RequestedTileNo, [In] int WParam);

        /// <summary>
        /// SetGSValueBool, SetGSValueLong and SetGSValueString are three typed setters keyed by the
        /// same kind of string Key. Choose the one that matches the value's type, because each
        /// marshals its Value differently: VARIANT_BOOL, uint or BSTR.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGSValueBool([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] bool Value);

        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGSValueLong([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] uint Value);

        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGSValueString([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCryptoID([In] [MarshalAs(UnmanagedType.BStr)] string CryptoID);
    }
}
