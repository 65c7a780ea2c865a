// A short example of the four service-object libraries: request and result packets from each are
// written to JSON and read back with the settings the importer's DataService uses.
using System;
using System.Collections.Generic;
using Elravel.MobileService.ServiceObjects;
using Elravel.Shared.Activity.ServiceObjects;
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using Newtonsoft.Json;

static class Program
{
    private static readonly JsonSerializerSettings settings = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat, DateParseHandling = DateParseHandling.DateTimeOffset, DateTimeZoneHandling = DateTimeZoneHandling.Local };

    private static T RoundTrip<T>(T packet)
    {
        string json = JsonConvert.SerializeObject(packet, settings);
        Console.WriteLine($"{typeof(T).Name}: {json}");
        return JsonConvert.DeserializeObject<T>(json, settings);
    }

    static void Main()
    {
        // Requests: an import stage (MobileService), an activity search (Activity) and an order
        // page with its distributor account (OrderEntry).
        var stage = RoundTrip(new VELLENOImportRunStageParameter { SessionID = "session-1", Stage = 5, FromIdx = 1, ToIdx = 5001, Months = 24, Master = true });
        var search = RoundTrip(new DoActivityHistorySearchParameter { SessionID = "session-1", AcctKey = 42, PageSize = 20, FromDate = new DateTime(2024, 3, 1) });
        var order = RoundTrip(new SaveOrderPageParameter { SessionID = "session-1", IsUrgent = true, DefaultDistAcct = new DistAcct { DC = 7, Acct = "ACC-100" } });

        // Results: the users offered at login (Shared) and the outcome of a stage.
        var login = RoundTrip(new LoadLoginResult
        {
            IsSuccessful = true,
            PossibleUsers = new List<LicensedUser> { new LicensedUser { UserKey = 7, AppKey = 3, UserID = "demo", Company = new ChoiceInt { Key = 1, Desc = "DEMO" } } }
        });
        var run = RoundTrip(new RunVELLENOImportResult { IsSuccessful = true, ReturnVal = 120 });

        Console.WriteLine();
        Console.WriteLine($"Stage {stage.Stage} of session {stage.SessionID}, rows {stage.FromIdx} to {stage.ToIdx}, master {stage.Master}");
        Console.WriteLine($"Activities of account {search.AcctKey} from {search.FromDate:yyyy-MM-dd}, {search.PageSize} a page");
        Console.WriteLine($"Urgent order for distributor {order.DefaultDistAcct.DC}, account {order.DefaultDistAcct.Acct}");
        Console.WriteLine($"Login offers {login.PossibleUsers[0].UserID} (user {login.PossibleUsers[0].UserKey}) of {login.PossibleUsers[0].Company.Desc}");
        Console.WriteLine($"Stage result: successful {run.IsSuccessful}, {run.ReturnVal} rows");
    }
}
