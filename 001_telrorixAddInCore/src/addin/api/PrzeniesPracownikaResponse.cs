namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrzeniesPracownikaResponse", Namespace="http://telrorix.gov.pl/")]
    public class PrzeniesPracownikaResponse : ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdJednostkiField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdJednostki {
            get {
                return this.IdJednostkiField;
            }
            set {
                if ((this.IdJednostkiField.Equals(value) != true)) {
                    this.IdJednostkiField = value;
                    this.RaisePropertyChanged("IdJednostki");
                }
            }
        }
    }
}
