namespace RKSDemoClient.RKSCloudSvc {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetVal", Namespace="http://schemas.datacontract.org/2004/07/RKSV.Net.Server")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RetVal : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PassedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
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
        public bool Passed {
            get {
                return this.PassedField;
            }
            set {
                if ((this.PassedField.Equals(value) != true)) {
                    this.PassedField = value;
                    this.RaisePropertyChanged("Passed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RKSVReceipt", Namespace="http://schemas.datacontract.org/2004/07/RKSV.Net.Server")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RKSVReceipt : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime BelegDatumUhrzeitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BelegnummerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BetragSatzBesondersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BetragSatzErmaessigt1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BetragSatzErmaessigt2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BetragSatzNormalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BetragSatzNullField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JWSHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JWSPayloadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JWSSignatureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JWSTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KassenIdentifikationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SigBelegField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SigVorrigerBelegField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StandUmsatzZaehlerAESField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal StandUmsatzZaehlerPlainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZertifikatSeriennummerField;
        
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
        public System.DateTime BelegDatumUhrzeit {
            get {
                return this.BelegDatumUhrzeitField;
            }
            set {
                if ((this.BelegDatumUhrzeitField.Equals(value) != true)) {
                    this.BelegDatumUhrzeitField = value;
                    this.RaisePropertyChanged("BelegDatumUhrzeit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Belegnummer {
            get {
                return this.BelegnummerField;
            }
            set {
                if ((object.ReferenceEquals(this.BelegnummerField, value) != true)) {
                    this.BelegnummerField = value;
                    this.RaisePropertyChanged("Belegnummer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetragSatzBesonders {
            get {
                return this.BetragSatzBesondersField;
            }
            set {
                if ((this.BetragSatzBesondersField.Equals(value) != true)) {
                    this.BetragSatzBesondersField = value;
                    this.RaisePropertyChanged("BetragSatzBesonders");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetragSatzErmaessigt1 {
            get {
                return this.BetragSatzErmaessigt1Field;
            }
            set {
                if ((this.BetragSatzErmaessigt1Field.Equals(value) != true)) {
                    this.BetragSatzErmaessigt1Field = value;
                    this.RaisePropertyChanged("BetragSatzErmaessigt1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetragSatzErmaessigt2 {
            get {
                return this.BetragSatzErmaessigt2Field;
            }
            set {
                if ((this.BetragSatzErmaessigt2Field.Equals(value) != true)) {
                    this.BetragSatzErmaessigt2Field = value;
                    this.RaisePropertyChanged("BetragSatzErmaessigt2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetragSatzNormal {
            get {
                return this.BetragSatzNormalField;
            }
            set {
                if ((this.BetragSatzNormalField.Equals(value) != true)) {
                    this.BetragSatzNormalField = value;
                    this.RaisePropertyChanged("BetragSatzNormal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetragSatzNull {
            get {
                return this.BetragSatzNullField;
            }
            set {
                if ((this.BetragSatzNullField.Equals(value) != true)) {
                    this.BetragSatzNullField = value;
                    this.RaisePropertyChanged("BetragSatzNull");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JWSHeader {
            get {
                return this.JWSHeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.JWSHeaderField, value) != true)) {
                    this.JWSHeaderField = value;
                    this.RaisePropertyChanged("JWSHeader");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JWSPayload {
            get {
                return this.JWSPayloadField;
            }
            set {
                if ((object.ReferenceEquals(this.JWSPayloadField, value) != true)) {
                    this.JWSPayloadField = value;
                    this.RaisePropertyChanged("JWSPayload");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JWSSignature {
            get {
                return this.JWSSignatureField;
            }
            set {
                if ((object.ReferenceEquals(this.JWSSignatureField, value) != true)) {
                    this.JWSSignatureField = value;
                    this.RaisePropertyChanged("JWSSignature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JWSToken {
            get {
                return this.JWSTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.JWSTokenField, value) != true)) {
                    this.JWSTokenField = value;
                    this.RaisePropertyChanged("JWSToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KassenIdentifikation {
            get {
                return this.KassenIdentifikationField;
            }
            set {
                if ((object.ReferenceEquals(this.KassenIdentifikationField, value) != true)) {
                    this.KassenIdentifikationField = value;
                    this.RaisePropertyChanged("KassenIdentifikation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SigBeleg {
            get {
                return this.SigBelegField;
            }
            set {
                if ((object.ReferenceEquals(this.SigBelegField, value) != true)) {
                    this.SigBelegField = value;
                    this.RaisePropertyChanged("SigBeleg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SigVorrigerBeleg {
            get {
                return this.SigVorrigerBelegField;
            }
            set {
                if ((object.ReferenceEquals(this.SigVorrigerBelegField, value) != true)) {
                    this.SigVorrigerBelegField = value;
                    this.RaisePropertyChanged("SigVorrigerBeleg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StandUmsatzZaehlerAES {
            get {
                return this.StandUmsatzZaehlerAESField;
            }
            set {
                if ((object.ReferenceEquals(this.StandUmsatzZaehlerAESField, value) != true)) {
                    this.StandUmsatzZaehlerAESField = value;
                    this.RaisePropertyChanged("StandUmsatzZaehlerAES");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal StandUmsatzZaehlerPlain {
            get {
                return this.StandUmsatzZaehlerPlainField;
            }
            set {
                if ((this.StandUmsatzZaehlerPlainField.Equals(value) != true)) {
                    this.StandUmsatzZaehlerPlainField = value;
                    this.RaisePropertyChanged("StandUmsatzZaehlerPlain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZertifikatSeriennummer {
            get {
                return this.ZertifikatSeriennummerField;
            }
            set {
                if ((object.ReferenceEquals(this.ZertifikatSeriennummerField, value) != true)) {
                    this.ZertifikatSeriennummerField = value;
                    this.RaisePropertyChanged("ZertifikatSeriennummer");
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

namespace RKSDemoClient.RKSCloudSvc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RKSCloudSvc.IRKSVNet")]
    public interface IRKSVNet {
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal SignSHA2(string username, string password, string companyGUID, string cashboxID, string base64sha, ref string signatureResult);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal SignReceipt(string username, string password, string companyGUID, string cashboxID, RKSDemoClient.RKSCloudSvc.RKSVReceipt receipt, ref string jwsCompactResult);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal GetCashboxes(string username, string password, string companyGUID, ref string[] cashboxes);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal GetCashboxCertificate(string username, string password, string companyGUID, string cashboxID, ref string certificate);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal GetCashboxCertificateWithSerial(string username, string password, string companyGUID, string cashboxID, ref string certificate, ref string serialNumber);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal ChangePassword(string username, string password, string companyGUID, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal ChangeAesKey(string username, string password, string companyGUID, string kassaId, string aesKeyBase64);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal CreateCashboxes(string username, string password, string companyGUID, string[] cashboxId, string[] aesKeys);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal GetSignatureLimit(string username, string password, string companyGUID, string cashboxId, ref long currentValue, ref long currentLimitValue, ref System.DateTime validThrough);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal GetDEPExport(string username, string password, string companyGUID, string cashboxId, string emailAddress, System.DateTime from, System.DateTime to);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal GetServiceVersion();
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal ConvertJWSCompactToQrJpeg(string username, string password, string companyGUID, string jwsCompactResult, ref string qrJpeg);
        
        [System.ServiceModel.OperationContractAttribute()]
        RKSDemoClient.RKSCloudSvc.RetVal Test0r(string s);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RKSVNetClient : System.ServiceModel.ClientBase<RKSDemoClient.RKSCloudSvc.IRKSVNet>, RKSDemoClient.RKSCloudSvc.IRKSVNet {
        
        public RKSVNetClient() {
        }
        
        public RKSVNetClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RKSVNetClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RKSVNetClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RKSVNetClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal SignSHA2(string username, string password, string companyGUID, string cashboxID, string base64sha, ref string signatureResult) {
            return base.Channel.SignSHA2(username, password, companyGUID, cashboxID, base64sha, ref signatureResult);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal SignReceipt(string username, string password, string companyGUID, string cashboxID, RKSDemoClient.RKSCloudSvc.RKSVReceipt receipt, ref string jwsCompactResult) {
            return base.Channel.SignReceipt(username, password, companyGUID, cashboxID, receipt, ref jwsCompactResult);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal GetCashboxes(string username, string password, string companyGUID, ref string[] cashboxes) {
            return base.Channel.GetCashboxes(username, password, companyGUID, ref cashboxes);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal GetCashboxCertificate(string username, string password, string companyGUID, string cashboxID, ref string certificate) {
            return base.Channel.GetCashboxCertificate(username, password, companyGUID, cashboxID, ref certificate);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal GetCashboxCertificateWithSerial(string username, string password, string companyGUID, string cashboxID, ref string certificate, ref string serialNumber) {
            return base.Channel.GetCashboxCertificateWithSerial(username, password, companyGUID, cashboxID, ref certificate, ref serialNumber);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal ChangePassword(string username, string password, string companyGUID, string newPassword) {
            return base.Channel.ChangePassword(username, password, companyGUID, newPassword);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal ChangeAesKey(string username, string password, string companyGUID, string kassaId, string aesKeyBase64) {
            return base.Channel.ChangeAesKey(username, password, companyGUID, kassaId, aesKeyBase64);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal CreateCashboxes(string username, string password, string companyGUID, string[] cashboxId, string[] aesKeys) {
            return base.Channel.CreateCashboxes(username, password, companyGUID, cashboxId, aesKeys);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal GetSignatureLimit(string username, string password, string companyGUID, string cashboxId, ref long currentValue, ref long currentLimitValue, ref System.DateTime validThrough) {
            return base.Channel.GetSignatureLimit(username, password, companyGUID, cashboxId, ref currentValue, ref currentLimitValue, ref validThrough);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal GetDEPExport(string username, string password, string companyGUID, string cashboxId, string emailAddress, System.DateTime from, System.DateTime to) {
            return base.Channel.GetDEPExport(username, password, companyGUID, cashboxId, emailAddress, from, to);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal GetServiceVersion() {
            return base.Channel.GetServiceVersion();
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal ConvertJWSCompactToQrJpeg(string username, string password, string companyGUID, string jwsCompactResult, ref string qrJpeg) {
            return base.Channel.ConvertJWSCompactToQrJpeg(username, password, companyGUID, jwsCompactResult, ref qrJpeg);
        }
        
        public RKSDemoClient.RKSCloudSvc.RetVal Test0r(string s) {
            return base.Channel.Test0r(s);
        }
    }
}
