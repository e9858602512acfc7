namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="UstawWidokFormularza", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UstawWidokFormularza : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdFormularzaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int WidokField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdFormularza {
            get {
                return this.IdFormularzaField;
            }
            set {
                if ((this.IdFormularzaField.Equals(value) != true)) {
                    this.IdFormularzaField = value;
                    this.RaisePropertyChanged("IdFormularza");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Widok {
            get {
                return this.WidokField;
            }
            set {
                if ((this.WidokField.Equals(value) != true)) {
                    this.WidokField = value;
                    this.RaisePropertyChanged("Widok");
                }
            }
        }
    }
}
