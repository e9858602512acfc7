namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="UtworzKoszulke", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UtworzKoszulke : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private string NazwaField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }
    }
}
