namespace NorvoTec {
    /// <summary>
    /// Hidden in the type library and exposing no class interface, so COM callers reach instances
    /// only through the events interface this class implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IPriraVoSignatureAPIv4Events_SinkHelper : IPriraVoSignatureAPIv4Events {
        
        /// <summary>
        /// Each m_On…Delegate field holds the handler that the matching interface method forwards
        /// to; while a field is null, that event does nothing.
        /// </summary>
        public IPriraVoSignatureAPIv4Events_OnActivateEventHandler m_OnActivateDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnClickEventHandler m_OnClickDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnCreateEventHandler m_OnCreateDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnDestroyEventHandler m_OnDestroyDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnPaintEventHandler m_OnPaintDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnReadHighResBitmapEventHandler m_OnReadHighResBitmapDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnGetAesKeyEventHandler m_OnGetAesKeyDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnGetSignedDocHashEventHandler m_OnGetSignedDocHashDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnGetDeviceCertificateEventHandler m_OnGetDeviceCertificateDelegate;
        
        public IPriraVoSignatureAPIv4Events_OnLCDSignButtonEventHandler m_OnLCDSignButtonDelegate;
        
        /// <summary>
        /// Starts at 0 in the constructor; no other member of this class reads or changes it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every event method here has this shape: read its delegate field, return when it is null,
        /// otherwise invoke it with the same arguments.
        /// </summary>
        public void OnActivate() {
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate();
            }
        }
        
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        public void OnCreate() {
            if ((this.m_OnCreateDelegate != null)) {
                this.m_OnCreateDelegate();
            }
        }
        
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        public void OnDestroy() {
            if ((this.m_OnDestroyDelegate != null)) {
                this.m_OnDestroyDelegate();
            }
        }
        
        public void OnDeactivate() {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate();
            }
        }
        
        /// <summary>
        /// The short is passed on by ref, so any change a handler makes to it is what the caller
        /// sees after the call returns.
        /// </summary>
        public void OnKeyPress(ref System.Int16 a) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref a);
            }
        }
        
        public void OnPaint() {
            if ((this.m_OnPaintDelegate != null)) {
                this.m_OnPaintDelegate();
            }
        }
        
        /// <summary>
        /// The interface takes b by ref but the delegate takes it by out, so an attached handler
        /// must assign b and cannot read the incoming value; with no handler, b keeps the value the
        /// caller passed.
        /// </summary>
        public void OnReadHighResBitmap(int a, ref object b) {
            if ((this.m_OnReadHighResBitmapDelegate != null)) {
                this.m_OnReadHighResBitmapDelegate(a, out b);
            }
        }
        
        /// <summary>
        /// Both b and c go to the handler as out, so a handler must set both; with no handler
        /// attached, c stays whatever the caller passed, for example false if it came in as false.
        /// </summary>
        public void OnGetAesKey(object a, ref object b, ref bool c) {
            if ((this.m_OnGetAesKeyDelegate != null)) {
                this.m_OnGetAesKeyDelegate(a, out b, out c);
            }
        }
        
        /// <summary>
        /// Same ref-to-out mapping as above: a handler must assign both b and c, and when no
        /// handler is attached both come back unchanged.
        /// </summary>
        public void OnGetSignedDocHash(object a, ref object b, ref int c) {
            if ((this.m_OnGetSignedDocHashDelegate != null)) {
                this.m_OnGetSignedDocHashDelegate(a, out b, out c);
            }
        }
        
        /// <summary>
        /// a is only ever filled by an attached handler, which must assign it; otherwise it returns
        /// exactly as it came in.
        /// </summary>
        public void OnGetDeviceCertificate(ref object a) {
            if ((this.m_OnGetDeviceCertificateDelegate != null)) {
                this.m_OnGetDeviceCertificateDelegate(out a);
            }
        }
        
        public void OnLCDSignButton() {
            if ((this.m_OnLCDSignButtonDelegate != null)) {
                this.m_OnLCDSignButtonDelegate();
            }
        }
        /// <summary>
        /// Internal, so only code in the same assembly can create a sink; all fields are set to the
        /// values they would already default to.
        /// </summary>
        internal IPriraVoSignatureAPIv4Events_SinkHelper() {
            m_dwCookie = 0;
            m_OnActivateDelegate = null;
            m_OnClickDelegate = null;
            m_OnCreateDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnDestroyDelegate = null;
            m_OnDeactivateDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnPaintDelegate = null;
            m_OnReadHighResBitmapDelegate = null;
            m_OnGetAesKeyDelegate = null;
            m_OnGetSignedDocHashDelegate = null;
            m_OnGetDeviceCertificateDelegate = null;
            m_OnLCDSignButtonDelegate = null;
        }
    }
}
