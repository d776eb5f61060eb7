namespace BusinessAssistant.TaltaRa {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TaltaRa.ISVip")]
    public interface ISVip {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetVipInfo", ReplyAction="http://tempuri.org/ISVip/GetVipInfoResponse")]
        byte[] GetVipInfo(string vipName, string vipPassWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetZXInfo", ReplyAction="http://tempuri.org/ISVip/GetZXInfoResponse")]
        byte[] GetZXInfo(byte[] keys);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetDFInfo", ReplyAction="http://tempuri.org/ISVip/GetDFInfoResponse")]
        byte[] GetDFInfo(int sType, byte[] sKeysWords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetCompanyInfo", ReplyAction="http://tempuri.org/ISVip/GetCompanyInfoResponse")]
        byte[] GetCompanyInfo(string vipName, string vipPassWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/UpVipInfo", ReplyAction="http://tempuri.org/ISVip/UpVipInfoResponse")]
        bool UpVipInfo(string vipName, string vipP, byte[] keys);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/VerificationZH", ReplyAction="http://tempuri.org/ISVip/VerificationZHResponse")]
        bool VerificationZH(string vipName, string vipP, byte[] keys);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/upUserZH", ReplyAction="http://tempuri.org/ISVip/upUserZHResponse")]
        bool upUserZH(string vipName, string vipP, byte[] keys);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetZZInfo", ReplyAction="http://tempuri.org/ISVip/GetZZInfoResponse")]
        byte[] GetZZInfo(string vipName, string vipPwd, byte[] sKeysWords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetOnlineUser", ReplyAction="http://tempuri.org/ISVip/GetOnlineUserResponse")]
        byte[] GetOnlineUser(string vipName, string vipPwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/SendMessage", ReplyAction="http://tempuri.org/ISVip/SendMessageResponse")]
        bool SendMessage(string fromName, string toName, byte[] mess, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetMessage", ReplyAction="http://tempuri.org/ISVip/GetMessageResponse")]
        byte[] GetMessage(string vipName, string vipPwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/upUserOnline", ReplyAction="http://tempuri.org/ISVip/upUserOnlineResponse")]
        void upUserOnline(string vipN, string vipP, string zt, string loginip, string loginport);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetStranger", ReplyAction="http://tempuri.org/ISVip/GetStrangerResponse")]
        byte[] GetStranger(string vipName, string vipPwd, string Filter, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/SetStrangerToFriend", ReplyAction="http://tempuri.org/ISVip/SetStrangerToFriendResponse")]
        byte[] SetStrangerToFriend(string vipName, string vipPwd, string strangerVip, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/getAD", ReplyAction="http://tempuri.org/ISVip/getADResponse")]
        byte[] getAD(string sid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/upAD", ReplyAction="http://tempuri.org/ISVip/upADResponse")]
        bool upAD(string sid, byte[] msg, int day, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/upby", ReplyAction="http://tempuri.org/ISVip/upbyResponse")]
        bool upby(string vip, string value, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/removeVip", ReplyAction="http://tempuri.org/ISVip/removeVipResponse")]
        bool removeVip(string vip, string pwd, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetYDInfo", ReplyAction="http://tempuri.org/ISVip/GetYDInfoResponse")]
        string GetYDInfo(string vipName, string strydh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/VerificationVersion", ReplyAction="http://tempuri.org/ISVip/VerificationVersionResponse")]
        string VerificationVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/VerificationVersion2", ReplyAction="http://tempuri.org/ISVip/VerificationVersion2Response")]
        string VerificationVersion2(string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/setVerificationVersion", ReplyAction="http://tempuri.org/ISVip/setVerificationVersionResponse")]
        bool setVerificationVersion(string value, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetDataUsingDataContract", ReplyAction="http://tempuri.org/ISVip/GetDataUsingDataContractResponse")]
        BusinessAssistant.TaltaRa.CompositeType GetDataUsingDataContract(BusinessAssistant.TaltaRa.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/GetClientIP", ReplyAction="http://tempuri.org/ISVip/GetClientIPResponse")]
        string GetClientIP(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISVip/getBank", ReplyAction="http://tempuri.org/ISVip/getBankResponse")]
        byte[] getBank();
    }
}
