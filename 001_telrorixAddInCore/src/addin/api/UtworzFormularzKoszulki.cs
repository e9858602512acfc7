namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="UtworzFormularzKoszulki", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UtworzFormularzKoszulki : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdKoszulkiField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaFormularzaField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdKoszulki {
            get {
                return this.IdKoszulkiField;
            }
            set {
                if ((this.IdKoszulkiField.Equals(value) != true)) {
                    this.IdKoszulkiField = value;
                    this.RaisePropertyChanged("IdKoszulki");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaFormularza {
            get {
                return this.NazwaFormularzaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaFormularzaField, value) != true)) {
                    this.NazwaFormularzaField = value;
                    this.RaisePropertyChanged("NazwaFormularza");
                }
            }
        }
    }
}
