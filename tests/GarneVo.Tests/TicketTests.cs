/*
 * Exercises the ticket operations of the service against its database. Helpers write court
 * responses, citation notes and ticket rows through Service.Sql and Service.Ticket. Each test then
 * calls operations through Service.Call and checks the JSON, DataTable, string or file returned.
 * Fresh ids from Service.NewId keep each test's rows apart, so filters can be asserted to return
 * exactly the rows the test made. Marking and the unserved listing share the court table, so
 * listings are read again after marking to see the effect.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GarneVo.Tests
{
    public class TicketTests
    {
        /// <summary>A court answer for ticket prefix + number; status C is unserved.</summary>
        static void Response(string prefix, string number, string status, string officer, string courtCode = "1214")
        {
            // The fixed court date and the penalty '85.00' are what the unserved export turns into
            // a month/day/year string and "$8500".
            Service.Sql("INSERT INTO eTS_ResponseMovingTicket (ticketPrefix, ticketnumber, officerId, officerFirstName, officerLastName, officerMiddleInitial, caseStatusCode, caseTypeCode, courtCode, courtDate, entereddate, payByDate, Statute, penalty) " +
                "VALUES (@p0, @p1, @p2, 'Ann', 'Lee', 'Q', @p3, 'MV', @p4, '20270115', '20261201', '', '39:4-81', '85.00')", prefix, number, officer, status, courtCode);
        }

        static void Notes(string citation, byte[] sign)
        {
            // The sketch bytes 9, 8, the note text and SeatBelt 'Y' are fixed here and asserted by
            // later tests; only the signature bytes vary per call.
            Service.Sql("INSERT INTO HQ_TR130CitationNotes (CitationNo, OfficerNotes, CitingOfficerSign, LocationSkech, OfficerSignDate, Createdby, CreatedDate, RecordStatus, SeatBelt) " +
                "VALUES (@p0, 'first note', @p1, @p2, @p3, 'off1', @p4, 'A', 'Y')", citation, sign, new byte[] { 9, 8 }, new DateTime(2026, 12, 1, 10, 0, 1, 123), new DateTime(2026, 12, 1, 10, 5, 0));
        }

        static string Prefix()
        {
            // The prefix has four characters: "T" plus three characters of a fresh id. The service
            // pads the number to six digits, so "42" is listed as prefix + "000042".
            return "T" + Service.NewId("").Substring(0, 3);
        }

        [Fact]
        public void UnservedTicketsAreListedByPaddedNumberAndOfficer()
        {
            string prefix = Prefix(), officer = Service.NewId("o");
            Response(prefix, "42", "C", officer);
            Response(prefix, "43", "S", officer);
            // Only this officer's status C row is listed; the S row is left out.
            JObject mine = Service.Json(Service.Call(s => s.listallunservedtickets("", officer, "")));
            Assert.Equal(new[] { prefix + "000042" }, mine["GETAllUnservedTickets"].Select(t => (string)t["TicketNumber"]));
            // The JSON variant answers with the bare ticket number while the ticket is unserved,
            // and with an empty string otherwise.
            Assert.Equal(prefix + "000042", Service.Call(s => s.listallunservedticketsJSON(prefix + "000042")));
            Assert.Equal("", Service.Call(s => s.listallunservedticketsJSON(prefix + "000043")));
        }

        [Fact]
        public void TicketsAreMarkedAtTheCourtOnceServedHereAndRefusedTheSecondTime()
        {
            string prefix = Prefix(), officer = Service.NewId("o");
            Response(prefix, "101", "C", officer);
            Response(prefix, "102", "C", officer);
            string tickets = prefix + "000101," + prefix + "000102";
            // The trailing comma adds an empty entry, which comes back as "Error:" in the unmarked
            // list while both real tickets are marked.
            JObject marked = Service.Json(Service.Call(s => s.UpdateTicketStatus(tickets + ",")));
            Assert.Empty(marked["unsavedTicketList"]);
            Assert.Equal(new[] { "Error:" }, marked["unmarkedTicketlist"].Select(t => (string)t));
            // Once a ticket is marked, it drops out of the unserved listing.
            Assert.Equal("", Service.Call(s => s.listallunservedticketsJSON(prefix + "000101")));
            // Setting the court rows back to C makes them unserved again. The second call is
            // therefore refused only because the tickets were already served here.
            Service.Sql("UPDATE eTS_ResponseMovingTicket SET caseStatusCode = 'C' WHERE ticketPrefix = @p0", prefix);
            Assert.Equal(tickets.Split(','), Service.Json(Service.Call(s => s.UpdateTicketStatus(tickets)))["unsavedTicketList"].Select(t => (string)t));
            // The refused call leaves the court row as it was, so the ticket is still listed.
            Assert.Equal(prefix + "000101", Service.Call(s => s.listallunservedticketsJSON(prefix + "000101")));
        }

        [Fact]
        public void ExportsGiveTheCitationUserAndDeviceTables()
        {
            string prefix = Prefix(), officer = Service.NewId("o"), citation = "E" + Service.NewId("");
            Response(prefix, "7", "C", officer);
            DataTable unserved = Service.Call(s => s.exportToExcel(prefix + "000007", "Citation", "UnServed"));
            Assert.Equal("$8500", unserved.Rows[0]["Penalty"]);
            Assert.Equal("01/15/2027", unserved.Rows[0]["Court Date"]);
            Service.Ticket(citation, "M", "UNSERVED", officer, new DateTime(2026, 12, 1));
            // This export takes its key wrapped in single quotes.
            DataTable summons = Service.Call(s => s.exportToExcel("'" + citation + "'", "Citation", "CitationSPC"));
            // The ticket number is shown with a hyphen after its first letter.
            Assert.Equal("E-" + citation.Substring(1), summons.Rows[0]["Ticket No"]);
            Assert.Equal("UnServed", summons.Rows[0]["Status"]);
            Assert.Equal(officer.ToUpper(), summons.Rows[0]["OfficerID"]);
            Service.User(officer, "Ann", "Lee", "B1", "");
            Assert.Equal("B1", Service.Call(s => s.exportToExcel(officer, "User", "")).Rows[0]["BadgeNumber"]);
            string device = Service.NewId("D");
            Service.Sql("INSERT INTO HQ_Devices (DeviceId, DeviceName, Make, SerialNumber, Status) VALUES (@p0, 'Car 7', 'Dell', @p0, 'R')", device);
            // Device status code R is exported as "REPAIR".
            Assert.Equal("REPAIR", Service.Call(s => s.exportToExcel(device, "Device", "")).Rows[0]["Status"]);
        }

        [Fact]
        public void ReportParametersAndCitationPdfCarryTheCitation()
        {
            string citation = "E" + Service.NewId("");
            Service.Ticket(citation, "M", "SAVED", Service.NewId("o"), new DateTime(2026, 12, 1));
            // One citation yields a JSON array holding exactly one parameter set. Its subjectType
            // and officernotes come from the row Service.Ticket wrote.
            JToken parameters = JArray.Parse(Service.Call(s => s.GetReportParameters(citation))).Single();
            Assert.Equal("D", (string)parameters["subjectType"]);
            Assert.Equal("radar checked", (string)parameters["officernotes"]);
            string url = Service.Call(s => s.getpdf(citation));
            Assert.Equal("http://127.0.0.1:8088/PDF/Ticket " + citation + ".PDF", url);
            // The file is fetched from the returned URL and read as ASCII, so its header and
            // citation text can be searched.
            string pdf = Encoding.ASCII.GetString(new WebClient().DownloadData(url));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("CitationNo: " + citation, pdf);
        }

        [Fact]
        public void TicketSearchesFilterOnTheirFields()
        {
            string officer = Service.NewId("o"), parking = "P" + Service.NewId(""), moving = "E" + Service.NewId(""), street = Service.NewId("Street ");
            Service.Ticket(parking, "P", "SERVED", officer, new DateTime(2026, 11, 3), "7-2", street);
            Service.Ticket(moving, "M", "SERVED", officer, new DateTime(2026, 11, 4), "39:4-97", street);
            Service.Ticket("E" + Service.NewId(""), "M", "SERVED", officer, new DateTime(2026, 11, 4), "39:4-97", "Elsewhere");
            // Only the eleventh argument, the street, is set. The moving ticket on the same street
            // is not returned, so this search gives parking tickets only.
            JObject parkings = Service.Json(Service.Call(s => s.GetParkingsTickets("", "", "", "", "", "", "", "", "", "", street, "", "")));
            Assert.Equal(new[] { parking }, parkings["HQGetTickets"].Select(t => (string)t["TicketNumber"]));
            Notes(moving, new byte[] { 1 });
            Service.Sql("UPDATE HQ_TR130CitationNotes SET OfficerNotes = 'wet road' WHERE CitationNo = @p0", moving);
            // Statute, date range, officer and the notes text "wet" are set. The third ticket
            // matches all but the notes, since it has no notes row. "wet" finds the note "wet
            // road".
            JObject movings = Service.Json(Service.Call(s => s.GetMovingTickets("", "39:4-97", "", "", "", "", "", "", "", "", "", "11/01/2026", "11/30/2026", officer, "", "", "", "wet", "", "", "", "", "", "")));
            Assert.Equal(new[] { moving }, movings["HQGetTickets"].Select(t => (string)t["TicketNumber"]));
            // The JSON variant, searched by street alone, returns one number, because the other
            // moving ticket stands "Elsewhere".
            Assert.Equal(moving, Service.Call(s => s.GetMovingTicketsJSON("", "", "", "", "", "", "", "", "", "", street, "", "", "", "", "", "", "", "", "", "", "", "", "")));
            // A from-date later than the ticket's own date empties the result even when the search
            // is by its number.
            Assert.Equal("[]", Service.Json(Service.Call(s => s.GetMovingTickets(moving, "", "", "", "", "", "", "", "", "", "", "12/01/2026", "", "", "", "", "", "", "", "", "", "", "", "")))["HQGetTickets"].ToString());
            // The plate is "PL" plus the last four characters of the parking number. The lookup
            // finding the parking ticket by it shows that Service.Ticket stores this plate.
            string plate = "PL" + parking.Substring(parking.Length - 4);
            JObject lookups = Service.Json(Service.Call(s => s.GetLookUPResult(plate, "", "", "", officer, "", "", "", "", "", "")));
            Assert.Equal(new[] { parking }, lookups["HQLookUpTickets"].Select(t => (string)t["TicketNumber"]));
            // Without the officer, the JSON lookup still returns only that ticket number.
            Assert.Equal(parking, Service.Call(s => s.GetLookUPResultJSON(plate, "", "", "", "", "", "", "", "", "", "")));
            JObject violations = Service.Json(Service.Call(s => s.getViolationbasedonType("P")));
            // Violations of type P include the parking statute but not the moving one.
            Assert.Contains("7-2", violations["GetViolation"].Select(v => (string)v["Statute"]));
            Assert.DoesNotContain("39:4-97", violations["GetViolation"].Select(v => (string)v["Statute"]));
        }

        [Fact]
        public void CitationDetailsChecksAndImagesComeFromItsRows()
        {
            string citation = "E" + Service.NewId("");
            Service.Ticket(citation, "M", "SERVED", Service.NewId("o"), new DateTime(2026, 12, 1));
            Notes(citation, new byte[] { 1, 2, 3 });
            // Make comes from the transaction row Service.Ticket wrote, and Single also proves
            // there is one row for the citation.
            Assert.Equal("Ford", (string)Service.Json(Service.Call(s => s.GetCitationDetails(citation)))["HQ_Transaction"].Single()["Make"]);
            Assert.Equal("Y", (string)Service.Json(Service.Call(s => s.GetChecks(citation)))["HQ_TR130Checks"].Single()["SeatBelt"]);
            // The signature and sketch come back as the bytes Notes stored. A citation with no
            // notes row raises a fault.
            ImagesForCitation images = Service.Call(s => s.GetlocationSignature(citation));
            Assert.Equal(new byte[] { 1, 2, 3 }, images.CitingOfficerSign);
            Assert.Equal(new byte[] { 9, 8 }, images.LocationSkech);
            Assert.ThrowsAny<FaultException>(() => Service.Call(s => s.GetlocationSignature("E" + Service.NewId(""))));
        }

        [Fact]
        public void OfficerNotesAreUpdatedOnARowWithImagesAndDates()
        {
            string citation = "E" + Service.NewId("");
            Notes(citation, new byte[] { 1 });
            // Only the number, notes and modifier are sent. The images and dates that Notes stored
            // stay on the row.
            string json = "{\"HQ_TR130CitationNotes\":[{\"CitationNo\":\"" + citation + "\",\"OfficerNotes\":\"second note\",\"Modifiedby\":\"sup1\"}]}";
            // An empty string reports success, while an unknown citation gets a non-empty message.
            Assert.Equal("", Service.Call(s => s.UpdateofficerNotes(json)));
            Assert.Equal("second note", Service.Sql("SELECT OfficerNotes FROM HQ_TR130CitationNotes WHERE CitationNo = @p0", citation));
            Assert.Equal("sup1", Service.Sql("SELECT Modifiedby FROM HQ_TR130CitationNotes WHERE CitationNo = @p0", citation));
            string missing = json.Replace(citation, "E" + Service.NewId(""));
            Assert.NotEqual("", Service.Call(s => s.UpdateofficerNotes(missing)));
        }
    }
}
