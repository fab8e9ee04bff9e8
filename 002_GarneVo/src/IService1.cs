using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace GarneVo
{
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        string GetData(int value);

        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        #region Dashboard
        [OperationContract]
        [WebGet(UriTemplate = "/getdashboarddetails",
                ResponseFormat = WebMessageFormat.Json)]
        string getdashboarddetails(string UserID,string month,string year);

        [OperationContract]
        [WebGet(UriTemplate = "/getdashboarddetailsjson",
                ResponseFormat = WebMessageFormat.Json)]
        string getdashboarddetailsJSON(string UserID, string month, string year);

        [OperationContract]
        [WebGet(UriTemplate = "/getofficerlist",
                ResponseFormat = WebMessageFormat.Json)]
        string getofficerlist(string UserID,string month="",string year="");

        [OperationContract]
        [WebGet(UriTemplate = "/getofficerlistjson",
               ResponseFormat = WebMessageFormat.Json)]
        string getofficerlistJSON(string UserID, string month = "", string year = "");

        [OperationContract]
        [WebGet(UriTemplate = "/getofficerHierarchy",
                ResponseFormat = WebMessageFormat.Json)]
        string getofficerHierarchy(string UserID, string month = "", string year = "");

        [OperationContract]
        [WebGet(UriTemplate = "/getofficerHierarchyjson",
               ResponseFormat = WebMessageFormat.Json)]
        string getofficerHierarchyJSON(string UserID, string month = "", string year = "");

        [OperationContract]
        [WebGet(UriTemplate = "/DisplaySummaryGridCount",
                ResponseFormat = WebMessageFormat.Json)]
        string DisplaySummaryGridCount(string BadgeNumber);
        #endregion Dashboard

        #region Call
        [OperationContract]
        [WebGet(UriTemplate = "/listgroupsbasedonusers",
                       ResponseFormat = WebMessageFormat.Json)]
        string listgroupsbasedonusers(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listgroupsbasedonusersjson",
                      ResponseFormat = WebMessageFormat.Json)]
        string listgroupsbasedonusersJSON(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listgroups",
                      ResponseFormat = WebMessageFormat.Json)]
        string listgroups(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listgroupsjson",
                    ResponseFormat = WebMessageFormat.Json)]
        string listgroupsJSON(string UserID);
        #endregion Call

        #region GetReportParameters
        [OperationContract]
        [WebGet(UriTemplate = "/GetReportParameters",
                       ResponseFormat = WebMessageFormat.Json)]
        string GetReportParameters(string CitationNo);
        #endregion GetReportParameters

        #region Summary
        [OperationContract]
        [WebGet(UriTemplate = "/listallusers",
                      ResponseFormat = WebMessageFormat.Json)]
        string listallusers(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listallusersjson",
                   ResponseFormat = WebMessageFormat.Json)]
        string listallusersJSON(string UserID);

        [OperationContract]
        [WebGet(UriTemplate = "/listallunservedtickets",
                      ResponseFormat = WebMessageFormat.Json)]
        string listallunservedtickets(string ticketnumber,string UserId,string Role);

        [OperationContract]
        [WebGet(UriTemplate = "/listallunservedticketsjson",
                   ResponseFormat = WebMessageFormat.Json)]
        string listallunservedticketsJSON(string ticketnumber);

        [OperationContract]
        [WebGet(UriTemplate = "/updateticketstatus",
                        ResponseFormat = WebMessageFormat.Json)]
        string UpdateTicketStatus(string Ticketnumbers);
        #endregion Summary

        #region Admin
        [OperationContract]
        [WebGet(UriTemplate = "/getAllUsers",
                    ResponseFormat = WebMessageFormat.Json)]
        string getAllUsers();

        [OperationContract]
        [WebGet(UriTemplate = "/editUserdetails",
                      ResponseFormat = WebMessageFormat.Json)]
        string editUserdetails(string Userid);
        #endregion Admin

        #region other pages
        [OperationContract]
        [WebGet(UriTemplate = "/getpdf",
                      ResponseFormat = WebMessageFormat.Json)]
        string getpdf(string citationno);

        [OperationContract]
        [WebGet(UriTemplate = "/getmasterdropdown",
                    ResponseFormat = WebMessageFormat.Json)]
        string getmasterdropdown(string TableName,string UserID="");

        [OperationContract]
        [WebGet(UriTemplate = "/getViolationbasedonType",
       ResponseFormat = WebMessageFormat.Json)]
        string getViolationbasedonType(string Type="");

        [OperationContract]
        [WebGet(UriTemplate = "/getViolationbasedonTypejson",
       ResponseFormat = WebMessageFormat.Json)]
        string getViolationbasedonTypeJSON(string Type = "");


        [OperationContract]
        [WebGet(UriTemplate = "/exportToExcel",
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

        [OperationContract]
        [WebGet(UriTemplate = "/GetMovingTickets",
            ResponseFormat = WebMessageFormat.Json)]
        string GetMovingTickets(string strCitationNo, string strstatetueid, string strdefandant,
            string plate, string vin, string make
            , string model, string bodycolor, string bodystyle, string strdes, string strloc, string dtfromdate
            , string dttodate, string strofficerid,string strsex,string strdefname,string strtype,string stroffnotes,
            string strbadge, string strVehState,string strCallNo,string strGroupName,string strEthnicity, string strRace);

        [OperationContract]
        [WebGet(UriTemplate = "/GetMovingTicketsjson",
           ResponseFormat = WebMessageFormat.Json)]
        string GetMovingTicketsJSON(string strCitationNo, string strstatetueid, string strdefandant,
            string plate, string vin, string make
            , string model, string bodycolor, string bodystyle, string strdes, string strloc, string dtfromdate
            , string dttodate, string strofficerid, string strsex, string strdefname, string strtype, string stroffnotes,
            string strbadge, string strVehState, string strCallNo, string strGroupName, string strEthnicity, string strRace);
        #endregion Report

        #region Citation Details

        [OperationContract]
        [WebGet(UriTemplate = "/GetCitationDetails",
            ResponseFormat = WebMessageFormat.Json)]
        string GetCitationDetails(string CitationNo);

        [OperationContract]
        [WebGet(UriTemplate = "/GetlocationSignature",
            ResponseFormat = WebMessageFormat.Json)]
        ImagesForCitation GetlocationSignature(string CitationNo);

        [OperationContract]
        [WebGet(UriTemplate = "/GetChecks",
            ResponseFormat = WebMessageFormat.Json)]
        string GetChecks(string CitationNo);
        #endregion Citation Details

        #region Office Notes
        [OperationContract]
        [WebGet(UriTemplate = "/UpdateUserInfo",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        string UpdateUserInfo(string Userdetails, string ModifiedBy);

        [OperationContract]
        [WebGet(UriTemplate = "/CreateUserInfo",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        string CreateUserInfo(string userdetails, string CreatedBy);

        [OperationContract]
        [WebGet(UriTemplate = "/CreateGroupUserInfo",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        string CreateGroupUserInfo(string GroupName,string OfficerID, string EffectiveDate, string CreatedBy,string Mode );

        [OperationContract]
        [WebGet(UriTemplate = "/UpdateofficerNotes",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        string UpdateofficerNotes(string Citationdetails);
        #endregion Office Notes

        #region Look Up
        [OperationContract]
        [WebGet(UriTemplate = "/GetLookUPResult",
            ResponseFormat = WebMessageFormat.Json)]
        string GetLookUPResult(string strPlateNumber, string strVin, string strFromDate, string strToDate,
            string strOfficer, string strDevice, string strDL, string strState, string strName,
            string strDOB, string strSex);

        [OperationContract]
        [WebGet(UriTemplate = "/GetLookUPResultjson",
        ResponseFormat = WebMessageFormat.Json)]
        string GetLookUPResultJSON(string strPlateNumber, string strVin, string strFromDate, string strToDate,
            string strOfficer, string strDevice, string strDL, string strState, string strName,
            string strDOB, string strSex);

        #endregion Look Up

        #region ChangePassword
        [OperationContract]
        [WebGet(UriTemplate = "/ChangePassword",
                      ResponseFormat = WebMessageFormat.Json)]
        string ChangePassword(string passworddetails);
        #endregion ChangePassword

        #region Validate Login
        [OperationContract]
        [WebGet(UriTemplate = "/validatelogin",
            ResponseFormat = WebMessageFormat.Json)]
        string validatelogin(string userid, string password);
        #endregion Validate Login

        #region Display Reports
        [OperationContract]
        [WebGet(UriTemplate = "/displayreports",
            ResponseFormat = WebMessageFormat.Json)]
        string displayreports(string UserID);
        #endregion Display Reports

        #region getYear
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
        [OperationContract]
        [WebGet(UriTemplate = "/getUserId",
                       ResponseFormat = WebMessageFormat.Json)]
        string getUserId(string strbadge);

        [OperationContract]
        [WebGet(UriTemplate = "/getUserIdjson",
                    ResponseFormat = WebMessageFormat.Json)]
        string getUserIdJSON(string strbadge);
        #endregion getUserId

        #region Enrollments
        [OperationContract]
        [WebGet(UriTemplate = "/GetUserDetails",
            ResponseFormat = WebMessageFormat.Json)]
        string GetUserDetails(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "");

        [OperationContract]
        [WebGet(UriTemplate = "/GetUserDetailsjson",
            ResponseFormat = WebMessageFormat.Json)]
        string GetUserDetailsJSON(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "");

        [OperationContract]
        [WebGet(UriTemplate = "/GetUserDetailsEnrollment",
            ResponseFormat = WebMessageFormat.Json)]
        string GetUserDetailsEnrollment(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "");
        #endregion Enrollments

        #region Devices
        [OperationContract]
        [WebGet(UriTemplate = "/GetDeviceDetails",
            ResponseFormat = WebMessageFormat.Json)]
        string GetDeviceDetails(string strDeviceId = "", string strDeviceName = "", string strMake = "", string strSerial = "", string strStatus = "");

        [OperationContract]
        [WebGet(UriTemplate = "/GetDeviceDetailsjson",
        ResponseFormat = WebMessageFormat.Json)]
        string GetDeviceDetailsJSON(string strDeviceId = "", string strDeviceName = "", string strMake = "", string strSerial = "", string strStatus = "");

        [OperationContract]
        [WebGet(UriTemplate = "/DeviceInfo_IU",
           BodyStyle = WebMessageBodyStyle.Bare,
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json)]
        string DeviceInfo_IU(string Devicedetails, string CreatedBy, string type, string AddBooklet);

        [OperationContract]
        [WebGet(UriTemplate = "/ViewDevicedetails",
           ResponseFormat = WebMessageFormat.Json)]
        string ViewDevicedetails(string deviceId);
        #endregion Devices
    }

    [DataContract]
    public class CompositeType
    {
        [DataMember]
        public bool BoolValue { get; set; }

        [DataMember]
        public string StringValue { get; set; }
    }

    [DataContract]
    public class ImagesForCitation
    {
        [DataMember]
        public byte[] CitingOfficerSign { get; set; }

        [DataMember]
        public byte[] LocationSkech { get; set; }
    }
}
