namespace GarneVo.GALROVIK {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GALROVIK.IService2")]
    public interface IService2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateParkingTicket", ReplyAction="http://tempuri.org/IService2/CreateParkingTicketResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        CreateTicketResponse CreateParkingTicket(CreateParkingTicketRequest cptr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateParkingTicket", ReplyAction="http://tempuri.org/IService2/CreateParkingTicketResponse")]
        System.Threading.Tasks.Task<CreateTicketResponse> CreateParkingTicketAsync(CreateParkingTicketRequest cptr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateMovingTicket", ReplyAction="http://tempuri.org/IService2/CreateMovingTicketResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        CreateTicketResponse CreateMovingTicket(CreateMovingTicketRequest cmtr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateMovingTicket", ReplyAction="http://tempuri.org/IService2/CreateMovingTicketResponse")]
        System.Threading.Tasks.Task<CreateTicketResponse> CreateMovingTicketAsync(CreateMovingTicketRequest cmtr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/MarkTicketRequest", ReplyAction="http://tempuri.org/IService2/MarkTicketRequestResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        MarkTicketResponse MarkTicketRequest(MarkTicketRequest mtr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/MarkTicketRequest", ReplyAction="http://tempuri.org/IService2/MarkTicketRequestResponse")]
        System.Threading.Tasks.Task<MarkTicketResponse> MarkTicketRequestAsync(MarkTicketRequest mtr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateMovingeTicket", ReplyAction="http://tempuri.org/IService2/CreateMovingeTicketResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        CreateTicketResponse CreateMovingeTicket(CreateMovingeTicketRequest cmtr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateMovingeTicket", ReplyAction="http://tempuri.org/IService2/CreateMovingeTicketResponse")]
        System.Threading.Tasks.Task<CreateTicketResponse> CreateMovingeTicketAsync(CreateMovingeTicketRequest cmtr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateSpecialComplaint", ReplyAction="http://tempuri.org/IService2/CreateSpecialComplaintResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        CreateSpecialComplaintResponse CreateSpecialComplaint(CreateSpecialComplaintRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateSpecialComplaint", ReplyAction="http://tempuri.org/IService2/CreateSpecialComplaintResponse")]
        System.Threading.Tasks.Task<CreateSpecialComplaintResponse> CreateSpecialComplaintAsync(CreateSpecialComplaintRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/MarkSpecialComplaintRequest", ReplyAction="http://tempuri.org/IService2/MarkSpecialComplaintRequestResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        MarkSpecialComplaintRequestResponse MarkSpecialComplaintRequest(MarkSpecialComplaintRequestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/MarkSpecialComplaintRequest", ReplyAction="http://tempuri.org/IService2/MarkSpecialComplaintRequestResponse")]
        System.Threading.Tasks.Task<MarkSpecialComplaintRequestResponse> MarkSpecialComplaintRequestAsync(MarkSpecialComplaintRequestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/GetPartialRecords", ReplyAction="http://tempuri.org/IService2/GetPartialRecordsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        GetPartialRecordsResponse GetPartialRecords(GetPartialRecordsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/GetPartialRecords", ReplyAction="http://tempuri.org/IService2/GetPartialRecordsResponse")]
        System.Threading.Tasks.Task<GetPartialRecordsResponse> GetPartialRecordsAsync(GetPartialRecordsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/isServicesEnabled", ReplyAction="http://tempuri.org/IService2/isServicesEnabledResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        isServicesEnabledResponse isServicesEnabled(isServicesEnabledRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/isServicesEnabled", ReplyAction="http://tempuri.org/IService2/isServicesEnabledResponse")]
        System.Threading.Tasks.Task<isServicesEnabledResponse> isServicesEnabledAsync(isServicesEnabledRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/getDetailsFromAOC", ReplyAction="http://tempuri.org/IService2/getDetailsFromAOCResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        getDetailsFromAOCResponse getDetailsFromAOC(getDetailsFromAOCRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/getDetailsFromAOC", ReplyAction="http://tempuri.org/IService2/getDetailsFromAOCResponse")]
        System.Threading.Tasks.Task<getDetailsFromAOCResponse> getDetailsFromAOCAsync(getDetailsFromAOCRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/getDetailsFromESummons", ReplyAction="http://tempuri.org/IService2/getDetailsFromESummonsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        getDetailsFromESummonsResponse getDetailsFromESummons(getDetailsFromESummonsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/getDetailsFromESummons", ReplyAction="http://tempuri.org/IService2/getDetailsFromESummonsResponse")]
        System.Threading.Tasks.Task<getDetailsFromESummonsResponse> getDetailsFromESummonsAsync(getDetailsFromESummonsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/inputTest", ReplyAction="http://tempuri.org/IService2/inputTestResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        inputTestResponse inputTest(inputTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/inputTest", ReplyAction="http://tempuri.org/IService2/inputTestResponse")]
        System.Threading.Tasks.Task<inputTestResponse> inputTestAsync(inputTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/strPARSEXML", ReplyAction="http://tempuri.org/IService2/strPARSEXMLResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        strPARSEXMLResponse strPARSEXML(strPARSEXMLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/strPARSEXML", ReplyAction="http://tempuri.org/IService2/strPARSEXMLResponse")]
        System.Threading.Tasks.Task<strPARSEXMLResponse> strPARSEXMLAsync(strPARSEXMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateParkingTicketAndroid", ReplyAction="http://tempuri.org/IService2/CreateParkingTicketAndroidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        System.IO.Stream CreateParkingTicketAndroid(System.IO.Stream createParkingTicketRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateParkingTicketAndroid", ReplyAction="http://tempuri.org/IService2/CreateParkingTicketAndroidResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> CreateParkingTicketAndroidAsync(System.IO.Stream createParkingTicketRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateMovingTicketAndroid", ReplyAction="http://tempuri.org/IService2/CreateMovingTicketAndroidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        System.IO.Stream CreateMovingTicketAndroid(System.IO.Stream createMovingTicketRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateMovingTicketAndroid", ReplyAction="http://tempuri.org/IService2/CreateMovingTicketAndroidResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> CreateMovingTicketAndroidAsync(System.IO.Stream createMovingTicketRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/MarkTicketRequestAndroid", ReplyAction="http://tempuri.org/IService2/MarkTicketRequestAndroidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        System.IO.Stream MarkTicketRequestAndroid(System.IO.Stream createMarkTicketRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/MarkTicketRequestAndroid", ReplyAction="http://tempuri.org/IService2/MarkTicketRequestAndroidResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> MarkTicketRequestAndroidAsync(System.IO.Stream createMarkTicketRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateSpecialComplaintAndroid", ReplyAction="http://tempuri.org/IService2/CreateSpecialComplaintAndroidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        System.IO.Stream CreateSpecialComplaintAndroid(System.IO.Stream CreateSpecialComplaintRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/CreateSpecialComplaintAndroid", ReplyAction="http://tempuri.org/IService2/CreateSpecialComplaintAndroidResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> CreateSpecialComplaintAndroidAsync(System.IO.Stream CreateSpecialComplaintRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/MarkSpecialComplaintRequestAndroid", ReplyAction="http://tempuri.org/IService2/MarkSpecialComplaintRequestAndroidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CreateTicketRequest))]
        System.IO.Stream MarkSpecialComplaintRequestAndroid(System.IO.Stream createMarkTicketRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService2/MarkSpecialComplaintRequestAndroid", ReplyAction="http://tempuri.org/IService2/MarkSpecialComplaintRequestAndroidResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> MarkSpecialComplaintRequestAndroidAsync(System.IO.Stream createMarkTicketRequest);
    }
}
