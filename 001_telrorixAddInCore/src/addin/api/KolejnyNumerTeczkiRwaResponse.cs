namespace telrorix.AddIn.Core.addin.api {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KolejnyNumerTeczkiRwaResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    public class KolejnyNumerTeczkiRwaResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> lpField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> lp {
            get {
                return this.lpField;
            }
            set {
                if ((this.lpField.Equals(value) != true)) {
                    this.lpField = value;
                    this.RaisePropertyChanged("lp");
                }
            }
        }
    }
}
