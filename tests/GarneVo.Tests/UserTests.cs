/*
 * Exercises the user and group operations of the service. Helpers build HQ_Users JSON for
 * CreateUserInfo and read a user back through editUserdetails, and each test checks the JSON or
 * message an operation returns. Passwords are hashed on the client with CredentialHandler and
 * stored through ChangePassword before validatelogin is tried. Fresh ids from Service.NewId keep
 * rows apart, so searches and lists can be asserted to return exactly the rows a test made.
 */
using System;
using System.Linq;
using Credentialhandler;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GarneVo.Tests
{
    public class UserTests
    {
        static string Create(string userId, string agencies, string groups)
        {
            // Agencies and groups go in as comma-separated strings inside the one user record, and
            // the badge is "B" plus the id.
            string json = "{\"HQ_Users\":[{\"UserId\":\"" + userId + "\",\"FirstName\":\"Ann\",\"LastName\":\"Lee\",\"BadgeNumber\":\"B" + userId +
                "\",\"EffectiveDate\":\"2026-01-05T00:00:00\",\"AgencyId\":\"" + agencies + "\",\"GroupName\":\"" + groups + "\"}]}";
            return Service.Call(s => s.CreateUserInfo(json, "admin"));
        }

        static JObject Details(string userId)
        {
            return Service.Json(Service.Call(s => s.editUserdetails(userId)));
        }

        [Fact]
        public void LogInWorksWithThePasswordStoredByChangePasswordOnly()
        {
            string user = Service.NewId("u");
            Service.User(user, "Ann", "Lee", "B1", "");
            var handler = new CredentialHandler(user, "Secret123");
            string hash = handler.EncryptPassword();
            // The hash and its salt are made here and sent as they are; the service stores them
            // for login to check.
            string json = "{\"HQ_Users\":[{\"UserId\":\"" + user + "\",\"Password\":\"" + hash + "\",\"SaltValue\":\"" + handler.SaltValue + "\"}]}";
            Assert.Equal("Successfully Changed", Service.Call(s => s.ChangePassword(json)));
            // each call reads the row afresh: a context kept from an earlier call would not find it changed
            Service.Sql("UPDATE HQ_Users SET FirstName = 'Anna' WHERE UserId = @p0", user);
            Assert.Equal("Successfully Changed", Service.Call(s => s.ChangePassword(json)));
            // Login succeeds with the password whose hash was stored above.
            JObject login = Service.Json(Service.Call(s => s.validatelogin(user, "Secret123")));
            Assert.Equal(user, (string)login["Loginauthentication"][0]["UserId"]);
            // The login answer leaves out the stored password and salt.
            Assert.Null(login["Loginauthentication"][0]["Password"]);
            Assert.Null(login["Loginauthentication"][0]["SaltValue"]);
            // A wrong password and an unknown user both give an empty string.
            Assert.Equal("", Service.Call(s => s.validatelogin(user, "Secret124")));
            Assert.Equal("", Service.Call(s => s.validatelogin(Service.NewId("nobody"), "Secret123")));
        }

        [Fact]
        public void CreateUserInfoInsertsUserAgenciesAndGroupsOnce()
        {
            string user = Service.NewId("u");
            Assert.Equal("Inserted Successfully", Create(user, "A1,A2", "Night,Day"));
            JObject details = Details(user);
            // A new user gets record status I, an empty password, and the first listed agency on
            // the user row itself.
            Assert.Equal("I", (string)details["HQUsers"][0]["RecordStatus"]);
            Assert.Equal("", (string)details["HQUsers"][0]["Password"]);
            Assert.Equal("A1", (string)details["HQUsers"][0]["AgencyId"]);
            // Each comma-separated agency and group becomes its own row. Their order is not fixed,
            // hence the sort before comparing.
            Assert.Equal(new[] { "A1", "A2" }, details["HQUserAgency"].Select(a => (string)a["AgencyId"]).OrderBy(a => a));
            Assert.Equal(new[] { "Day", "Night" }, details["HQUserGroup"].Select(g => (string)g["GroupName"]).OrderBy(g => g));
            // A second create for the same id is refused with "Already Exist".
            Assert.Equal("Already Exist", Create(user, "A1", ""));
        }

        [Fact]
        public void UpdateUserInfoChangesTheUserAndReplacesAgenciesAndGroups()
        {
            string user = Service.NewId("u");
            Create(user, "A1", "Night");
            // The record's "A3, A4" list, spaces trimmed, decides the agency rows. A4 is stored
            // even though HQ_UserAgencies names only A3.
            string json = "{\"HQ_Users\":[{\"UserId\":\"" + user + "\",\"FirstName\":\"Anna\",\"LastName\":\"Lee\",\"GroupName\":\"Swing\",\"AgencyId\":\"A3, A4\",\"EffectiveDate\":\"2026-02-01T00:00:00\"}]," +
                "\"HQ_UserAgencies\":[{\"AgencyId\":\"A3\"}],\"HQ_UserGroups\":[{\"GroupName\":\"Swing\"}]}";
            Assert.Equal("Updated Successfully", Service.Call(s => s.UpdateUserInfo(json, "sup1")));
            JObject details = Details(user);
            Assert.Equal("Anna", (string)details["HQUsers"][0]["FirstName"]);
            Assert.Equal("U", (string)details["HQUsers"][0]["RecordStatus"]);
            Assert.Equal(new[] { "A3", "A4" }, details["HQUserAgency"].Select(a => (string)a["AgencyId"]).OrderBy(a => a));
            Assert.Equal(new[] { "Swing" }, details["HQUserGroup"].Select(g => (string)g["GroupName"]));
        }

        [Fact]
        public void GroupsAreAddedOnceReplacedOnUpdateAndListedByOfficerAndCreator()
        {
            string group = Service.NewId("g"), creator = Service.NewId("c"), o1 = Service.NewId("o"), o2 = Service.NewId("o");
            Assert.Equal("Inserted Successfully", Service.Call(s => s.CreateGroupUserInfo(group, o1, "2026-03-01", creator, "ADD")));
            // A second ADD with the same group name is refused, even for a different officer.
            Assert.StartsWith("Group Name Already Exist's", Service.Call(s => s.CreateGroupUserInfo(group, o2, "2026-03-01", creator, "ADD")));
            // UPDATE puts the group on o2 in place of o1, so o1 is then left with no groups.
            Assert.Equal("Inserted Successfully", Service.Call(s => s.CreateGroupUserInfo(group, o2, "2026-03-01", creator, "UPDATE")));
            Assert.Equal("", Service.Call(s => s.listgroupsbasedonusers(o1)));
            JObject groups = Service.Json(Service.Call(s => s.listgroupsbasedonusers(o2)));
            Assert.Equal(group, (string)groups["GroupListByUser"].Single()["GroupName"]);
            Assert.Equal(new DateTime(2026, 3, 1), (DateTime)groups["GroupListByUser"][0]["EffectiveDate"]);
            // The JSON variant returns the group's ID alone.
            Assert.Equal((string)groups["GroupListByUser"][0]["ID"], Service.Call(s => s.listgroupsbasedonusersJSON(o2)));
            // listgroups is keyed by the creator, not by the officer.
            Assert.Equal(new[] { group }, Service.Json(Service.Call(s => s.listgroups(creator)))["GroupListByUser"].Select(g => (string)g["GroupName"]));
            Assert.Equal(group, Service.Call(s => s.listgroupsJSON(creator)));
        }

        [Fact]
        public void UserSearchesFilterOnEachGivenField()
        {
            string a = Service.NewId("u"), b = Service.NewId("u");
            Service.User(a, "Zelda" + a, "Moss", "X" + a, "");
            Service.User(b, "Zelda" + b, "Moss", "X" + b, "");
            // The search matches although "zelda" is lower case. b's first name differs after
            // "Zelda", so only a is found.
            JObject found = Service.Json(Service.Call(s => s.GetUserDetails("zelda" + a, "", "", "")));
            Assert.Equal(new[] { a }, found["SearchUsers"].Select(u => (string)u["UserId"]));
            // Last name Moss fits both users. The badge narrows the result to b, which comes back
            // as a bare id.
            Assert.Equal(b, Service.Call(s => s.GetUserDetailsJSON("", "Moss", "", "X" + b)));
            JObject enrolled = Service.Json(Service.Call(s => s.GetUserDetailsEnrollment("", "", b, "")));
            Assert.Equal(new[] { b }, enrolled["SearchUsers"].Select(u => (string)u["UserId"]));
            // getUserId finds a user by badge number.
            Assert.Equal(a, (string)Service.Json(Service.Call(s => s.getUserId("X" + a)))["getuserid"].Single()["UserId"]);
            Assert.Equal(b, Service.Call(s => s.getUserIdJSON("X" + b)));
        }

        [Fact]
        public void UserListsShowNamesAndTheOfficersOfASupervisor()
        {
            string sup = Service.NewId("s"), officer = Service.NewId("o"), other = Service.NewId("o");
            Service.User(sup, "Sam", "Boss", "1", "");
            Service.User(officer, "Ann", "Lee", "2", sup);
            Service.User(other, "Bob", "Kim", "3", "");
            JObject all = Service.Json(Service.Call(s => s.getAllUsers()));
            // OfficerName joins the first and last names with two spaces between them.
            Assert.Equal("Ann  Lee", (string)all["HQUsers"].Single(u => (string)u["UserId"] == officer)["OfficerName"]);
            JObject mine = Service.Json(Service.Call(s => s.listallusers(sup)));
            // A supervisor's list holds its officers and itself, sorted by UserId. "other" has no
            // supervisor and is left out.
            Assert.Equal(new[] { officer, sup }.OrderBy(x => x), mine["GroupListByUser"].Select(u => (string)u["UserId"]));
            // The JSON variant concatenates the same ids, in the same order, with no separator.
            Assert.Equal(string.Concat(new[] { officer, sup }.OrderBy(x => x)), Service.Call(s => s.listallusersJSON(sup)));
        }
    }
}
