namespace AxFreeStylerLed {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///A Class representing a wrapper for the ActiveX control.</summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{19c33cb5-4c9d-4ade-835c-157adbada41f}")]
    [DesignTimeVisible(true)]
    public class AxLed : AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds; every member checks it and throws
        /// InvalidActiveXStateException instead of dereferencing null.
        /// </summary>
        private FreeStylerLed.ILedControl ocx;
        
        private AxLedEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        ///Construct a new instance of this control.</summary>
        public AxLed() : 
                base("19c33cb5-4c9d-4ade-835c-157adbada41f") {
        }
        
        /// <summary>
        ///Value</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027072)]
        public virtual bool Value {
            // DispId 1745027072 is 0x68030000, the same DispId ILedControl.Value uses.
            get {
                if (ocx == null) {
                    throw new InvalidActiveXStateException("Value", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Value;
            }
            set {
                if (ocx == null) {
                    throw new InvalidActiveXStateException("Value", ActiveXInvokeKind.PropertySet);
                }
                ocx.Value = value;
            }
        }
        
        /// <summary>
        ///SetImage</summary>
        public virtual void SetImage(ref bool blnValue) {
            if (this.ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // blnValue is passed by ref, so the control can change the caller's variable.
            this.ocx.SetImage(ref blnValue);
        }
        
        /// <summary>
        ///Creates the connection point sink to listen for events.</summary>
        protected override void CreateSink() {
            try {
                // Any failure here is swallowed: the control still works, but cookie can stay
                // null.
                eventMulticaster = new AxLedEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(FreeStylerLed.ILedEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        ///Disconnects the connection point sink.</summary>
        protected override void DetachSink() {
            try {
                // When CreateSink failed, cookie is null and the resulting exception is swallowed
                // too.
                cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        ///Called when the properties on the ActiveX control are first available.</summary>
        /// <remarks>
        ///In this method you should cast the ocx variable to the type of the actual ActiveX control and assign it to the 
        ///member variable.</remarks>
        protected override void AttachInterfaces() {
            try {
                // If the cast fails, ocx stays null and later calls throw
                // InvalidActiveXStateException.
                this.ocx = (FreeStylerLed.ILedControl)this.GetOcx();
            }
            catch (System.Exception) {
            }
        }
    }
    
    /// <summary>
    ///Class to manage the events from the ActiveX control.</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxLedEventMulticaster : FreeStylerLed.ILedEvents {
        
        private AxLed parent;
        
        /// <summary>
        ///Initializes a new instance of the AxLedEventMulticaster class.</summary>
        public AxLedEventMulticaster(AxLed parent) {
            // Keeps only its parent; ILedEvents declares no members, so nothing is forwarded.
            this.parent = parent;
        }
    }
}
