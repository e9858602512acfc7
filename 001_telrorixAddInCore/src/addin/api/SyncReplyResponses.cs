namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private long[] IdZalocznikowField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] IdZalocznikow {
            get {
                return this.IdZalocznikowField;
            }
            set {
                if ((object.ReferenceEquals(this.IdZalocznikowField, value) != true)) {
                    this.IdZalocznikowField = value;
                    this.RaisePropertyChanged("IdZalocznikow");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="AddinPobierzZalcznikDoDrukuResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AddinPobierzZalcznikDoDrukuResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private byte[] BytesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaZalcznikaField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Bytes {
            get {
                return this.BytesField;
            }
            set {
                if ((object.ReferenceEquals(this.BytesField, value) != true)) {
                    this.BytesField = value;
                    this.RaisePropertyChanged("Bytes");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaZalcznika {
            get {
                return this.NazwaZalcznikaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaZalcznikaField, value) != true)) {
                    this.NazwaZalcznikaField = value;
                    this.RaisePropertyChanged("NazwaZalcznika");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="AddinUtworzTokenDoDrukuResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AddinUtworzTokenDoDrukuResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="UstawWidokPrzekazResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UstawWidokPrzekazResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="UstawWidokFormularzaResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UstawWidokFormularzaResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentLokalizacjaResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class DokumentLokalizacjaResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="AktualizujDokumentResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AktualizujDokumentResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="RejestrujDokumentResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RejestrujDokumentResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzJednostkeResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PobierzJednostkeResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzWszytkieJednostkiResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PobierzWszytkieJednostkiResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="UtworzKoszulkeResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UtworzKoszulkeResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="UtworzFormularzKoszulkiResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UtworzFormularzKoszulkiResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="ZakonczKoszulkeResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ZakonczKoszulkeResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PrzekazKoszulkeResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PrzekazKoszulkeResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="AktualizujKoszulkeResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AktualizujKoszulkeResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzKoszulkeResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PobierzKoszulkeResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzKoszulkiResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PobierzKoszulkiResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="KoszulkiStatusResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class KoszulkiStatusResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
    }
}
