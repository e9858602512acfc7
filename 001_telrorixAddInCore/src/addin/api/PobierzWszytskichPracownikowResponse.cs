namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzWszytskichPracownikowResponse", Namespace="http://telrorix.gov.pl/")]
    public class PobierzWszytskichPracownikowResponse : ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PracownikDto[] PracownicyField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PracownikDto[] Pracownicy {
            get {
                return this.PracownicyField;
            }
            set {
                if ((object.ReferenceEquals(this.PracownicyField, value) != true)) {
                    this.PracownicyField = value;
                    this.RaisePropertyChanged("Pracownicy");
                }
            }
        }
    }
}
