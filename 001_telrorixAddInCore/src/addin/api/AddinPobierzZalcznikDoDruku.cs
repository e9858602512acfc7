namespace telrorix.AddIn.Core.addin.api {
    using System.Runtime.Serialization;
    using System;

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="AddinPobierzZalcznikDoDruku", Namespace="http://telrorix.gov.pl/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AddinPobierzZalcznikDoDruku : telrorix.AddIn.Core.addin.api.RequestBaseDto {
        
        [System.Runtime.Serialization.OptionalField()]
        private long IdDokumentuField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string PrintTokenField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdDokumentu {
            get {
                return this.IdDokumentuField;
            }
            set {
                if ((this.IdDokumentuField.Equals(value) != true)) {
                    this.IdDokumentuField = value;
                    this.RaisePropertyChanged("IdDokumentu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrintToken {
            get {
                return this.PrintTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.PrintTokenField, value) != true)) {
                    this.PrintTokenField = value;
                    this.RaisePropertyChanged("PrintToken");
                }
            }
        }
    }
}
