namespace telrorix.AddIn.Core.addin.proxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WydrukDto", Namespace="http://telrorix.example/data/")]
    public partial class WydrukDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrintData { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddInPodpisDaneReference", Namespace="http://telrorix.example/data/")]
    public partial class AddInPodpisDaneReference : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ScanAuthReq", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class ScanAuthReq {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        public ScanAuthReq() {
        }
        
        public ScanAuthReq(string AuthToken, string IPAddress) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ScanAuthRes", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class ScanAuthRes {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;
        
        public ScanAuthRes() {
        }
        
        public ScanAuthRes(string Message, int Status) {
            this.Message = Message;
            this.Status = Status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ScanGenerateLicenseReq", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class ScanGenerateLicenseReq {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        public ScanGenerateLicenseReq() {
        }
        
        public ScanGenerateLicenseReq(string AuthToken, string IPAddress) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ScanGenerateLicenseRes", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class ScanGenerateLicenseRes {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;
        
        public ScanGenerateLicenseRes() {
        }
        
        public ScanGenerateLicenseRes(string Message, int Status) {
            this.Message = Message;
            this.Status = Status;
        }
    }
    
    // ScanSaveDiagnosticRes (addin.proxy.cs) is a plain DataContract, and WCF refuses an operation that
    // mixes a message contract with other types, so the request is a plain DataContract as well.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScanSaveDiagnosticReq", Namespace="http://telrorix.example/data/")]
    public partial class ScanSaveDiagnosticReq : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthToken { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IPAddress { get; set; }
    }
    
    // Signing modes sent by the server in AddInPodpisDaneResponse.Tryb (an int), the same codes as
    // telrorix.api.Data.MODEL.Enums.AddInPodpisTryb.
    public static class PROXY_Tryb {
        public const int XAdES_enveloped = 1;
        public const int XAdES_enveloping = 2;
        public const int XAdES_enveloping_cosig = 3;
        public const int XAdES_detached = 4;
        public const int XAdES_detached_cosig = 5;
        public const int PAdES = 6;
        public const int PKCS7_ZIPX_XAdES_enveloped = 7;
        public const int PKCS7_ZIPX_XAdES_enveloping = 8;
        public const int PAdES_GRAPH = 9;
        public const int XAdES_enveloped_with_attachments = 10;
    }
}
