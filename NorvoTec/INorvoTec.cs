/*
 * Declares a managed COM import of a dual, dispatch-capable interface covering document loading
 * and saving, signature placement and readout, on-device viewing, PDF form fields, encryption keys
 * and display settings. No member takes a document argument, so whatever document the calls act on
 * is kept inside the COM object between calls. Results come back as bool, int or BSTR return
 * values, or through ref parameters marked In and Out, which the native side fills in. Examples
 * are page sizes from GetPageSize and signature details from GetSigData.
 */
namespace NorvoTec {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must equal the native interface IID, because the runtime passes it to
    /// QueryInterface when casting a COM object to this type; a mismatch makes the cast fail. As a
    /// dual ComImport interface, early-bound calls use vtable slots assigned in declaration order
    /// after the IDispatch methods, not in DispId order. Members such as GetSigFields (34) or
    /// SetStempTextSize (45) therefore must stay where they are, since moving or inserting members
    /// would make calls land on the wrong native methods.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8B8CAC4A-DC42-4AC4-8F69-264A6E6CD20F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPriraVoSignatureAPIv4 {

      // DISPID <IPriraVoSignatureAPIv4::Font>
      [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
      [System.Runtime.InteropServices.DispIdAttribute(-512)]
      stdole.IFontDisp Font
    {
        // Returns the font as an IFontDisp interface pointer instead of a variant. The getter,
        // let_Font and set_Font share one DispId. Late-bound callers see a single property with
        // get, by-value put and by-reference put forms. Early-bound callers reach three
        // consecutive vtable slots in this order. InternalCall means there is no managed body: the
        // runtime forwards the call to the COM object.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
    }

      // DISPID <IPriraVoSignatureAPIv4::Font>
      [System.Runtime.InteropServices.DispIdAttribute(-512)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.IFontDisp Value);

      // DISPID <IPriraVoSignatureAPIv4::Font>
      [System.Runtime.InteropServices.DispIdAttribute(-512)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref stdole.IFontDisp Value);
      
      // DISPID <IPriraVoSignatureAPIv4::LoadDoc>
      [System.Runtime.InteropServices.DispIdAttribute(18)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool LoadDoc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
      
      // DISPID <IPriraVoSignatureAPIv4::SetTempPath>
      [System.Runtime.InteropServices.DispIdAttribute(19)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetTempPath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
      
      // DISPID <IPriraVoSignatureAPIv4::SaveDocTo>
      [System.Runtime.InteropServices.DispIdAttribute(20)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool SaveDocTo([System.Runtime.InteropServices.InAttribute()] bool WriteProtected, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
      
      // DISPID <IPriraVoSignatureAPIv4::SaveDoc>
      [System.Runtime.InteropServices.DispIdAttribute(21)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool SaveDoc([System.Runtime.InteropServices.InAttribute()] bool WriteProtected);
      
      // DISPID <IPriraVoSignatureAPIv4::CloseDoc>
      [System.Runtime.InteropServices.DispIdAttribute(22)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void CloseDoc();
      
      // DISPID <IPriraVoSignatureAPIv4::GetLoadedDocName>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.InteropServices.DispIdAttribute(23)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      string GetLoadedDocName();
      
      // DISPID <IPriraVoSignatureAPIv4::EraseTempPath>
      [System.Runtime.InteropServices.DispIdAttribute(24)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void EraseTempPath();
      
      // DISPID <IPriraVoSignatureAPIv4::GetSigNum>
      [System.Runtime.InteropServices.DispIdAttribute(25)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      int GetSigNum();
      
      // DISPID <IPriraVoSignatureAPIv4::CheckDoc>
      [System.Runtime.InteropServices.DispIdAttribute(26)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      int CheckDoc();
      
      // DISPID <IPriraVoSignatureAPIv4::GetPageNum>
      [System.Runtime.InteropServices.DispIdAttribute(27)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      int GetPageNum();
      
      // DISPID <IPriraVoSignatureAPIv4::GetPageSize>
      [System.Runtime.InteropServices.DispIdAttribute(28)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void GetPageSize([System.Runtime.InteropServices.InAttribute()] int Page, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int x, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int y);

      // DISPID <IPriraVoSignatureAPIv4::AddSignature>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int AddSignature([System.Runtime.InteropServices.InAttribute()] int Page, [System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, 
                     [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
                     [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Reason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Biodata, 
                     [System.Runtime.InteropServices.InAttribute()] bool ShowNameAndDate);
      
      // DISPID <IPriraVoSignatureAPIv4::GetSigData>
      [System.Runtime.InteropServices.DispIdAttribute(30)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void GetSigData([System.Runtime.InteropServices.InAttribute()] int SigNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Reason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string GMTStamp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SysTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int PageNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int x1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int y1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int x2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int y2);
      
      // DISPID <IPriraVoSignatureAPIv4::DrawSignature>
      [System.Runtime.InteropServices.DispIdAttribute(31)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool DrawSignature([System.Runtime.InteropServices.InAttribute()] int SigNum, [System.Runtime.InteropServices.InAttribute()] bool Realtime);

      // DISPID <IPriraVoSignatureAPIv4::SetLanguage>
      [System.Runtime.InteropServices.DispIdAttribute(32)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetLanguage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Language);
      
      // DISPID <IPriraVoSignatureAPIv4::SetCorpLic>
      [System.Runtime.InteropServices.DispIdAttribute(33)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool SetCorpLic([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CorpLic);
      
        // DISPID <IPriraVoSignatureAPIv4::LoadEncHash>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LoadEncHash([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HashKey);
        
        // DISPID <IPriraVoSignatureAPIv4::LoadBioData>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LoadBioData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);

      // DISPID <IPriraVoSignatureAPIv4::SetAPIOptions>
      [System.Runtime.InteropServices.DispIdAttribute(40)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetAPIOptions([System.Runtime.InteropServices.InAttribute()] int Options1, [System.Runtime.InteropServices.InAttribute()] int Options2);

      // DISPID <IPriraVoSignatureAPIv4::ViewDocOnDevice>
      [System.Runtime.InteropServices.DispIdAttribute(201)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool ViewDocOnDevice([System.Runtime.InteropServices.InAttribute()] int startPage, [System.Runtime.InteropServices.InAttribute()] bool showSignButton);
      
      // DISPID <IPriraVoSignatureAPIv4::SetForegroundImage>
      [System.Runtime.InteropServices.DispIdAttribute(202)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool SetForegroundImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

      // DISPID <IPriraVoSignatureAPIv4::SetSignDocMode>
      [System.Runtime.InteropServices.DispIdAttribute(203)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool SetSignDocMode([System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] int PageNum);

        // DISPID <IPriraVoSignatureAPIv4::GetSigFields>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetSigFields();
        
      // DISPID <IPriraVoSignatureAPIv4::AddSignatureField>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    int AddSignatureField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Biodata, 
                         [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Reason, 
                         [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Location, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Contact, 
                         [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AlternateName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Misc, 
                         [System.Runtime.InteropServices.InAttribute()] bool ShowNameAndDate);

        // DISPID <IPriraVoSignatureAPIv4::SearchKeyString>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SearchKeyString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SearchString, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName, ref uint SearchResult, 
                             [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref uint ResultLen);
        
      // DISPID <IPriraVoSignatureAPIv4::GetPdfFormFieldsXml>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.InteropServices.DispIdAttribute(48)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      string GetPdfFormFieldsXml();
      
      // DISPID <IPriraVoSignatureAPIv4::ViewDocOnDeviceDefaultZoom>
      [System.Runtime.InteropServices.DispIdAttribute(49)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool ViewDocOnDeviceDefaultZoom([System.Runtime.InteropServices.InAttribute()] int startPage, [System.Runtime.InteropServices.InAttribute()] bool showSignButton, [System.Runtime.InteropServices.InAttribute()] int defaultZoomLevel);
      
      // DISPID <IPriraVoSignatureAPIv4::SetPdfFormFieldValue>
      [System.Runtime.InteropServices.DispIdAttribute(50)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool SetPdfFormFieldValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
      
      // DISPID <IPriraVoSignatureAPIv4::OnDeviceLCDButtonHandler>
      [System.Runtime.InteropServices.DispIdAttribute(51)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void OnDeviceLCDButtonHandler([System.Runtime.InteropServices.InAttribute()] int buttonEvent);
      
      // DISPID <IPriraVoSignatureAPIv4::AddSignatureImage>
      [System.Runtime.InteropServices.DispIdAttribute(52)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      int AddSignatureImage([System.Runtime.InteropServices.InAttribute()] int Page, [System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Reason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Location, [System.Runtime.InteropServices.InAttribute()] bool ShowStamp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Image);
      
      // DISPID <IPriraVoSignatureAPIv4::SetEmulationKeys>
      [System.Runtime.InteropServices.DispIdAttribute(53)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetEmulationKeys([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object PublicKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PublicKeyPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PublicKeyAlias, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object PrivateKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrivateKeyPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PrivateKeyAlias);
      
      // DISPID <IPriraVoSignatureAPIv4::SetDynamicStampText>
      [System.Runtime.InteropServices.DispIdAttribute(54)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetDynamicStampText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string stampText);
      
      // DISPID <IPriraVoSignatureAPIv4::SetLcdSignZoom>
      [System.Runtime.InteropServices.DispIdAttribute(56)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetLcdSignZoom([System.Runtime.InteropServices.InAttribute()] int ZoomType, [System.Runtime.InteropServices.InAttribute()] int Zoom, [System.Runtime.InteropServices.InAttribute()] int TopLeftX, [System.Runtime.InteropServices.InAttribute()] int TopLeftY);
      
      // DISPID <IPriraVoSignatureAPIv4::SetSignatureFrameParams>
      [System.Runtime.InteropServices.DispIdAttribute(57)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetSignatureFrameParams([System.Runtime.InteropServices.InAttribute()] bool DrawFame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint FrameColor, [System.Runtime.InteropServices.InAttribute()] int FrameThickness, [System.Runtime.InteropServices.InAttribute()] bool FillBody, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BodyColor, [System.Runtime.InteropServices.InAttribute()] int BodyOpacity);
      
      // DISPID <IPriraVoSignatureAPIv4::PrintPDFDocument>
      [System.Runtime.InteropServices.DispIdAttribute(58)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool PrintPDFDocument([System.Runtime.InteropServices.InAttribute()] bool showPrintDialog);
      
      // DISPID <IPriraVoSignatureAPIv4::ExportSignatureImage>
      [System.Runtime.InteropServices.DispIdAttribute(60)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool ExportSignatureImage([System.Runtime.InteropServices.InAttribute()] int SigNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
      
      // DISPID <IPriraVoSignatureAPIv4::ExportEncryptedAESKey>
      [System.Runtime.InteropServices.DispIdAttribute(61)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool ExportEncryptedAESKey([System.Runtime.InteropServices.InAttribute()] int SigNum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
      
      // DISPID <IPriraVoSignatureAPIv4::DecryptAESKey>
      [System.Runtime.InteropServices.DispIdAttribute(62)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool DecryptAESKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathtoEncryptedAESKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToPrivateKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathforOutput);
      
      // DISPID <IPriraVoSignatureAPIv4::DecryptSignatureWithAESKey>
      [System.Runtime.InteropServices.DispIdAttribute(63)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool DecryptSignatureWithAESKey([System.Runtime.InteropServices.InAttribute()] int signumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToDecryptedAesKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pathToDecryptedBidoata);
      
      // DISPID <IPriraVoSignatureAPIv4::SetStempTextSize>
      [System.Runtime.InteropServices.DispIdAttribute(45)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetStempTextSize([System.Runtime.InteropServices.InAttribute()] int TextSize);
      
      // DISPID <IPriraVoSignatureAPIv4::SetStempTextColor>
      [System.Runtime.InteropServices.DispIdAttribute(47)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetStempTextColor([System.Runtime.InteropServices.InAttribute()] int TextColor);
      
      // DISPID <IPriraVoSignatureAPIv4::GetDocumentStream>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
      [System.Runtime.InteropServices.DispIdAttribute(65)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      object GetDocumentStream();
      
      // DISPID <IPriraVoSignatureAPIv4::SetDocumentStream>
      [System.Runtime.InteropServices.DispIdAttribute(66)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      bool SetDocumentStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object stream);
      
      // DISPID <IPriraVoSignatureAPIv4::SearchText>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
      [System.Runtime.InteropServices.DispIdAttribute(67)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      object SearchText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SearchText, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName);
      
      // DISPID <IPriraVoSignatureAPIv4::ViewDocOnDeviceEnableRotationButton>
      [System.Runtime.InteropServices.DispIdAttribute(68)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void ViewDocOnDeviceEnableRotationButton([System.Runtime.InteropServices.InAttribute()] bool Enabled);
      
      // DISPID <IPriraVoSignatureAPIv4::GetVersion>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.InteropServices.DispIdAttribute(69)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      string GetVersion();
      
      // DISPID <IPriraVoSignatureAPIv4::GetBioData>
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.InteropServices.DispIdAttribute(70)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      string GetBioData([System.Runtime.InteropServices.InAttribute()] int SigNum);
      
      // DISPID <IPriraVoSignatureAPIv4::GetPage>
      [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
      [System.Runtime.InteropServices.DispIdAttribute(71)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      int GetPage([System.Runtime.InteropServices.InAttribute()] int PagteNr, [System.Runtime.InteropServices.InAttribute()] int DPI);
      
      // DISPID <IPriraVoSignatureAPIv4::SetLCDButtonOptions>
      [System.Runtime.InteropServices.DispIdAttribute(72)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      int SetLCDButtonOptions([System.Runtime.InteropServices.InAttribute()] int ButtonCode, [System.Runtime.InteropServices.InAttribute()] int ComponentID, [System.Runtime.InteropServices.InAttribute()] int Enabled, [System.Runtime.InteropServices.InAttribute()] int Visible, [System.Runtime.InteropServices.InAttribute()] int Color);
      
      // DISPID <IPriraVoSignatureAPIv4::OnDeviceCScrollingHandler>
      [System.Runtime.InteropServices.DispIdAttribute(73)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void OnDeviceCScrollingHandler([System.Runtime.InteropServices.InAttribute()] int PadMode, [System.Runtime.InteropServices.InAttribute()] int SubMode, [System.Runtime.InteropServices.InAttribute()] int PenState, [System.Runtime.InteropServices.InAttribute()] int RequestedTileNo, [System.Runtime.InteropServices.InAttribute()] int WParam);
      
      // DISPID <IPriraVoSignatureAPIv4::SetGSValueBool>
      [System.Runtime.InteropServices.DispIdAttribute(74)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetGSValueBool([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.InAttribute()] bool Value);
      
      // DISPID <IPriraVoSignatureAPIv4::SetGSValueLong>
      [System.Runtime.InteropServices.DispIdAttribute(75)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetGSValueLong([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.InAttribute()] uint Value);
      
      // DISPID <IPriraVoSignatureAPIv4::SetGSValueString>
      [System.Runtime.InteropServices.DispIdAttribute(76)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetGSValueString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
      
      // DISPID <IPriraVoSignatureAPIv4::SetCryptoID>
      [System.Runtime.InteropServices.DispIdAttribute(77)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetCryptoID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CryptoID);
    }
}
