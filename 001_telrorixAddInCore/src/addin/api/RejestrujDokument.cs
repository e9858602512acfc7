namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="RejestrujDokument", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RejestrujDokument : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private telrorix.AddIn.Core.addin.api.DokumentSystemowyTypeDto DokumentField;
        
        [System.Runtime.Serialization.OptionalField()]
        private telrorix.AddIn.Core.addin.api.WskazanieKoszulkiDto KoszulkaField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public telrorix.AddIn.Core.addin.api.DokumentSystemowyTypeDto Dokument {
            get {
                return this.DokumentField;
            }
            set {
                if ((object.ReferenceEquals(this.DokumentField, value) != true)) {
                    this.DokumentField = value;
                    this.RaisePropertyChanged("Dokument");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public telrorix.AddIn.Core.addin.api.WskazanieKoszulkiDto Koszulka {
            get {
                return this.KoszulkaField;
            }
            set {
                if ((object.ReferenceEquals(this.KoszulkaField, value) != true)) {
                    this.KoszulkaField = value;
                    this.RaisePropertyChanged("Koszulka");
                }
            }
        }
    }
}
