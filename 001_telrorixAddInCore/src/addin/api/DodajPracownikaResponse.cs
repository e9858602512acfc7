namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DodajPracownikaResponse", Namespace="http://telrorix.gov.pl/")]
    public class DodajPracownikaResponse : ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPracownikaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdStanowiskaField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPracownika {
            get {
                return this.IdPracownikaField;
            }
            set {
                if ((this.IdPracownikaField.Equals(value) != true)) {
                    this.IdPracownikaField = value;
                    this.RaisePropertyChanged("IdPracownika");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStanowiska {
            get {
                return this.IdStanowiskaField;
            }
            set {
                if ((this.IdStanowiskaField.Equals(value) != true)) {
                    this.IdStanowiskaField = value;
                    this.RaisePropertyChanged("IdStanowiska");
                }
            }
        }
    }
}
