namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DokumentLokalizacja", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class DokumentLokalizacja : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdentyfikatorField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdentyfikatorDokumentuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private telrorix.AddIn.Core.addin.api.LokalizacjaDokumentuTypeDto lokalizacjaField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Identyfikator {
            get {
                return this.IdentyfikatorField;
            }
            set {
                if ((this.IdentyfikatorField.Equals(value) != true)) {
                    this.IdentyfikatorField = value;
                    this.RaisePropertyChanged("Identyfikator");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentyfikatorDokumentu {
            get {
                return this.IdentyfikatorDokumentuField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentyfikatorDokumentuField, value) != true)) {
                    this.IdentyfikatorDokumentuField = value;
                    this.RaisePropertyChanged("IdentyfikatorDokumentu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public telrorix.AddIn.Core.addin.api.LokalizacjaDokumentuTypeDto lokalizacja {
            get {
                return this.lokalizacjaField;
            }
            set {
                if ((object.ReferenceEquals(this.lokalizacjaField, value) != true)) {
                    this.lokalizacjaField = value;
                    this.RaisePropertyChanged("lokalizacja");
                }
            }
        }
    }
}
