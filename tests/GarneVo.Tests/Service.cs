using System;
using System.Data.SqlClient;
using System.ServiceModel;
using Newtonsoft.Json.Linq;

namespace GarneVo.Tests
{
    /// <summary>
    /// The started service (bash start.sh), called over SOAP as its callers do, and its database (the SQL
    /// Server stand-in), where tests insert their own rows.
    /// </summary>
    static class Service
    {
        public const string Url = "http://127.0.0.1:8088/Service1.svc";
        const string Database = "Data Source=127.0.0.1,14330;Initial Catalog=Pririlia_HQ;User ID=garnevo;Password=garnevo";
        static readonly Random random = new Random();

        public static T Call<T>(Func<IService1, T> operation)
        {
            var factory = new ChannelFactory<IService1>(new BasicHttpBinding { MaxReceivedMessageSize = 1 << 24, SendTimeout = TimeSpan.FromMinutes(2) }, Url);
            try
            {
                return operation(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        /// <summary>A key no other test or run has used: prefix and six random digits.</summary>
        public static string NewId(string prefix)
        {
            lock (random) return prefix + random.Next(100000, 999999);
        }

        /// <summary>Runs SQL with parameters @p0, @p1, ... taking the values in order.</summary>
        public static object Sql(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(Database))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public static void User(string userId, string firstName, string lastName, string badge, string reportingTo)
        {
            Sql("INSERT INTO HQ_Users (UserId, FirstName, LastName, BadgeNumber, ReportingTo, Roll) VALUES (@p0, @p1, @p2, @p3, @p4, 1)",
                userId, firstName, lastName, badge, reportingTo);
        }

        /// <summary>A ticket row; type M or P, status one of the Flexi1 words.</summary>
        public static void Ticket(string number, string type, string status, string officer, DateTime created, string statute = "39:4-81", string location = "Main St")
        {
            Sql("INSERT INTO ets_createmovingticket (TicketNumber, ticketPrefix, SequenceNumber, caseTypeCode, Flexi1, TicketStatus, officerid, CreatedBy, CreatedDate, Statute, ViolationDescription, OffenseStreetLocation, Make, DefendantFirstName, DefendantLastName, ChargeDate, subjectType, EquipmentNotes, PlateNumber) " +
                "VALUES (@p0, 'E', @p1, @p2, @p3, @p4, @p5, @p5, @p6, @p7, 'Failure to observe signal', @p8, 'Ford', 'Joe', 'Doe', '12/01/2026', 'Driver', 'radar checked', @p9)",
                number, number.Substring(number.Length - 6), type, status, status == "SERVED" ? "S" : "C", officer, created, statute, location, "PL" + number.Substring(number.Length - 4));
        }

        public static JObject Json(string text)
        {
            return JObject.Parse(text);
        }
    }
}
