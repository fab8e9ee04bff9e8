/*
 * Defines a WCF service contract, and the data contracts it returns. Most operations are HTTP GET
 * endpoints declared with WebGet URI templates and JSON responses; two are POST operations
 * declared with WebInvoke, and two have no web attribute. Query-string variables in each template
 * are bound by name to the method parameters, so every value reaches the implementing class as
 * text. Many operations come in pairs, such as getofficerlist and getofficerlistjson, and both
 * members of a pair declare the same JSON response format, so any difference between them comes
 * from the implementing methods. Most operations return string, and a JSON response writes a
 * returned string as one JSON string literal, so text that already holds JSON reaches the client
 * quoted and escaped.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace GarneVo
{
    /// <summary>
    /// The WebGet and WebInvoke attributes below only shape requests on an endpoint that uses the
    /// web HTTP binding with the web HTTP behavior. On a SOAP endpoint the same operations are
    /// called by action name, and the URI templates are ignored.
    /// </summary>
    [ServiceContract]
    public interface IService1
    {
        /// <summary>
        /// GetData carries no WebGet or WebInvoke attribute. A web HTTP endpoint therefore treats
        /// it as a POST whose URI is the operation name, with the int taken from the request body.
        /// </summary>
        [OperationContract]
        string GetData(int value);

        /// <summary>
        /// GetDataUsingDataContract has no web attribute either. Its CompositeType argument and
        /// result travel in the message body, serialized by the data contract members below.
        /// </summary>
        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        #region Dashboard
        /// <summary>
        /// UserID, month and year all arrive as query-string text. Any check that month lies in 1
        /// to 12, or that year is numeric, has to happen in the implementation.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getdashboarddetails?UserID={UserID}&month={month}&year={year}",
                ResponseFormat = WebMessageFormat.Json)]
        string getdashboarddetails(string UserID,string month,string year);

        [OperationContract]
        [WebGet(UriTemplate = "/getdashboarddetailsjson?UserID={UserID}&month={month}&year={year}",
                ResponseFormat = WebMessageFormat.Json)]
        string getdashboarddetailsJSON(string UserID, string month, string year);

        /// <summary>
        /// The empty-string defaults only help C# callers. Over HTTP, a request such as
        /// /getofficerlist?UserID=7 with no month or year binds both of them to null, not to "".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getofficerlist?UserID={UserID}&month={month}&year={year}",
                ResponseFormat = WebMessageFormat.Json)]
        string getofficerlist(string UserID,string month="",string year="");

        [OperationContract]
        [WebGet(UriTemplate = "/getofficerlistjson?UserID={UserID}&month={month}&year={year}",
               ResponseFormat = WebMessageFormat.Json)]
        string getofficerlistJSON(string UserID, string month = "", string year = "");

        /// <summary>
        /// The same rule applies here. An omitted month or year query value arrives as null, so the
        /// implementation must treat null and "" alike if both mean all months.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getofficerHierarchy?UserID={UserID}&month={month}&year={year}",
                ResponseFormat = WebMessageFormat.Json)]
        string getofficerHierarchy(string UserID, string month = "", string year = "");

        [OperationContract]
        [WebGet(UriTemplate = "/getofficerHierarchyjson?UserID={UserID}&month={month}&year={year}",
               ResponseFormat = WebMessageFormat.Json)]
        string getofficerHierarchyJSON(string UserID, string month = "", string year = "");

        /// <summary>
        /// This operation is keyed by BadgeNumber rather than UserID, so callers that only hold a
        /// user id need a lookup such as getUserId first.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/DisplaySummaryGridCount?BadgeNumber={BadgeNumber}",
                ResponseFormat = WebMessageFormat.Json)]
        string DisplaySummaryGridCount(string BadgeNumber);
        #endregion Dashboard

        #region Call
        /// <summary>
        /// Groups are listed for the given UserID, which is the only filter this template exposes.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/listgroupsbasedonusers?UserID={UserID}",
                       ResponseFormat = WebMessageFormat.Json)]
        string listgroupsbasedonusers(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listgroupsbasedonusersjson?UserID={UserID}",
                      ResponseFormat = WebMessageFormat.Json)]
        string listgroupsbasedonusersJSON(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listgroups?UserID={UserID}",
                      ResponseFormat = WebMessageFormat.Json)]
        string listgroups(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listgroupsjson?UserID={UserID}",
                    ResponseFormat = WebMessageFormat.Json)]
        string listgroupsJSON(string UserID);
        #endregion Call

        #region GetReportParameters
        /// <summary>
        /// The single CitationNo value selects the report parameters. Its format is not checked by
        /// the contract.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetReportParameters?CitationNo={CitationNo}",
                       ResponseFormat = WebMessageFormat.Json)]
        string GetReportParameters(string CitationNo);
        #endregion GetReportParameters

        #region Summary
        [OperationContract]
        [WebGet(UriTemplate = "/listallusers?UserID={UserID}",
                      ResponseFormat = WebMessageFormat.Json)]
        string listallusers(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listallusersjson?UserID={UserID}",
                   ResponseFormat = WebMessageFormat.Json)]
        string listallusersJSON(string UserID);

        /// <summary>
        /// The plain variant takes ticketnumber, UserId and Role, and all three are bound from the
        /// query string. The template name UserId matches the parameter of the same spelling.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/listallunservedtickets?ticketnumber={ticketnumber}&UserId={UserId}&Role={Role}",
                      ResponseFormat = WebMessageFormat.Json)]
        string listallunservedtickets(string ticketnumber,string UserId,string Role);

        /// <summary>
        /// The json variant binds only ticketnumber, so any UserId or Role added to this URL is not
        /// passed to the method.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/listallunservedticketsjson?ticketnumber={ticketnumber}",
                   ResponseFormat = WebMessageFormat.Json)]
        string listallunservedticketsJSON(string ticketnumber);

        /// <summary>
        /// Several ticket numbers travel in one query value. How they are separated inside that
        /// string is decided by the implementation.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/updateticketstatus?Ticketnumbers={Ticketnumbers}",
                        ResponseFormat = WebMessageFormat.Json)]
        string UpdateTicketStatus(string Ticketnumbers);
        #endregion Summary

        #region Admin
        /// <summary>
        /// The template has no variables, so the method takes no parameters. The same URL always
        /// reaches the same call.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getAllUsers",
                    ResponseFormat = WebMessageFormat.Json)]
        string getAllUsers();

        /// <summary>
        /// The user to edit is chosen only by the Userid query value.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/editUserdetails?Userid={Userid}",
                      ResponseFormat = WebMessageFormat.Json)]
        string editUserdetails(string Userid);
        #endregion Admin

        #region other pages
        /// <summary>
        /// The result is declared as string, so any PDF content has to be encoded as text before it
        /// is returned inside the JSON string literal.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getpdf?citationno={citationno}",
                      ResponseFormat = WebMessageFormat.Json)]
        string getpdf(string citationno);

        /// <summary>
        /// UserID defaults to "" for C# callers only. A request that omits it binds null.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getmasterdropdown?TableName={TableName}&UserID={UserID}",
                    ResponseFormat = WebMessageFormat.Json)]
        string getmasterdropdown(string TableName,string UserID="");

        /// <summary>
        /// An omitted Type query value reaches the method as null rather than the declared default
        /// of "".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getViolationbasedonType?Type={Type}",
       ResponseFormat = WebMessageFormat.Json)]
        string getViolationbasedonType(string Type="");

        [OperationContract]
        [WebGet(UriTemplate = "/getViolationbasedonTypejson?Type={Type}",
       ResponseFormat = WebMessageFormat.Json)]
        string getViolationbasedonTypeJSON(string Type = "");


        /// <summary>
        /// This is the only operation that returns a System.Data.DataTable rather than a string or
        /// a data contract.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/exportToExcel?strCitationNo={strCitationNo}&strstatetueid={strstatetueid}&strdefandant={strdefandant}&plate={plate}&vin={vin}&make={make}&model={model}&bodycolor={bodycolor}&bodystyle={bodystyle}&strdes={strdes}&strloc={strloc}&dtfromdate={dtfromdate}&dttodate={dttodate}",
       ResponseFormat = WebMessageFormat.Json)]
        System.Data.DataTable exportToExcel(string strValue="",string value="",string Page="");
    #endregion other pages

        #region Report
        [OperationContract]
        [WebGet(UriTemplate = "/GetParkingsTickets",
            ResponseFormat = WebMessageFormat.Json)]
        string GetParkingsTickets(string strCitationNo, string strstatetueid, string strdefandant,
             string plate, string vin, string make, string model, string bodycolor, string bodystyle,
             string strdes, string strloc, string dtfromdate, string dttodate);

        /// <summary>
        /// All 24 template variables match the 24 parameters by name, so each filter can be left
        /// off the URL and arrives as null. dtfromdate and dttodate are plain text, with parsing
        /// left to the implementation.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetMovingTickets?strCitationNo={strCitationNo}&strstatetueid={strstatetueid}&strdefandant={strdefandant}&plate={plate}&vin={vin}&make={make}&model={model}&bodycolor={bodycolor}&bodystyle={bodystyle}&strdes={strdes}&strloc={strloc}&dtfromdate={dtfromdate}&dttodate={dttodate}&strofficerid={strofficerid}&strsex={strsex}&strdefname={strdefname}&strtype={strtype}&stroffnotes={stroffnotes}&strbadge={strbadge}&strVehState={strVehState}&strCallNo={strCallNo}&strGroupName={strGroupName}&strEthnicity={strEthnicity}&strRace={strRace}",
            ResponseFormat = WebMessageFormat.Json)]
        string GetMovingTickets(string strCitationNo, string strstatetueid, string strdefandant,
            string plate, string vin, string make
            , string model, string bodycolor, string bodystyle, string strdes, string strloc, string dtfromdate
            , string dttodate, string strofficerid,string strsex,string strdefname,string strtype,string stroffnotes,
            string strbadge, string strVehState,string strCallNo,string strGroupName,string strEthnicity, string strRace);

        /// <summary>
        /// This template lists the same 24 variables as GetMovingTickets. Adding a filter means
        /// changing both templates and both signatures together.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetMovingTicketsjson?strCitationNo={strCitationNo}&strstatetueid={strstatetueid}&strdefandant={strdefandant}&plate={plate}&vin={vin}&make={make}&model={model}&bodycolor={bodycolor}&bodystyle={bodystyle}&strdes={strdes}&strloc={strloc}&dtfromdate={dtfromdate}&dttodate={dttodate}&strofficerid={strofficerid}&strsex={strsex}&strdefname={strdefname}&strtype={strtype}&stroffnotes={stroffnotes}&strbadge={strbadge}&strVehState={strVehState}&strCallNo={strCallNo}&strGroupName={strGroupName}&strEthnicity={strEthnicity}&strRace={strRace}",
           ResponseFormat = WebMessageFormat.Json)]
        string GetMovingTicketsJSON(string strCitationNo, string strstatetueid, string strdefandant,
            string plate, string vin, string make
            , string model, string bodycolor, string bodystyle, string strdes, string strloc, string dtfromdate
            , string dttodate, string strofficerid, string strsex, string strdefname, string strtype, string stroffnotes,
            string strbadge, string strVehState, string strCallNo, string strGroupName, string strEthnicity, string strRace);
        #endregion Report

        #region Citation Details

        [OperationContract]
        [WebGet(UriTemplate = "/GetCitationDetails?CitationNo={CitationNo}",
            ResponseFormat = WebMessageFormat.Json)]
        string GetCitationDetails(string CitationNo);

        /// <summary>
        /// The result is serialized with the ImagesForCitation member names as JSON keys.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetlocationSignature?CitationNo={CitationNo}",
            ResponseFormat = WebMessageFormat.Json)]
        ImagesForCitation GetlocationSignature(string CitationNo);

        /// <summary>
        /// Like GetCitationDetails, this is keyed only by CitationNo.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetChecks?CitationNo={CitationNo}",
            ResponseFormat = WebMessageFormat.Json)]
        string GetChecks(string CitationNo);
        #endregion Citation Details

        #region Office Notes
        /// <summary>
        /// A GET request has no body, so RequestFormat and BodyStyle have no effect on input here.
        /// Userdetails must be URL-encoded into the query string, whatever structure it carries.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/UpdateUserInfo?Userdetails={Userdetails}&ModifiedBy={ModifiedBy}",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        string UpdateUserInfo(string Userdetails, string ModifiedBy);

        /// <summary>
        /// userdetails and CreatedBy both come from the query string. Any JSON inside userdetails
        /// is passed to the method as raw text.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/CreateUserInfo?userdetails={userdetails}&CreatedBy={CreatedBy}",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        string CreateUserInfo(string userdetails, string CreatedBy);

        /// <summary>
        /// All five values, including EffectiveDate and Mode, are query-string text. The meaning of
        /// Mode is set by the implementation.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/CreateGroupUserInfo?GroupName={GroupName}&OfficerID={OfficerID}&EffectiveDate={EffectiveDate}&CreatedBy={CreatedBy}&Mode={Mode}",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        string CreateGroupUserInfo(string GroupName,string OfficerID, string EffectiveDate, string CreatedBy,string Mode );

        /// <summary>
        /// Citationdetails arrives as one query-string value, so the citation data it carries is
        /// limited by the URL length the host accepts.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/UpdateofficerNotes?Citationdetails={Citationdetails}",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        string UpdateofficerNotes(string Citationdetails);
        #endregion Office Notes

        #region Look Up
        /// <summary>
        /// All 11 template variables match the 11 parameters by name, so any unsupplied filter,
        /// such as strDOB, arrives as null.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetLookUPResult?strPlateNumber={strPlateNumber}&strVin={strVin}&strFromDate={strFromDate}&strToDate={strToDate}&strOfficer={strOfficer}&strDevice={strDevice}&strDL={strDL}&strState={strState}&strName={strName}&strDOB={strDOB}&strSex={strSex}",
            ResponseFormat = WebMessageFormat.Json)]
        string GetLookUPResult(string strPlateNumber, string strVin, string strFromDate, string strToDate,
            string strOfficer, string strDevice, string strDL, string strState, string strName,
            string strDOB, string strSex);

        [OperationContract]
        [WebGet(UriTemplate = "/GetLookUPResultjson?strPlateNumber={strPlateNumber}&strVin={strVin}&strFromDate={strFromDate}&strToDate={strToDate}&strOfficer={strOfficer}&strDevice={strDevice}&strDL={strDL}&strState={strState}&strName={strName}&strDOB={strDOB}&strSex={strSex}",
        ResponseFormat = WebMessageFormat.Json)]
        string GetLookUPResultJSON(string strPlateNumber, string strVin, string strFromDate, string strToDate,
            string strOfficer, string strDevice, string strDL, string strState, string strName,
            string strDOB, string strSex);

        #endregion Look Up

        #region ChangePassword
        /// <summary>
        /// WrappedRequest means the POST body must be an object holding a member named
        /// passworddetails. Renaming the parameter renames the member the client must send.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/ChangePassword", BodyStyle = WebMessageBodyStyle.WrappedRequest,
                      ResponseFormat = WebMessageFormat.Json)]
        string ChangePassword(string passworddetails);
        #endregion ChangePassword

        #region Validate Login
        /// <summary>
        /// The wrapped body must carry members named userid and password. Because of WebInvoke
        /// POST, these values travel in the body, not in the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/validatelogin", BodyStyle = WebMessageBodyStyle.WrappedRequest,
            ResponseFormat = WebMessageFormat.Json)]
        string validatelogin(string userid, string password);
        #endregion Validate Login

        #region Display Reports
        [OperationContract]
        [WebGet(UriTemplate = "/displayreports?UserID={UserID}",
            ResponseFormat = WebMessageFormat.Json)]
        string displayreports(string UserID);
        #endregion Display Reports

        #region getYear
        /// <summary>
        /// getYear and getYearJSON take no input, so the implementation alone decides which years
        /// they return.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getYear",
                       ResponseFormat = WebMessageFormat.Json)]
        string getYear();

        [OperationContract]
        [WebGet(UriTemplate = "/getYearjson",
                    ResponseFormat = WebMessageFormat.Json)]
        string getYearJSON();
        #endregion getYear

        #region getUserId
        /// <summary>
        /// A badge number is mapped to a user id, returned as text.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getUserId?strbadge={strbadge}",
                       ResponseFormat = WebMessageFormat.Json)]
        string getUserId(string strbadge);

        [OperationContract]
        [WebGet(UriTemplate = "/getUserIdjson?strbadge={strbadge}",
                    ResponseFormat = WebMessageFormat.Json)]
        string getUserIdJSON(string strbadge);
        #endregion getUserId

        #region Enrollments
        /// <summary>
        /// Each of the four filters is optional for C# callers. Over HTTP, omitted filters bind
        /// null rather than "".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetUserDetails?strFirstName={strFirstName}&strLastName={strLastName}&strUserId={strUserId}&strBadgeNumber={strBadgeNumber}",
            ResponseFormat = WebMessageFormat.Json)]
        string GetUserDetails(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "");

        [OperationContract]
        [WebGet(UriTemplate = "/GetUserDetailsjson?strFirstName={strFirstName}&strLastName={strLastName}&strUserId={strUserId}&strBadgeNumber={strBadgeNumber}",
            ResponseFormat = WebMessageFormat.Json)]
        string GetUserDetailsJSON(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "");

        [OperationContract]
        [WebGet(UriTemplate = "/GetUserDetailsEnrollment?strFirstName={strFirstName}&strLastName={strLastName}&strUserId={strUserId}&strBadgeNumber={strBadgeNumber}",
            ResponseFormat = WebMessageFormat.Json)]
        string GetUserDetailsEnrollment(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "");
        #endregion Enrollments

        #region Devices
        /// <summary>
        /// Each of the five device filters arrives as null when it is left off the URL.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/GetDeviceDetails?strDeviceId={strDeviceId}&strDeviceName={strDeviceName}&strMake={strMake}&strSerial={strSerial}&strStatus={strStatus}",
            ResponseFormat = WebMessageFormat.Json)]
        string GetDeviceDetails(string strDeviceId = "", string strDeviceName = "", string strMake = "", string strSerial = "", string strStatus = "");

        [OperationContract]
        [WebGet(UriTemplate = "/GetDeviceDetailsjson?strDeviceId={strDeviceId}&strDeviceName={strDeviceName}&strMake={strMake}&strSerial={strSerial}&strStatus={strStatus}",
        ResponseFormat = WebMessageFormat.Json)]
        string GetDeviceDetailsJSON(string strDeviceId = "", string strDeviceName = "", string strMake = "", string strSerial = "", string strStatus = "");

        /// <summary>
        /// Devicedetails, CreatedBy, type and AddBooklet are all query-string text. How type and
        /// AddBooklet change the insert or update is decided by the implementation.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/DeviceInfo_IU?Devicedetails={Devicedetails}&CreatedBy={CreatedBy}&type={type}&AddBooklet={AddBooklet}",
           BodyStyle = WebMessageBodyStyle.Bare,
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json)]
        string DeviceInfo_IU(string Devicedetails, string CreatedBy, string type, string AddBooklet);

        /// <summary>
        /// A single deviceId query value selects the device to show.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/ViewDevicedetails?deviceId={deviceId}",
           ResponseFormat = WebMessageFormat.Json)]
        string ViewDevicedetails(string deviceId);
        #endregion Devices
    }

    /// <summary>
    /// Only members marked DataMember are serialized. Their property names become the wire names,
    /// so renaming one breaks existing clients.
    /// </summary>
    [DataContract]
    public class CompositeType
    {
        [DataMember]
        public bool BoolValue { get; set; }

        [DataMember]
        public string StringValue { get; set; }
    }

    /// <summary>
    /// Returned by GetlocationSignature, and it holds two raw image byte arrays.
    /// </summary>
    [DataContract]
    public class ImagesForCitation
    {
        /// <summary>
        /// A null array is written as a null member, so clients must allow a citation without a
        /// signature image.
        /// </summary>
        [DataMember]
        public byte[] CitingOfficerSign { get; set; }

        /// <summary>
        /// The wire name is LocationSkech, spelled exactly as the property, and clients must read
        /// that key.
        /// </summary>
        [DataMember]
        public byte[] LocationSkech { get; set; }
    }
}
