#pragma warning disable 1591

namespace Milevio.MI.Dict.WSMIDict {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MKWSMIDictSoap", Namespace="http://www.medservice.example/MedicalInstitution/")]
    public partial class MKWSMIDict : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private MKSoapHeader mKSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback MIDict_GetDataOfDictOperationCompleted;
        
        private System.Threading.SendOrPostCallback MIDictSys_GetDataOfOrganOperationCompleted;
        
        private System.Threading.SendOrPostCallback MIDictSys_GetAllProvinceOrganOperationCompleted;
        
        private System.Threading.SendOrPostCallback MIDictSys_GetDataOfRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback MIDictSys_GetDataOfDictSysOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MKWSMIDict() {
            this.Url = global::Milevio.MI.Dict.Properties.Settings.Default.Milevio_MI_Dict_WSMIDict_MKWSMIDict;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public MKSoapHeader MKSoapHeaderValue {
            get {
                return this.mKSoapHeaderValueField;
            }
            set {
                this.mKSoapHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event MIDict_GetDataOfDictCompletedEventHandler MIDict_GetDataOfDictCompleted;
        
        /// <remarks/>
        public event MIDictSys_GetDataOfOrganCompletedEventHandler MIDictSys_GetDataOfOrganCompleted;
        
        /// <remarks/>
        public event MIDictSys_GetAllProvinceOrganCompletedEventHandler MIDictSys_GetAllProvinceOrganCompleted;
        
        /// <remarks/>
        public event MIDictSys_GetDataOfRegionCompletedEventHandler MIDictSys_GetDataOfRegionCompleted;
        
        /// <remarks/>
        public event MIDictSys_GetDataOfDictSysCompletedEventHandler MIDictSys_GetDataOfDictSysCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.medservice.example/MedicalInstitution/MIDict_GetDataOfDict", RequestNamespace="http://www.medservice.example/MedicalInstitution/", ResponseNamespace="http://www.medservice.example/MedicalInstitution/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MKSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("aDSDict")]
        public DSDict MIDict_GetDataOfDict() {
            object[] results = this.Invoke("MIDict_GetDataOfDict", new object[0]);
            return ((DSDict)(results[0]));
        }
        
        /// <remarks/>
        public void MIDict_GetDataOfDictAsync() {
            this.MIDict_GetDataOfDictAsync(null);
        }
        
        /// <remarks/>
        public void MIDict_GetDataOfDictAsync(object userState) {
            if ((this.MIDict_GetDataOfDictOperationCompleted == null)) {
                this.MIDict_GetDataOfDictOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMIDict_GetDataOfDictOperationCompleted);
            }
            this.InvokeAsync("MIDict_GetDataOfDict", new object[0], this.MIDict_GetDataOfDictOperationCompleted, userState);
        }
        
        private void OnMIDict_GetDataOfDictOperationCompleted(object arg) {
            if ((this.MIDict_GetDataOfDictCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokedArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MIDict_GetDataOfDictCompleted(this, new MIDict_GetDataOfDictCompletedEventArgs(invokedArgs.Results, invokedArgs.Error, invokedArgs.Cancelled, invokedArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MKSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.medservice.example/MedicalInstitution/MIDictSys_GetDataOfOrgan", RequestNamespace="http://www.medservice.example/MedicalInstitution/", ResponseNamespace="http://www.medservice.example/MedicalInstitution/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("aDSDictSys")]
        public DSDictSys MIDictSys_GetDataOfOrgan(System.Guid aOrganId) {
            object[] results = this.Invoke("MIDictSys_GetDataOfOrgan", new object[] {
                        aOrganId});
            return ((DSDictSys)(results[0]));
        }

        /// <remarks/>
        public void MIDictSys_GetDataOfOrganAsync(System.Guid aOrganId) {
            this.MIDictSys_GetDataOfOrganAsync(aOrganId, null);
        }

        /// <remarks/>
        public void MIDictSys_GetDataOfOrganAsync(System.Guid aOrganId, object userState) {
            if ((this.MIDictSys_GetDataOfOrganOperationCompleted == null)) {
                this.MIDictSys_GetDataOfOrganOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMIDictSys_GetDataOfOrganOperationCompleted);
            }
            this.InvokeAsync("MIDictSys_GetDataOfOrgan", new object[] {
                        aOrganId}, this.MIDictSys_GetDataOfOrganOperationCompleted, userState);
        }
        
        private void OnMIDictSys_GetDataOfOrganOperationCompleted(object arg) {
            if ((this.MIDictSys_GetDataOfOrganCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokedArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MIDictSys_GetDataOfOrganCompleted(this, new MIDictSys_GetDataOfOrganCompletedEventArgs(invokedArgs.Results, invokedArgs.Error, invokedArgs.Cancelled, invokedArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.medservice.example/MedicalInstitution/MIDictSys_GetAllProvinceOrgan", RequestNamespace="http://www.medservice.example/MedicalInstitution/", ResponseNamespace="http://www.medservice.example/MedicalInstitution/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MKSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("aDSDictSys")]
        public DSDictSys MIDictSys_GetAllProvinceOrgan(System.Guid aOrganId, string aLayerCode) {
            object[] results = this.Invoke("MIDictSys_GetAllProvinceOrgan", new object[] {
                        aOrganId,
                        aLayerCode});
            return ((DSDictSys)(results[0]));
        }
        
        /// <remarks/>
        public void MIDictSys_GetAllProvinceOrganAsync(System.Guid aOrganId, string aLayerCode) {
            this.MIDictSys_GetAllProvinceOrganAsync(aOrganId, aLayerCode, null);
        }
        
        /// <remarks/>
        public void MIDictSys_GetAllProvinceOrganAsync(System.Guid aOrganId, string aLayerCode, object userState) {
            if ((this.MIDictSys_GetAllProvinceOrganOperationCompleted == null)) {
                this.MIDictSys_GetAllProvinceOrganOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMIDictSys_GetAllProvinceOrganOperationCompleted);
            }
            this.InvokeAsync("MIDictSys_GetAllProvinceOrgan", new object[] {
                        aOrganId,
                        aLayerCode}, this.MIDictSys_GetAllProvinceOrganOperationCompleted, userState);
        }
        
        private void OnMIDictSys_GetAllProvinceOrganOperationCompleted(object arg) {
            if ((this.MIDictSys_GetAllProvinceOrganCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokedArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MIDictSys_GetAllProvinceOrganCompleted(this, new MIDictSys_GetAllProvinceOrganCompletedEventArgs(invokedArgs.Results, invokedArgs.Error, invokedArgs.Cancelled, invokedArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.medservice.example/MedicalInstitution/MIDictSys_GetDataOfRegion", RequestNamespace="http://www.medservice.example/MedicalInstitution/", ResponseNamespace="http://www.medservice.example/MedicalInstitution/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MKSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("aDSDictSys")]
        public DSDictSys MIDictSys_GetDataOfRegion(string aLayerCode) {
            object[] results = this.Invoke("MIDictSys_GetDataOfRegion", new object[] {
                        aLayerCode});
            return ((DSDictSys)(results[0]));
        }
        
        /// <remarks/>
        public void MIDictSys_GetDataOfRegionAsync(string aLayerCode) {
            this.MIDictSys_GetDataOfRegionAsync(aLayerCode, null);
        }
        
        /// <remarks/>
        public void MIDictSys_GetDataOfRegionAsync(string aLayerCode, object userState) {
            if ((this.MIDictSys_GetDataOfRegionOperationCompleted == null)) {
                this.MIDictSys_GetDataOfRegionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMIDictSys_GetDataOfRegionOperationCompleted);
            }
            this.InvokeAsync("MIDictSys_GetDataOfRegion", new object[] {
                        aLayerCode}, this.MIDictSys_GetDataOfRegionOperationCompleted, userState);
        }
        
        private void OnMIDictSys_GetDataOfRegionOperationCompleted(object arg) {
            if ((this.MIDictSys_GetDataOfRegionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokedArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MIDictSys_GetDataOfRegionCompleted(this, new MIDictSys_GetDataOfRegionCompletedEventArgs(invokedArgs.Results, invokedArgs.Error, invokedArgs.Cancelled, invokedArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MKSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.medservice.example/MedicalInstitution/MIDictSys_GetDataOfDictSys", RequestNamespace="http://www.medservice.example/MedicalInstitution/", ResponseNamespace="http://www.medservice.example/MedicalInstitution/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("aDSDictSys")]
        public DSDictSys MIDictSys_GetDataOfDictSys(System.Guid aOrganId, string aLayerCode) {
            object[] results = this.Invoke("MIDictSys_GetDataOfDictSys", new object[] {
                        aOrganId,
                        aLayerCode});
            return ((DSDictSys)(results[0]));
        }
        
        /// <remarks/>
        public void MIDictSys_GetDataOfDictSysAsync(System.Guid aOrganId, string aLayerCode) {
            this.MIDictSys_GetDataOfDictSysAsync(aOrganId, aLayerCode, null);
        }
        
        /// <remarks/>
        public void MIDictSys_GetDataOfDictSysAsync(System.Guid aOrganId, string aLayerCode, object userState) {
            if ((this.MIDictSys_GetDataOfDictSysOperationCompleted == null)) {
                this.MIDictSys_GetDataOfDictSysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMIDictSys_GetDataOfDictSysOperationCompleted);
            }
            this.InvokeAsync("MIDictSys_GetDataOfDictSys", new object[] {
                        aOrganId,
                        aLayerCode}, this.MIDictSys_GetDataOfDictSysOperationCompleted, userState);
        }
        
        private void OnMIDictSys_GetDataOfDictSysOperationCompleted(object arg) {
            if ((this.MIDictSys_GetDataOfDictSysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokedArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MIDictSys_GetDataOfDictSysCompleted(this, new MIDictSys_GetDataOfDictSysCompletedEventArgs(invokedArgs.Results, invokedArgs.Error, invokedArgs.Cancelled, invokedArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.medservice.example/MedicalInstitution/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.medservice.example/MedicalInstitution/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MKSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private System.Guid userIdField;
        
        private string keyResultField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public System.Guid UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        public string KeyResult {
            get {
                return this.keyResultField;
            }
            set {
                this.keyResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void MIDict_GetDataOfDictCompletedEventHandler(object sender, MIDict_GetDataOfDictCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MIDict_GetDataOfDictCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MIDict_GetDataOfDictCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DSDict Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DSDict)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void MIDictSys_GetDataOfOrganCompletedEventHandler(object sender, MIDictSys_GetDataOfOrganCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MIDictSys_GetDataOfOrganCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MIDictSys_GetDataOfOrganCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DSDictSys Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DSDictSys)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void MIDictSys_GetAllProvinceOrganCompletedEventHandler(object sender, MIDictSys_GetAllProvinceOrganCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MIDictSys_GetAllProvinceOrganCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MIDictSys_GetAllProvinceOrganCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DSDictSys Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DSDictSys)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void MIDictSys_GetDataOfRegionCompletedEventHandler(object sender, MIDictSys_GetDataOfRegionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MIDictSys_GetDataOfRegionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MIDictSys_GetDataOfRegionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DSDictSys Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DSDictSys)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void MIDictSys_GetDataOfDictSysCompletedEventHandler(object sender, MIDictSys_GetDataOfDictSysCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MIDictSys_GetDataOfDictSysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MIDictSys_GetDataOfDictSysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DSDictSys Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DSDictSys)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
