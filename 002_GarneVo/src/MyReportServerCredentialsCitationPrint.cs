using Microsoft.Reporting.WebForms;

namespace GarneVo
{
    /// <summary>
    /// Credentials that getpdf hands to the report server for the citation print.
    /// </summary>
    public class MyReportServerCredentialsCitationPrint : IReportServerCredentials
    {
    }
}
