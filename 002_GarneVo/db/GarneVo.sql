-- GarneVo database: the tables and view the service reads and writes, and its stored procedures.
-- T-SQL for SQL Server; the SQL Server stand-in in stubs/ loads it into a new database.
-- In the procedures an empty string parameter means "no filter".

CREATE TABLE dbo.HQ_Users (
    UserId varchar(20) NOT NULL PRIMARY KEY,
    UserType varchar(20) NULL,
    FirstName varchar(50) NULL,
    LastName varchar(50) NULL,
    MiddleIntial varchar(10) NULL,
    EffectiveDate datetime NULL,
    BadgeNumber varchar(20) NULL,
    ReportingTo varchar(20) NULL,
    Title varchar(50) NULL,
    Roll int NULL,
    Phone varchar(20) NULL,
    PhoneM varchar(20) NULL,
    Email varchar(100) NULL,
    IsDisabled bit NULL,
    IsMobileRecord bit NULL,
    AgencyId varchar(50) NULL,
    CourtCode varchar(10) NULL,
    Password varchar(100) NULL,
    SaltValue varchar(50) NULL,
    PasswordTimestamp datetime NULL,
    HHTfield varchar(100) NULL,
    CreatedBy varchar(20) NULL,
    CreatedDate datetime NULL,
    ModifiedBy varchar(20) NULL,
    ModifiedDate datetime NULL,
    RecordStatus char(1) NULL
)
GO
CREATE TABLE dbo.HQ_UserAgency (
    Userid varchar(20) NOT NULL,
    AgencyId varchar(50) NOT NULL,
    PRIMARY KEY (Userid, AgencyId)
)
GO
CREATE TABLE dbo.HQ_GroupUsers (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GroupName varchar(50) NOT NULL,
    OfficerName varchar(max) NOT NULL,
    EffectiveDate date NOT NULL,
    CreatedDate datetime NOT NULL,
    CreatedBy varchar(20) NOT NULL,
    ModifiedBy varchar(20) NULL,
    ModifiedDate datetime NULL
)
GO
CREATE TABLE dbo.HQ_SecurityGroups (
    SecurityGroupId int NOT NULL PRIMARY KEY,
    Name varchar(50) NOT NULL
)
GO
CREATE TABLE dbo.hq_citationdropdowndata (
    TableName varchar(50) NOT NULL,
    CodeValue varchar(50) NOT NULL,
    Data varchar(200) NULL
)
GO
CREATE TABLE dbo.HQ_Devices (
    DeviceId varchar(20) NOT NULL PRIMARY KEY,
    DeviceName varchar(50) NULL,
    Make varchar(50) NULL,
    SerialNumber varchar(50) NULL,
    Status char(1) NULL,
    CreatedBy varchar(20) NULL,
    CreatedDate datetime NULL,
    ModifiedBy varchar(20) NULL,
    ModifiedDate datetime NULL
)
GO
CREATE TABLE dbo.HQ_DeviceTicketRange (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DeviceId varchar(20) NOT NULL,
    StartNumber int NOT NULL,
    EndNumber int NOT NULL,
    Status char(1) NOT NULL,
    CreatedDate datetime NULL
)
GO
CREATE TABLE dbo.HQ_TR130CitationNotes (
    CitationNo char(11) NOT NULL PRIMARY KEY,
    CaseNo char(11) NULL,
    PFN varchar(25) NULL,
    CEN varchar(20) NULL,
    InMyPresence varchar(1) NULL,
    UnderLaw varchar(1) NULL,
    CitingOfficerSign image NULL,
    Badge varchar(10) NULL,
    OfficerName varchar(50) NULL,
    OfficerSignDate datetime NULL,
    OtherCitingOfficerSign image NULL,
    OtherOfficerBadge varchar(50) NULL,
    OtherOfficerName varchar(50) NULL,
    SubjectSign image NULL,
    CourtAppearDate datetime NULL,
    CourtAddress varchar(80) NULL,
    FingerPrints image NULL,
    LocationSkech image NULL,
    Photo image NULL,
    PhotoTakenBy varchar(20) NULL,
    OfficerNotes varchar(512) NULL,
    SurveyDate datetime NULL,
    CalibrationDate datetime NULL,
    SVDirection varchar(25) NULL,
    OwnSpeed varchar(10) NULL,
    Visual varchar(1) NULL,
    FlagDown varchar(1) NULL,
    toneSolid varchar(1) NULL,
    SeatBelt char(1) NULL,
    Locked varchar(1) NULL,
    Passenger varchar(1) NULL,
    Corporate varchar(1) NULL,
    Pedestrian varchar(1) NULL,
    PhotoRedLightFlag varchar(1) NULL,
    Bicycle varchar(1) NULL,
    PhotoRadar varchar(1) NULL,
    OverWeight bigint NULL,
    JurisdictionCode varchar(1) NULL,
    UnSafeFor varchar(1) NULL,
    ConstructionZoneFlag varchar(20) NULL,
    Createdby varchar(12) NOT NULL,
    CreatedDate datetime NULL,
    Modifiedby varchar(12) NULL,
    ModifiedDate datetime NULL,
    RecordStatus char(1) NOT NULL,
    ToBeNotified varchar(1) NULL
)
GO
-- Tickets written on the officers' devices: caseTypeCode M (moving) or P (parking); Flexi1 holds the
-- status word (SERVED, UNSERVED, ...), TicketStatus its letter (C unserved, S served, V cancelled, ...).
CREATE TABLE dbo.ets_createmovingticket (
    TicketNumber varchar(11) NOT NULL PRIMARY KEY,
    ticketPrefix varchar(4) NULL,
    SequenceNumber varchar(6) NULL,
    caseTypeCode char(1) NULL,
    subjectType varchar(20) NULL,
    Flexi1 varchar(20) NULL,
    TicketStatus char(1) NULL,
    officerid varchar(20) NULL,
    DeviceId varchar(20) NULL,
    CallNumber varchar(20) NULL,
    courtCode varchar(4) NULL,
    Statute varchar(20) NULL,
    ViolationDescription varchar(200) NULL,
    OffenseStreetLocation varchar(100) NULL,
    ChargeDate varchar(10) NULL,
    ChargeTime varchar(8) NULL,
    PlateNumber varchar(10) NULL,
    PlateState varchar(2) NULL,
    VIN varchar(20) NULL,
    Make varchar(20) NULL,
    Model varchar(20) NULL,
    BodyColor varchar(20) NULL,
    BodyStyle varchar(20) NULL,
    DefendantFirstName varchar(50) NULL,
    DefendantLastName varchar(50) NULL,
    defendantSex char(1) NULL,
    defendantDOB varchar(10) NULL,
    defendantDL varchar(20) NULL,
    defendantRace varchar(2) NULL,
    IsHispanic varchar(1) NULL,
    accident varchar(1) NULL,
    PropertyDamageInd varchar(1) NULL,
    AlcoholInd varchar(1) NULL,
    drugsInd varchar(1) NULL,
    breathTestInd varchar(1) NULL,
    deathSeriousBodyInjuryInd varchar(1) NULL,
    defendantCellInd varchar(1) NULL,
    corporateCellInd varchar(1) NULL,
    defendantEmailAddress varchar(100) NULL,
    corporateEmailAddress varchar(100) NULL,
    height varchar(5) NULL,
    weight varchar(5) NULL,
    EquipmentOptID varchar(10) NULL,
    Equipment varchar(50) NULL,
    EquipmentOptName varchar(50) NULL,
    UnitCode varchar(10) NULL,
    EquipmentNotes varchar(512) NULL,
    CreatedBy varchar(20) NULL,
    CreatedDate datetime NULL
)
GO
-- The court's answers for the tickets sent to it; dates are yyyyMMdd text; caseStatusCode C = unserved, S = served.
CREATE TABLE dbo.eTS_ResponseMovingTicket (
    ticketPrefix varchar(4) NOT NULL,
    ticketnumber varchar(6) NOT NULL,
    officerId varchar(20) NULL,
    officerFirstName varchar(50) NULL,
    officerLastName varchar(50) NULL,
    officerMiddleInitial varchar(1) NULL,
    caseStatusCode varchar(2) NULL,
    caseTypeCode varchar(2) NULL,
    courtCode varchar(4) NULL,
    courtDate varchar(8) NULL,
    entereddate varchar(8) NULL,
    payByDate varchar(8) NULL,
    Statute varchar(20) NULL,
    penalty varchar(10) NULL,
    PRIMARY KEY (ticketPrefix, ticketnumber)
)
GO
CREATE VIEW dbo.vw_VELVITORSummonsTicketDataForPrint AS
SELECT TicketNumber AS citationno, ticketPrefix, SequenceNumber AS ticketNumber, CreatedBy, ChargeDate, ChargeTime,
       OffenseStreetLocation, DefendantLastName + ', ' + DefendantFirstName AS Name, TicketStatus, Statute
FROM dbo.ets_createmovingticket
GO

CREATE PROCEDURE dbo.USP_validateUser @UserId varchar(20), @Password varchar(100) AS
BEGIN
    SELECT UserId, FirstName, LastName, MiddleIntial, BadgeNumber, Title, Roll, AgencyId, CourtCode, ReportingTo, Password, SaltValue
    FROM HQ_Users WHERE UserId = @UserId;
END
GO
CREATE PROCEDURE dbo.userRFC @password varchar(100) = NULL, @userid varchar(20) AS
BEGIN
    UPDATE HQ_Users SET HHTfield = ISNULL(@password, '') WHERE UserId = @userid;
END
GO
-- Officers whose tickets a user sees: the user and those reporting to the user.
CREATE PROCEDURE dbo.usp_GlobalDashBoard @userid varchar(20), @strmonth varchar(2) = '', @stryear varchar(4) = '' AS
BEGIN
    SELECT COUNT(*) AS TotalCount, SUM(CASE caseTypeCode WHEN 'P' THEN 1 ELSE 0 END) AS ParkingCount,
           SUM(CASE caseTypeCode WHEN 'M' THEN 1 ELSE 0 END) AS MovingCount
    FROM ets_createmovingticket t
    WHERE (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear));
    SELECT TOP 5 TicketNumber, Statute, ViolationDescription, CreatedBy, CreatedDate FROM ets_createmovingticket t
    WHERE caseTypeCode = 'P' AND (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    ORDER BY CreatedDate DESC;
    SELECT TOP 5 TicketNumber, Statute, ViolationDescription, CreatedBy, CreatedDate FROM ets_createmovingticket t
    WHERE caseTypeCode = 'M' AND (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    ORDER BY CreatedDate DESC;
    SELECT TicketStatus AS FormStatus, COUNT(*) AS Count FROM ets_createmovingticket t
    WHERE (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    GROUP BY TicketStatus;
    SELECT SUM(CASE Flexi1 WHEN 'MISMATCH' THEN 1 ELSE 0 END) AS Mismatch, SUM(CASE Flexi1 WHEN 'SAVED' THEN 1 ELSE 0 END) AS Saved,
           SUM(CASE Flexi1 WHEN 'PARTIAL' THEN 1 ELSE 0 END) AS Partial, SUM(CASE Flexi1 WHEN 'SERVED' THEN 1 ELSE 0 END) AS Served,
           SUM(CASE Flexi1 WHEN 'UNSERVED' THEN 1 ELSE 0 END) AS UnServed, SUM(CASE Flexi1 WHEN 'CANCEL' THEN 1 ELSE 0 END) AS Cancel
    FROM ets_createmovingticket t
    WHERE (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear));
    SELECT CONVERT(date, CreatedDate) AS TicketDate, COUNT(*) AS Count FROM ets_createmovingticket t
    WHERE (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    GROUP BY CONVERT(date, CreatedDate) ORDER BY TicketDate;
    SELECT CreatedBy AS OfficerId, COUNT(*) AS Count FROM ets_createmovingticket t
    WHERE (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    GROUP BY CreatedBy ORDER BY CreatedBy;
    SELECT Statute, COUNT(*) AS Count FROM ets_createmovingticket t
    WHERE (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    GROUP BY Statute ORDER BY Statute;
    SELECT OffenseStreetLocation AS Location, COUNT(*) AS Count FROM ets_createmovingticket t
    WHERE (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    GROUP BY OffenseStreetLocation ORDER BY OffenseStreetLocation;
    SELECT Make, COUNT(*) AS Count FROM ets_createmovingticket t
    WHERE (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    GROUP BY Make ORDER BY Make;
    SELECT UserId, FirstName, LastName, BadgeNumber, ReportingTo FROM HQ_Users WHERE ReportingTo = @userid ORDER BY UserId;
    SELECT TOP 5 Statute, COUNT(*) AS Count FROM ets_createmovingticket t
    WHERE caseTypeCode = 'M' AND (t.CreatedBy = @userid OR t.CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid))
      AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))
    GROUP BY Statute ORDER BY COUNT(*) DESC, Statute;
    SELECT TOP 5 citationno, ticketPrefix, ticketNumber, Name, Statute, TicketStatus FROM vw_VELVITORSummonsTicketDataForPrint
    WHERE CreatedBy = @userid OR CreatedBy IN (SELECT UserId FROM HQ_Users WHERE ReportingTo = @userid)
    ORDER BY citationno DESC;
END
GO
CREATE PROCEDURE dbo.usp_GetDashboardCountOnlyUsers @userid varchar(20), @strmonth varchar(2) = '', @stryear varchar(4) = '' AS
BEGIN
    SELECT u.UserId, u.FirstName, u.LastName, u.BadgeNumber,
           (SELECT COUNT(*) FROM ets_createmovingticket t WHERE t.CreatedBy = u.UserId
              AND (@strmonth = '' OR month(t.CreatedDate) = CONVERT(int, @strmonth)) AND (@stryear = '' OR year(t.CreatedDate) = CONVERT(int, @stryear))) AS TicketCount
    FROM HQ_Users u WHERE u.UserId = @userid OR u.ReportingTo = @userid ORDER BY u.UserId;
END
GO
CREATE PROCEDURE dbo.USP_GetGroups @userid varchar(20) AS
BEGIN
    SELECT ID, GroupName, OfficerName, EffectiveDate FROM HQ_GroupUsers WHERE LTRIM(RTRIM(OfficerName)) = @userid ORDER BY GroupName;
END
GO
CREATE PROCEDURE dbo.USP_GetGroupsOnly @userid varchar(20) = '' AS
BEGIN
    SELECT DISTINCT GroupName FROM HQ_GroupUsers WHERE @userid = '' OR CreatedBy = @userid ORDER BY GroupName;
END
GO
CREATE PROCEDURE dbo.USP_GETAllUserID @userid varchar(20) = '' AS
BEGIN
    SELECT UserId, FirstName, LastName, BadgeNumber FROM HQ_Users
    WHERE @userid = '' OR UserId = @userid OR ReportingTo = @userid ORDER BY UserId;
END
GO
CREATE PROCEDURE dbo.USP_GETAllUnservedTickets @TicketNumber varchar(11) = '', @UserId varchar(20) = '', @Role varchar(20) = '' AS
BEGIN
    SELECT LTRIM(RTRIM(ticketPrefix)) + RIGHT('000000' + ISNULL(ticketnumber, ''), 6) AS TicketNumber,
           LTRIM(RTRIM(officerFirstName)) + ' ' + LTRIM(RTRIM(officerLastName)) AS OfficerName,
           courtCode, courtDate, Statute, penalty
    FROM eTS_ResponseMovingTicket
    WHERE caseStatusCode = 'C'
      AND (@TicketNumber = '' OR LTRIM(RTRIM(ticketPrefix)) + RIGHT('000000' + ISNULL(ticketnumber, ''), 6) = @TicketNumber)
      AND (@UserId = '' OR officerId = @UserId)
    ORDER BY TicketNumber;
END
GO
CREATE PROCEDURE dbo.USP_GetUnservedTicketsUpdateStatus @TicketNumber varchar(11) AS
BEGIN
    SELECT courtCode, ticketnumber AS ticketNumber, ticketPrefix FROM eTS_ResponseMovingTicket
    WHERE caseStatusCode = 'C' AND LTRIM(RTRIM(ticketPrefix)) + RIGHT('000000' + ISNULL(ticketnumber, ''), 6) = @TicketNumber;
END
GO
-- The court has marked the ticket served.
CREATE PROCEDURE dbo.USP_UnservedTicketsUpdateStatus @TicketNumber varchar(11) AS
BEGIN
    UPDATE eTS_ResponseMovingTicket SET caseStatusCode = 'S'
    WHERE caseStatusCode = 'C' AND LTRIM(RTRIM(ticketPrefix)) + RIGHT('000000' + ISNULL(ticketnumber, ''), 6) = @TicketNumber;
END
GO
CREATE PROCEDURE dbo.USP_SearchUsers @FirstName varchar(50) = '', @LastName varchar(50) = '', @UserId varchar(20) = '', @BadgeNumber varchar(20) = '' AS
BEGIN
    SELECT UserId, FirstName, LastName, MiddleIntial, BadgeNumber, Title, ReportingTo, Phone, PhoneM, Email, IsDisabled FROM HQ_Users
    WHERE (@FirstName = '' OR FirstName LIKE '%' + @FirstName + '%') AND (@LastName = '' OR LastName LIKE '%' + @LastName + '%')
      AND (@UserId = '' OR UserId LIKE '%' + @UserId + '%') AND (@BadgeNumber = '' OR BadgeNumber LIKE '%' + @BadgeNumber + '%')
    ORDER BY UserId;
END
GO
CREATE PROCEDURE dbo.USP_SearchUsersEnrollment @FirstName varchar(50) = '', @LastName varchar(50) = '', @UserId varchar(20) = '', @BadgeNumber varchar(20) = '' AS
BEGIN
    SELECT UserId, FirstName, LastName, BadgeNumber, AgencyId, CourtCode, EffectiveDate, RecordStatus, IsMobileRecord FROM HQ_Users
    WHERE (@FirstName = '' OR FirstName LIKE '%' + @FirstName + '%') AND (@LastName = '' OR LastName LIKE '%' + @LastName + '%')
      AND (@UserId = '' OR UserId LIKE '%' + @UserId + '%') AND (@BadgeNumber = '' OR BadgeNumber LIKE '%' + @BadgeNumber + '%')
    ORDER BY UserId;
END
GO
CREATE PROCEDURE dbo.USP_GETUserID @BadgeNumber varchar(20) AS
BEGIN
    SELECT UserId FROM HQ_Users WHERE BadgeNumber = @BadgeNumber;
END
GO
CREATE PROCEDURE dbo.USP_GetReporting @UserID varchar(20) = '' AS
BEGIN
    SELECT UserId, ISNULL(FirstName, '') + ' ' + ISNULL(LastName, '') AS Name FROM HQ_Users
    WHERE @UserID = '' OR UserId <> @UserID ORDER BY UserId;
END
GO
CREATE PROCEDURE dbo.USP_GetViolationbasedonType @Type varchar(1) = '' AS
BEGIN
    SELECT DISTINCT Statute, ViolationDescription FROM ets_createmovingticket
    WHERE @Type = '' OR caseTypeCode = @Type ORDER BY Statute;
END
GO
CREATE PROCEDURE dbo.usp_GetParkingCitations @statueid varchar(20) = '', @officername varchar(100) = '', @Plate varchar(10) = '',
    @vin varchar(20) = '', @make varchar(20) = '', @Model varchar(20) = '', @bodycolor varchar(20) = '', @bodystyle varchar(20) = '',
    @violationdesc varchar(200) = '', @location varchar(100) = '', @fromdate varchar(20) = '', @todate varchar(20) = '', @citationno varchar(11) = '' AS
BEGIN
    SELECT t.TicketNumber, t.Statute, t.ViolationDescription, t.OffenseStreetLocation, t.PlateNumber, t.PlateState, t.VIN, t.Make, t.Model,
           t.BodyColor, t.BodyStyle, t.Flexi1 AS Status, t.CreatedBy, ISNULL(u.FirstName, '') + ' ' + ISNULL(u.LastName, '') AS OfficerName, t.CreatedDate
    FROM ets_createmovingticket t LEFT JOIN HQ_Users u ON u.UserId = t.CreatedBy
    WHERE t.caseTypeCode = 'P'
      AND (@citationno = '' OR t.TicketNumber = @citationno) AND (@statueid = '' OR t.Statute = @statueid)
      AND (@officername = '' OR ISNULL(u.FirstName, '') + ' ' + ISNULL(u.LastName, '') LIKE '%' + @officername + '%')
      AND (@Plate = '' OR t.PlateNumber = @Plate) AND (@vin = '' OR t.VIN = @vin) AND (@make = '' OR t.Make = @make)
      AND (@Model = '' OR t.Model = @Model) AND (@bodycolor = '' OR t.BodyColor = @bodycolor) AND (@bodystyle = '' OR t.BodyStyle = @bodystyle)
      AND (@violationdesc = '' OR t.ViolationDescription LIKE '%' + @violationdesc + '%') AND (@location = '' OR t.OffenseStreetLocation LIKE '%' + @location + '%')
      AND (@fromdate = '' OR t.CreatedDate >= CONVERT(datetime, @fromdate)) AND (@todate = '' OR CONVERT(date, t.CreatedDate) <= CONVERT(datetime, @todate))
    ORDER BY t.CreatedDate DESC;
END
GO
CREATE PROCEDURE dbo.usp_GetMovingCitationsMVC @citationno varchar(11) = '', @statueid varchar(20) = '', @officername varchar(100) = '',
    @Plate varchar(10) = '', @vin varchar(20) = '', @make varchar(20) = '', @Model varchar(20) = '', @bodycolor varchar(20) = '',
    @bodystyle varchar(20) = '', @violationdesc varchar(200) = '', @location varchar(100) = '', @fromdate varchar(20) = '', @todate varchar(20) = '',
    @officerid varchar(20) = '', @sex varchar(1) = '', @defname varchar(100) = '', @Type varchar(20) = '', @OfficerNotes varchar(512) = '',
    @BadgeNumber varchar(20) = '', @VehState varchar(2) = '', @CallNo varchar(20) = '', @groupname varchar(50) = '', @Ethnicity varchar(1) = '',
    @Race varchar(2) = '' AS
BEGIN
    SELECT t.TicketNumber, t.Statute, t.ViolationDescription, t.OffenseStreetLocation, t.PlateNumber, t.PlateState, t.VIN, t.Make, t.Model,
           t.BodyColor, t.BodyStyle, t.DefendantFirstName, t.DefendantLastName, t.defendantSex, t.defendantRace, t.IsHispanic, t.subjectType,
           t.CallNumber, t.Flexi1 AS Status, t.officerid AS BadgeNumber, t.CreatedBy, ISNULL(u.FirstName, '') + ' ' + ISNULL(u.LastName, '') AS OfficerName, t.CreatedDate
    FROM ets_createmovingticket t LEFT JOIN HQ_Users u ON u.UserId = t.CreatedBy
    WHERE t.caseTypeCode = 'M'
      AND (@citationno = '' OR t.TicketNumber = @citationno) AND (@statueid = '' OR t.Statute = @statueid)
      AND (@officername = '' OR ISNULL(u.FirstName, '') + ' ' + ISNULL(u.LastName, '') LIKE '%' + @officername + '%')
      AND (@Plate = '' OR t.PlateNumber = @Plate) AND (@vin = '' OR t.VIN = @vin) AND (@make = '' OR t.Make = @make)
      AND (@Model = '' OR t.Model = @Model) AND (@bodycolor = '' OR t.BodyColor = @bodycolor) AND (@bodystyle = '' OR t.BodyStyle = @bodystyle)
      AND (@violationdesc = '' OR t.ViolationDescription LIKE '%' + @violationdesc + '%') AND (@location = '' OR t.OffenseStreetLocation LIKE '%' + @location + '%')
      AND (@fromdate = '' OR t.CreatedDate >= CONVERT(datetime, @fromdate)) AND (@todate = '' OR CONVERT(date, t.CreatedDate) <= CONVERT(datetime, @todate))
      AND (@officerid = '' OR t.CreatedBy = @officerid) AND (@sex = '' OR t.defendantSex = @sex)
      AND (@defname = '' OR ISNULL(t.DefendantFirstName, '') + ' ' + ISNULL(t.DefendantLastName, '') LIKE '%' + @defname + '%')
      AND (@Type = '' OR t.subjectType = @Type)
      AND (@OfficerNotes = '' OR t.TicketNumber IN (SELECT CitationNo FROM HQ_TR130CitationNotes WHERE OfficerNotes LIKE '%' + @OfficerNotes + '%'))
      AND (@BadgeNumber = '' OR t.officerid = @BadgeNumber) AND (@VehState = '' OR t.PlateState = @VehState) AND (@CallNo = '' OR t.CallNumber = @CallNo)
      AND (@groupname = '' OR t.CreatedBy IN (SELECT OfficerName FROM HQ_GroupUsers WHERE GroupName = @groupname))
      AND (@Ethnicity = '' OR t.IsHispanic = @Ethnicity) AND (@Race = '' OR t.defendantRace = @Race)
    ORDER BY t.CreatedDate DESC;
END
GO
CREATE PROCEDURE dbo.USP_Citation_GetTranscation @CitationNo varchar(11) AS
BEGIN
    SELECT * FROM ets_createmovingticket WHERE TicketNumber = @CitationNo;
END
GO
CREATE PROCEDURE dbo.USP_CitationSignatureSketch @CitationNo varchar(11) AS
BEGIN
    SELECT CitingOfficerSign, LocationSkech FROM HQ_TR130CitationNotes WHERE CitationNo = @CitationNo;
END
GO
CREATE PROCEDURE dbo.USP_Citation_GetChecks @CitationNo varchar(11) AS
BEGIN
    SELECT CitationNo, InMyPresence, UnderLaw, Visual, FlagDown, toneSolid, SeatBelt, Locked, Passenger, Corporate, Pedestrian,
           PhotoRedLightFlag, Bicycle, PhotoRadar, JurisdictionCode, UnSafeFor, ConstructionZoneFlag, ToBeNotified
    FROM HQ_TR130CitationNotes WHERE CitationNo = @CitationNo;
END
GO
CREATE PROCEDURE dbo.usp_GetLookUpResultMVC @PlateNo varchar(10) = '', @VIN varchar(20) = '', @FromDate varchar(20) = '', @ToDate varchar(20) = '',
    @Officer varchar(20) = '', @Device varchar(20) = '', @DL varchar(20) = '', @State varchar(2) = '', @Name varchar(100) = '',
    @DOB varchar(10) = '', @Sex varchar(1) = '' AS
BEGIN
    SELECT TicketNumber, PlateNumber, PlateState, VIN, DefendantFirstName, DefendantLastName, defendantDOB, defendantDL, defendantSex,
           DeviceId, CreatedBy, CreatedDate
    FROM ets_createmovingticket
    WHERE (@PlateNo = '' OR PlateNumber = @PlateNo) AND (@VIN = '' OR VIN = @VIN)
      AND (@FromDate = '' OR CreatedDate >= CONVERT(datetime, @FromDate)) AND (@ToDate = '' OR CONVERT(date, CreatedDate) <= CONVERT(datetime, @ToDate))
      AND (@Officer = '' OR CreatedBy = @Officer) AND (@Device = '' OR DeviceId = @Device) AND (@DL = '' OR defendantDL = @DL)
      AND (@State = '' OR PlateState = @State)
      AND (@Name = '' OR ISNULL(DefendantFirstName, '') + ' ' + ISNULL(DefendantLastName, '') LIKE '%' + @Name + '%')
      AND (@DOB = '' OR defendantDOB = @DOB) AND (@Sex = '' OR defendantSex = @Sex)
    ORDER BY CreatedDate DESC;
END
GO
CREATE PROCEDURE dbo.USP_COMMON_GetChartReportNames AS
BEGIN
    SELECT CodeValue AS ReportId, Data AS ReportName FROM hq_citationdropdowndata WHERE TableName = 'ChartReport' ORDER BY Data;
END
GO
CREATE PROCEDURE dbo.Sp_GetReportdetails @userid varchar(20) AS
BEGIN
    SELECT CodeValue AS ReportId, Data AS ReportName FROM hq_citationdropdowndata
    WHERE TableName = 'Report' AND EXISTS (SELECT 1 FROM HQ_Users WHERE UserId = @userid) ORDER BY Data;
END
GO
CREATE PROCEDURE dbo.USP_GETYEAR AS
BEGIN
    SELECT DISTINCT year(CreatedDate) AS Year FROM ets_createmovingticket WHERE CreatedDate IS NOT NULL ORDER BY Year DESC;
END
GO
CREATE PROCEDURE dbo.USP_SearchDevices @DeviceId varchar(20) = '', @DeviceName varchar(50) = '', @Make varchar(50) = '',
    @Serial varchar(50) = '', @Status varchar(1) = '' AS
BEGIN
    SELECT DeviceId, DeviceName, Make, SerialNumber, Status FROM HQ_Devices
    WHERE (@DeviceId = '' OR DeviceId LIKE '%' + @DeviceId + '%') AND (@DeviceName = '' OR DeviceName LIKE '%' + @DeviceName + '%')
      AND (@Make = '' OR Make LIKE '%' + @Make + '%') AND (@Serial = '' OR SerialNumber LIKE '%' + @Serial + '%') AND (@Status = '' OR Status = @Status)
    ORDER BY DeviceId;
END
GO
-- @OperationType I registers a device, U updates it.
CREATE PROCEDURE dbo.USP_DeviceInfo_IU @DeviceId varchar(20), @DeviceName varchar(50), @Make varchar(50), @SerialNumber varchar(50),
    @Status varchar(1), @CreatedBy varchar(20), @ModifiedBy varchar(20), @OperationType varchar(1) AS
BEGIN
    INSERT INTO HQ_Devices (DeviceId, DeviceName, Make, SerialNumber, Status, CreatedBy, CreatedDate)
    SELECT @DeviceId, @DeviceName, @Make, @SerialNumber, @Status, @CreatedBy, GETDATE() WHERE @OperationType = 'I';
    UPDATE HQ_Devices SET DeviceName = @DeviceName, Make = @Make, SerialNumber = @SerialNumber, Status = @Status,
           ModifiedBy = @ModifiedBy, ModifiedDate = GETDATE()
    WHERE DeviceId = @DeviceId AND @OperationType = 'U';
END
GO
-- A booklet: the next 50 ticket numbers after the highest one given out, for the device.
CREATE PROCEDURE dbo.USP_DeviceTicketRanges_Ins @Status varchar(1), @DeviceId varchar(20) AS
BEGIN
    INSERT INTO HQ_DeviceTicketRange (DeviceId, StartNumber, EndNumber, Status, CreatedDate)
    SELECT @DeviceId, ISNULL(MAX(EndNumber), 0) + 1, ISNULL(MAX(EndNumber), 0) + 50, @Status, GETDATE() FROM HQ_DeviceTicketRange;
END
GO
