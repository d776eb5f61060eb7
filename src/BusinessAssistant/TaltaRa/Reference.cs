namespace BusinessAssistant.TaltaRa {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/WcfSVvip")]
    public class CompositeType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool BoolValueField;
        
        [System.Runtime.Serialization.OptionalField()]
        private byte[] DFbyteDTField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DFsearchAccountField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DFsearchDateEndField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DFsearchDateStarField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DFsearchKeyWordField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int DFsearchTypeField;

        [System.Runtime.Serialization.OptionalField()]
        private byte[] GetCompanyListField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SearchAddField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SearchCompanyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SearchRZField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SearchXYField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SearchZdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SoftColField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SoftTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string StringValueField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UPversionField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int VipGradeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string VipIPField;
        
        [System.Runtime.Serialization.OptionalField()]
        private byte[] VipInfoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string VipNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string VipPassWordField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool boolVipField;
        
        [System.Runtime.Serialization.OptionalField()]
        private byte[] xlbyteDTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoolValue {
            get {
                return this.BoolValueField;
            }
            set {
                if ((this.BoolValueField.Equals(value) != true)) {
                    this.BoolValueField = value;
                    this.RaisePropertyChanged("BoolValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] DFbyteDT {
            get {
                return this.DFbyteDTField;
            }
            set {
                if ((object.ReferenceEquals(this.DFbyteDTField, value) != true)) {
                    this.DFbyteDTField = value;
                    this.RaisePropertyChanged("DFbyteDT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DFsearchAccount {
            get {
                return this.DFsearchAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.DFsearchAccountField, value) != true)) {
                    this.DFsearchAccountField = value;
                    this.RaisePropertyChanged("DFsearchAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DFsearchDateEnd {
            get {
                return this.DFsearchDateEndField;
            }
            set {
                if ((object.ReferenceEquals(this.DFsearchDateEndField, value) != true)) {
                    this.DFsearchDateEndField = value;
                    this.RaisePropertyChanged("DFsearchDateEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DFsearchDateStar {
            get {
                return this.DFsearchDateStarField;
            }
            set {
                if ((object.ReferenceEquals(this.DFsearchDateStarField, value) != true)) {
                    this.DFsearchDateStarField = value;
                    this.RaisePropertyChanged("DFsearchDateStar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DFsearchKeyWord {
            get {
                return this.DFsearchKeyWordField;
            }
            set {
                if ((object.ReferenceEquals(this.DFsearchKeyWordField, value) != true)) {
                    this.DFsearchKeyWordField = value;
                    this.RaisePropertyChanged("DFsearchKeyWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DFsearchType {
            get {
                return this.DFsearchTypeField;
            }
            set {
                if ((this.DFsearchTypeField.Equals(value) != true)) {
                    this.DFsearchTypeField = value;
                    this.RaisePropertyChanged("DFsearchType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] GetCompanyList {
            get {
                return this.GetCompanyListField;
            }
            set {
                if ((object.ReferenceEquals(this.GetCompanyListField, value) != true)) {
                    this.GetCompanyListField = value;
                    this.RaisePropertyChanged("GetCompanyList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchAdd {
            get {
                return this.SearchAddField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchAddField, value) != true)) {
                    this.SearchAddField = value;
                    this.RaisePropertyChanged("SearchAdd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchCompany {
            get {
                return this.SearchCompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchCompanyField, value) != true)) {
                    this.SearchCompanyField = value;
                    this.RaisePropertyChanged("SearchCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchRZ {
            get {
                return this.SearchRZField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchRZField, value) != true)) {
                    this.SearchRZField = value;
                    this.RaisePropertyChanged("SearchRZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchXY {
            get {
                return this.SearchXYField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchXYField, value) != true)) {
                    this.SearchXYField = value;
                    this.RaisePropertyChanged("SearchXY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchZd {
            get {
                return this.SearchZdField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchZdField, value) != true)) {
                    this.SearchZdField = value;
                    this.RaisePropertyChanged("SearchZd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftCol {
            get {
                return this.SoftColField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftColField, value) != true)) {
                    this.SoftColField = value;
                    this.RaisePropertyChanged("SoftCol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftType {
            get {
                return this.SoftTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftTypeField, value) != true)) {
                    this.SoftTypeField = value;
                    this.RaisePropertyChanged("SoftType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UPversion {
            get {
                return this.UPversionField;
            }
            set {
                if ((object.ReferenceEquals(this.UPversionField, value) != true)) {
                    this.UPversionField = value;
                    this.RaisePropertyChanged("UPversion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VipGrade {
            get {
                return this.VipGradeField;
            }
            set {
                if ((this.VipGradeField.Equals(value) != true)) {
                    this.VipGradeField = value;
                    this.RaisePropertyChanged("VipGrade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VipIP {
            get {
                return this.VipIPField;
            }
            set {
                if ((object.ReferenceEquals(this.VipIPField, value) != true)) {
                    this.VipIPField = value;
                    this.RaisePropertyChanged("VipIP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] VipInfo {
            get {
                return this.VipInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.VipInfoField, value) != true)) {
                    this.VipInfoField = value;
                    this.RaisePropertyChanged("VipInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VipName {
            get {
                return this.VipNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VipNameField, value) != true)) {
                    this.VipNameField = value;
                    this.RaisePropertyChanged("VipName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VipPassWord {
            get {
                return this.VipPassWordField;
            }
            set {
                if ((object.ReferenceEquals(this.VipPassWordField, value) != true)) {
                    this.VipPassWordField = value;
                    this.RaisePropertyChanged("VipPassWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool boolVip {
            get {
                return this.boolVipField;
            }
            set {
                if ((this.boolVipField.Equals(value) != true)) {
                    this.boolVipField = value;
                    this.RaisePropertyChanged("boolVip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] xlbyteDT {
            get {
                return this.xlbyteDTField;
            }
            set {
                if ((object.ReferenceEquals(this.xlbyteDTField, value) != true)) {
                    this.xlbyteDTField = value;
                    this.RaisePropertyChanged("xlbyteDT");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace BusinessAssistant.TaltaRa {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SVipClient : System.ServiceModel.ClientBase<BusinessAssistant.TaltaRa.ISVip>, BusinessAssistant.TaltaRa.ISVip {
        
        public SVipClient() {
        }
        
        public SVipClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SVipClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SVipClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SVipClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public byte[] GetVipInfo(string vipName, string vipPassWord) {
            return base.Channel.GetVipInfo(vipName, vipPassWord);
        }
        
        public byte[] GetZXInfo(byte[] keys) {
            return base.Channel.GetZXInfo(keys);
        }
        
        public byte[] GetDFInfo(int sType, byte[] sKeysWords) {
            return base.Channel.GetDFInfo(sType, sKeysWords);
        }
        
        public byte[] GetCompanyInfo(string vipName, string vipPassWord) {
            return base.Channel.GetCompanyInfo(vipName, vipPassWord);
        }
        
        public bool UpVipInfo(string vipName, string vipP, byte[] keys) {
            return base.Channel.UpVipInfo(vipName, vipP, keys);
        }
        
        public bool VerificationZH(string vipName, string vipP, byte[] keys) {
            return base.Channel.VerificationZH(vipName, vipP, keys);
        }
        
        public bool upUserZH(string vipName, string vipP, byte[] keys) {
            return base.Channel.upUserZH(vipName, vipP, keys);
        }
        
        public byte[] GetZZInfo(string vipName, string vipPwd, byte[] sKeysWords) {
            return base.Channel.GetZZInfo(vipName, vipPwd, sKeysWords);
        }
        
        public byte[] GetOnlineUser(string vipName, string vipPwd) {
            return base.Channel.GetOnlineUser(vipName, vipPwd);
        }
        
        public bool SendMessage(string fromName, string toName, byte[] mess, int type) {
            return base.Channel.SendMessage(fromName, toName, mess, type);
        }
        
        public byte[] GetMessage(string vipName, string vipPwd) {
            return base.Channel.GetMessage(vipName, vipPwd);
        }
        
        public void upUserOnline(string vipN, string vipP, string zt, string loginip, string loginport) {
            base.Channel.upUserOnline(vipN, vipP, zt, loginip, loginport);
        }
        
        public byte[] GetStranger(string vipName, string vipPwd, string Filter, string type) {
            return base.Channel.GetStranger(vipName, vipPwd, Filter, type);
        }
        
        public byte[] SetStrangerToFriend(string vipName, string vipPwd, string strangerVip, string type) {
            return base.Channel.SetStrangerToFriend(vipName, vipPwd, strangerVip, type);
        }
        
        public byte[] getAD(string sid) {
            return base.Channel.getAD(sid);
        }
        
        public bool upAD(string sid, byte[] msg, int day, string pwd) {
            return base.Channel.upAD(sid, msg, day, pwd);
        }
        
        public bool upby(string vip, string value, string pwd) {
            return base.Channel.upby(vip, value, pwd);
        }
        
        public bool removeVip(string vip, string pwd, string value) {
            return base.Channel.removeVip(vip, pwd, value);
        }
        
        public string GetYDInfo(string vipName, string strydh) {
            return base.Channel.GetYDInfo(vipName, strydh);
        }
        
        public string VerificationVersion() {
            return base.Channel.VerificationVersion();
        }
        
        public string VerificationVersion2(string version) {
            return base.Channel.VerificationVersion2(version);
        }
        
        public bool setVerificationVersion(string value, string pwd) {
            return base.Channel.setVerificationVersion(value, pwd);
        }
        
        public BusinessAssistant.TaltaRa.CompositeType GetDataUsingDataContract(BusinessAssistant.TaltaRa.CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public string GetClientIP(string name) {
            return base.Channel.GetClientIP(name);
        }
        
        public byte[] getBank() {
            return base.Channel.getBank();
        }
    }
}
