// Stand-in for the court's ticket service (GarneVo's GALROVIK.IService2), which can't be had here.
// It answers MarkTicketRequest only, over SOAP 1.1 as basicHttpBinding sends it, at
// http://127.0.0.1:PORT/Service2.svc. Each ticket it marks is recorded as a line of the record file
// (court code, prefix, number, vendor id, application id); a ticket already marked is refused with a fault.
// Usage: mono CourtService.exe PORT RECORD-FILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace CourtService
{
    static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static void Main(string[] args)
        {
            string records = args[1];
            var marked = new HashSet<string>(File.Exists(records) ? File.ReadAllLines(records).Select(Key) : new string[0]);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Court service stand-in on http://127.0.0.1:{0}/Service2.svc", args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer;
                int status = 200;
                try
                {
                    XElement body = XDocument.Load(context.Request.InputStream).Root.Element(XName.Get("Body", Soap));
                    XElement request = body.Elements().First();
                    if (request.Name.LocalName != "MarkTicketRequest")
                        throw new InvalidOperationException("The stand-in answers MarkTicketRequest only, not " + request.Name.LocalName + ".");
                    XElement mtr = request.Elements().First(e => e.Name.LocalName == "mtr");
                    Func<string, string> field = name => (string)mtr.Elements().FirstOrDefault(e => e.Name.LocalName == name) ?? "";
                    string line = string.Join("\t", field("courtCode"), field("ticketPrefix"), field("ticketNumber"), field("vendorId"), field("applicationId"));
                    lock (marked)
                    {
                        if (!marked.Add(Key(line)))
                            throw new InvalidOperationException(string.Format("Ticket {0}{1} of court {2} is already marked.", field("ticketPrefix"), field("ticketNumber"), field("courtCode")));
                        File.AppendAllText(records, line + "\n");
                    }
                    answer = "<MarkTicketRequestResponse xmlns=\"http://tempuri.org/\"><MarkTicketRequestResult/></MarkTicketRequestResponse>";
                }
                catch (Exception e)
                {
                    status = 500;
                    answer = new XElement("Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", e.Message)).ToString()
                        .Replace("<Fault>", "<s:Fault>").Replace("</Fault>", "</s:Fault>");
                }
                byte[] data = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"" + Soap + "\"><s:Body>" + answer + "</s:Body></s:Envelope>");
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        /// <summary>A ticket is court code, prefix and number: the first three fields of a record.</summary>
        static string Key(string record)
        {
            return string.Join("\t", record.Split('\t').Take(3));
        }
    }
}
