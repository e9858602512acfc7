namespace telrorix.AddIn.Core.addin.api {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzRwaResponse", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    public class PobierzRwaResponse : telrorix.AddIn.Core.addin.api.ResponseBaseDto {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TeczkaRwaDto TeczkiField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TeczkaRwaDto Teczki {
            get {
                return this.TeczkiField;
            }
            set {
                if ((object.ReferenceEquals(this.TeczkiField, value) != true)) {
                    this.TeczkiField = value;
                    this.RaisePropertyChanged("Teczki");
                }
            }
        }
    }
}
