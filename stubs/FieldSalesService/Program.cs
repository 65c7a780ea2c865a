// Stand-in for the field-sales web service that the importer talks to. A console program that
// answers, on localhost and the port given on its command line, the calls the importer makes:
// log-in, the import lookups, the table uploads and the import stages. Its users and lookups come
// from FieldSalesService.json beside it; it prints one line per call.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using Elravel.MobileService.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FieldSalesService
{
    public class ServiceUser
    {
        public string UserID { get; set; }
        public string Password { get; set; }
        public int UserKey { get; set; }
        public int AppKey { get; set; }
        public string Company { get; set; }
        public int CompanyKey { get; set; }
    }

    /// <summary>
    /// The contents of the data file.
    /// </summary>
    public class ServiceData
    {
        public List<ServiceUser> Users { get; set; }
        public List<ChoiceInt> OrderTypes { get; set; }
        public List<ChoiceInt> Branches { get; set; }
        public List<ChoiceInt> AccountIDs { get; set; }
        public List<ChoiceInt> ProductIDs { get; set; }
        public List<FieldColumn> AcctTypes { get; set; }
    }

    /// <summary>
    /// What one import session has uploaded, per table, and the stages it has run, each with its
    /// error (null when it succeeded).
    /// </summary>
    public class ImportSession
    {
        public Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();
        public Dictionary<int, string> Stages = new Dictionary<int, string>();
    }

    public class Service
    {
        // The settings that the importer's DataService uses.
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat, DateParseHandling = DateParseHandling.DateTimeOffset, DateTimeZoneHandling = DateTimeZoneHandling.Local };
        private const string UploadPrefix = "velleno/uploadvelleno";

        private readonly ServiceData data;
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly Dictionary<string, ImportSession> sessions = new Dictionary<string, ImportSession>();

        public Service(ServiceData data)
        {
            this.data = data;
        }

        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono FieldSalesService.exe <port>");
                return 1;
            }

            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FieldSalesService.json");
            var service = new Service(JsonConvert.DeserializeObject<ServiceData>(File.ReadAllText(file)));

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://localhost:{port}/");
            listener.Start();
            Console.WriteLine($"Field sales service stand-in listening on http://localhost:{port}/");
            while (true)
                service.Handle(listener.GetContext());
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.RawUrl.Split('?')[0];
            string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            // The importer calls "{address}_{version}//{path}"; the path is the last part, or the
            // last two when they start with VELLENO.
            string route = parts.Length >= 2 && parts[parts.Length - 2].Equals("VELLENO", StringComparison.OrdinalIgnoreCase)
                ? "VELLENO/" + parts[parts.Length - 1] : parts.LastOrDefault() ?? "";
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            string got;
            WebServiceResultPacket result;
            try
            {
                result = Answer(context.Request.HttpMethod, route.ToLowerInvariant(), context.Request.QueryString, body, out got);
            }
            catch (Exception ex)
            {
                got = "a request it could not read";
                result = new WebServiceResultPacket { Error = new WebServiceError { Message = ex.Message, StackTrace = ex.StackTrace } };
            }

            var answer = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result, result.GetType(), settings));
            context.Response.ContentType = "text/json";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();

            Console.WriteLine($"{context.Request.HttpMethod} {route}: got {got}; answered {Describe(result)}");
        }

        private static string Describe(WebServiceResultPacket result)
        {
            if (result.Error != null)
                return "error " + result.Error.Message;
            var stage = result as RunVELLENOImportResult;
            return (result.IsSuccessful ? "success" : "failure " + string.Join(", ", (result.ReasonsForFailure ?? new List<ChoiceInt>()).Select(r => r.Desc)))
                + (stage != null ? $", ReturnVal {stage.ReturnVal}" + (string.IsNullOrEmpty(stage.ErrorDesc) ? "" : " " + stage.ErrorDesc) : "");
        }

        /// <summary>
        /// The answer to one call; route is the lower-cased path.
        /// </summary>
        public WebServiceResultPacket Answer(string method, string route, NameValueCollection query, string body, out string got)
        {
            if (route == "login" && method == "GET")
            {
                got = $"user {query["UserId"]} of company {query["CompanyID"]}";
                return LoadLogin(query["UserId"], query["CompanyID"]);
            }
            if (route == "login")
            {
                var login = JsonConvert.DeserializeObject<DoLoginParameter>(body, settings);
                got = $"log-in for company {login.CompanyKey}";
                return DoLogin(login);
            }

            string token = method == "GET" ? query["Token"] : JObject.Parse(body)["Token"]?.ToString();
            if (token == null || !tokens.Contains(token))
            {
                got = "an unknown token";
                return new WebServiceResultPacket { Error = new WebServiceError { Message = "Not Authenticated" } };
            }

            WebServiceResultPacket result;
            if (route == "velleno/getvellenoimport")
            {
                got = "a lookup request";
                result = new LoadVELLENOImportResult { IsSuccessful = true, OrderTypes = data.OrderTypes, Branches = data.Branches, AccountIDs = data.AccountIDs, ProductIDs = data.ProductIDs, AcctTypes = data.AcctTypes };
            }
            else if (route.StartsWith(UploadPrefix) && route.EndsWith("table"))
                result = Upload(route.Substring(UploadPrefix.Length, route.Length - UploadPrefix.Length - "table".Length), JsonConvert.DeserializeObject<VELLENOImportUploadTableParameter>(body, settings), out got);
            else if (route == "velleno/runvellenostage")
                result = RunStage(JsonConvert.DeserializeObject<VELLENOImportRunStageParameter>(body, settings), out got);
            else if (route == "velleno/checkvellenoimportstage")
                result = CheckStage(JsonConvert.DeserializeObject<VELLENOImportRunStageParameter>(body, settings), out got);
            else
            {
                got = "a call it does not know";
                result = new WebServiceResultPacket { Error = new WebServiceError { Message = "Unknown call " + route } };
            }
            result.Token = token;
            return result;
        }

        private LoadLoginResult LoadLogin(string userId, string company)
        {
            return new LoadLoginResult
            {
                IsSuccessful = true,
                PossibleUsers = data.Users.Where(u => string.Equals(u.UserID, userId, StringComparison.OrdinalIgnoreCase) && u.Company == company)
                    .Select(u => new LicensedUser { UserKey = u.UserKey, AppKey = u.AppKey, UserID = u.UserID, Company = new ChoiceInt { Key = u.CompanyKey, Desc = u.Company } })
                    .ToList()
            };
        }

        /// <summary>
        /// LoginData is the Base64 of UserKey:Password:AppKey:NewPassword:InstanceID.
        /// </summary>
        private DoLoginResult DoLogin(DoLoginParameter login)
        {
            string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(login.LoginData)).Split(':');
            int n = parts.Length;
            string password = n >= 5 ? string.Join(":", parts, 1, n - 4) : null;
            var user = data.Users.FirstOrDefault(u => n >= 5 && u.UserKey.ToString() == parts[0] && u.AppKey.ToString() == parts[n - 3] && u.CompanyKey == login.CompanyKey);

            if (user == null || user.Password != password)
                return new DoLoginResult { IsSuccessful = false, ReasonsForFailure = new List<ChoiceInt> { new ChoiceInt { Key = 1, Desc = "Invalid user ID or password" } } };

            string token = Guid.NewGuid().ToString("N");
            tokens.Add(token);
            return new DoLoginResult { IsSuccessful = true, Token = token, UserName = user.UserID, CompanyDescription = user.Company };
        }

        private ImportSession Session(string sessionId)
        {
            ImportSession session;
            if (!sessions.TryGetValue(sessionId ?? "", out session))
                sessions[sessionId ?? ""] = session = new ImportSession();
            return session;
        }

        /// <summary>
        /// XMLData is the Base64 of the gzip of the table's XML with its schema. FirstUpload starts
        /// that table afresh; later uploads add their rows to it.
        /// </summary>
        private WebServiceResultPacket Upload(string tableName, VELLENOImportUploadTableParameter upload, out string got)
        {
            var table = new DataTable();
            using (var gzip = new GZipStream(new MemoryStream(Convert.FromBase64String(upload.XMLData)), CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
                table.ReadXml(reader);

            var session = Session(upload.SessionID);
            DataTable held;
            if (upload.FirstUpload || !session.Tables.TryGetValue(tableName, out held))
                session.Tables[tableName] = held = table;
            else
                held.Merge(table);

            got = $"{table.Rows.Count} rows of table {table.TableName}" + (upload.FirstUpload ? " (first upload)" : "") + $", {held.Rows.Count} held";
            return new WebServiceResultPacket { IsSuccessful = true };
        }

        /// <summary>
        /// Stage 4 answers the number of sales rows held (the combined table, or the probe table of
        /// the new format); stages 5 and 6 work on the rows FromIdx to ToIdx. A session without
        /// uploaded rows fails every stage.
        /// </summary>
        private RunVELLENOImportResult RunStage(VELLENOImportRunStageParameter stage, out string got)
        {
            var session = Session(stage.SessionID);
            DataTable sales;
            int salesRows = session.Tables.TryGetValue(stage.NewFormat ? "probe" : "", out sales) ? sales.Rows.Count : 0;
            got = $"stage {stage.Stage}, {salesRows} sales rows held";

            RunVELLENOImportResult result;
            if (session.Tables.Values.Sum(t => t.Rows.Count) == 0)
                result = new RunVELLENOImportResult { IsSuccessful = false, ReturnVal = 2, ErrorDesc = $"Stage {stage.Stage}: no rows were uploaded for this session" };
            else if (stage.Stage == 4)
                result = new RunVELLENOImportResult { IsSuccessful = true, ReturnVal = salesRows };
            else
            {
                if (stage.Stage == 5 || stage.Stage == 6)
                    got += $", rows {stage.FromIdx} to {stage.ToIdx}: {Math.Max(0, Math.Min(stage.ToIdx, salesRows) - stage.FromIdx + 1)}";
                result = new RunVELLENOImportResult { IsSuccessful = true };
            }
            session.Stages[stage.Stage] = result.ErrorDesc;
            return result;
        }

        /// <summary>
        /// ReturnVal 1 while the stage has not finished, 0 once done, 2 when it failed.
        /// </summary>
        private RunVELLENOImportResult CheckStage(VELLENOImportRunStageParameter stage, out string got)
        {
            got = $"a check of stage {stage.Stage}";
            string error;
            if (!Session(stage.SessionID).Stages.TryGetValue(stage.Stage, out error))
                return new RunVELLENOImportResult { IsSuccessful = true, ReturnVal = 1 };
            return new RunVELLENOImportResult { IsSuccessful = true, ReturnVal = error == null ? 0 : 2, ErrorDesc = error };
        }
    }
}
