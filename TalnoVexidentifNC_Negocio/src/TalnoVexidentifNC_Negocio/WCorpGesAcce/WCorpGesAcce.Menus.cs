namespace TalnoVexidentifNC_Negocio.WCorpGesAcce {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceMenusApMen", Namespace="http://servicios.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public partial class EstAcceMenusApMen : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtMenCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtPerCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtSumCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strAplCodiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenDescField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenDeseField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenPagiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strTipAccesField;

        [global::System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtMenCodi {
            get {
                return this.shtMenCodiField;
            }
            set {
                if ((this.shtMenCodiField.Equals(value) != true)) {
                    this.shtMenCodiField = value;
                    this.RaisePropertyChanged("shtMenCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtPerCodi {
            get {
                return this.shtPerCodiField;
            }
            set {
                if ((this.shtPerCodiField.Equals(value) != true)) {
                    this.shtPerCodiField = value;
                    this.RaisePropertyChanged("shtPerCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtSumCodi {
            get {
                return this.shtSumCodiField;
            }
            set {
                if ((this.shtSumCodiField.Equals(value) != true)) {
                    this.shtSumCodiField = value;
                    this.RaisePropertyChanged("shtSumCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strAplCodi {
            get {
                return this.strAplCodiField;
            }
            set {
                if ((object.ReferenceEquals(this.strAplCodiField, value) != true)) {
                    this.strAplCodiField = value;
                    this.RaisePropertyChanged("strAplCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMenDesc {
            get {
                return this.strMenDescField;
            }
            set {
                if ((object.ReferenceEquals(this.strMenDescField, value) != true)) {
                    this.strMenDescField = value;
                    this.RaisePropertyChanged("strMenDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMenDese {
            get {
                return this.strMenDeseField;
            }
            set {
                if ((object.ReferenceEquals(this.strMenDeseField, value) != true)) {
                    this.strMenDeseField = value;
                    this.RaisePropertyChanged("strMenDese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMenPagi {
            get {
                return this.strMenPagiField;
            }
            set {
                if ((object.ReferenceEquals(this.strMenPagiField, value) != true)) {
                    this.strMenPagiField = value;
                    this.RaisePropertyChanged("strMenPagi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strTipAcces {
            get {
                return this.strTipAccesField;
            }
            set {
                if ((object.ReferenceEquals(this.strTipAccesField, value) != true)) {
                    this.strTipAccesField = value;
                    this.RaisePropertyChanged("strTipAcces");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceApMen", Namespace="http://servicios.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public partial class EstAcceApMen : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtMenCodiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtSumCodiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strAplCodiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenDescField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenDeseField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenPagiField;

        [global::System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtMenCodi {
            get {
                return this.shtMenCodiField;
            }
            set {
                if ((this.shtMenCodiField.Equals(value) != true)) {
                    this.shtMenCodiField = value;
                    this.RaisePropertyChanged("shtMenCodi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtSumCodi {
            get {
                return this.shtSumCodiField;
            }
            set {
                if ((this.shtSumCodiField.Equals(value) != true)) {
                    this.shtSumCodiField = value;
                    this.RaisePropertyChanged("shtSumCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strAplCodi {
            get {
                return this.strAplCodiField;
            }
            set {
                if ((object.ReferenceEquals(this.strAplCodiField, value) != true)) {
                    this.strAplCodiField = value;
                    this.RaisePropertyChanged("strAplCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMenDesc {
            get {
                return this.strMenDescField;
            }
            set {
                if ((object.ReferenceEquals(this.strMenDescField, value) != true)) {
                    this.strMenDescField = value;
                    this.RaisePropertyChanged("strMenDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMenDese {
            get {
                return this.strMenDeseField;
            }
            set {
                if ((object.ReferenceEquals(this.strMenDeseField, value) != true)) {
                    this.strMenDeseField = value;
                    this.RaisePropertyChanged("strMenDese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMenPagi {
            get {
                return this.strMenPagiField;
            }
            set {
                if ((object.ReferenceEquals(this.strMenPagiField, value) != true)) {
                    this.strMenPagiField = value;
                    this.RaisePropertyChanged("strMenPagi");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceMenus", Namespace="http://servicios.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public partial class EstAcceMenus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtMenCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtPerCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtSumCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strAplCodiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strTipAccesField;

        [global::System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtMenCodi {
            get {
                return this.shtMenCodiField;
            }
            set {
                if ((this.shtMenCodiField.Equals(value) != true)) {
                    this.shtMenCodiField = value;
                    this.RaisePropertyChanged("shtMenCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtPerCodi {
            get {
                return this.shtPerCodiField;
            }
            set {
                if ((this.shtPerCodiField.Equals(value) != true)) {
                    this.shtPerCodiField = value;
                    this.RaisePropertyChanged("shtPerCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtSumCodi {
            get {
                return this.shtSumCodiField;
            }
            set {
                if ((this.shtSumCodiField.Equals(value) != true)) {
                    this.shtSumCodiField = value;
                    this.RaisePropertyChanged("shtSumCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strAplCodi {
            get {
                return this.strAplCodiField;
            }
            set {
                if ((object.ReferenceEquals(this.strAplCodiField, value) != true)) {
                    this.strAplCodiField = value;
                    this.RaisePropertyChanged("strAplCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strTipAcces {
            get {
                return this.strTipAccesField;
            }
            set {
                if ((object.ReferenceEquals(this.strTipAccesField, value) != true)) {
                    this.strTipAccesField = value;
                    this.RaisePropertyChanged("strTipAcces");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceMenusApMen_NET", Namespace="http://servicios.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public partial class EstAcceMenusApMen_NET : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtIdCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtNivel01Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtNivel02Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtNivel03Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtNivel04Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtNivel05Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtPerCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strAccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strAplCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenDeseField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strTipAccesField;

        [global::System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtIdCodi {
            get {
                return this.shtIdCodiField;
            }
            set {
                if ((this.shtIdCodiField.Equals(value) != true)) {
                    this.shtIdCodiField = value;
                    this.RaisePropertyChanged("shtIdCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtNivel01 {
            get {
                return this.shtNivel01Field;
            }
            set {
                if ((this.shtNivel01Field.Equals(value) != true)) {
                    this.shtNivel01Field = value;
                    this.RaisePropertyChanged("shtNivel01");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtNivel02 {
            get {
                return this.shtNivel02Field;
            }
            set {
                if ((this.shtNivel02Field.Equals(value) != true)) {
                    this.shtNivel02Field = value;
                    this.RaisePropertyChanged("shtNivel02");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtNivel03 {
            get {
                return this.shtNivel03Field;
            }
            set {
                if ((this.shtNivel03Field.Equals(value) != true)) {
                    this.shtNivel03Field = value;
                    this.RaisePropertyChanged("shtNivel03");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtNivel04 {
            get {
                return this.shtNivel04Field;
            }
            set {
                if ((this.shtNivel04Field.Equals(value) != true)) {
                    this.shtNivel04Field = value;
                    this.RaisePropertyChanged("shtNivel04");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtNivel05 {
            get {
                return this.shtNivel05Field;
            }
            set {
                if ((this.shtNivel05Field.Equals(value) != true)) {
                    this.shtNivel05Field = value;
                    this.RaisePropertyChanged("shtNivel05");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtPerCodi {
            get {
                return this.shtPerCodiField;
            }
            set {
                if ((this.shtPerCodiField.Equals(value) != true)) {
                    this.shtPerCodiField = value;
                    this.RaisePropertyChanged("shtPerCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strAccion {
            get {
                return this.strAccionField;
            }
            set {
                if ((object.ReferenceEquals(this.strAccionField, value) != true)) {
                    this.strAccionField = value;
                    this.RaisePropertyChanged("strAccion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strAplCodi {
            get {
                return this.strAplCodiField;
            }
            set {
                if ((object.ReferenceEquals(this.strAplCodiField, value) != true)) {
                    this.strAplCodiField = value;
                    this.RaisePropertyChanged("strAplCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMenDesc {
            get {
                return this.strMenDescField;
            }
            set {
                if ((object.ReferenceEquals(this.strMenDescField, value) != true)) {
                    this.strMenDescField = value;
                    this.RaisePropertyChanged("strMenDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strMenDese {
            get {
                return this.strMenDeseField;
            }
            set {
                if ((object.ReferenceEquals(this.strMenDeseField, value) != true)) {
                    this.strMenDeseField = value;
                    this.RaisePropertyChanged("strMenDese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strTipAcces {
            get {
                return this.strTipAccesField;
            }
            set {
                if ((object.ReferenceEquals(this.strTipAccesField, value) != true)) {
                    this.strTipAccesField = value;
                    this.RaisePropertyChanged("strTipAcces");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
