/*
 * Tests device registration and the dropdown and report lists of the running service, seeding rows
 * with random ids through Service and reading the JSON or text each operation returns. The device
 * test depends on its order: an insert, two duplicate inserts, an update, then searches that see
 * the updated status.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GarneVo.Tests
{
    public class DeviceAndDropdownTests
    {
        /// <summary>
        /// Values go into the JSON unescaped, so they must contain no quote or backslash.
        /// </summary>
        static string Device(string id, string name, string serial, string status)
        {
            return "{\"HQ_Devices\":[{\"DeviceId\":\"" + id + "\",\"DeviceName\":\"" + name + "\",\"Make\":\"Dell\",\"SerialNumber\":\"" + serial + "\",\"Status\":\"" + status + "\"}]}";
        }

        [Fact]
        public void DevicesAreRegisteredOnceUpdatedAndGetOneActiveBooklet()
        {
            string id = Service.NewId("D"), serial = Service.NewId("SN");
            Assert.Equal("Success", Service.Call(s => s.DeviceInfo_IU(Device(id, "Car 7", serial, "A"), "admin", "I", "Y")));
            // After the insert with flag Y the device has exactly one active row in
            // HQ_DeviceTicketRange. The casts unbox the int that COUNT(*) returns and then widen
            // it.
            Assert.Equal(1L, (long)(int)Service.Sql("SELECT COUNT(*) FROM HQ_DeviceTicketRange WHERE DeviceId = @p0 AND Status = 'A'", id));
            // A repeated serial under a new id, or a repeated id with a new serial, is refused the
            // same way.
            Assert.Equal("Already Registered", Service.Call(s => s.DeviceInfo_IU(Device(Service.NewId("D"), "Car 8", serial, "A"), "admin", "I", "N")));
            Assert.Equal("Already Registered", Service.Call(s => s.DeviceInfo_IU(Device(id, "Car 8", Service.NewId("SN"), "A"), "admin", "I", "N")));
            Assert.Equal("Booklet Available", Service.Call(s => s.DeviceInfo_IU(Device(id, "Car 9", serial, "R"), "sup1", "U", "Y")));
            JToken device = Service.Json(Service.Call(s => s.ViewDevicedetails(id)))["HQDevices"].Single();
            Assert.Equal("Car 9", (string)device["DeviceName"]);
            Assert.Equal("R", (string)device["Status"]);
            Assert.Equal("sup1", (string)device["ModifiedBy"]);
            JObject found = Service.Json(Service.Call(s => s.GetDeviceDetails("", "", "", serial, "R")));
            Assert.Equal(new[] { id }, found["SearchDevices"].Select(d => (string)d["DeviceId"]));
            Assert.Equal(id, Service.Call(s => s.GetDeviceDetailsJSON(id, "", "", "", "")));
            // The device's status is now R, so a search for status A finds nothing.
            Assert.Equal("", Service.Call(s => s.GetDeviceDetailsJSON(id, "", "", "", "A")));
        }

        [Fact]
        public void DropdownsAndReportListsComeFromTheirTables()
        {
            string table = Service.NewId("T"), user = Service.NewId("u"), group = Service.NewId("g");
            Service.Sql("INSERT INTO hq_citationdropdowndata (TableName, CodeValue, Data) VALUES (@p0, 'B', 'Beta'), (@p0, 'A', 'Alpha')", table);
            Service.User(user, "Ann", "Lee", "B1", "");
            Service.Call(s => s.CreateGroupUserInfo(group, user, "2026-03-01", "admin", "ADD"));
            JObject dropdowns = Service.Json(Service.Call(s => s.getmasterdropdown(table, user)));
            // The rows were inserted Beta first, so the list comes back sorted rather than in
            // insert order.
            Assert.Equal(new[] { "Alpha", "Beta" }, dropdowns["HQDropdown"].Select(d => (string)d["data"]));
            Assert.DoesNotContain(user, dropdowns["HQReportingDropdown"].Select(d => (string)d["UserId"]));
            Assert.Contains(group, dropdowns["LoadGroups"].Select(d => (string)d["GroupName"]));
            string report = Service.NewId("Report ");
            Service.Sql("INSERT INTO hq_citationdropdowndata (TableName, CodeValue, Data) VALUES ('Report', @p0, @p0)", report);
            Assert.Contains(report, Service.Json(Service.Call(s => s.displayreports(user)))["displaydropdown"].Select(r => (string)r["ReportName"]));
            // An id with no user row gets an empty list, even though the Report row exists.
            Assert.Empty(Service.Json(Service.Call(s => s.displayreports(Service.NewId("nobody"))))["displaydropdown"]);
        }
    }
}
