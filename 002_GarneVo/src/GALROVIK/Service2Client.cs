namespace GarneVo.GALROVIK {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service2Client : System.ServiceModel.ClientBase<GarneVo.GALROVIK.IService2>, GarneVo.GALROVIK.IService2 {
        public Service2Client() {
        }
        
        public Service2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GarneVo.GALROVIK.CreateTicketResponse CreateParkingTicket(GarneVo.GALROVIK.CreateParkingTicketRequest cptr) {
            return base.Channel.CreateParkingTicket(cptr);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.CreateTicketResponse> CreateParkingTicketAsync(GarneVo.GALROVIK.CreateParkingTicketRequest cptr) {
            return base.Channel.CreateParkingTicketAsync(cptr);
        }
        
        public GarneVo.GALROVIK.CreateTicketResponse CreateMovingTicket(GarneVo.GALROVIK.CreateMovingTicketRequest cmtr) {
            return base.Channel.CreateMovingTicket(cmtr);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.CreateTicketResponse> CreateMovingTicketAsync(GarneVo.GALROVIK.CreateMovingTicketRequest cmtr) {
            return base.Channel.CreateMovingTicketAsync(cmtr);
        }
        
        public GarneVo.GALROVIK.MarkTicketResponse MarkTicketRequest(GarneVo.GALROVIK.MarkTicketRequest mtr) {
            return base.Channel.MarkTicketRequest(mtr);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.MarkTicketResponse> MarkTicketRequestAsync(GarneVo.GALROVIK.MarkTicketRequest mtr) {
            return base.Channel.MarkTicketRequestAsync(mtr);
        }
        
        public GarneVo.GALROVIK.CreateTicketResponse CreateMovingeTicket(GarneVo.GALROVIK.CreateMovingeTicketRequest cmtr) {
            return base.Channel.CreateMovingeTicket(cmtr);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.CreateTicketResponse> CreateMovingeTicketAsync(GarneVo.GALROVIK.CreateMovingeTicketRequest cmtr) {
            return base.Channel.CreateMovingeTicketAsync(cmtr);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneVo.GALROVIK.CreateSpecialComplaintResponse GarneVo.GALROVIK.IService2.CreateSpecialComplaint(GarneVo.GALROVIK.CreateSpecialComplaintRequest request) {
            return base.Channel.CreateSpecialComplaint(request);
        }
        
        public GarneVo.GALROVIK.CreateSpecialComplaintResponseType CreateSpecialComplaint(GarneVo.GALROVIK.CreateSpecialComplaintRequestType cmtr) {
            GarneVo.GALROVIK.CreateSpecialComplaintRequest inValue = new GarneVo.GALROVIK.CreateSpecialComplaintRequest();
            inValue.cmtr = cmtr;
            GarneVo.GALROVIK.CreateSpecialComplaintResponse retVal = ((GarneVo.GALROVIK.IService2)(this)).CreateSpecialComplaint(inValue);
            return retVal.CreateSpecialComplaintResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GarneVo.GALROVIK.CreateSpecialComplaintResponse> GarneVo.GALROVIK.IService2.CreateSpecialComplaintAsync(GarneVo.GALROVIK.CreateSpecialComplaintRequest request) {
            return base.Channel.CreateSpecialComplaintAsync(request);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.CreateSpecialComplaintResponse> CreateSpecialComplaintAsync(GarneVo.GALROVIK.CreateSpecialComplaintRequestType cmtr) {
            GarneVo.GALROVIK.CreateSpecialComplaintRequest inValue = new GarneVo.GALROVIK.CreateSpecialComplaintRequest();
            inValue.cmtr = cmtr;
            return ((GarneVo.GALROVIK.IService2)(this)).CreateSpecialComplaintAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneVo.GALROVIK.MarkSpecialComplaintRequestResponse GarneVo.GALROVIK.IService2.MarkSpecialComplaintRequest(GarneVo.GALROVIK.MarkSpecialComplaintRequestRequest request) {
            return base.Channel.MarkSpecialComplaintRequest(request);
        }
        
        public GarneVo.GALROVIK.MarkComplaintIssuedAndServedResponseType MarkSpecialComplaintRequest(GarneVo.GALROVIK.MarkComplaintIssuedAndServedRequestType mtr) {
            GarneVo.GALROVIK.MarkSpecialComplaintRequestRequest inValue = new GarneVo.GALROVIK.MarkSpecialComplaintRequestRequest();
            inValue.mtr = mtr;
            GarneVo.GALROVIK.MarkSpecialComplaintRequestResponse retVal = ((GarneVo.GALROVIK.IService2)(this)).MarkSpecialComplaintRequest(inValue);
            return retVal.MarkSpecialComplaintRequestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GarneVo.GALROVIK.MarkSpecialComplaintRequestResponse> GarneVo.GALROVIK.IService2.MarkSpecialComplaintRequestAsync(GarneVo.GALROVIK.MarkSpecialComplaintRequestRequest request) {
            return base.Channel.MarkSpecialComplaintRequestAsync(request);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.MarkSpecialComplaintRequestResponse> MarkSpecialComplaintRequestAsync(GarneVo.GALROVIK.MarkComplaintIssuedAndServedRequestType mtr) {
            GarneVo.GALROVIK.MarkSpecialComplaintRequestRequest inValue = new GarneVo.GALROVIK.MarkSpecialComplaintRequestRequest();
            inValue.mtr = mtr;
            return ((GarneVo.GALROVIK.IService2)(this)).MarkSpecialComplaintRequestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneVo.GALROVIK.GetPartialRecordsResponse GarneVo.GALROVIK.IService2.GetPartialRecords(GarneVo.GALROVIK.GetPartialRecordsRequest request) {
            return base.Channel.GetPartialRecords(request);
        }
        
        public string GetPartialRecords(string TableName, string citationNo, string fromDate, string toDate, string columnName, string freeText) {
            GarneVo.GALROVIK.GetPartialRecordsRequest inValue = new GarneVo.GALROVIK.GetPartialRecordsRequest();
            inValue.TableName = TableName;
            inValue.citationNo = citationNo;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            inValue.columnName = columnName;
            inValue.freeText = freeText;
            GarneVo.GALROVIK.GetPartialRecordsResponse retVal = ((GarneVo.GALROVIK.IService2)(this)).GetPartialRecords(inValue);
            return retVal.GetPartialRecordsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GarneVo.GALROVIK.GetPartialRecordsResponse> GarneVo.GALROVIK.IService2.GetPartialRecordsAsync(GarneVo.GALROVIK.GetPartialRecordsRequest request) {
            return base.Channel.GetPartialRecordsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.GetPartialRecordsResponse> GetPartialRecordsAsync(string TableName, string citationNo, string fromDate, string toDate, string columnName, string freeText) {
            GarneVo.GALROVIK.GetPartialRecordsRequest inValue = new GarneVo.GALROVIK.GetPartialRecordsRequest();
            inValue.TableName = TableName;
            inValue.citationNo = citationNo;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            inValue.columnName = columnName;
            inValue.freeText = freeText;
            return ((GarneVo.GALROVIK.IService2)(this)).GetPartialRecordsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneVo.GALROVIK.isServicesEnabledResponse GarneVo.GALROVIK.IService2.isServicesEnabled(GarneVo.GALROVIK.isServicesEnabledRequest request) {
            return base.Channel.isServicesEnabled(request);
        }
        
        public string isServicesEnabled() {
            GarneVo.GALROVIK.isServicesEnabledRequest inValue = new GarneVo.GALROVIK.isServicesEnabledRequest();
            GarneVo.GALROVIK.isServicesEnabledResponse retVal = ((GarneVo.GALROVIK.IService2)(this)).isServicesEnabled(inValue);
            return retVal.isServicesEnabledResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GarneVo.GALROVIK.isServicesEnabledResponse> GarneVo.GALROVIK.IService2.isServicesEnabledAsync(GarneVo.GALROVIK.isServicesEnabledRequest request) {
            return base.Channel.isServicesEnabledAsync(request);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.isServicesEnabledResponse> isServicesEnabledAsync() {
            GarneVo.GALROVIK.isServicesEnabledRequest inValue = new GarneVo.GALROVIK.isServicesEnabledRequest();
            return ((GarneVo.GALROVIK.IService2)(this)).isServicesEnabledAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneVo.GALROVIK.getDetailsFromAOCResponse GarneVo.GALROVIK.IService2.getDetailsFromAOC(GarneVo.GALROVIK.getDetailsFromAOCRequest request) {
            return base.Channel.getDetailsFromAOC(request);
        }
        
        public string getDetailsFromAOC() {
            GarneVo.GALROVIK.getDetailsFromAOCRequest inValue = new GarneVo.GALROVIK.getDetailsFromAOCRequest();
            GarneVo.GALROVIK.getDetailsFromAOCResponse retVal = ((GarneVo.GALROVIK.IService2)(this)).getDetailsFromAOC(inValue);
            return retVal.getDetailsFromAOCResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GarneVo.GALROVIK.getDetailsFromAOCResponse> GarneVo.GALROVIK.IService2.getDetailsFromAOCAsync(GarneVo.GALROVIK.getDetailsFromAOCRequest request) {
            return base.Channel.getDetailsFromAOCAsync(request);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.getDetailsFromAOCResponse> getDetailsFromAOCAsync() {
            GarneVo.GALROVIK.getDetailsFromAOCRequest inValue = new GarneVo.GALROVIK.getDetailsFromAOCRequest();
            return ((GarneVo.GALROVIK.IService2)(this)).getDetailsFromAOCAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneVo.GALROVIK.getDetailsFromESummonsResponse GarneVo.GALROVIK.IService2.getDetailsFromESummons(GarneVo.GALROVIK.getDetailsFromESummonsRequest request) {
            return base.Channel.getDetailsFromESummons(request);
        }
        
        public string getDetailsFromESummons() {
            GarneVo.GALROVIK.getDetailsFromESummonsRequest inValue = new GarneVo.GALROVIK.getDetailsFromESummonsRequest();
            GarneVo.GALROVIK.getDetailsFromESummonsResponse retVal = ((GarneVo.GALROVIK.IService2)(this)).getDetailsFromESummons(inValue);
            return retVal.getDetailsFromESummonsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GarneVo.GALROVIK.getDetailsFromESummonsResponse> GarneVo.GALROVIK.IService2.getDetailsFromESummonsAsync(GarneVo.GALROVIK.getDetailsFromESummonsRequest request) {
            return base.Channel.getDetailsFromESummonsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.getDetailsFromESummonsResponse> getDetailsFromESummonsAsync() {
            GarneVo.GALROVIK.getDetailsFromESummonsRequest inValue = new GarneVo.GALROVIK.getDetailsFromESummonsRequest();
            return ((GarneVo.GALROVIK.IService2)(this)).getDetailsFromESummonsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneVo.GALROVIK.inputTestResponse GarneVo.GALROVIK.IService2.inputTest(GarneVo.GALROVIK.inputTestRequest request) {
            return base.Channel.inputTest(request);
        }
        
        public string inputTest(string input) {
            GarneVo.GALROVIK.inputTestRequest inValue = new GarneVo.GALROVIK.inputTestRequest();
            inValue.input = input;
            GarneVo.GALROVIK.inputTestResponse retVal = ((GarneVo.GALROVIK.IService2)(this)).inputTest(inValue);
            return retVal.inputTestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GarneVo.GALROVIK.inputTestResponse> GarneVo.GALROVIK.IService2.inputTestAsync(GarneVo.GALROVIK.inputTestRequest request) {
            return base.Channel.inputTestAsync(request);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.inputTestResponse> inputTestAsync(string input) {
            GarneVo.GALROVIK.inputTestRequest inValue = new GarneVo.GALROVIK.inputTestRequest();
            inValue.input = input;
            return ((GarneVo.GALROVIK.IService2)(this)).inputTestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneVo.GALROVIK.strPARSEXMLResponse GarneVo.GALROVIK.IService2.strPARSEXML(GarneVo.GALROVIK.strPARSEXMLRequest request) {
            return base.Channel.strPARSEXML(request);
        }
        
        public string strPARSEXML() {
            GarneVo.GALROVIK.strPARSEXMLRequest inValue = new GarneVo.GALROVIK.strPARSEXMLRequest();
            GarneVo.GALROVIK.strPARSEXMLResponse retVal = ((GarneVo.GALROVIK.IService2)(this)).strPARSEXML(inValue);
            return retVal.strPARSEXMLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GarneVo.GALROVIK.strPARSEXMLResponse> GarneVo.GALROVIK.IService2.strPARSEXMLAsync(GarneVo.GALROVIK.strPARSEXMLRequest request) {
            return base.Channel.strPARSEXMLAsync(request);
        }
        
        public System.Threading.Tasks.Task<GarneVo.GALROVIK.strPARSEXMLResponse> strPARSEXMLAsync() {
            GarneVo.GALROVIK.strPARSEXMLRequest inValue = new GarneVo.GALROVIK.strPARSEXMLRequest();
            return ((GarneVo.GALROVIK.IService2)(this)).strPARSEXMLAsync(inValue);
        }
        
        public System.IO.Stream CreateParkingTicketAndroid(System.IO.Stream createParkingTicketRequest) {
            return base.Channel.CreateParkingTicketAndroid(createParkingTicketRequest);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> CreateParkingTicketAndroidAsync(System.IO.Stream createParkingTicketRequest) {
            return base.Channel.CreateParkingTicketAndroidAsync(createParkingTicketRequest);
        }
        
        public System.IO.Stream CreateMovingTicketAndroid(System.IO.Stream createMovingTicketRequest) {
            return base.Channel.CreateMovingTicketAndroid(createMovingTicketRequest);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> CreateMovingTicketAndroidAsync(System.IO.Stream createMovingTicketRequest) {
            return base.Channel.CreateMovingTicketAndroidAsync(createMovingTicketRequest);
        }
        
        public System.IO.Stream MarkTicketRequestAndroid(System.IO.Stream createMarkTicketRequest) {
            return base.Channel.MarkTicketRequestAndroid(createMarkTicketRequest);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> MarkTicketRequestAndroidAsync(System.IO.Stream createMarkTicketRequest) {
            return base.Channel.MarkTicketRequestAndroidAsync(createMarkTicketRequest);
        }
        
        public System.IO.Stream CreateSpecialComplaintAndroid(System.IO.Stream CreateSpecialComplaintRequest) {
            return base.Channel.CreateSpecialComplaintAndroid(CreateSpecialComplaintRequest);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> CreateSpecialComplaintAndroidAsync(System.IO.Stream CreateSpecialComplaintRequest) {
            return base.Channel.CreateSpecialComplaintAndroidAsync(CreateSpecialComplaintRequest);
        }
        
        public System.IO.Stream MarkSpecialComplaintRequestAndroid(System.IO.Stream createMarkTicketRequest) {
            return base.Channel.MarkSpecialComplaintRequestAndroid(createMarkTicketRequest);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> MarkSpecialComplaintRequestAndroidAsync(System.IO.Stream createMarkTicketRequest) {
            return base.Channel.MarkSpecialComplaintRequestAndroidAsync(createMarkTicketRequest);
        }
    }
}
