namespace telrorix.AddIn.Core.addin.proxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScanSaveDiagnosticRes", Namespace="http://telrorix.example/data/")]
    public partial class ScanSaveDiagnosticRes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AppIDField;
        
        private string AppUrlField;
        
        private int InstytucjaIDField;
        
        private string TokenField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int AppID {
            get {
                return this.AppIDField;
            }
            set {
                if ((this.AppIDField.Equals(value) != true)) {
                    this.AppIDField = value;
                    this.RaisePropertyChanged("AppID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AppUrl {
            get {
                return this.AppUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.AppUrlField, value) != true)) {
                    this.AppUrlField = value;
                    this.RaisePropertyChanged("AppUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int InstytucjaID {
            get {
                return this.InstytucjaIDField;
            }
            set {
                if ((this.InstytucjaIDField.Equals(value) != true)) {
                    this.InstytucjaIDField = value;
                    this.RaisePropertyChanged("InstytucjaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInProfilUstawieniaRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInProfilUstawieniaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public string Certyfikat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=1)]
        public string UstawieniaJson;
        
        public AddInProfilUstawieniaRequest() {
        }
        
        public AddInProfilUstawieniaRequest(string AuthToken, string IPAddress, string Certyfikat, string UstawieniaJson) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
            this.Certyfikat = Certyfikat;
            this.UstawieniaJson = UstawieniaJson;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInProfilUstawieniaResponse", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInProfilUstawieniaResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;
        
        public AddInProfilUstawieniaResponse() {
        }
        
        public AddInProfilUstawieniaResponse(string Message, int Status) {
            this.Message = Message;
            this.Status = Status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInPodpisDaneRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInPodpisDaneRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        public AddInPodpisDaneRequest() {
        }
        
        public AddInPodpisDaneRequest(string AuthToken, string IPAddress) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInPodpisDaneResponse", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInPodpisDaneResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string CertyfikatUzytkownika;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string DataPodpisu;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string FileHash;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string FileHash256;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public long FileLength;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string FileName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public bool IncludeTimestampFromTSA;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public telrorix.AddIn.Core.addin.proxy.AddInPodpisDaneReference[] Referencje;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string SR;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Tryb;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public System.IO.Stream FileByteStream;
        
        public AddInPodpisDaneResponse() {
        }
        
        public AddInPodpisDaneResponse(
                    string AuthToken, 
                    string CertyfikatUzytkownika, 
                    string DataPodpisu, 
                    string FileHash, 
                    string FileHash256, 
                    long FileLength, 
                    string FileName, 
                    string IPAddress, 
                    bool IncludeTimestampFromTSA, 
                    string Message, 
                    telrorix.AddIn.Core.addin.proxy.AddInPodpisDaneReference[] Referencje, 
                    string SR, 
                    int Status, 
                    int Tryb, 
                    System.IO.Stream FileByteStream) {
            this.AuthToken = AuthToken;
            this.CertyfikatUzytkownika = CertyfikatUzytkownika;
            this.DataPodpisu = DataPodpisu;
            this.FileHash = FileHash;
            this.FileHash256 = FileHash256;
            this.FileLength = FileLength;
            this.FileName = FileName;
            this.IPAddress = IPAddress;
            this.IncludeTimestampFromTSA = IncludeTimestampFromTSA;
            this.Message = Message;
            this.Referencje = Referencje;
            this.SR = SR;
            this.Status = Status;
            this.Tryb = Tryb;
            this.FileByteStream = FileByteStream;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInPodpisHDaneRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInPodpisHDaneRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public int nrDokumentu;
        
        public AddInPodpisHDaneRequest() {
        }
        
        public AddInPodpisHDaneRequest(string AuthToken, string IPAddress, int nrDokumentu) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
            this.nrDokumentu = nrDokumentu;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInUploadFileRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInUploadFileRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public System.IO.Stream FileByteStream;
        
        public AddInUploadFileRequest() {
        }
        
        public AddInUploadFileRequest(string AuthToken, string IPAddress, System.IO.Stream FileByteStream) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
            this.FileByteStream = FileByteStream;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInUploadFileResponse", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInUploadFileResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public long IdDokumentu;
        
        public AddInUploadFileResponse() {
        }
        
        public AddInUploadFileResponse(string Message, int Status, long IdDokumentu) {
            this.Message = Message;
            this.Status = Status;
            this.IdDokumentu = IdDokumentu;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInSprawdzDaneRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInSprawdzDaneRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        public AddInSprawdzDaneRequest() {
        }
        
        public AddInSprawdzDaneRequest(string AuthToken, string IPAddress) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInSprawdzDaneResponse", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInSprawdzDaneResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public long DokumentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=1)]
        public string DokumentNazwa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=2)]
        public int DokumentTryb;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=3)]
        public int PismoId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=4)]
        public string PismoNazwa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=5)]
        public string SprawaZnak;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=6)]
        public bool Udostepniony;
        
        public AddInSprawdzDaneResponse() {
        }
        
        public AddInSprawdzDaneResponse(
                    string Message, 
                    int Status, 
                    long DokumentId, 
                    string DokumentNazwa, 
                    int DokumentTryb, 
                    int PismoId, 
                    string PismoNazwa, 
                    string SprawaZnak, 
                    bool Udostepniony) {
            this.Message = Message;
            this.Status = Status;
            this.DokumentId = DokumentId;
            this.DokumentNazwa = DokumentNazwa;
            this.DokumentTryb = DokumentTryb;
            this.PismoId = PismoId;
            this.PismoNazwa = PismoNazwa;
            this.SprawaZnak = SprawaZnak;
            this.Udostepniony = Udostepniony;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInUploadFileHRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInUploadFileHRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int nrDokumentu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public System.IO.Stream FileByteStream;
        
        public AddInUploadFileHRequest() {
        }
        
        public AddInUploadFileHRequest(string AuthToken, string IPAddress, int nrDokumentu, System.IO.Stream FileByteStream) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
            this.nrDokumentu = nrDokumentu;
            this.FileByteStream = FileByteStream;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInDownloadFileRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInDownloadFileRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        public AddInDownloadFileRequest() {
        }
        
        public AddInDownloadFileRequest(string AuthToken, string IPAddress) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInDownloadFileResponse", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInDownloadFileResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public long FileLength;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public System.IO.Stream FileByteStream;
        
        public AddInDownloadFileResponse() {
        }
        
        public AddInDownloadFileResponse(string AuthToken, long FileLength, string IPAddress, string Message, int Status, System.IO.Stream FileByteStream) {
            this.AuthToken = AuthToken;
            this.FileLength = FileLength;
            this.IPAddress = IPAddress;
            this.Message = Message;
            this.Status = Status;
            this.FileByteStream = FileByteStream;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInGetPrintDataRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInGetPrintDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public string Pracownik;
        
        public AddInGetPrintDataRequest() {
        }
        
        public AddInGetPrintDataRequest(string AuthToken, string IPAddress, string Pracownik) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
            this.Pracownik = Pracownik;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInGetPrintDataResponse", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInGetPrintDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://telrorix.example/data/", Order=0)]
        public string PrintData;
        
        public AddInGetPrintDataResponse() {
        }
        
        public AddInGetPrintDataResponse(string Message, int Status, string PrintData) {
            this.Message = Message;
            this.Status = Status;
            this.PrintData = PrintData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInZakonczSesjeRequest", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInZakonczSesjeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AuthToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string IPAddress;
        
        public AddInZakonczSesjeRequest() {
        }
        
        public AddInZakonczSesjeRequest(string AuthToken, string IPAddress) {
            this.AuthToken = AuthToken;
            this.IPAddress = IPAddress;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddInZakonczSesjeResponse", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddInZakonczSesjeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Status;

        public AddInZakonczSesjeResponse() {
        }
        
        public AddInZakonczSesjeResponse(string Message, int Status) {
            this.Message = Message;
            this.Status = Status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerujKodyKreskoweReq", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class GenerujKodyKreskoweReq {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string AdresIP;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int AppId;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int IdStanowiska;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int IdWydruku;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public string Token;
        
        public GenerujKodyKreskoweReq() {
        }
        
        public GenerujKodyKreskoweReq(string AdresIP, int AppId, int IdStanowiska, int IdWydruku, string Token) {
            this.AdresIP = AdresIP;
            this.AppId = AppId;
            this.IdStanowiska = IdStanowiska;
            this.IdWydruku = IdWydruku;
            this.Token = Token;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerujKodyKreskoweRes", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class GenerujKodyKreskoweRes {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public telrorix.AddIn.Core.addin.proxy.WydrukDto[] Wydruki;
        
        public GenerujKodyKreskoweRes() {
        }
        
        public GenerujKodyKreskoweRes(telrorix.AddIn.Core.addin.proxy.WydrukDto[] Wydruki) {
            this.Wydruki = Wydruki;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddinIloscDokumentowRes", WrapperNamespace="http://telrorix.example/data/", IsWrapped=true)]
    public partial class AddinIloscDokumentowRes {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://telrorix.example/data/")]
        public int Ilosc;
        
        public AddinIloscDokumentowRes() {
        }
        
        public AddinIloscDokumentowRes(int Ilosc) {
            this.Ilosc = Ilosc;
        }
    }
}
