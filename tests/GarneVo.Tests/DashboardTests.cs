/*
 * Tests the running service's dashboard, officer list, summary grid and year list. Each test seeds
 * its own supervisor, officer and tickets under random ids through Service, calls an operation
 * over SOAP and reads the JSON it returns. The operations ending in JSON return plain text, which
 * the tests check only by its start or as a whole.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GarneVo.Tests
{
    public class DashboardTests
    {
        /// <summary>A supervisor and an officer reporting to him, with two December tickets and one of November.</summary>
        static void Team(out string sup, out string officer)
        {
            // Fresh ids keep these rows apart from other tests' rows in the shared database. The
            // officer's ReportingTo is the supervisor, and the team queries below rely on that
            // link.
            sup = Service.NewId("s");
            officer = Service.NewId("o");
            Service.User(sup, "Sam", "Boss", "S" + sup, "");
            Service.User(officer, "Ann", "Lee", "B" + officer, sup);
            Service.Ticket(Service.NewId("E"), "M", "UNSERVED", officer, new DateTime(2026, 12, 1, 10, 0, 0), "39:4-81");
            Service.Ticket(Service.NewId("E"), "P", "SERVED", officer, new DateTime(2026, 12, 2, 9, 0, 0), "7-2");
            Service.Ticket(Service.NewId("E"), "M", "SERVED", officer, new DateTime(2026, 11, 3, 8, 0, 0), "39:4-50");
        }

        [Fact]
        public void DashboardCountsTheTeamsTicketsOfTheMonthInThirteenNamedTables()
        {
            string sup, officer;
            Team(out sup, out officer);
            JObject dashboard = Service.Json(Service.Call(s => s.getdashboarddetails(sup, "12", "2026")));
            Assert.Equal(new[] { "GetCount", "GetTopfiveParking", "GetTopfiveMoving", "HQFormStatus", "StatusCount", "HQCalender", "HQOfficerCount",
                "Violationpie", "LocationPie", "VehiclePie", "Officerhierarchy", "GetTopfiveMoving1", "GetTopfiveeSummons" }, dashboard.Properties().Select(p => p.Name));
            // Two of the three tickets fall in December 2026: one of them is parking (type P), and
            // one, the December 1 ticket, is UNSERVED.
            Assert.Equal(2, (int)dashboard["GetCount"][0]["TotalCount"]);
            Assert.Equal(1, (int)dashboard["GetCount"][0]["ParkingCount"]);
            Assert.Equal(1, (int)dashboard["StatusCount"][0]["UnServed"]);
            // Calendar dates come back without their time, earliest first.
            Assert.Equal(new[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 2) }, dashboard["HQCalender"].Select(d => (DateTime)d["TicketDate"]));
            Assert.Equal(officer, (string)dashboard["Officerhierarchy"].Single()["UserId"]);
            Assert.StartsWith("2,", Service.Call(s => s.getdashboarddetailsJSON(sup, "12", "2026")));
            // With an empty month and year the November ticket counts too, which gives 3.
            Assert.Equal(3, (int)Service.Json(Service.Call(s => s.getdashboarddetails(sup, "", "")))["GetCount"][0]["TotalCount"]);
        }

        [Fact]
        public void OfficerListCountsEachOfficersTicketsAndHierarchyNamesTheOfficers()
        {
            string sup, officer;
            Team(out sup, out officer);
            JObject list = Service.Json(Service.Call(s => s.getofficerlist(sup, "12", "2026")));
            Assert.Equal(2, (int)list["HQUsers"].Single(u => (string)u["UserId"] == officer)["TicketCount"]);
            Assert.Equal(0, (int)list["HQUsers"].Single(u => (string)u["UserId"] == sup)["TicketCount"]);
            // With ids such as o123456 and s123456 the expected text is o123456s123456: both ids,
            // sorted.
            Assert.Equal(string.Concat(new[] { officer, sup }.OrderBy(x => x)), Service.Call(s => s.getofficerlistJSON(sup, "12", "2026")));
            JObject hierarchy = Service.Json(Service.Call(s => s.getofficerHierarchy(sup, "", "")));
            Assert.Equal(officer, (string)hierarchy["Officerhierarchy"].Single()["UserId"]);
            Assert.StartsWith("3,", Service.Call(s => s.getofficerHierarchyJSON(sup, "", "")));
        }

        [Fact]
        public void SummaryGridCountsTicketsByStatusAndTypeWithTotals()
        {
            string sup, officer;
            Team(out sup, out officer);
            // No month is given, so the grid covers all three of the officer's tickets. It has a
            // MOVING row (one unserved, one served), a second row with the served parking ticket,
            // and a totals row. The counts come back as strings.
            JArray grid = (JArray)Service.Json(Service.Call(s => s.DisplaySummaryGridCount(officer)))["Table1"];
            Assert.Equal("MOVING", (string)grid[0]["TicketType"]);
            Assert.Equal("1", (string)grid[0]["UNSERVED"]);
            Assert.Equal("1", (string)grid[0]["SERVED"]);
            Assert.Equal("2", (string)grid[0]["TotalTickets"]);
            Assert.Equal("1", (string)grid[1]["SERVED"]);
            Assert.Equal("2", (string)grid[2]["SERVED"]);
            Assert.Equal("3", (string)grid[2]["TotalTickets"]);
        }

        [Fact]
        public void YearsAreThoseOfTheTicketsNewestFirst()
        {
            // This officer id has no user row. Contains is used because other tests' tickets add
            // their own years.
            Service.Ticket(Service.NewId("E"), "M", "SAVED", Service.NewId("o"), new DateTime(2031, 5, 1));
            Assert.Contains("2031", Service.Json(Service.Call(s => s.getYear()))["getyear"].Select(y => (string)y["Year"]));
            // The text starts with 2031 only while no stored ticket has a later year.
            Assert.StartsWith("2031", Service.Call(s => s.getYearJSON()));
        }
    }
}
