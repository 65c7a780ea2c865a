using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DraviLio.Tests
{
    /// <summary>
    /// The main window after login, against the stand-in service. A stage is polled every ten
    /// seconds, so a whole import takes over a minute.
    /// </summary>
    [Collection("service")]
    public class ImportTests : IDisposable
    {
        private readonly ServiceFixture service;
        /// <summary>
        /// A new folder for each test instance keeps one test's files from reaching another.
        /// Dispose deletes it with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N"));

        public ImportTests(ServiceFixture service)
        {
            this.service = service;
            service.Reset();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static RunningApp LoggedIn()
        {
            var app = new RunningApp();
            app.LogIn("demo", "demo123");
            // Items in ceProds are taken as the sign that the lookups have arrived. The tests read
            // and select in the other lookup combos right after this.
            app.Until(() => Combo(app, "ceProds").Items.Count > 0, 30, "the lookups");
            return app;
        }

        private static UltraComboEditor Combo(RunningApp app, string name)
        {
            return RunningApp.Find<UltraComboEditor>(app.Main, name);
        }

        private static string[] Texts(UltraComboEditor combo)
        {
            // Gives the DisplayText of each item in order; an item added without display text
            // gives null here.
            return Enumerable.Range(0, combo.Items.Count).Select(i => combo.Items[i].DisplayText).ToArray();
        }

        /// <summary>
        /// Sets the import type (by its position: Master, Update, New Standard Master, New Standard
        /// Update), the file or folder and the first item of each lookup.
        /// </summary>
        private static void Choose(RunningApp app, int importType, string path)
        {
            app.Do(() =>
            {
                Combo(app, "ceImpType").SelectedIndex = importType;
                RunningApp.Find<UltraTextEditor>(app.Main, "teFile").Text = path;
                // Setting SelectedIndex to 0 on an empty ComboBox throws. LoggedIn waits for the
                // lookups first so that each combo has an item 0.
                foreach (var name in new[] { "ceTypes", "ceBranches", "ceAccts", "ceProds" })
                    Combo(app, name).SelectedIndex = 0;
            });
        }

        private static void WaitFor(RunningApp app, string text, int seconds)
        {
            // "Import stopped" also ends the wait, so a failed import returns at once and the
            // caller's assert shows the status. On a timeout, the whole status box goes into the
            // message.
            try { app.Until(() => app.Status.Contains(text) || app.Status.Contains("Import stopped"), seconds, text); }
            catch (TimeoutException) { throw new TimeoutException($"No \"{text}\" in the status box:\n{app.Status}"); }
        }

        /// <summary>
        /// Waits for a started import to end, done or not.
        /// </summary>
        private static void WaitForTheEnd(RunningApp app, int seconds)
        {
            // Cancel turning disabled marks the end whether the import finished or failed. Tests
            // use this where the final status text is not certain.
            app.Until(() => !app.Tool("btnCancel").Enabled, seconds, "the end of the import");
        }

        private static bool Enabled(RunningApp app, string tool)
        {
            // The tool's state is read on the window's thread through On.
            return app.On(() => app.Tool(tool).Enabled);
        }

        private static void Click(RunningApp app, string tool)
        {
            // The click is posted rather than run through Do, so the test thread goes on to poll
            // the status while the import works.
            app.Post(() => app.Tool(tool).PerformClick());
        }

        /// <summary>
        /// One line of the combined layout: 14 fields of outlet and product, the values and then the
        /// quantities of each month (24 or 60 of each), and the row type last.
        /// </summary>
        private static string CombinedLine(string probe, int months, int[] quantities, string type = "T0")
        {
            // With 24 months and quantities {5, 0, 7}, the values are 50, 0, 70 and then 21 zeros.
            // The quantities are 5, 0, 7 and then 21 zeros. That makes 14 + 48 + 1 = 63 fields.
            var fields = new[] { "ID" + probe, probe, "Outlet " + probe, "1 Main St", "", "Suburb", "2000", "x", "B1", "Brick one", "1", "P" + probe, "2024", "2" }
                .Concat(Enumerable.Range(0, months).Select(i => (i < quantities.Length ? quantities[i] * 10 : 0).ToString()))
                .Concat(Enumerable.Range(0, months).Select(i => (i < quantities.Length ? quantities[i] : 0).ToString()))
                .Concat(new[] { type });
            return string.Join(",", fields);
        }

        [Fact]
        public void AfterLoginTheLookupsFillAndTheAccountTypesFollowTheAccountIdField()
        {
            using (var app = LoggedIn())
            {
                Assert.Equal(new[] { "Standard order", "Transfer order" }, app.On(() => Texts(Combo(app, "ceTypes"))));
                Assert.Equal(new[] { "Sydney branch", "Melbourne branch" }, app.On(() => Texts(Combo(app, "ceBranches"))));
                Assert.Equal(new[] { "Probe ID", "Outlet number" }, app.On(() => Texts(Combo(app, "ceAccts"))));
                Assert.Equal(new[] { "PFC", "APN" }, app.On(() => Texts(Combo(app, "ceProds"))));

                // The account types follow the account id field: index 0 gives two types, and
                // index 1 gives one.
                app.Do(() => Combo(app, "ceAccts").SelectedIndex = 0);
                Assert.Equal(new[] { "Pharmacy", "Grocery" }, app.On(() => Texts(Combo(app, "ceAcctTypes"))));
                app.Do(() => Combo(app, "ceAccts").SelectedIndex = 1);
                Assert.Equal(new[] { "Wholesaler" }, app.On(() => Texts(Combo(app, "ceAcctTypes"))));
            }
        }

        [Fact]
        public void StartImportIsEnabledOnlyWhenTheInputsAreComplete()
        {
            var file = Path.Combine(folder, "sales.csv");
            // An empty file that exists is enough for Start once every combo has a choice.
            File.WriteAllText(file, "");
            using (var app = LoggedIn())
            {
                Assert.False(Enabled(app, "btnStart"));
                Choose(app, 0, file);
                Assert.True(Enabled(app, "btnStart"));

                // Clearing a single lookup disables Start, and so does a path to a file that
                // doesn't exist.
                app.Do(() => Combo(app, "ceTypes").SelectedIndex = -1);
                Assert.False(Enabled(app, "btnStart"));
                Choose(app, 0, Path.Combine(folder, "missing.csv"));
                Assert.False(Enabled(app, "btnStart"));

                // The New Standard types need a folder.
                Choose(app, 2, file);
                Assert.False(Enabled(app, "btnStart"));
                // Given a folder, the label next to the path reads Folder.
                Choose(app, 3, folder);
                Assert.True(Enabled(app, "btnStart"));
                Assert.Equal("Folder", app.On(() => RunningApp.Find<Label>(app.Main, "fileFolderLabel").Text));

                // New accounts need an account type.
                app.Do(() => RunningApp.Find<UltraCheckEditor>(app.Main, "ckNewAcct").Checked = true);
                // Ticking new accounts with no account type chosen disables Start until a type is
                // selected.
                Assert.False(Enabled(app, "btnStart"));
                app.Do(() => Combo(app, "ceAcctTypes").SelectedIndex = 0);
                Assert.True(Enabled(app, "btnStart"));
            }
        }

        [Fact]
        public void ACombinedFileGoesUpInItsT0RowsAndAllStagesRun()
        {
            var file = Path.Combine(folder, "sales.csv");
            File.WriteAllLines(file, new[]
            {
                CombinedLine("100", 24, new[] { 5, 0, 7 }),
                CombinedLine("200", 24, new[] { 1 }, "T1"),
                CombinedLine("300", 24, Enumerable.Repeat(2, 24).ToArray())
            });
            using (var app = LoggedIn())
            {
                Choose(app, 0, file);
                Click(app, "btnStart");
                WaitFor(app, "Import done", 180);

                var status = app.Status;
                // The status counts every line of the file, the T1 line included, even though that
                // row is not uploaded.
                Assert.Contains("Uploading records to database (3 lines)", status);
                Assert.Contains("Upload done", status);
                Assert.Contains("Running Stage 8 of 8", status);
                Assert.Contains("Import done", status);
                Assert.True(Enabled(app, "btnStart"));
                Assert.False(Enabled(app, "btnCancel"));
            }

            // Two months of the first row and all 24 of the third; the T1 row is left out.
            var lines = service.Lines;
            // The 2 + 24 = 26 rows are held after the first upload. Stages 4 and 5 see the same
            // 26, and stage 5 takes them in its first page, rows 1 to 5001.
            Assert.Contains(lines, l => l.Contains("UploadVELLENOTable: got 26 rows of table Result (first upload), 26 held"));
            Assert.Contains(lines, l => l.Contains("stage 4, 26 sales rows held; answered success, ReturnVal 26"));
            Assert.Contains(lines, l => l.Contains("stage 5, 26 sales rows held, rows 1 to 5001: 26"));
            // Every stage from 1 to 8 must appear in a RunVELLENOStage line. Comparing against the
            // filtered range names any missing stage when the test fails.
            Assert.Equal(Enumerable.Range(1, 8), Enumerable.Range(1, 8).Where(n => lines.Any(l => l.Contains($"RunVELLENOStage: got stage {n},"))));
        }

        /// <summary>
        /// A combined file of 7200 sales rows, which stages 5 and 6 take in two pages.
        /// </summary>
        private string TwoPagesOfRows()
        {
            var file = Path.Combine(folder, "sales.csv");
            // 300 lines of 24 months, each with quantity 1, give 300 × 24 = 7200 rows. That is
            // more than the first page of rows 1 to 5001.
            File.WriteAllLines(file, Enumerable.Range(100, 300).Select(p => CombinedLine(p.ToString(), 24, Enumerable.Repeat(1, 24).ToArray())));
            return file;
        }

        private static bool IsStage(string path, string body, int stage)
        {
            // The stage number is read from the JSON body posted to RunVELLENOStage.
            return path.EndsWith("RunVELLENOStage") && (int)JObject.Parse(body)["Stage"] == stage;
        }

        [Fact]
        public void AStageFourAnswerThatComesAfterItsPollStillSetsThePages()
        {
            var file = TwoPagesOfRows();
            using (new ServiceProxy(service, (path, body, pass) =>
            {
                var answer = pass();
                // The stage 4 answer is held back 15 seconds, longer than the ten-second poll, so
                // it arrives after the program has polled.
                if (IsStage(path, body, 4))
                    Thread.Sleep(15000);
                return answer;
            }))
            using (var app = LoggedIn())
            {
                Choose(app, 0, file);
                Click(app, "btnStart");
                WaitFor(app, "Import done", 240);
                Assert.Contains("Import done", app.Status);
            }

            // The second page, rows 5002 to 10002, must still reach both stage 5 and stage 6.
            Assert.Contains(service.Lines, l => l.Contains("stage 5, 7200 sales rows held, rows 5002 to 10002"));
            Assert.Contains(service.Lines, l => l.Contains("stage 6, 7200 sales rows held, rows 5002 to 10002"));
        }

        [Fact]
        public void AnUploadThatFailsRunsNoStage()
        {
            var file = Path.Combine(folder, "sales.csv");
            File.WriteAllLines(file, new[] { CombinedLine("100", 24, new[] { 5 }) });
            // Every path ending in Table, which covers the table uploads, gets a failure with one
            // reason. The status line then carries that reason.
            using (new ServiceProxy(service, (path, body, pass) => path.EndsWith("Table")
                ? @"{""IsSuccessful"":false,""ReasonsForFailure"":[{""Key"":1,""Desc"":""The table could not be stored""}]}" : pass()))
            using (var app = LoggedIn())
            {
                Choose(app, 0, file);
                Click(app, "btnStart");
                WaitForTheEnd(app, 120);

                Assert.Contains("Error - Uploading  data - The table could not be stored", app.Status);
                Assert.DoesNotContain("Running Stage", app.Status);
            }
        }

        [Fact]
        public void APageThatFailsStopsTheImportWithItsError()
        {
            var file = TwoPagesOfRows();
            // Only the stage 5 page starting after row 1 fails. The first page passes, and the
            // second stops the run.
            using (new ServiceProxy(service, (path, body, pass) => IsStage(path, body, 5) && (int)JObject.Parse(body)["FromIdx"] > 1
                ? @"{""IsSuccessful"":false,""ReturnVal"":2,""ErrorDesc"":""Page 2 could not be run""}" : pass()))
            using (var app = LoggedIn())
            {
                Choose(app, 0, file);
                Click(app, "btnStart");
                WaitForTheEnd(app, 240);

                // The ErrorDesc of the failed page is shown with the log hint after it.
                Assert.Contains("Error - Page 2 could not be run... (see logs for details)", app.Status);
                Assert.DoesNotContain("Running Stage 6 of 8", app.Status);
                Assert.DoesNotContain("Import done", app.Status);
            }
        }

        [Fact]
        public void ANewStandardFolderSendsEachFileToItsTable()
        {
            File.WriteAllLines(Path.Combine(folder, "PRODUCT_2024.csv"), new[]
            {
                "Period,PFC,ProductCode,PackCode,Desc,PackDesc,A,B,APN",
                "202402,PF1,PC1,PK1,\"Tablets, 20\",Tablets 20 pack,a,b,9300001",
                "202402,PF2,PC2,PK2,Syrup,Syrup 100ml,a,b,9300002"
            });
            // The header is followed by a comment line and three rows, but only two rows reach
            // ProbeResult.
            File.WriteAllLines(Path.Combine(folder, "PROBE_2024.csv"), new[]
            {
                "Period,Outlet,PFC,Qty,Value",
                "# a comment line",
                "202402,O1,PF1,3,30",
                "202402,O2,PF1,0,0",
                "202401,O1,PF2,2,20"
            });
            File.WriteAllLines(Path.Combine(folder, "BRICK_2024.csv"), new[]
            {
                "Period,Brick,Short,Long",
                "202402,B1,North,North brick"
            });
            File.WriteAllLines(Path.Combine(folder, "OUTLET_2024.csv"), new[]
            {
                "Period,Outlet,Name,Address1,Address2,Suburb,State,PostCode,BannerCode,Banner,EntityCode,Entity,OutletType,Status,Brick,RetailBrick,Exclusion",
                "202402,O1,Chemist One,1 Main St,,Town,NSW,2000,BG1,Banner,E1,Entity,Pharmacy,Active,B1,B1,N"
            });
            // The text file lies in the same folder and must not produce an upload.
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "not an import file");

            using (var app = LoggedIn())
            {
                Choose(app, 2, folder);
                Click(app, "btnStart");
                WaitFor(app, "Import done", 180);
                Assert.True(app.Status.Contains("Import done"), app.Status);
            }

            var lines = service.Lines;
            Assert.Contains(lines, l => l.Contains("UploadVELLENOProductTable: got 2 rows of table ProductResult (first upload)"));
            Assert.Contains(lines, l => l.Contains("UploadVELLENOProbeTable: got 2 rows of table ProbeResult (first upload)"));
            Assert.Contains(lines, l => l.Contains("UploadVELLENOBrickTable: got 1 rows of table BrickResult (first upload)"));
            Assert.Contains(lines, l => l.Contains("UploadVELLENOOutletTable: got 1 rows of table OutletResult (first upload)"));
            // Stage 4 counts the two probe rows as its sales rows.
            Assert.Contains(lines, l => l.Contains("stage 4, 2 sales rows held; answered success, ReturnVal 2"));
        }

        [Fact]
        public void CancelStopsARunningImport()
        {
            var file = Path.Combine(folder, "sales.csv");
            File.WriteAllLines(file, new[] { CombinedLine("100", 24, new[] { 5 }) });
            using (var app = LoggedIn())
            {
                Choose(app, 1, file);
                Click(app, "btnStart");
                // Cancel is clicked once stage 1 is running. The run must stop before stage 2 and
                // give the buttons back.
                WaitFor(app, "Running Stage 1 of 8", 60);
                Assert.True(Enabled(app, "btnCancel"));
                Click(app, "btnCancel");
                WaitFor(app, "Import cancelled", 60);

                Assert.Contains("Cancelling...", app.Status);
                Assert.DoesNotContain("Running Stage 2 of 8", app.Status);
                Assert.True(Enabled(app, "btnStart"));
                Assert.False(Enabled(app, "btnCancel"));
            }
        }

        private static string Log()
        {
            // FileShare.ReadWrite lets the log be read while the program may still hold it open
            // for writing.
            using (var stream = new FileStream(Path.Combine(ServiceFixture.Dir, "VELLENOImporter.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        [Fact]
        public void AStageThatFailsEndsTheRunWithALinkToTheLog()
        {
            // No row is of type T0, so nothing is uploaded and the service fails the first stage.
            var file = Path.Combine(folder, "sales.csv");
            File.WriteAllLines(file, new[] { CombinedLine("100", 24, new[] { 5 }, "T1") });
            using (var app = LoggedIn())
            {
                Choose(app, 0, file);
                Click(app, "btnStart");
                WaitFor(app, "Import stopped", 60);

                var status = app.Status;
                Assert.Contains("Error - Stage 1: no rows were uploaded... (see logs for details)", status);
                Assert.DoesNotContain("Running Stage 2 of 8", status);
                // The index in the status text is used as a position in the RichTextBox. Five
                // characters are selected there to read the colour of the link.
                int link = status.IndexOf("see logs for details");
                Assert.Equal(Color.Blue, app.On(() =>
                {
                    var box = RunningApp.Find<RichTextBox>(app.Main, "reStatus");
                    box.Select(link, 5);
                    return box.SelectionColor;
                }));
                Assert.True(Enabled(app, "btnStart"));
            }

            var log = Log();
            Assert.Contains("Application launched", log);
            Assert.Contains("Importing: Stage 1: no rows were uploaded for this session", log);
        }

        [Fact]
        public void CloseSavesTheSettingsAndTheNextStartRestoresThem()
        {
            using (var app = LoggedIn())
            {
                Choose(app, 3, folder);
                app.Do(() =>
                {
                    Combo(app, "ceTypes").SelectedIndex = 1;
                    Combo(app, "ceAccts").SelectedIndex = 0;
                    RunningApp.Find<UltraCheckEditor>(app.Main, "ckNewAcct").Checked = true;
                    RunningApp.Find<UltraCheckEditor>(app.Main, "ckNewProd").Checked = true;
                    Combo(app, "ceAcctTypes").SelectedIndex = 1;
                    RunningApp.Find<UltraTextEditor>(app.Main, "tePrefix").Text = "NEW";
                    RunningApp.Find<UltraNumericEditor>(app.Main, "monthsEdit").Value = 36;
                });
                // Closing through the tool saves the settings. The second start waits until the
                // first program has ended.
                Click(app, "btnClose");
                ServiceFixture.Wait(() => !app.Running, 30, "the program to end");
            }

            using (var app = LoggedIn())
            {
                // Each control must show what was chosen before the close, the path included.
                Assert.Equal("New Standard Update", app.On(() => Combo(app, "ceImpType").Text));
                Assert.Equal(folder, app.On(() => RunningApp.Find<UltraTextEditor>(app.Main, "teFile").Text));
                Assert.Equal("Transfer order", app.On(() => Combo(app, "ceTypes").Text));
                Assert.Equal("Sydney branch", app.On(() => Combo(app, "ceBranches").Text));
                Assert.Equal("Probe ID", app.On(() => Combo(app, "ceAccts").Text));
                Assert.Equal("PFC", app.On(() => Combo(app, "ceProds").Text));
                Assert.Equal("Grocery", app.On(() => Combo(app, "ceAcctTypes").Text));
                Assert.True(app.On(() => RunningApp.Find<UltraCheckEditor>(app.Main, "ckNewAcct").Checked));
                Assert.True(app.On(() => RunningApp.Find<UltraCheckEditor>(app.Main, "ckNewProd").Checked));
                Assert.Equal("NEW", app.On(() => RunningApp.Find<UltraTextEditor>(app.Main, "tePrefix").Text));
                // NumericUpDown.Value is a decimal, so it is converted before the comparison.
                Assert.Equal(36, app.On(() => Convert.ToInt32(RunningApp.Find<UltraNumericEditor>(app.Main, "monthsEdit").Value)));
                // The restored inputs are complete: an existing folder, New Standard Update, and
                // an account type for new accounts. So Start is enabled without further choices.
                Assert.True(Enabled(app, "btnStart"));
            }
        }
    }
}
