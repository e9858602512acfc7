namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="PobierzJednostke", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PobierzJednostke : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private int IdentyfikatorJednostkiField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdentyfikatorJednostki {
            get {
                return this.IdentyfikatorJednostkiField;
            }
            set {
                if ((this.IdentyfikatorJednostkiField.Equals(value) != true)) {
                    this.IdentyfikatorJednostkiField = value;
                    this.RaisePropertyChanged("IdentyfikatorJednostki");
                }
            }
        }
    }
}
