namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="AktualizujDokument", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AktualizujDokument : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private telrorix.AddIn.Core.addin.api.DokumentSystemowyTypeDto DokumentField;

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
    }
}
