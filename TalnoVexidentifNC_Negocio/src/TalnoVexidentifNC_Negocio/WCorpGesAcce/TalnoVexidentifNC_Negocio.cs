namespace TalnoVexidentifNC_Negocio.WCorpGesAcce {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceApMen_NET", Namespace="http://services.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public class EstAcceApMen_NET : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private string strAccionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strAplCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strMenDeseField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceMenus_NET", Namespace="http://services.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public class EstAcceMenus_NET : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtIdCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtPerCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strAplCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strTipAccesField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceApPer", Namespace="http://services.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public class EstAcceApPer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtPerCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strAplCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strPerDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strPerDeseField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public string strPerDesc {
            get {
                return this.strPerDescField;
            }
            set {
                if ((object.ReferenceEquals(this.strPerDescField, value) != true)) {
                    this.strPerDescField = value;
                    this.RaisePropertyChanged("strPerDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strPerDese {
            get {
                return this.strPerDeseField;
            }
            set {
                if ((object.ReferenceEquals(this.strPerDeseField, value) != true)) {
                    this.strPerDeseField = value;
                    this.RaisePropertyChanged("strPerDese");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstVAcceUsu2", Namespace="http://services.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public class EstVAcceUsu2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtUsu2CarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtUsuCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsu2CroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsu2DarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsu2DroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsu2MaiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsu2TipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuApe1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuApe2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuClavField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuContField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuNombField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtUsu2Car {
            get {
                return this.shtUsu2CarField;
            }
            set {
                if ((this.shtUsu2CarField.Equals(value) != true)) {
                    this.shtUsu2CarField = value;
                    this.RaisePropertyChanged("shtUsu2Car");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtUsuCodi {
            get {
                return this.shtUsuCodiField;
            }
            set {
                if ((this.shtUsuCodiField.Equals(value) != true)) {
                    this.shtUsuCodiField = value;
                    this.RaisePropertyChanged("shtUsuCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsu2Cro {
            get {
                return this.strUsu2CroField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsu2CroField, value) != true)) {
                    this.strUsu2CroField = value;
                    this.RaisePropertyChanged("strUsu2Cro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsu2Dar {
            get {
                return this.strUsu2DarField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsu2DarField, value) != true)) {
                    this.strUsu2DarField = value;
                    this.RaisePropertyChanged("strUsu2Dar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsu2Dro {
            get {
                return this.strUsu2DroField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsu2DroField, value) != true)) {
                    this.strUsu2DroField = value;
                    this.RaisePropertyChanged("strUsu2Dro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsu2Mai {
            get {
                return this.strUsu2MaiField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsu2MaiField, value) != true)) {
                    this.strUsu2MaiField = value;
                    this.RaisePropertyChanged("strUsu2Mai");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsu2Tip {
            get {
                return this.strUsu2TipField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsu2TipField, value) != true)) {
                    this.strUsu2TipField = value;
                    this.RaisePropertyChanged("strUsu2Tip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuApe1 {
            get {
                return this.strUsuApe1Field;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuApe1Field, value) != true)) {
                    this.strUsuApe1Field = value;
                    this.RaisePropertyChanged("strUsuApe1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuApe2 {
            get {
                return this.strUsuApe2Field;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuApe2Field, value) != true)) {
                    this.strUsuApe2Field = value;
                    this.RaisePropertyChanged("strUsuApe2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuClav {
            get {
                return this.strUsuClavField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuClavField, value) != true)) {
                    this.strUsuClavField = value;
                    this.RaisePropertyChanged("strUsuClav");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuCont {
            get {
                return this.strUsuContField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuContField, value) != true)) {
                    this.strUsuContField = value;
                    this.RaisePropertyChanged("strUsuCont");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuNomb {
            get {
                return this.strUsuNombField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuNombField, value) != true)) {
                    this.strUsuNombField = value;
                    this.RaisePropertyChanged("strUsuNomb");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceUsuar", Namespace="http://services.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public class EstAcceUsuar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bolUsuBloqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime datUsuFContField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtUsuCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtUsuNIntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuApe1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuApe2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuClavField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuContField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuNombField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bolUsuBloq {
            get {
                return this.bolUsuBloqField;
            }
            set {
                if ((this.bolUsuBloqField.Equals(value) != true)) {
                    this.bolUsuBloqField = value;
                    this.RaisePropertyChanged("bolUsuBloq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime datUsuFCont {
            get {
                return this.datUsuFContField;
            }
            set {
                if ((this.datUsuFContField.Equals(value) != true)) {
                    this.datUsuFContField = value;
                    this.RaisePropertyChanged("datUsuFCont");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtUsuCodi {
            get {
                return this.shtUsuCodiField;
            }
            set {
                if ((this.shtUsuCodiField.Equals(value) != true)) {
                    this.shtUsuCodiField = value;
                    this.RaisePropertyChanged("shtUsuCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtUsuNInt {
            get {
                return this.shtUsuNIntField;
            }
            set {
                if ((this.shtUsuNIntField.Equals(value) != true)) {
                    this.shtUsuNIntField = value;
                    this.RaisePropertyChanged("shtUsuNInt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuApe1 {
            get {
                return this.strUsuApe1Field;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuApe1Field, value) != true)) {
                    this.strUsuApe1Field = value;
                    this.RaisePropertyChanged("strUsuApe1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuApe2 {
            get {
                return this.strUsuApe2Field;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuApe2Field, value) != true)) {
                    this.strUsuApe2Field = value;
                    this.RaisePropertyChanged("strUsuApe2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuClav {
            get {
                return this.strUsuClavField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuClavField, value) != true)) {
                    this.strUsuClavField = value;
                    this.RaisePropertyChanged("strUsuClav");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuCont {
            get {
                return this.strUsuContField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuContField, value) != true)) {
                    this.strUsuContField = value;
                    this.RaisePropertyChanged("strUsuCont");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuNomb {
            get {
                return this.strUsuNombField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuNombField, value) != true)) {
                    this.strUsuNombField = value;
                    this.RaisePropertyChanged("strUsuNomb");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EstAcceUsuarPerfil", Namespace="http://services.example/WCorpGesAcce")]
    [System.SerializableAttribute()]
    public class EstAcceUsuarPerfil : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bolUsuBloqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime datUsuFContField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtPerCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtUsuCodiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short shtUsuNIntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strPerDesCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strPerDesEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuApe1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuApe2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuClavField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuContField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strUsuNombField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bolUsuBloq {
            get {
                return this.bolUsuBloqField;
            }
            set {
                if ((this.bolUsuBloqField.Equals(value) != true)) {
                    this.bolUsuBloqField = value;
                    this.RaisePropertyChanged("bolUsuBloq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime datUsuFCont {
            get {
                return this.datUsuFContField;
            }
            set {
                if ((this.datUsuFContField.Equals(value) != true)) {
                    this.datUsuFContField = value;
                    this.RaisePropertyChanged("datUsuFCont");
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
        public short shtUsuCodi {
            get {
                return this.shtUsuCodiField;
            }
            set {
                if ((this.shtUsuCodiField.Equals(value) != true)) {
                    this.shtUsuCodiField = value;
                    this.RaisePropertyChanged("shtUsuCodi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short shtUsuNInt {
            get {
                return this.shtUsuNIntField;
            }
            set {
                if ((this.shtUsuNIntField.Equals(value) != true)) {
                    this.shtUsuNIntField = value;
                    this.RaisePropertyChanged("shtUsuNInt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strPerDesC {
            get {
                return this.strPerDesCField;
            }
            set {
                if ((object.ReferenceEquals(this.strPerDesCField, value) != true)) {
                    this.strPerDesCField = value;
                    this.RaisePropertyChanged("strPerDesC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strPerDesE {
            get {
                return this.strPerDesEField;
            }
            set {
                if ((object.ReferenceEquals(this.strPerDesEField, value) != true)) {
                    this.strPerDesEField = value;
                    this.RaisePropertyChanged("strPerDesE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuApe1 {
            get {
                return this.strUsuApe1Field;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuApe1Field, value) != true)) {
                    this.strUsuApe1Field = value;
                    this.RaisePropertyChanged("strUsuApe1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuApe2 {
            get {
                return this.strUsuApe2Field;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuApe2Field, value) != true)) {
                    this.strUsuApe2Field = value;
                    this.RaisePropertyChanged("strUsuApe2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuClav {
            get {
                return this.strUsuClavField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuClavField, value) != true)) {
                    this.strUsuClavField = value;
                    this.RaisePropertyChanged("strUsuClav");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuCont {
            get {
                return this.strUsuContField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuContField, value) != true)) {
                    this.strUsuContField = value;
                    this.RaisePropertyChanged("strUsuCont");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strUsuNomb {
            get {
                return this.strUsuNombField;
            }
            set {
                if ((object.ReferenceEquals(this.strUsuNombField, value) != true)) {
                    this.strUsuNombField = value;
                    this.RaisePropertyChanged("strUsuNomb");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.PropertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
