/*
 * Exposes a per-call WCF service whose operations read and write the HQ SQL Server database:
 * tickets and citations, users and their agencies and groups, devices and their ticket ranges,
 * dashboard counts and lookups. A typical read builds a SqlCommand or SqlDataAdapter on the shared
 * connection field, fills a DataSet and either serializes the whole DataSet with Json.NET or, in
 * the methods ending in JSON, passes it to GetDatads, which joins the first-column text of the
 * first table. User, agency, group, password and note writes go through the LINQ to SQL context
 * dcdetails, one SubmitChanges per step. Device, ticket-status and image writes run commands that
 * open and close the connection themselves. UpdateTicketStatus also calls a GALROVIK client for
 * each ticket, getpdf renders a report-server PDF to disk, and exportToExcel returns a DataTable
 * queried through a parameter list that BuildInList generates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;
using System.Net.Mail;
using System.Web.Configuration;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Reporting.WebForms;
using System.Web.Hosting;


namespace GarneVo
{
    /// <summary>
    /// PerCall gives every request its own Service1 instance, so the connection, data context and
    /// other fields below exist for one operation only and are not shared between concurrent calls.
    /// </summary>
    [System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.PerCall)]
    public class Service1 : IService1
    {
        /// <summary>
        /// Assigned by getpdf with the citation number before the report parameters are set; as an
        /// instance field it lasts only for that call.
        /// </summary>
        public ReportParameter rptParam1;
       
        public ReportParameter rptParam2;
        /// <summary>
        /// Assigned in validatelogin from the submitted user id and password, then given the stored
        /// salt so it can check the stored password value.
        /// </summary>
        Credentialhandler.CredentialHandler ch;
        /// <summary>
        /// One connection per instance, used by every method. SqlDataAdapter.Fill opens it when
        /// closed and closes it afterwards, while the methods that execute commands directly call
        /// Open and Close themselves, so the connection has to be closed again before the next
        /// explicit Open in the same call.
        /// </summary>
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["Pririlia_HQConnectionString"].ConnectionString);
        /// <summary>
        /// Captured when the per-call instance is created; exportToExcel and
        /// DisplaySummaryGridCount declare a local dt that hides this field inside those methods.
        /// </summary>
        public DateTime dt = DateTime.Now;
        /// <summary>
        /// LINQ to SQL context for the user, agency, group, device-range and citation-note work.
        /// Each SubmitChanges commits whatever is pending at that moment, so methods that submit
        /// several times commit in separate steps and keep earlier steps if a later one throws.
        /// </summary>
        DataContextDataContext dcdetails = new DataContextDataContext();
        private ErrorLog objErrorLog = new ErrorLog();
        /// <summary>
        /// Formats the integer into a fixed sentence, for example 5 gives "You entered: 5".
        /// </summary>
        public string GetData(int value)
        {
            return string.Format("You entered: {0}", value);
        }

        /// <summary>
        /// Returns the same object it was given, with "Suffix" appended to StringValue only when
        /// BoolValue is true; a null argument throws ArgumentNullException instead.
        /// </summary>
        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            if (composite == null)
            {
                throw new ArgumentNullException("composite");
            }
            if (composite.BoolValue)
            {
                composite.StringValue += "Suffix";
            }
            return composite;
        }
        /// <summary>
        /// Joins the first column of every row of the first table into one string, so text a
        /// procedure returns split across several rows comes back whole. Every JSON-suffixed method
        /// ends here, so their callers get the procedure's own text rather than a Json.NET
        /// rendering of the DataSet. An empty first table gives an empty string.
        /// </summary>
        private string GetDatads(DataSet ds)
        {
            string result = string.Empty;
            // Tables[0] must exist; a DataSet with no table throws here, and the callers rethrow
            // or turn that into their own error result.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Concat calls ToString on each cell, so rows holding "[{\"a\":1" and "}]" give
                // "[{\"a\":1}]"; a DBNull cell contributes nothing.
                result = string.Concat(ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0]));
                return result;
            }
            else
            {
                return result;
            }
        }
        #region MDT

        

        /// <summary>
        /// Looks the user up through USP_validateUser and verifies the submitted password against
        /// the stored password and salt with the credential handler. On success it returns the row
        /// as JSON with the Password and SaltValue columns removed; a missing user, a failed check
        /// or no result set all give an empty string, and any database error is rethrown.
        /// </summary>
        public string validatelogin(string userid, string password)
        {
            try
            {
                
                SqlCommand cmd = new SqlCommand("USP_validateUser", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@UserId", userid);
                cmd.Parameters.AddWithValue("@Password", password);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "Loginauthentication");
                string result = string.Empty;
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The handler gets the plain submitted credentials, and its SaltValue is
                        // set from the database row before VerifyPassword compares against the
                        // stored value.
                        ch = new Credentialhandler.CredentialHandler(userid, password);
                        string strDBPassword = ds.Tables[0].Rows[0]["Password"].ToString().Trim();
                        string strDBSalt= ds.Tables[0].Rows[0]["SaltValue"].ToString().Trim();
                        ch.SaltValue = strDBSalt;

                        if (ch.VerifyPassword(strDBPassword, strDBSalt)==true)
                        {
                            // Both credential columns are dropped before serializing, so the
                            // returned JSON carries the remaining user columns only.
                            ds.Tables[0].Columns.Remove("Password");
                            ds.Tables[0].Columns.Remove("SaltValue");
                            // Json.NET writes a DataSet as an object keyed by table name, giving
                            // {"Loginauthentication":[{...row...}]}; further result sets would
                            // appear as Loginauthentication1 and so on.
                            result = JsonConvert.SerializeObject(ds);
                            return result;
                        }
                        else
                        {
                            return "";
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only when the procedure returns no result set at all.
            return "";
        }

      /// <summary>
      /// Serializes whatever USP_GetTicketFound returns under the key GroupListByUser with no empty
      /// check, so a missing citation gives a table with an empty array rather than an empty
      /// string.
      /// </summary>
      public string isticketfound(string citationNo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("USP_GetTicketFound", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@citationNo", citationNo);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "GroupListByUser");
                string result = JsonConvert.SerializeObject(ds);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the USP_GETAllUserID result as Json.NET DataSet JSON keyed GroupListByUser, or
        /// an empty string when the first table has no rows or no table comes back; exceptions are
        /// rethrown to the WCF caller.
        /// </summary>
        public string listallusers(string  UserID)
        {
            try
            {
                string result = string.Empty;
                SqlCommand cmd = new SqlCommand("USP_GETAllUserID", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "GroupListByUser");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        result = JsonConvert.SerializeObject(ds);
                        return result;
                    }
                    else
                    {
                        return "";
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return "";
        }
        /// <summary>
        /// Same procedure and parameter as listallusers, but the first column of every row is
        /// joined by GetDatads instead of serializing the DataSet, and no result set makes
        /// GetDatads throw.
        /// </summary>
        public string listallusersJSON(string UserID)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("USP_GETAllUserID", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "GroupListByUser");
                return GetDatads(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Filters unserved tickets by ticket number, user and role, returning the DataSet as JSON
        /// keyed GETAllUnservedTickets, or an empty string when nothing matches.
        /// </summary>
        public string listallunservedtickets(string ticketnumber, string UserId, string Role)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("[USP_GETAllUnservedTickets]", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@TicketNumber", ticketnumber);
                cmd.Parameters.AddWithValue("@UserId", UserId);
                cmd.Parameters.AddWithValue("@Role", Role);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "GETAllUnservedTickets");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        string result = JsonConvert.SerializeObject(ds);
                        return result;

                    }
                    else
                    {
                        return "";
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return "";
        }


        public string listallunservedticketsJSON(string ticketnumber)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("[USP_GETAllUnservedTickets]", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@TicketNumber", ticketnumber);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "GETAllUnservedTickets");
                return GetDatads(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the groups from USP_GetGroups for a user as DataSet JSON keyed GroupListByUser;
        /// an empty first table or no table at all both yield an empty string.
        /// </summary>
        public string listgroupsbasedonusers(string UserID)
        {
            try
            {
                string result = "";
                SqlCommand cmd = new SqlCommand("USP_GetGroups", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "GroupListByUser");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        result = JsonConvert.SerializeObject(ds);
                        return result;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Joined first-column text of USP_GetGroups for the user, through GetDatads.
        /// </summary>
        public string listgroupsbasedonusersJSON(string UserID)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("USP_GetGroups", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "GroupListByUser");
                return GetDatads(ds);
            }
            catch (Exception ex)
            {
              throw ex;
            }
        }
        /// <summary>
        /// Same empty-string rules as listgroupsbasedonusers, but runs USP_GetGroupsOnly.
        /// </summary>
        public string listgroups(string  UserID)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("USP_GetGroupsOnly", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "GroupListByUser");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        string result = JsonConvert.SerializeObject(ds);
                        return result;
                    }
                    else
                    {
                        return "";
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return "";
        }

        /// <summary>
        /// Joined first-column text of USP_GetGroupsOnly for the user.
        /// </summary>
        public string listgroupsJSON(string UserID)
        {
            try
            {

                SqlCommand cmd = new SqlCommand("USP_GetGroupsOnly", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // The name given to Fill only labels the DataSet table; GetDatads reads Tables[0]
                // by position, so this name does not change the returned string.
                da.Fill(ds, "JSON_F52E2B61-18A1-11d1-B105-00805F49916B");
                return GetDatads(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        /// <summary>
        /// Returns one ticket row from ets_createmovingticket shaped for report printing,
        /// serialized as a bare JSON array because only Tables[0] is passed to Json.NET.
        /// </summary>
        public string GetReportParameters(string CitationNo)
        {
            string strSQLCommand = "";
            // top 1 limits the result to a single row. subjectType keeps its first character,
            // officernotes is the first 100 characters of EquipmentNotes (empty when null),
            // several test indicator columns are fixed empty literals and CallType is always
            // MobilePrintOut.
            strSQLCommand = "select top 1  SUBSTRING(subjectType,1,1) as subjectType, accident as AccidentIndAI,PropertyDamageInd,AlcoholInd,drugsInd,'' as DREInd,'' as EBTDInd,'' as BloodTestInd,'' as UrineTestInd,defendantCellInd,corporateCellInd,defendantEmailAddress,  corporateEmailAddress,height,IsHispanic,deathSeriousBodyInjuryInd,defendantRace,weight,EquipmentOptID,Equipment,EquipmentOptName,UnitCode,SUBSTRING(isnull(EquipmentNotes,''),1,100) as officernotes,'MobilePrintOut' as  CallType,  breathTestInd from ets_createmovingticket where TicketNumber=@CitationNo";

            try
            {

                SqlCommand cmd = new SqlCommand(strSQLCommand, con);
                cmd.CommandType = CommandType.Text;
                // A null citation becomes an empty string so the parameter still carries a value,
                // because ADO.NET does not send a parameter whose Value is null.
                cmd.Parameters.AddWithValue("@CitationNo", CitationNo ?? "");
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "ReportParameters");
                return JsonConvert.SerializeObject(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the officer-count procedure for a user and optional month and year, and returns the
        /// DataSet JSON with the first table renamed HQUsers.
        /// </summary>
        public string getofficerlist(string UserID, string month = "", string year = "")
        {
            try
            {
                string result = "";
                SqlCommand cmd = new SqlCommand("usp_GetDashboardCountOnlyUsers", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                cmd.Parameters.AddWithValue("@strmonth", month);
                cmd.Parameters.AddWithValue("@stryear", year);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, "GlobalCount");
                if (ds != null)
                {
                    // ds was created above and is never null, so this rename always runs and
                    // requires the procedure to return at least one result set; the JSON key
                    // becomes HQUsers instead of GlobalCount.
                    ds.Tables[0].TableName = "HQUsers";
                    result = JsonConvert.SerializeObject(ds);
                    return result;
                }
                else
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same procedure and parameters as getofficerlist, returned as the joined first-column
        /// text of the first table.
        /// </summary>
        public string getofficerlistJSON(string UserID, string month = "", string year = "")
        {
            try
            {
                SqlCommand cmd = new SqlCommand("usp_GetDashboardCountOnlyUsers", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                cmd.Parameters.AddWithValue("@strmonth", month);
                cmd.Parameters.AddWithValue("@stryear", year);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, "GlobalCount");
                return GetDatads(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the global dashboard procedure and returns all of its result sets as DataSet JSON.
        /// </summary>
        public string getofficerHierarchy(string UserID, string month = "", string year = "")
        {
            try
            {
                SqlCommand cmd = new SqlCommand("usp_GlobalDashBoard", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                cmd.Parameters.AddWithValue("@strmonth", month);
                cmd.Parameters.AddWithValue("@stryear", year);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill without a table name labels the result sets Table, Table1, Table2 and so
                // on, so those become the JSON keys except for the one renamed below.
                da.Fill(ds);


                if (ds != null)
                {
                    // Needs at least eleven result sets; the eleventh is keyed Officerhierarchy
                    // and every other table keeps its default name.
                    ds.Tables[10].TableName = "Officerhierarchy";
                }

                return JsonConvert.SerializeObject(ds);
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Builds one string from the first eleven result sets of the dashboard procedure by
        /// joining first-column text per table and merging adjacent objects.
        /// </summary>
        public string getofficerHierarchyJSON(string UserID, string month = "", string year = "")
        {
            try
            {
                string jsonresult = string.Empty;

                SqlCommand cmd = new SqlCommand("usp_GlobalDashBoard", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                cmd.Parameters.AddWithValue("@strmonth", month);
                cmd.Parameters.AddWithValue("@stryear", year);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);


                if (ds != null)
                {
                    ds.Tables[10].TableName = "Officerhierarchy";
                    ds.AcceptChanges();
                    // Only indexes 0 through 10 are read, so any result sets after the eleventh
                    // are left out of the string; fewer than eleven tables throws.
                    for (int i = 0; i < 11; i++)
                    {
                        // Until a non-empty table has been seen, the joined text of that table
                        // becomes the whole result; empty tables contribute nothing either way.
                        if (jsonresult == "")
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                {
                                    jsonresult = string.Concat(ds.Tables[i].Rows.Cast<DataRow>().Select(r => r[0]));
                                }
                            }

                        }
                        else
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                {

                                    // Each later table's whole joined text is appended after one
                                    // comma, and every "},{" in the string is then replaced with
                                    // ",". For example {"a":1} followed by {"b":2} becomes
                                    // {"a":1},{"b":2} and then {"a":1,"b":2}; the replace also
                                    // applies to any "},{" inside a table's own text.
                                    jsonresult = jsonresult.Replace("},{", ",");
                                    jsonresult = jsonresult + "," + string.Concat(ds.Tables[i].Rows.Cast<DataRow>().Select(r => r[0]));
                                    jsonresult = jsonresult.Replace("},{", ",");
                                }
                            }
                        }
                    }
                }
                return jsonresult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs usp_GlobalUsers for a user and returns every result set as DataSet JSON.
        /// </summary>
        public string getofficerdetails(string UserID)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("usp_GlobalUsers", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, "GlobalUsers");

                if (ds != null)
                {
                    // Fill names the sets GlobalUsers, GlobalUsers1 and onward, so index 10 is
                    // GlobalUsers10 before this rename; at least eleven result sets are required.
                    ds.Tables[10].TableName = "OfficerList";
                }

                return JsonConvert.SerializeObject(ds);
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// Returns the thirteen result sets of the global dashboard procedure as one JSON object
        /// with a named key for each, for the user and month and year given.
        /// </summary>
        public string getdashboarddetails(string UserID, string month, string year)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("usp_GlobalDashBoard", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                cmd.Parameters.AddWithValue("@strmonth", month);
                cmd.Parameters.AddWithValue("@stryear", year);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // The name passed to Fill only seeds the default names HQ_GetTickets,
                // HQ_GetTickets1 and so on; all of them are overwritten by position below.
                da.Fill(ds, "HQ_GetTickets");
                if (ds != null)
                {
                    // Names are assigned purely by result-set position, so the procedure must
                    // return at least thirteen sets in this order or the indexing throws and the
                    // exception is rethrown.
                    ds.Tables[0].TableName = "GetCount";
                    ds.Tables[1].TableName = "GetTopfiveParking";
                    ds.Tables[2].TableName = "GetTopfiveMoving";
                    ds.Tables[3].TableName = "HQFormStatus";
                    ds.Tables[4].TableName = "StatusCount";
                    ds.Tables[5].TableName = "HQCalender";
                    ds.Tables[6].TableName = "HQOfficerCount";
                    ds.Tables[7].TableName = "Violationpie";
                    ds.Tables[8].TableName = "LocationPie";
                    ds.Tables[9].TableName = "VehiclePie";
                    ds.Tables[10].TableName = "Officerhierarchy";
                    ds.Tables[11].TableName = "GetTopfiveMoving1";
                    ds.Tables[12].TableName = "GetTopfiveeSummons";
                    ds.AcceptChanges();
                    return JsonConvert.SerializeObject(ds);
                }

            }

            catch (Exception ex)
            {

                throw ex;
            }
            return "";

        }

        /// <summary>
        /// Same thirteen named result sets as getdashboarddetails, but returns one merged string
        /// built from the first column of the first eleven tables instead of the DataSet JSON.
        /// </summary>
        public string getdashboarddetailsJSON(string UserID, string month, string year)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("usp_GlobalDashBoard", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                cmd.Parameters.AddWithValue("@strmonth", month);
                cmd.Parameters.AddWithValue("@stryear", year);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                string jsonresult = string.Empty;
                if (ds != null)
                {
                    ds.Tables[0].TableName = "GetCount";
                    ds.Tables[1].TableName = "GetTopfiveParking";
                    ds.Tables[2].TableName = "GetTopfiveMoving";
                    ds.Tables[3].TableName = "HQFormStatus";
                    ds.Tables[4].TableName = "StatusCount";
                    ds.Tables[5].TableName = "HQCalender";
                    ds.Tables[6].TableName = "HQOfficerCount";
                    ds.Tables[7].TableName = "Violationpie";
                    ds.Tables[8].TableName = "LocationPie";
                    ds.Tables[9].TableName = "VehiclePie";
                    ds.Tables[10].TableName = "Officerhierarchy";
                    ds.Tables[11].TableName = "GetTopfiveMoving1";
                    ds.Tables[12].TableName = "GetTopfiveeSummons";
                    ds.AcceptChanges();
                    // Only tables 0 to 10 are read, so GetTopfiveMoving1 and GetTopfiveeSummons
                    // are named but never reach the returned string.
                    for (int i = 0; i < 11; i++)
                    {
                        if (jsonresult == "")
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                {
                                    // Rows of the first non-empty table are concatenated with no
                                    // separator between them.
                                    jsonresult += ds.Tables[i].Rows[j][0].ToString();
                                }
                            }

                        }
                        else
                        {
                            if (ds.Tables[i].Rows.Count > 0)
                            {
                                for (int j = 0; j < ds.Tables[i].Rows.Count; j++)
                                {

                                    // After the first non-empty table, every row is appended
                                    // separately with a leading comma, and the "},{" to ","
                                    // replacement runs before and after each append, so
                                    // consecutive objects such as {"x":1} and {"y":2} merge into
                                    // {"x":1,"y":2}.
                                    jsonresult = jsonresult.Replace("},{", ",");
                                    jsonresult = jsonresult + "," + ds.Tables[i].Rows[j][0].ToString();
                                    jsonresult = jsonresult.Replace("},{", ",");
                                }
                            }
                        }
                    }

                    return jsonresult;
                }

            }

            catch (Exception ex)
            {

                throw ex;
            }
            return "";

        }
        /// <summary>
        /// Returns a DataTable for a spreadsheet export, choosing the query from value (Citation,
        /// User or Device) and, for citations, from Page. strValue is a comma-separated list of
        /// keys; unmatched value or Page combinations return an empty DataTable.
        /// </summary>
        public DataTable exportToExcel(string strValue = "", string value = "", string Page = "")
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();


            if (value == "Citation")
            {
                if (Page == "UnServed")
                {
                    SqlCommand cmd = new SqlCommand(null, con);
                    // Ticket numbers are compared as trimmed prefix plus the last six characters
                    // of the zero-padded number, so prefix AB with number 4521 matches AB004521.
                    // Date text is cut by position from year-month-day digits into month/day/year,
                    // and Penalty is "$" plus the stored value with its dot removed, so 12.50
                    // shows as $1250 and empty or 0 shows as $0.
                    cmd.CommandText = "select distinct ltrim(rtrim(ticketPrefix)) + ltrim(rtrim(RIGHT('000000'+ISNULL(ticketnumber,''),6))) as TicketNumber,ltrim(rtrim(officerFirstName)) +' '  + ltrim(rtrim(officerLastName)) +' '  + ltrim(rtrim(officerMiddleInitial)) as OfficerName, caseStatusCode as Status,caseTypeCode as Type,courtCode as [Court Code],CASE isnull(courtDate, '') WHEN '' THEN isnull(courtDate, '') ELSE SUBSTRING(courtDate, 5, 2) + '/' + SUBSTRING(courtDate, 7, 2)    + '/' + SUBSTRING(courtDate, 1, 4) END AS [Court Date],SUBSTRING(entereddate, 5, 2) + '/' + SUBSTRING(entereddate, 7, 2)    + '/' + SUBSTRING(entereddate, 1, 4) as [Date of Issue],CASE payByDate WHEN '' THEN '' ELSE SUBSTRING(payByDate, 5, 2) + '/' + SUBSTRING(payByDate, 7, 2) + '/' + SUBSTRING(payByDate, 1, 4)    END AS [Pay By Date], Statute, '$' + CASE isnull(penalty, '') WHEN '0' THEN '0' WHEN '' THEN '0' ELSE REPLACE(penalty, '.', '')    END AS Penalty from eTS_ResponseMovingTicket where ltrim(rtrim(ticketPrefix)) + ltrim(rtrim(RIGHT('000000'+ISNULL(ticketnumber,''),6))) in (" + BuildInList(cmd, strValue) + ")";
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    dt = ds.Tables[0];
                }
                else if (Page == "CitationSPC")
                {
                    SqlCommand cmd = new SqlCommand(null, con);
                    // Status letters map to names (C UnServed, V Cancel, S Served, A Saved, F
                    // Mismatch, P Partial) and any other code is shown as stored. Ticket No is
                    // prefix, a dash and the number padded to six digits, and rows are sorted by
                    // that text descending.
                    cmd.CommandText = "select distinct citationno, isnull(a.ticketPrefix,'') + '-' + isnull(format(cast(a.ticketNumber as int),'000000'),'') as [Ticket No],Upper(ltrim(rtrim(A.Createdby))) as OfficerID,a.ChargeDate as [Officer Date],a.chargetime as [Officer Time],offensestreetlocation as  Location,Name,Case A.TicketStatus  when 'C' then 'UnServed' when 'V' then 'Cancel' when 'S' then 'Served' when 'A' then 'Saved' when 'F' then 'Mismatch' when 'P' then 'Partial' When NULL then '' else A.TicketStatus end as Status,a.Statute as  [Statute ID],'' as Notes from vw_VELVITORSummonsTicketDataForPrint a where a.citationno in  (" + BuildInList(cmd, strValue) + ") order by isnull(a.ticketPrefix, '') + '-' + isnull(format(cast(a.ticketNumber as int), '000000'), '') desc";
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    dt = ds.Tables[0];
                }
                // The Citation branch returns here, so a Page other than UnServed or CitationSPC
                // yields the empty DataTable created at the top.
                return dt;
            }
            else if (value == "User")
            {
                SqlCommand cmd = new SqlCommand(null, con);
                // PhoneM is exported under the heading CellNumber; keys in strValue are matched
                // against UserId.
                cmd.CommandText = " SELECT UserId, UserType, EffectiveDate, BadgeNumber, ReportingTo, LastName, FirstName, MiddleIntial, Title, Roll , Phone, PhoneM AS CellNumber, Email, IsDisabled FROM HQ_Users  where UserId in (" + BuildInList(cmd, strValue) + ")";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dt = ds.Tables[0];
            }
            else if (value == "Device")
            {
                SqlCommand cmd = new SqlCommand(null, con);
                // Device status letters become ACTIVE, INACTIVE or REPAIR; any other letter gives
                // NULL because this CASE has no ELSE.
                cmd.CommandText = "select DeviceName as [Computer Name],Make as Make,SerialNumber as [MAC ID],case Status  when 'A' then 'ACTIVE'  when 'I' then 'INACTIVE' when 'R' then 'REPAIR' end as Status from hq_devices  where DeviceId in (" + BuildInList(cmd, strValue) + ")";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dt = ds.Tables[0];
            }

            return dt;
        }
        /// <summary>
        /// Turns a comma-separated value list into parameters on cmd and returns their names for an
        /// SQL IN clause. Parameters are added to the command passed in, so the returned text must
        /// be used in that same command's CommandText.
        /// </summary>
        private string BuildInList(SqlCommand cmd, string values)
        {
            List<string> names = new List<string>();
            // A null or empty input still yields one empty item, so the IN list always has at
            // least one parameter and matches only rows whose key is an empty string.
            foreach (string item in (values ?? "").Split(','))
            {
                string v = item.Trim();
                // Items may arrive quoted in SQL style; one pair of surrounding quotes is removed
                // and doubled quotes are collapsed, so 'O''B' becomes O'B. A lone quote character
                // is kept as it is.
                if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'"))
                {
                    v = v.Substring(1, v.Length - 2).Replace("''", "'");
                }
                // Names are numbered by position, so "A, B" produces @inval0 = A and @inval1 = B
                // and the method returns "@inval0,@inval1".
                string name = "@inval" + names.Count;
                cmd.Parameters.AddWithValue(name, v);
                names.Add(name);
            }
            return string.Join(",", names);
        }
        /// <summary>
        /// Returns every HQ user with a composed officer name as DataSet JSON keyed HQUsers, or an
        /// empty string when the table is empty; there is no exception handling here.
        /// </summary>
        public string getAllUsers()
        {
            string result = string.Empty;
            // isnull turns missing name parts into empty strings while the separating spaces stay,
            // so a user without a middle initial gets two spaces between first and last name.
            SqlDataAdapter da = new SqlDataAdapter("select isnull(FirstName,'')+' '+isnull(MiddleIntial,'')+' ' +isnull(LastName,'') as OfficerName,UserId,BadgeNumber,ReportingTo,AgencyId,Phone,PhoneM,Email,Title from hq_users", con);
            DataSet ds = new DataSet();
            da.Fill(ds, "HQUsers");
            if (ds.Tables[0].Rows.Count > 0)
            {
                result = JsonConvert.SerializeObject(ds);
                return result;
            }
            else
            {
                return result;
            }
        }
        /// <summary>
        /// Gathers one user's row, agency rows and distinct group names into one DataSet keyed
        /// HQUsers, HQUserAgency and HQUserGroup.
        /// </summary>
        public string editUserdetails(string Userid)
        {
            SqlDataAdapter cmd = new SqlDataAdapter("select * from hq_users where userid=@userid", con);
            cmd.SelectCommand.Parameters.AddWithValue("@userid", Userid ?? "");
            SqlDataAdapter cmd1 = new SqlDataAdapter("select userid as UserId, AgencyId as AgencyId from hq_UserAgency where userid=@userid", con);
            cmd1.SelectCommand.Parameters.AddWithValue("@userid", Userid ?? "");
            SqlDataAdapter cmd2 = new SqlDataAdapter("select distinct GroupName from hq_groupusers where ltrim(rtrim(officername))=@officername", con);
            // Userid.Trim() runs without a null guard, unlike the two parameters above, so a null
            // user id throws here; group rows are matched on the trimmed officername column.
            cmd2.SelectCommand.Parameters.AddWithValue("@officername", Userid.Trim());

            DataSet ds = new DataSet();
            cmd.Fill(ds, "HQUsers");
            cmd1.Fill(ds, "HQUserAgency");
            cmd2.Fill(ds, "HQUserGroup");

            return JsonConvert.SerializeObject(ds);
        }
        /// <summary>
        /// Searches users through USP_SearchUsers with four optional filters and returns DataSet
        /// JSON keyed SearchUsers; any exception yields an empty string, which callers cannot tell
        /// apart from an empty result of GetUserDetailsJSON.
        /// </summary>
        public string GetUserDetails(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "")
        {
            try
            {
                SqlCommand cmd = new SqlCommand("USP_SearchUsers", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@FirstName", strFirstName);
                cmd.Parameters.AddWithValue("@LastName", strLastName);
                cmd.Parameters.AddWithValue("@UserId", strUserId);
                cmd.Parameters.AddWithValue("@BadgeNumber", strBadgeNumber);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "SearchUsers");
                return JsonConvert.SerializeObject(ds);
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Same search as GetUserDetails, returned as the joined first-column text; failures also
        /// return an empty string.
        /// </summary>
        public string GetUserDetailsJSON(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "")
        {
            try
            {
                SqlCommand cmd = new SqlCommand("USP_SearchUsers", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@FirstName", strFirstName);
                cmd.Parameters.AddWithValue("@LastName", strLastName);
                cmd.Parameters.AddWithValue("@UserId", strUserId);
                cmd.Parameters.AddWithValue("@BadgeNumber", strBadgeNumber);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "SearchUsers");
                return GetDatads(ds);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Same filters and empty-string-on-error rule as GetUserDetails, but runs
        /// USP_SearchUsersEnrollment.
        /// </summary>
        public string GetUserDetailsEnrollment(string strFirstName = "", string strLastName = "", string strUserId = "", string strBadgeNumber = "")
        {
            try
            {
                SqlCommand cmd = new SqlCommand("USP_SearchUsersEnrollment", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@FirstName", strFirstName);
                cmd.Parameters.AddWithValue("@LastName", strLastName);
                cmd.Parameters.AddWithValue("@UserId", strUserId);
                cmd.Parameters.AddWithValue("@BadgeNumber", strBadgeNumber);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "SearchUsers");
                return JsonConvert.SerializeObject(ds);
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Creates a user from a JSON payload holding an HQ_Users array, then adds one
        /// HQ_UserAgency row per comma-separated agency and a group membership per comma-separated
        /// group name. Returns "Already Exist" when the trimmed user id is taken, "Inserted
        /// Successfully" on completion, or the exception message. Each step submits on its own, so
        /// an error after the user insert leaves the user and any earlier rows in place.
        /// </summary>
        public string CreateUserInfo(string userdetails, string CreatedBy)
        {
            try
            {
                
                dynamic dataobject = JObject.Parse(userdetails);
                var GroupNames = "";

                if (dataobject != null)
                {
                    // Group names are read from the raw JSON rather than from the typed model, as
                    // one comma-separated text value.
                    if (dataobject["HQ_Users"][0]["GroupName"] != null)
                    {
                        GroupNames = Convert.ToString(dataobject["HQ_Users"][0]["GroupName"]);
                    }
                }
                dbdata dataModal = JsonConvert.DeserializeObject<dbdata>(userdetails);
                HQ_User user = dataModal.HQ_Users[0];
          
                // SingleOrDefault throws when more than one row matches the trimmed id; the catch
                // returns that message.
                HQ_User isuserexist = dcdetails.GetTable<HQ_User>().Where(p=>p.UserId.Trim()== user.UserId.Trim()).SingleOrDefault();
                if (isuserexist == null)
                {
                    // Server-side defaults for a new record: status I, today's date for created
                    // and modified, empty password, salt and HHTfield, and an empty middle initial
                    // in place of null.
                    user.MiddleIntial = user.MiddleIntial == null ? "" : user.MiddleIntial;
                    user.ModifiedBy = "";
                    user.CreatedBy = CreatedBy;
                    user.ModifiedDate = DateTime.Now.Date;
                    user.RecordStatus = "I";
                    user.CreatedDate = System.DateTime.Now.Date;
                    user.Password = "";
                    user.SaltValue = "";
                    user.HHTfield = "";
                    string agencyid = user.AgencyId;
                    if (agencyid != null && agencyid != "")
                    {
                        if (agencyid.Contains(','))
                        {
                            string[] split = agencyid.Split(',');

                            for (int i = 0; i <= split.Length - 1; i++)
                            {
                                // Every pass assigns split[0], so with "A,B,C" the user row gets
                                // AgencyId and CourtCode A; all three agencies are still recorded
                                // in HQ_UserAgency below.
                                user.AgencyId = split[0];
                                user.CourtCode = split[0];
                            }

                        }
                        else
                        {
                            user.AgencyId = agencyid;
                            user.CourtCode = agencyid;
                        }
                    }

                    if (isuserexist == null)
                    {
                        // The user row is committed before any agency or group row exists.
                        dcdetails.HQ_Users.InsertOnSubmit(user);
                        dcdetails.SubmitChanges();
                    }


                    if (agencyid != null && agencyid != "")
                    {

                        if (agencyid.Contains(','))
                        {
                            string[] split = agencyid.Split(',');

                            for (int i = 0; i <= split.Length - 1; i++)
                            {
                                var useragency = new HQ_UserAgency();
                                useragency.Userid = user.UserId;
                                // Split items are stored untrimmed, so "A, B" records " B" with
                                // its leading space; each agency is submitted separately.
                                useragency.agencyid = split[i];
                                dcdetails.HQ_UserAgencies.InsertOnSubmit(useragency);
                                dcdetails.SubmitChanges();

                            }
                        }
                        else
                        {
                            var useragency = new HQ_UserAgency();
                            useragency.Userid = user.UserId;
                            useragency.agencyid = user.AgencyId;
                            dcdetails.HQ_UserAgencies.InsertOnSubmit(useragency);
                            dcdetails.SubmitChanges();
                        }
                    }

                    if (GroupNames != null && GroupNames != "")
                    {
                        string[] split = GroupNames.Split(',');
                        for (int i = 0; i <= split.Length - 1; i++)
                        {
                             // The mode LOCAL matches neither ADD nor UPDATE in
                             // CreateGroupUserInfo, so each group just gains a row for this user.
                             // The effective date travels as text and is parsed back with
                             // Convert.ToDateTime under the current culture, and the returned
                             // status string is not checked.
                             CreateGroupUserInfo(split[i], user.UserId, user.EffectiveDate.ToString(),"ADMIN", "LOCAL");
                        }

                    }
                }
                else
                {
                    return "Already Exist";
                }
            }
            catch (Exception ex)
            {
                // Any failure, including malformed JSON or a missing HQ_Users array, is reported
                // to the caller as the exception message rather than a fault.
                return ex.Message;
            }
            return "Inserted Successfully";
        }
        /// <summary>
        /// Updates an existing user's fields, replaces their agency rows, and when groups are
        /// supplied replaces their group memberships. Returns "Updated Successfully", the first
        /// failing group result, or an exception message. When no user row matches the trimmed id
        /// nothing is written and the success text is still returned.
        /// </summary>
        public string UpdateUserInfo(string userdetails,string ModifiedBy)
        {
            try
            {
                dynamic dataobject = JObject.Parse(userdetails);
                var GroupNames = "";
                // The payload must contain HQ_Users, HQ_UserAgencies and HQ_UserGroups arrays with
                // these properties; a missing one makes the dynamic access throw, and the outer
                // catch returns that message. Groups are only processed when all three values are
                // non-empty.
                if (dataobject!=null && dataobject.HQ_Users[0].GroupName.ToString() != ""  && dataobject.HQ_UserAgencies[0].AgencyId.ToString() != "" && dataobject.HQ_UserGroups[0].GroupName.ToString() != "")
                {
                    // The group list comes from HQ_UserGroups, not from the GroupName under
                    // HQ_Users that the condition also tests.
                    GroupNames = dataobject.HQ_UserGroups[0].GroupName.ToString();
                }
                dbdata dataModal = JsonConvert.DeserializeObject<dbdata>(userdetails);
                HQ_User user = dataModal.HQ_Users[0];
                // Matched on trimmed ids; more than one match makes SingleOrDefault throw.
                HQ_User isuserexist = dcdetails.GetTable<HQ_User>().Where(p => p.UserId.Trim() == user.UserId.Trim()).SingleOrDefault();

                user.ModifiedBy = ModifiedBy;
                user.ModifiedDate = DateTime.Now.Date;
                user.RecordStatus = "U";
                if (isuserexist != null)
                {
                    isuserexist.FirstName = user.FirstName;
                    isuserexist.EffectiveDate = user.EffectiveDate;
                    isuserexist.BadgeNumber = user.BadgeNumber;
                    isuserexist.ReportingTo = user.ReportingTo;
                    isuserexist.LastName = user.LastName;
                    isuserexist.MiddleIntial = user.MiddleIntial;
                    isuserexist.Title = user.Title;
                    isuserexist.Roll = user.Roll;
                    isuserexist.Phone = user.Phone;
                    isuserexist.PhoneM = user.PhoneM;
                    isuserexist.IsDisabled = user.IsDisabled;
                    isuserexist.IsMobileRecord = user.IsMobileRecord;
                    isuserexist.ModifiedBy = user.ModifiedBy;
                    isuserexist.ModifiedDate = user.ModifiedDate;
                    isuserexist.RecordStatus = user.RecordStatus;
                    // The user row keeps only the first listed agency, trimmed; a single value is
                    // trimmed, and null stays null.
                    if (user.AgencyId != null && user.AgencyId.Contains(','))
                    {
                        string[] split = user.AgencyId.Split(',');

                        for (int i = 0; i <= split.Length - 1; i++)
                        {
                            isuserexist.AgencyId = split[0].Trim();

                        }

                    }
                    else
                    {
                        isuserexist.AgencyId = user.AgencyId?.Trim();

                    }
                    // Fields are copied and committed before the agency and group replacement, so
                    // later failures do not undo this update.
                    isuserexist.Email = user.Email;
                    dcdetails.SubmitChanges();

                    if (user.AgencyId != null && user.AgencyId != "")
                    {
                        // All agency rows for the user are deleted and committed first, then one
                        // trimmed row per listed agency is inserted with its own SubmitChanges.
                        var agenciesToDelete = from w in dcdetails.HQ_UserAgencies
                                               where w.Userid.Trim() == user.UserId.Trim()
                                               select w;
                        dcdetails.HQ_UserAgencies.DeleteAllOnSubmit(agenciesToDelete);
                        dcdetails.SubmitChanges();

                        if (user.AgencyId.Contains(','))
                        {
                            string[] split = user.AgencyId.Split(',');

                            for (int i = 0; i <= split.Length - 1; i++)
                            {
                                var useragency = new HQ_UserAgency();
                                useragency.Userid = user.UserId;
                                useragency.agencyid = split[i].Trim();
                                dcdetails.HQ_UserAgencies.InsertOnSubmit(useragency);
                                dcdetails.SubmitChanges();

                            }
                        }
                        else
                        {
                            var useragency = new HQ_UserAgency();
                            useragency.Userid = user.UserId;
                            useragency.agencyid = user.AgencyId.Trim();
                            dcdetails.HQ_UserAgencies.InsertOnSubmit(useragency);
                            dcdetails.SubmitChanges();
                        }
                    }

                    // An empty group list leaves the user's existing memberships untouched.
                    if (GroupNames != null && GroupNames != "")
                    {
                        string[] split = GroupNames.Split(',');

                        // Membership rows are matched on OfficerName equal to the untrimmed user
                        // id.
                        var groupsToDelete = from w in dcdetails.HQ_GroupUsers
                                             where w.OfficerName== user.UserId
                                             select w;

                        if (groupsToDelete != null)
                        {
                            dcdetails.HQ_GroupUsers.DeleteAllOnSubmit(groupsToDelete.ToList());
                            dcdetails.SubmitChanges();
                        }


                        for (int i = 0; i <= split.Length - 1; i++)
                        {
                            string masterdate = user.EffectiveDate.ToString();
                            // Runs after the user's own rows were deleted, so it finds only other
                            // members of the group.
                            var Distinctrecords = dcdetails.HQ_GroupUsers.Where(w => (w.GroupName == split[i])).ToList();
                            if (Distinctrecords != null && Distinctrecords.Count > 0)
                            {
                                // A group that still has members keeps the effective date of the
                                // first row returned, so the user joins with the group's existing
                                // date; a group with no other members takes the user's
                                // EffectiveDate.
                                masterdate = Distinctrecords.Distinct().Select(x => new { x.EffectiveDate }).ToList()[0].EffectiveDate.ToString();
                            }

                            // LOCALUPDATE does not equal UPDATE after ToUpper, so
                            // CreateGroupUserInfo only inserts and never clears the group; the
                            // first non-success result is returned and stops the remaining groups.
                            string groupresult = CreateGroupUserInfo(split[i], user.UserId, masterdate, "ADMIN","LOCALUPDATE");
                            if (groupresult != "Inserted Successfully")
                            {
                                return groupresult;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "Updated Successfully";
        }
        /// <summary>
        /// Stores the Password and SaltValue from the payload's first HQ_Users entry as received,
        /// stamps PasswordTimestamp and clears HHTfield, then calls the userRFC procedure. Returns
        /// "Successfully Changed" or the exception message.
        /// </summary>
        public string ChangePassword(string userdetails)
        {
            try
            {
                dbdata dataModal = JsonConvert.DeserializeObject<dbdata>(userdetails);
                HQ_User user = dataModal.HQ_Users[0];
                // Single throws when the user id is absent or duplicated, and the catch returns
                // that message, so nothing is changed in either case.
                HQ_User hqUser = dcdetails.GetTable<HQ_User>().Where(p => p.UserId.Trim() == user.UserId.Trim()).Single();
                hqUser.Password = user.Password;
                hqUser.SaltValue = user.SaltValue;
                hqUser.PasswordTimestamp = System.DateTime.Now;
                hqUser.HHTfield = "";

                dcdetails.SubmitChanges();
                #region InsertLOGDBDETAILS
                // Runs after the password is already committed; any failure here is swallowed
                // after closing the connection, and the method still reports success.
                try
                {
                    SqlCommand cmd1 = new SqlCommand("userRFC", con);
                    cmd1.CommandType = CommandType.StoredProcedure;
                    // Passes the HHTfield value from the payload, not the emptied value on the
                    // stored row; a payload without it leaves the value null, which ADO.NET does
                    // not send.
                    cmd1.Parameters.AddWithValue("@password", user.HHTfield);
                    cmd1.Parameters.AddWithValue("@userid", user.UserId);

                    con.Open();
                    cmd1.ExecuteNonQuery();
                    con.Close();
                }
                catch (Exception)
                {
                    if (con.State == ConnectionState.Open)
                    {
                        con.Close();
                    }
                }
                #endregion

                // Returned whether or not the userRFC call succeeded.
                return "Successfully Changed";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Searches moving citations through usp_GetMovingCitationsMVC with twenty-four optional
        /// filters, every one defaulting to an empty string, and returns DataSet JSON keyed
        /// HQGetTickets; errors are rethrown.
        /// </summary>
        public string GetMovingTickets(string strCitationNo = "", string strstatetueid = "", string strOfficerName = "", string plate = "", string vin = "", string make = "", string model = "", string bodycolor = "", string bodystyle = "", string strdes = "", string strloc = "", string dtfromdate = "", string dttodate = "", string strofficerid = "", string strsex = "", string strdefname="",string strtype="",string stroffnotes="", string strbadge="", string strVehState = "", string strCallNo = "", string strGroupName = "", string strEthnicity = "", string strRace = "")
        {
            try
            {
                SqlCommand cmd = new SqlCommand("usp_GetMovingCitationsMVC", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@citationno", strCitationNo);
                cmd.Parameters.AddWithValue("@statueid", strstatetueid);
                cmd.Parameters.AddWithValue("@officername", strOfficerName);
                cmd.Parameters.AddWithValue("@Plate", plate);
                cmd.Parameters.AddWithValue("@vin", vin);
                cmd.Parameters.AddWithValue("@make", make);
                cmd.Parameters.AddWithValue("@Model", model);
                cmd.Parameters.AddWithValue("@bodycolor", bodycolor);
                cmd.Parameters.AddWithValue("@bodystyle", bodystyle);
                cmd.Parameters.AddWithValue("@violationdesc", strdes);
                cmd.Parameters.AddWithValue("@location", strloc);
                cmd.Parameters.AddWithValue("@fromdate", dtfromdate);
                cmd.Parameters.AddWithValue("@todate", dttodate);
                cmd.Parameters.AddWithValue("@officerid", strofficerid);
                cmd.Parameters.AddWithValue("@sex", strsex);
                cmd.Parameters.AddWithValue("@defname", strdefname);
  
                
                 cmd.Parameters.AddWithValue("@Type", strtype);
                
                 cmd.Parameters.AddWithValue("@OfficerNotes", stroffnotes);
                 cmd.Parameters.AddWithValue("@BadgeNumber", strbadge);
                 cmd.Parameters.AddWithValue("@VehState", strVehState);
                 cmd.Parameters.AddWithValue("@CallNo", strCallNo);
                cmd.Parameters.AddWithValue("@groupname", strGroupName);
                cmd.Parameters.AddWithValue("@Ethnicity", strEthnicity);
                cmd.Parameters.AddWithValue("@Race", strRace);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "HQGetTickets");
                return JsonConvert.SerializeObject(ds);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same filters and procedure as GetMovingTickets, returned as the joined first-column text
        /// of the first table.
        /// </summary>
        public string GetMovingTicketsJSON(string strCitationNo = "", string strstatetueid = "", string strOfficerName = "", string plate = "", string vin = "", string make = "", string model = "", string bodycolor = "", string bodystyle = "", string strdes = "", string strloc = "", string dtfromdate = "", string dttodate = "", string strofficerid = "", string strsex = "", string strdefname = "", string strtype = "", string stroffnotes = "", string strbadge = "", string strVehState = "", string strCallNo = "", string strGroupName = "", string strEthnicity = "", string strRace = "")
        {
            try
            {
                SqlCommand cmd = new SqlCommand("usp_GetMovingCitationsMVC", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@citationno", strCitationNo);
                cmd.Parameters.AddWithValue("@statueid", strstatetueid);
                cmd.Parameters.AddWithValue("@officername", strOfficerName);
                cmd.Parameters.AddWithValue("@Plate", plate);
                cmd.Parameters.AddWithValue("@vin", vin);
                cmd.Parameters.AddWithValue("@make", make);
                cmd.Parameters.AddWithValue("@Model", model);
                cmd.Parameters.AddWithValue("@bodycolor", bodycolor);
                cmd.Parameters.AddWithValue("@bodystyle", bodystyle);
                cmd.Parameters.AddWithValue("@violationdesc", strdes);
                cmd.Parameters.AddWithValue("@location", strloc);
                cmd.Parameters.AddWithValue("@fromdate", dtfromdate);
                cmd.Parameters.AddWithValue("@todate", dttodate);
                cmd.Parameters.AddWithValue("@officerid", strofficerid);
                cmd.Parameters.AddWithValue("@sex", strsex);
                cmd.Parameters.AddWithValue("@defname", strdefname);


                cmd.Parameters.AddWithValue("@Type", strtype);

                cmd.Parameters.AddWithValue("@OfficerNotes", stroffnotes);
                cmd.Parameters.AddWithValue("@BadgeNumber", strbadge);
                cmd.Parameters.AddWithValue("@VehState", strVehState);
                cmd.Parameters.AddWithValue("@CallNo", strCallNo);
                cmd.Parameters.AddWithValue("@groupname", strGroupName);
                cmd.Parameters.AddWithValue("@Ethnicity", strEthnicity);
                cmd.Parameters.AddWithValue("@Race", strRace);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "HQGetTickets");
                return GetDatads(ds);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills two procedures into one DataSet: the report name list, which takes no parameter,
        /// keyed displayreportsdropdown, and the user's report details keyed displaydropdown.
        /// </summary>
        public string displayreports(string UserID)
        {
            SqlCommand cmd = new SqlCommand("USP_COMMON_GetChartReportNames", con);
            SqlCommand cmd1 = new SqlCommand("Sp_GetReportdetails", con);
            // Mark the Command as a SPROC
            cmd.CommandType = CommandType.StoredProcedure;
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.Parameters.AddWithValue("@userid", UserID);
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
            da.Fill(ds, "displayreportsdropdown");
            da1.Fill(ds, "displaydropdown");
            return JsonConvert.SerializeObject(ds);
        }
        /// <summary>
        /// Resolves a badge number through USP_GETUserID and returns DataSet JSON keyed getuserid;
        /// there is no exception handling.
        /// </summary>
        public string getUserId(string strbadge)
        {

            SqlCommand cmd = new SqlCommand("[USP_GETUserID]", con);
            // Mark the Command as a SPROC
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@BadgeNumber", strbadge);
            DataSet ds = new DataSet();

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "getuserid");
            return JsonConvert.SerializeObject(ds);
        }

        /// <summary>
        /// Same lookup as getUserId, returned as joined first-column text.
        /// </summary>
        public string getUserIdJSON(string strbadge)
        {
            SqlCommand cmd = new SqlCommand("[USP_GETUserID]", con);
            // Mark the Command as a SPROC
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@BadgeNumber", strbadge);
            DataSet ds = new DataSet();

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "getuserid");
            return GetDatads(ds);
        }
        /// <summary>
        /// Returns the year list from USP_GETYEAR as DataSet JSON keyed getyear.
        /// </summary>
        public string getYear()
        {

            SqlCommand cmd = new SqlCommand("[USP_GETYEAR]", con);
            // Mark the Command as a SPROC
            cmd.CommandType = CommandType.StoredProcedure;

            DataSet ds = new DataSet();

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "getyear");

            return JsonConvert.SerializeObject(ds);
        }

        /// <summary>
        /// Same procedure as getYear, returned as joined first-column text.
        /// </summary>
        public string getYearJSON()
        {
            SqlCommand cmd = new SqlCommand("[USP_GETYEAR]", con);
            // Mark the Command as a SPROC
            cmd.CommandType = CommandType.StoredProcedure;

            DataSet ds = new DataSet();

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "getyear");
            return GetDatads(ds);
        }
        /// <summary>
        /// Searches devices with five optional filters and returns DataSet JSON keyed
        /// SearchDevices; any exception yields an empty string.
        /// </summary>
        public string GetDeviceDetails(string strDeviceId = "", string strDeviceName = "", string strMake = "", string strSerial = "", string strStatus = "")
        {
            try
            {


                SqlCommand cmd = new SqlCommand("USP_SearchDevices", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@DeviceId", strDeviceId);
                cmd.Parameters.AddWithValue("@DeviceName", strDeviceName);
                cmd.Parameters.AddWithValue("@Make", strMake);
                cmd.Parameters.AddWithValue("@Serial", strSerial);
                cmd.Parameters.AddWithValue("@Status", strStatus);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "SearchDevices");
                return JsonConvert.SerializeObject(ds);
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Same device search returned as joined first-column text; failures give an empty string.
        /// </summary>
        public string GetDeviceDetailsJSON(string strDeviceId = "", string strDeviceName = "", string strMake = "", string strSerial = "", string strStatus = "")
        {
            try
            {


                SqlCommand cmd = new SqlCommand("USP_SearchDevices", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@DeviceId", strDeviceId);
                cmd.Parameters.AddWithValue("@DeviceName", strDeviceName);
                cmd.Parameters.AddWithValue("@Make", strMake);
                cmd.Parameters.AddWithValue("@Serial", strSerial);
                cmd.Parameters.AddWithValue("@Status", strStatus);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "SearchDevices");
                return GetDatads(ds);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Inserts (type I) or updates (type U) a device through USP_DeviceInfo_IU, optionally
        /// followed by a ticket range when AddBooklet is Y. Returns "Already Registered", the range
        /// result, "Success" or an exception message; any other type value does nothing and returns
        /// "Success".
        /// </summary>
        public string DeviceInfo_IU(string Devicedetails,string CreatedBy,string type,string AddBooklet)
        {
            try
            {
                
                dbdata dataobject = JsonConvert.DeserializeObject<dbdata>(Devicedetails.Trim());
                HQ_Device device = dataobject.HQ_Devices[0];

                // Insert requires both the trimmed serial number and the trimmed device id to be
                // unused; a match on either blocks it, and more than one match makes
                // SingleOrDefault throw.
                if (type == "I")
                {
                    HQ_Device checkthedeviceexist = dcdetails.GetTable<HQ_Device>().Where(p => p.SerialNumber.Trim() == device.SerialNumber.Trim()).SingleOrDefault();
                    HQ_Device checkthedeviceid = dcdetails.GetTable<HQ_Device>().Where(p => p.DeviceId.Trim() == device.DeviceId.Trim()).SingleOrDefault();
                    if (checkthedeviceexist == null && checkthedeviceid == null)
                    {
                        try
                        {
                            SqlCommand cmd = new SqlCommand("USP_DeviceInfo_IU", con);
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@DeviceId", device.DeviceId);
                            cmd.Parameters.AddWithValue("@DeviceName", device.DeviceName);
                            cmd.Parameters.AddWithValue("@Make", device.Make);
                            cmd.Parameters.AddWithValue("@SerialNumber", device.SerialNumber);
                            cmd.Parameters.AddWithValue("@Status", device.Status);
                            cmd.Parameters.AddWithValue("@CreatedBy", CreatedBy);
                            cmd.Parameters.AddWithValue("@ModifiedBy", "");
                            cmd.Parameters.AddWithValue("@OperationType", type);

                            con.Open();
                            // The reader is not read; closing the connection releases it, which
                            // has to happen before InsertDeviceRanges opens the connection again.
                            cmd.ExecuteReader();
                            con.Close();
                            // With a booklet requested, the range result replaces "Success", so
                            // "Booklet Available" can come back even though the device itself was
                            // written.
                            if(AddBooklet == "Y")
                            {
                                return InsertDeviceRanges(device);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (con.State == ConnectionState.Open)
                            {
                                con.Close();
                            }


                            throw ex;
                        }
                    }
                    else
                    {
                        // No database write happens on this path.
                        return "Already Registered";
                    }
                }
                else if (type == "U")
                {
                    // Update skips the existence checks, so the procedure decides what happens to
                    // an unknown device id.
                    try
                    {
                        SqlCommand cmd = new SqlCommand("USP_DeviceInfo_IU", con);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@DeviceId", device.DeviceId);
                        cmd.Parameters.AddWithValue("@DeviceName", device.DeviceName);
                        cmd.Parameters.AddWithValue("@Make", device.Make);
                        cmd.Parameters.AddWithValue("@SerialNumber", device.SerialNumber);
                        // Unlike the insert branch, Status is passed through Convert.ToChar here.
                        cmd.Parameters.AddWithValue("@Status", Convert.ToChar(device.Status));
                        cmd.Parameters.AddWithValue("@CreatedBy", "");
                        cmd.Parameters.AddWithValue("@ModifiedBy", CreatedBy);
                        cmd.Parameters.AddWithValue("@OperationType", type);

                        con.Open();
                        cmd.ExecuteReader();
                        con.Close();
                        if (AddBooklet == "Y")
                        {
                            return InsertDeviceRanges(device);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (con.State == ConnectionState.Open)
                        {
                            con.Close();
                        }


                        throw ex;
                    }
                }

            }
            catch (Exception ex)
            {
                // Inner failures close the connection and rethrow, ending up here as the message
                // text.
                return ex.Message;
            }
            return "Success";
        }

        /// <summary>
        /// Adds a ticket range for the device through USP_DeviceTicketRanges_Ins unless it already
        /// has a range with status A, returning "Success" or "Booklet Available". Exceptions
        /// propagate to DeviceInfo_IU, which closes the connection.
        /// </summary>
        private string InsertDeviceRanges(HQ_Device device)
        {
            string result = string.Empty;
            // SingleOrDefault throws if the device has more than one active range.
            HQ_DeviceTicketRange checkthedeviceid = dcdetails.GetTable<HQ_DeviceTicketRange>().Where(p => p.DeviceId.Trim() == device.DeviceId.Trim() && p.Status == 'A').SingleOrDefault();
            if (checkthedeviceid == null)
            {
                SqlCommand cmd = new SqlCommand("USP_DeviceTicketRanges_Ins", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Status", device.Status);
                cmd.Parameters.AddWithValue("@DeviceId", device.DeviceId);
                // Relies on the caller having closed the connection after the device procedure;
                // opening an already open connection throws.
                con.Open();
                cmd.ExecuteReader();
                con.Close();
                result = "Success";
            }
            else
            {
                result = "Booklet Available";
            }
            return result;
        }

        /// <summary>
        /// Returns all columns of the matching hq_Devices row as DataSet JSON keyed HQDevices; a
        /// null id is sent as an empty string.
        /// </summary>
        public string ViewDevicedetails(string deviceId)
        {
            SqlDataAdapter da = new SqlDataAdapter("select * from hq_Devices where deviceid=@deviceid", con);
            da.SelectCommand.Parameters.AddWithValue("@deviceid", deviceId ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds, "HQDevices");
            return JsonConvert.SerializeObject(ds);
        }
        /// <summary>
        /// Loads five dropdown sources into one DataSet: citation codes for the given table name,
        /// security groups, the user's reporting list, distinct agencies and distinct group names,
        /// keyed HQDropdown, HQRoleDropdown, HQReportingDropdown, LoadAgency and LoadGroups.
        /// </summary>
        public string getmasterdropdown(string Tablename,string UserID="")
        {
            SqlDataAdapter da = new SqlDataAdapter("select CodeValue,data  from hq_citationdropdowndata where tablename=@tablename order by Data asc", con);
            // Tablename.Trim() runs without a null check, so a null table name throws before any
            // query.
            da.SelectCommand.Parameters.AddWithValue("@tablename", Tablename.Trim());
            SqlDataAdapter da1 = new SqlDataAdapter("select SecurityGroupId,Name from HQ_SecurityGroups order by SecurityGroupId,Name asc " , con);
            SqlCommand cmd1 = new SqlCommand("USP_GetReporting", con);
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.Parameters.AddWithValue("@UserID", UserID);
            SqlDataAdapter da2 = new SqlDataAdapter(cmd1);
            SqlDataAdapter da3 = new SqlDataAdapter("select distinct AgencyId as AgencyId  from HQ_UserAgency order by AgencyId asc", con);
            SqlDataAdapter da4 = new SqlDataAdapter("select distinct GroupName from HQ_GroupUsers order by GroupName asc ", con);
            DataSet ds = new DataSet();
            da.Fill(ds, "HQDropdown");
            da1.Fill(ds, "HQRoleDropdown");
            da2.Fill(ds, "HQReportingDropdown");
            da3.Fill(ds, "LoadAgency");
            da4.Fill(ds, "LoadGroups");
            return JsonConvert.SerializeObject(ds);
        }
        /// <summary>
        /// Returns violations for a type as DataSet JSON keyed GetViolation; on failure the
        /// exception message itself is returned in place of JSON.
        /// </summary>
        public string getViolationbasedonType(string Type)
        {
            try
            {
                SqlCommand cmd1 = new SqlCommand("USP_GetViolationbasedonType", con);
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@Type", Type);
                SqlDataAdapter da = new SqlDataAdapter(cmd1);
                DataSet ds = new DataSet();
                da.Fill(ds, "GetViolation");
                return JsonConvert.SerializeObject(ds);
            }

            catch (Exception ex)
            {
                // The message text comes back through the same string result, so callers see
                // either JSON or plain error text.
                return ex.Message;
            }

        }
        /// <summary>
        /// Same procedure as getViolationbasedonType, returned as joined first-column text, with
        /// the same message-on-failure behavior.
        /// </summary>
        public string getViolationbasedonTypeJSON(string Type)
        {
            try
            {
                SqlCommand cmd1 = new SqlCommand("[USP_GetViolationbasedonType]", con);
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@Type", Type);
                SqlDataAdapter da = new SqlDataAdapter(cmd1);
                DataSet ds = new DataSet();
                da.Fill(ds, "GetViolation");
                return GetDatads(ds);
            }

            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Sends the whole ticket list to USP_UnservedTicketsUpdateStatus in one call, without the
        /// per-ticket external marking of UpdateTicketStatus; returns an empty string on success or
        /// the exception message.
        /// </summary>
        public string UpdateTicketStatusV0(string Ticketnumbers)
        {
            string result = "";
            try
            {
                SqlCommand cmd = new SqlCommand("USP_UnservedTicketsUpdateStatus", con);
                cmd.CommandType = CommandType.StoredProcedure;
                // The comma-separated list is passed as one string, so splitting it is left to the
                // procedure.
                cmd.Parameters.AddWithValue("@TicketNumber", Ticketnumbers);
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();



            }
            catch (Exception ex)
            {
                result = ex.Message;
                return result;
            }
            return result;
        }
        /// <summary>
        /// For each comma-separated ticket, reads its court code, number and prefix from
        /// USP_GetUnservedTicketsUpdateStatus, marks it through the GALROVIK client, and only when
        /// every mark call succeeded runs USP_UnservedTicketsUpdateStatus. Returns JSON with
        /// unsavedTicketList for failed mark calls and unmarkedTicketlist for empty ticket entries,
        /// or the exception message.
        /// </summary>
        public string UpdateTicketStatus(string Ticketnumbers)
        {
            string result = "";

            try
            {
                List<string> lstunsavedtickets = new List<string>();
                List<string> TicketNumberError = new List<string>();
                SqlCommand cmd = new SqlCommand("USP_GetUnservedTicketsUpdateStatus", con);
                // Entries are not trimmed, so "T1, T2" processes " T2" with its leading space, and
                // "T1,,T2" yields an empty entry that is queried and then reported as "Error:".
                string[] ticketNumberList = Ticketnumbers.Split(',');
                foreach (string ticketNumber in ticketNumberList)
                {
                    bool isservicecalledsuccessfully = true;
                    // Both settings are read on every pass; a missing key makes ToString throw and
                    // the outer catch ends the whole batch.
                    string VendorID = System.Configuration.ConfigurationManager.AppSettings["VendorID"].ToString();
                    string applicationID = System.Configuration.ConfigurationManager.AppSettings["ApplicationID"].ToString();
                    cmd.Parameters.Clear();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@TicketNumber", ticketNumber);
                    con.Open();
                    // The reader stays open until the connection is closed after the loop, which
                    // must happen before the update below reopens it.
                    SqlDataReader reader = cmd.ExecuteReader();
                    if (reader != null)
                    {
                        while (reader.Read())
                        {
                            GALROVIK.Service2Client client = new GALROVIK.Service2Client();

                            GarneVo.GALROVIK.MarkTicketRequest mticket = new GALROVIK.MarkTicketRequest();
                            mticket.applicationId = applicationID;
                            // Court code and ticket number must parse as Int32; a parse failure is
                            // outside the inner try, so it aborts all remaining tickets through
                            // the outer catch.
                            mticket.courtCode = Convert.ToInt32(reader["courtCode"].ToString());
                            mticket.ticketNumber = Convert.ToInt32(reader["ticketNumber"].ToString());
                            mticket.ticketPrefix = reader["ticketPrefix"].ToString();
                            mticket.vendorId = VendorID;
                            try
                            {
                                client.MarkTicketRequest(mticket);

                            }
                            catch (Exception)
                            {
                                // The ticket is added once per failed row, so a ticket that
                                // returns several rows can appear more than once.
                                lstunsavedtickets.Add(ticketNumber);
                                isservicecalledsuccessfully = false;
                            }
                        }
                    }
                    con.Close();

                    // Also true when the lookup returned no rows, so a ticket with nothing to mark
                    // still gets its status updated.
                    if (isservicecalledsuccessfully)
                    {
                        if (ticketNumber != null && ticketNumber != "")
                        {
                            using (SqlCommand cmdup = new SqlCommand("USP_UnservedTicketsUpdateStatus", con))
                            {
                                cmdup.CommandType = CommandType.StoredProcedure;
                                con.Open();
                                cmdup.Parameters.Clear();
                                cmdup.Parameters.AddWithValue("@TicketNumber", ticketNumber);
                                cmdup.ExecuteNonQuery();
                                con.Close();
                            }
                        }
                        else
                        {
                            // An empty ticket entry is recorded with its text prefixed by
                            // "Error:", which here is just "Error:".
                            TicketNumberError.Add("Error:" + ticketNumber);
                        }
                    }
                }
                // Produces an object such as
                // {"unsavedTicketList":["T1"],"unmarkedTicketlist":["Error:"]}; both lists are
                // empty when everything succeeded.
                result = JsonConvert.SerializeObject(new { unsavedTicketList = lstunsavedtickets, unmarkedTicketlist = TicketNumberError });
            }
            catch (Exception ex)
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
                // Tickets handled before the failure keep their external marks and status updates;
                // the lists gathered so far are not returned.
                result = ex.Message;
                return result;
            }
            return result;
        }
        /// <summary>
        /// Replaces the officer notes and Modifiedby on the stored note of the citation named in
        /// the payload's first HQ_TR130CitationNotes entry; returns an empty string on success or
        /// the exception message.
        /// </summary>
        public string UpdateofficerNotes(string Citationdetails)
        {
            string result = "";
            try
            {
                dbdata datamodal = JsonConvert.DeserializeObject<dbdata>(Citationdetails);
                HQ_TR130CitationNote postedNote = datamodal.HQ_TR130CitationNotes[0];
                // Single throws when the trimmed citation number has no row or several, so those
                // cases surface through the catch as its message.
                HQ_TR130CitationNote citationnote = dcdetails.GetTable<HQ_TR130CitationNote>().Where(p => p.CitationNo.Trim() == postedNote.CitationNo.Trim()).Single();
                if (citationnote != null)
                {
                    citationnote.OfficerNotes = postedNote.OfficerNotes;
                    citationnote.Modifiedby = postedNote.Modifiedby;
                    dcdetails.SubmitChanges();
                    // Success is signalled by an empty string.
                    return result;
                }
                else
                {
                    result = "CitationNo does Not Exist";
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
                return result;
            }
            return result;
        }

        /// <summary>
        /// Builds a summary grid of ticket counts per status for one officer: a Moving row, a
        /// Parking row and a total row, with a column per status plus TotalTickets. Returns it as
        /// DataSet JSON, or an empty string if the count query yields no table.
        /// </summary>
        public string DisplaySummaryGridCount(string BadgeNumber)
        {
            DataSet dcountresult = new DataSet();
            string[] wordsStatus = { "SERVED", "CANCEL", "UNSERVED", "SAVED", "PARTIAL", "MISMATCH" };
            string[] wordsTicketType = { "MOVING", "PARKING" };
            // Counts are grouped by status and case type code; code P is labelled Parking and
            // every other code Moving, so several non-P codes give several Moving rows for one
            // status.
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT Flexi1 as Type, COUNT(*) as Count ,case caseTypeCode when'P' then 'Parking' else 'Moving' end as TicketType  FROM ets_createmovingticket  Where Flexi1 in ('SERVED','CANCEL','UNSERVED','SAVED','PARTIAL','MISMATCH') and officerid=@officerid GROUP BY Flexi1,caseTypeCode   order by caseTypeCode,Flexi1", con);
            adapter.SelectCommand.Parameters.AddWithValue("@officerid", BadgeNumber ?? "");
            DataSet dtcount = new DataSet();
            adapter.Fill(dtcount, "test");
            DataTable dt = new DataTable();

            // The grid starts with TicketType, then the six status columns and TotalTickets
            // defaulting to 0, so cells never touched stay 0.
            DataColumn dcTicketType = new DataColumn();
            dcTicketType.ColumnName = "TicketType";
            dt.Columns.Add(dcTicketType);


            for (int i = 0; i <= wordsStatus.Length - 1; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = wordsStatus[i];
                dc.DefaultValue = 0;
                dt.Columns.Add(dc);

            }
            DataColumn dc1 = new DataColumn();
            dc1.ColumnName = "TotalTickets";
            dc1.DefaultValue = 0;
            dt.Columns.Add(dc1);

            DataRow drMoving = dt.NewRow();
            dt.Rows.Add(drMoving);

            DataRow drParking = dt.NewRow();
            dt.Rows.Add(drParking);

            // Third row holds the totals; its TicketType is never set and appears as null in the
            // JSON.
            DataRow drTotal = dt.NewRow();
            dt.Rows.Add(drTotal);
            if (dtcount.Tables.Count > 0)
            {
                for (int j = 0; j <= wordsTicketType.Length - 1; j++)
                {
                    // The column indexer falls back to a case-insensitive match, so TICKETTYPE and
                    // TOTALTICKETS resolve to TicketType and TotalTickets.
                    dt.Rows[j]["TICKETTYPE"] = wordsTicketType[j];
                    for (int i = 0; i <= wordsStatus.Length - 1; i++)
                    {
                        // DataTable.Select compares strings case-insensitively by default, so
                        // TicketType='MOVING' matches the query's Moving value; when several rows
                        // match, only the first one's Count is used.
                        DataRow[] datacount = dtcount.Tables[0].Select("Type='" + wordsStatus[i] + "' and TicketType='" + wordsTicketType[j] + "'");
                        // A missing status and type pair is written as 0 in the grid; the zero row
                        // added to the query table only affects that working table.
                        if (datacount.Length == 0)
                        {
                            DataRow dr = dtcount.Tables[0].NewRow();
                            dr[0] = wordsStatus[i];
                            dr["Count"] = "0";
                            dr["TicketType"] = wordsTicketType[j];
                            dtcount.Tables[0].Rows.Add(dr);
                            dtcount.Tables[0].AcceptChanges();
                            dt.Rows[j][wordsStatus[i]] = "0";
                        }
                        else
                        {
                            dt.Rows[j][wordsStatus[i]] = datacount[0]["Count"].ToString();
                            // Convert.ToInt16 limits every count and running total to 32767; a
                            // larger value throws OverflowException, which this method does not
                            // catch.
                            var totaltickets = (Convert.ToInt16(dt.Rows[j]["TOTALTICKETS"].ToString()) + (Convert.ToInt16(datacount[0]["Count"].ToString())));
                            dt.Rows[j]["TOTALTICKETS"] = totaltickets.ToString();
                            int totalcount = 0;
                            // The total row accumulates each status across both ticket types. For
                            // example Moving SERVED 3 and Parking SERVED 2 give 5 in the total
                            // row's SERVED cell and add 5 to its TotalTickets.
                            if (dt.Rows[dt.Rows.Count - 1][wordsStatus[i]].ToString() != "")
                            {
                                totalcount = Convert.ToInt16(dt.Rows[dt.Rows.Count - 1][wordsStatus[i]].ToString()) + Convert.ToInt16(datacount[0]["Count"].ToString());
                            }
                            else
                            {
                                totalcount = Convert.ToInt16(datacount[0]["Count"].ToString());
                            }

                            dt.Rows[dt.Rows.Count - 1][wordsStatus[i]] = totalcount;
                            int grandtotalticketcount = Convert.ToInt16(dt.Rows[dt.Rows.Count - 1]["TOTALTICKETS"].ToString()) + Convert.ToInt16(datacount[0]["Count"].ToString());

                            dt.Rows[dt.Rows.Count - 1]["TOTALTICKETS"] = grandtotalticketcount.ToString();
                        }


                    }
                    dt.AcceptChanges();
                }
                // Added with no table name, the grid receives the DataSet's default name, which
                // becomes its JSON key.
                dcountresult.Tables.Add(dt);
                return JsonConvert.SerializeObject(dcountresult);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds a dashboard DataSet from seven queries for one user and month and year: procedure
        /// counts, top five parking and moving tickets, calendar counts, global status counts, form
        /// status and officer counts. Any exception is rethrown.
        /// </summary>
        public string getdashboarddetailsold(string UserID, string month = "", string year = "")
        {
            try
            {
                SqlCommand cmd = new SqlCommand("usp_GetUserbasedCount", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@userid", UserID);
                cmd.Parameters.AddWithValue("@strmonth", month);
                cmd.Parameters.AddWithValue("@stryear", year);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Month and year are compared to the text of month() and year(), so month 3 must
                // arrive as "3", not "03". Only statuses C and S count, first case-type letter P
                // means parking here and M moving below, and OfficerName is NULL when any name
                // part is NULL because + propagates NULL.
                SqlDataAdapter da1 = new SqlDataAdapter("select top 5 CitationNo, TicketNumber,Statute,Description,a.Createdby,a.CreatedDate,(f.FirstName+' '+F.MiddleIntial+' '+f.LastName) as OfficerName ,f.Title from vw_VELVITORTicketData  a ,Hq_Users f where   SUBSTRING( caseTypeCode,1,1)='P'   and (TicketStatus ='C' or TicketStatus='S') and a.Createdby=f.UserId  and convert(varchar(50),month(a.CreatedDate),101) = @strmonth and convert(varchar(50),year(a.CreatedDate),101)=@stryear and a.Createdby=@userid order by a.CreatedDate desc,CitationNo desc", con);
                da1.SelectCommand.Parameters.AddWithValue("@strmonth", month ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@stryear", year ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@userid", UserID ?? "");
                SqlDataAdapter da2 = new SqlDataAdapter("select top 5 CitationNo, TicketNumber,Statute,Description,a.Createdby,a.CreatedDate,(f.FirstName+' '+F.MiddleIntial+' '+f.LastName) as OfficerName ,f.Title from vw_VELVITORTicketData  a ,Hq_Users f where   SUBSTRING( caseTypeCode,1,1)='M'   and (TicketStatus ='C' or TicketStatus='S') and a.Createdby=f.UserId and convert(varchar(50),month(a.CreatedDate),101) = @strmonth and convert(varchar(50),year(a.CreatedDate),101)=@stryear and a.Createdby=@userid  order by a.CreatedDate desc,CitationNo desc", con);
                da2.SelectCommand.Parameters.AddWithValue("@strmonth", month ?? "");
                da2.SelectCommand.Parameters.AddWithValue("@stryear", year ?? "");
                da2.SelectCommand.Parameters.AddWithValue("@userid", UserID ?? "");

                // Finds the name of the security group whose id equals the user's roll value.
                SqlDataAdapter formdet = new SqlDataAdapter("select Name from HQ_SecurityGroups where SecurityGroupId=(select roll  from hq_users b where b.userid=@userid)", con);
                formdet.SelectCommand.Parameters.AddWithValue("@userid", UserID ?? "");
                // These counting functions take no arguments, so StatusCount is not limited to the
                // user, month or year.
                SqlDataAdapter countdetails = new SqlDataAdapter("select dbo.fngetMismatchCountMVC()Mismatch, dbo.fngetSavedCountMVC()Saved,dbo.fngetPartialCountMVC()Partial,dbo.fngetServedCountMVC()Served,dbo.fngetUnServedCountMVC()UnServed,dbo.fngetCancelCountMVC()Cancel", con);

                SqlCommand cmd2 = new SqlCommand("usp_GetCountforCalcendar", con);
                cmd2.CommandType = CommandType.StoredProcedure;
                cmd2.Parameters.AddWithValue("@userid", UserID);
                cmd2.Parameters.AddWithValue("@strmonth", month);
                cmd2.Parameters.AddWithValue("@stryear", year);

                SqlDataAdapter da3 = new SqlDataAdapter(cmd2);
                SqlCommand cmd1 = new SqlCommand("usp_GetDetailedCount", con);
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@userid", UserID);
                cmd1.Parameters.AddWithValue("@strmonth", month);
                cmd1.Parameters.AddWithValue("@stryear", year);

                SqlDataAdapter da5 = new SqlDataAdapter(cmd1);
                DataSet dsForm = new DataSet();
                formdet.Fill(dsForm);
                // Requires the user to have a matching security group row; no row makes Rows[0]
                // throw before any dashboard table is filled.
                string formname = dsForm.Tables[0].Rows[0]["Name"].ToString();
                SqlCommand cmd3 = new SqlCommand("USP_HQ_Dashboard", con);
                cmd3.CommandType = CommandType.StoredProcedure;
                cmd3.Parameters.AddWithValue("@UserID", UserID);
                // The group name, not its id, is what USP_HQ_Dashboard receives as @FormID.
                cmd3.Parameters.AddWithValue("@FormID", formname);
                SqlDataAdapter da4 = new SqlDataAdapter(cmd3);
                DataSet ds = new DataSet();
                // Each Fill adds its own key to the DataSet, so the JSON holds GetCount,
                // GetTopfiveParking, GetTopfiveMoving, HQCalender, StatusCount, HQFormStatus and
                // HQOfficerCount.
                da.Fill(ds, "GetCount");
                da1.Fill(ds, "GetTopfiveParking");
                da2.Fill(ds, "GetTopfiveMoving");

                da3.Fill(ds, "HQCalender");
                countdetails.Fill(ds, "StatusCount");
                da4.Fill(ds, "HQFormStatus");
                da5.Fill(ds, "HQOfficerCount");

                return JsonConvert.SerializeObject(ds);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Searches parking citations through usp_GetParkingCitations with thirteen optional
        /// filters and returns DataSet JSON keyed HQGetTickets, without exception handling.
        /// </summary>
        public string GetParkingsTickets(string strCitationNo = "", string strstatetueid = "", string strdefandant = "", string plate = "", string vin = "", string make = "", string model = "", string bodycolor = "", string bodystyle = "", string strdes = "", string strloc = "", string dtfromdate = "", string dttodate = "")
        {
            SqlCommand cmd = new SqlCommand("usp_GetParkingCitations", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@statueid", strstatetueid);
            // The strdefandant argument is what the procedure receives as @officername.
            cmd.Parameters.AddWithValue("@officername", strdefandant);
            cmd.Parameters.AddWithValue("@Plate", plate);
            cmd.Parameters.AddWithValue("@vin", vin);
            cmd.Parameters.AddWithValue("@make", make);
            cmd.Parameters.AddWithValue("@Model", model);
            cmd.Parameters.AddWithValue("@bodycolor", bodycolor);
            cmd.Parameters.AddWithValue("@bodystyle", bodystyle);
            cmd.Parameters.AddWithValue("@violationdesc", strdes);
            cmd.Parameters.AddWithValue("@location", strloc);
            cmd.Parameters.AddWithValue("@fromdate", dtfromdate);
            cmd.Parameters.AddWithValue("@todate", dttodate);
            cmd.Parameters.AddWithValue("@citationno", strCitationNo);
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "HQGetTickets");
            return JsonConvert.SerializeObject(ds);

        }
        /// <summary>
        /// Returns the transactions for a citation from USP_Citation_GetTranscation as DataSet JSON
        /// keyed HQ_Transaction; errors are rethrown.
        /// </summary>
        public string GetCitationDetails(string CitationNo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("USP_Citation_GetTranscation", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@CitationNo", CitationNo);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(ds, "HQ_Transaction");

                return JsonConvert.SerializeObject(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs four citation procedures with the same citation number and combines them into one
        /// DataSet keyed HQ_TR130Incident, HQ_TR130VehicleViolation, HQ_TR130ViolationList and
        /// HQ_TR130CitationNotes.
        /// </summary>
        public string GetCitationDetails123(string CitationNo)
        {
            SqlCommand cmd = new SqlCommand("USP_Citation_GetCitationDetails", con);
            SqlCommand cmd1 = new SqlCommand("USP_Citation_GetVehicleViolationDetails", con);
            SqlCommand cmd2 = new SqlCommand("USP_Citation_GetViolationListDetails", con);
            SqlCommand cmd3 = new SqlCommand("USP_Citation_GetNotesLocationDetails", con);

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CitationNo", CitationNo);
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.Parameters.AddWithValue("@CitationNo", CitationNo);
            cmd2.CommandType = CommandType.StoredProcedure;
            cmd2.Parameters.AddWithValue("@CitationNo", CitationNo);
            cmd3.CommandType = CommandType.StoredProcedure;
            cmd3.Parameters.AddWithValue("@CitationNo", CitationNo);
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
            SqlDataAdapter da2 = new SqlDataAdapter(cmd2);
            SqlDataAdapter da3 = new SqlDataAdapter(cmd3);
            da.Fill(ds, "HQ_TR130Incident");
            da1.Fill(ds, "HQ_TR130VehicleViolation");
            da2.Fill(ds, "HQ_TR130ViolationList");
            da3.Fill(ds, "HQ_TR130CitationNotes");

            return JsonConvert.SerializeObject(ds);
        }

        /// <summary>
        /// Returns the checks for a citation as DataSet JSON keyed HQ_TR130Checks.
        /// </summary>
        public string GetChecks(string CitationNo)
        {
            SqlCommand cmd = new SqlCommand("USP_Citation_GetChecks", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CitationNo", CitationNo);

            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "HQ_TR130Checks");


            return JsonConvert.SerializeObject(ds);

        }

        /// <summary>
        /// Reads the officer signature and location sketch images for a citation and returns them
        /// as byte arrays in an ImagesForCitation.
        /// </summary>
        public ImagesForCitation GetlocationSignature(string CitationNo)
        {
            ImagesForCitation imagesForCitation = new ImagesForCitation();
            SqlCommand cmd = new SqlCommand("USP_CitationSignatureSketch", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CitationNo", CitationNo);


            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "HQ_TR130CitationNotes");


            // Needs at least one row; a missing row throws IndexOutOfRangeException and a NULL
            // image cell throws InvalidCastException, because DBNull cannot be cast to byte[].
            imagesForCitation.CitingOfficerSign = (byte[])ds.Tables[0].Rows[0]["CitingOfficerSign"];
            imagesForCitation.LocationSkech = (byte[])ds.Tables[0].Rows[0]["LocationSkech"];

            return imagesForCitation;

        }
        /// <summary>
        /// Loads an image file from a fixed local path and writes its bytes into both image columns
        /// of HQ_TR130CitationNotes.
        /// </summary>
        public void imageupdate()
        {
            FileStream fs = new FileStream(@"C:\Users\demouser\Pictures\1.png", FileMode.Open, FileAccess.Read);
            byte[] imgbyte = new byte[fs.Length];
            fs.Read(imgbyte, 0, imgbyte.Length);
            fs.Close();
            // The statement has no WHERE clause, so every row receives the same bytes in both
            // columns.
            SqlCommand cmd = new SqlCommand("update HQ_TR130CitationNotes set CitingOfficerSign = @photo,LocationSkech=@photo", con);
            cmd.Parameters.AddWithValue("@photo", imgbyte);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
            cmd.CommandType = CommandType.TableDirect;
        }

        /// <summary>
        /// Renders the configured report-server report as a PDF for a citation, writes it under the
        /// site's PDF folder and returns the public path built from the PDFPath setting.
        /// </summary>
        public string getpdf(string citationno)

        {
            ReportViewer ReportViewer1 = new ReportViewer();

            // ReportURL, ReportPath, ReportName1 and PDFPath all come from appSettings; the report
            // path is ReportPath followed directly by ReportName1, so any separator has to be part
            // of the settings.
            string myReportUrl = ConfigurationManager.AppSettings["ReportURL"];
            ReportViewer1.ServerReport.ReportServerUrl = new Uri(myReportUrl);
            string fileName = string.Empty;
            string path = ConfigurationManager.AppSettings["ReportPath"];


            string reportNames = "";
            reportNames = ConfigurationManager.AppSettings["ReportName1"];
            
            // The third argument is visibility, so CitationNo is passed as a hidden parameter.
            rptParam1 = new ReportParameter("CitationNo", citationno, false);
            string reportPath = path + reportNames;
            // Report server access uses the credentials provided by
            // MyReportServerCredentialsCitationPrint.
            ReportViewer1.ServerReport.ReportServerCredentials = new MyReportServerCredentialsCitationPrint();
            ReportViewer1.ServerReport.ReportPath = reportPath;
            ReportViewer1.ServerReport.SetParameters(new[] { rptParam1 });
            Warning[] warnings1 = null;
            string[] streamids1 = null;
            string mimeType1 = null;
            string encoding1 = null;
            string filenameExtension1 = null;
            fileName = "Ticket" + " " + citationno;
            // Passing null device info renders with the PDF renderer's defaults; the warnings and
            // other outputs are not used.
            byte[] bytes1 = ReportViewer1.ServerReport.Render("PDF", null, out mimeType1, out encoding1, out filenameExtension1, out streamids1, out warnings1);
            // Citation X1 produces the file "Ticket X1.pdf"; FileMode.Create overwrites any
            // earlier file for the same citation. The combined path is used when MapPath returns
            // null.
            FileStream fs1 = new FileStream(HostingEnvironment.MapPath("~/PDF//" + fileName.Trim() + ".pdf") ?? Path.Combine(HostingEnvironment.ApplicationPhysicalPath, "PDF", fileName.Trim() + ".pdf"), FileMode.Create); //this is the file on your server you want to wirte too
            fs1.Write(bytes1, 0, bytes1.Length);
            fs1.Close();
            // The returned name ends in .PDF while the file is written as .pdf, so X1 returns
            // PDFPath followed by "Ticket X1.PDF".
            return System.Configuration.ConfigurationManager.AppSettings["PDFPath"].ToString() + fileName.Trim() + ".PDF";
        }

        /// <summary>
        /// Adds one HQ_GroupUser row per comma-separated officer id for the group, with the Mode
        /// deciding what happens first: ADD refuses an existing group, UPDATE clears the group's
        /// rows, and any other mode just inserts. Returns "Inserted Successfully" or an error text.
        /// </summary>
        public string CreateGroupUserInfo(string GroupName, string OfficerID,string EffectiveDate, string CreatedBy, string Mode)
        {
            try
            {
                // The ADD check returns a text holding the group's current row count, so callers
                // comparing against the success string see it as a failure.
                if (Mode.ToUpper() == "ADD")
                {
                    var QueryForGroup = dcdetails.HQ_GroupUsers.Where(t => t.GroupName == GroupName).Count();
                    if (QueryForGroup > 0)
                    {
                        return "Group Name Already Exist's   " + QueryForGroup.ToString();
                    }

                }
            
                bool bupdate = false;
                // UPDATE deletes and commits every row of the group before the inserts, so a
                // failure during the inserts leaves the group with only the rows added so far.
                if (Mode.ToUpper() == "UPDATE")
                {
                    List<HQ_GroupUser> groupuserstodelete = (from w in dcdetails.HQ_GroupUsers
                                                             where w.GroupName == GroupName
                                                             select w).ToList();
                    if (groupuserstodelete != null)
                    {
                        dcdetails.HQ_GroupUsers.DeleteAllOnSubmit(groupuserstodelete);
                        dcdetails.SubmitChanges();
                        bupdate = true;
                    }
                }
                // Split always yields at least one element, so an empty OfficerID inserts one row
                // with an empty officer name; "U1,U2" inserts two rows.
                string[] officerIds = OfficerID.Split(',');
                if (officerIds.Count() > 0)
                {
                    foreach (string strofficerid in officerIds)
                    {
                        HQ_GroupUser groupuser = new HQ_GroupUser();

                        groupuser.CreatedBy = CreatedBy;
                        groupuser.CreatedDate = DateTime.Now;
                        // Parsed with the current culture; text that cannot be read as a date
                        // throws and the catch returns the message.
                        groupuser.EffectiveDate = Convert.ToDateTime(EffectiveDate);
                        groupuser.GroupName = GroupName;
                        groupuser.OfficerName = strofficerid;
                        if (bupdate)
                        {
                            groupuser.ModifiedBy = CreatedBy;
                            groupuser.ModifiedDate = DateTime.Now;
                        }
                        dcdetails.HQ_GroupUsers.InsertOnSubmit(groupuser);
                        // Each row is committed on its own, so rows inserted before a failure
                        // remain.
                        dcdetails.SubmitChanges();

                    }
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "Inserted Successfully";
        }



        /// <summary>
        /// Searches lookup records through usp_GetLookUpResultMVC with eleven optional filters and
        /// returns DataSet JSON keyed HQLookUpTickets; errors are rethrown.
        /// </summary>
        public string GetLookUPResult(string strPlateNumber = "", string strVin = "", string strFromDate = "", string strToDate = "", string strOfficer = "", string strDevice = "", string strDL = "", string strState = "", string strName = "", string strDOB = "", string strSex = "")
        {
            try
            {



                SqlCommand cmd = new SqlCommand("usp_GetLookUpResultMVC", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@PlateNo", strPlateNumber);
                cmd.Parameters.AddWithValue("@VIN", strVin);
                cmd.Parameters.AddWithValue("@FromDate", strFromDate);
                cmd.Parameters.AddWithValue("@ToDate", strToDate);
                cmd.Parameters.AddWithValue("@Officer", strOfficer);
                cmd.Parameters.AddWithValue("@Device", strDevice);
                cmd.Parameters.AddWithValue("@DL", strDL);
                cmd.Parameters.AddWithValue("@State", strState);
                cmd.Parameters.AddWithValue("@Name", strName);
                cmd.Parameters.AddWithValue("@DOB", strDOB);
                cmd.Parameters.AddWithValue("@Sex", strSex);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "HQLookUpTickets");
                return JsonConvert.SerializeObject(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// Same lookup as GetLookUPResult, returned as the joined first-column text of the first
        /// table through GetDatads.
        /// </summary>
        public string GetLookUPResultJSON(string strPlateNumber = "", string strVin = "", string strFromDate = "", string strToDate = "", string strOfficer = "", string strDevice = "", string strDL = "", string strState = "", string strName = "", string strDOB = "", string strSex = "")
        {
            try
            {



                SqlCommand cmd = new SqlCommand("usp_GetLookUpResultMVC", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@PlateNo", strPlateNumber);
                cmd.Parameters.AddWithValue("@VIN", strVin);
                cmd.Parameters.AddWithValue("@FromDate", strFromDate);
                cmd.Parameters.AddWithValue("@ToDate", strToDate);
                cmd.Parameters.AddWithValue("@Officer", strOfficer);
                cmd.Parameters.AddWithValue("@Device", strDevice);
                cmd.Parameters.AddWithValue("@DL", strDL);
                cmd.Parameters.AddWithValue("@State", strState);
                cmd.Parameters.AddWithValue("@Name", strName);
                cmd.Parameters.AddWithValue("@DOB", strDOB);
                cmd.Parameters.AddWithValue("@Sex", strSex);

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "JSON_F52E2B61-18A1-11d1-B105-00805F49916B");
                return GetDatads(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
