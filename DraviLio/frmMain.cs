/*
 * Imports delimited data into a remote service in two phases. After login and the lookup load,
 * StartImport first reads one CSV file, or for import types 3 and 4 every matching file in a
 * folder, into DataTables. It sends these in batches of 25000 rows as gzipped, Base64-encoded XML.
 * It then runs eight server stages in turn, each on a BackgroundWorker using _bgDataService, while
 * the UI thread polls each stage every ten seconds through _dataService. The flag cancelled,
 * currStatus and OrderMaxCount are shared by the toolbar, the workers and the polling loop, and
 * control values are saved to the exe's app settings on close and restored after login.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using DraviLio.Properties;
using LumenWorks.Framework.IO.Csv;
using Newtonsoft.Json;
using Elravel.MobileService.ServiceObjects;
using Elravel.Shared.ServiceObjects;

namespace DraviLio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Carries the long stage calls made from worker threads; CancelRequests on it is called
        /// both by the Cancel button and by the polling loop once a stage has finished or failed.
        /// </summary>
        private DataService _bgDataService;
        /// <summary>
        /// Serves every call made on the UI thread: lookups, table uploads and stage polls. The
        /// Cancel button does not cancel it.
        /// </summary>
        private DataService _dataService;
        private readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// A new GUID per form instance; the same value goes into the lookup request, every upload
        /// and every stage parameter.
        /// </summary>
        private string sessionID;
        /// <summary>
        /// cancelled is set by the Cancel button and by a failing worker, and is read by the upload
        /// loops and the stage loop. settingsLoaded turns true only at the end of LoadSettings, so
        /// closing before that leaves the config file untouched.
        /// </summary>
        private bool cancelled, settingsLoaded;
        /// <summary>
        /// Written by the stage 4 worker and read by the stage 5 and 6 workers to know where paging
        /// ends; it keeps its last value, starting at 0, when stage 4 returns nothing positive.
        /// </summary>
        private int OrderMaxCount;
        /// <summary>
        /// Start index and length of each logKeyword match in reStatus, rebuilt by LogEvent and
        /// used to pick the hand cursor.
        /// </summary>
        private List<Tuple<int, int>> currLogMatches;


        /// <summary>
        /// Account-type lookup from the server, filtered into ceAcctTypes by ceAccts_ValueChanged;
        /// null until the lookups load.
        /// </summary>
        private List<FieldColumn> acctTypes;


        /// <summary>
        /// Number of server stages StartImport runs, and the progress bar maximum while they run.
        /// </summary>
        private const int maxStages = 8;
        /// <summary>
        /// Rows read before an upload batch is sent; also the bound for the FirstUpload flag.
        /// </summary>
        private const int batchCount = 25000;
        /// <summary>
        /// Text that LogError writes into the status box; it is used as a regex pattern and holds
        /// no special characters, so it matches literally.
        /// </summary>
        private const string logKeyword = "see logs for details";
        /// <summary>
        /// Key holds a Status: RUNNING while the stage runs, COMPLETE once it is done and ERROR when
        /// it failed. The worker and the polling loop both write to it.
        /// </summary>
        private ChoiceInt currStatus;

        public frmMain()
        {
            // Must come first, since the toolbar tools and status panels set below are created
            // here.
            InitializeComponent();

            cancelled = false;
            settingsLoaded = false;
            // Cancel is enabled only while StartImport runs.
            tbm.Tools["btnCancel"].SharedProps.Enabled = false;

            // Replaces the designer text of the first panel with the assembly version.
            statBar.Panels[0].Text = " Version " + GetType().Assembly.GetName().Version;
            // The second panel is the progress bar, shown only during an import.
            statBar.Panels[1].Visible = false;

            _dataService = new DataService();
            _bgDataService = new DataService();
            sessionID = Guid.NewGuid().ToString();

            currLogMatches = new List<Tuple<int, int>>();

            // Reads log4net settings from the app config; the log field above already holds its
            // logger.
            log4net.Config.XmlConfigurator.Configure();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Runs first so Start reflects the still empty controls while the login dialog is
            // open.
            CheckControlStatus();

            using (var f = new frmServiceLogin(this))
            {
                // Any result other than OK closes the form; settingsLoaded is still false, so no
                // settings are saved.
                if (f.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    return;
                }

                LogEvent(LogType.INFO, "Application launched");
                LogEvent(LogType.INFO, "Connected to " + f.cmbDb.Text);

                // The lookups read AuthUser.User, so they load only after the login dialog returns
                // OK.
                LoadLookups();
            }
        }

        private void LoadLookups()
        {
            try
            {
                // Both services are pointed at the same address, server version and company taken
                // from the logged-in user.
                _dataService.Refresh(AuthUser.User.WsAdd, AuthUser.User.SerVer, AuthUser.User.CompId);
                _bgDataService.Refresh(AuthUser.User.WsAdd, AuthUser.User.SerVer, AuthUser.User.CompId);

                var wsp = new WebServiceParameterPacket
                {
                    SessionID = sessionID
                };

                var result = _dataService.DoPostSync<LoadVELLENOImportResult>("VELLENO/GetVELLENOImport", wsp);
                // On failure CheckResult logs the reasons and the combos stay empty.
                if (CheckResult("Loading lookups", result))
                {
                    // Assigned before ceAccts is filled, because LoadCombo selects the first
                    // account field and the ValueChanged handler of ceAccts uses this list to fill
                    // ceAcctTypes.
                    acctTypes = result.AcctTypes;
                    LoadCombo(ceTypes, result.OrderTypes);
                    LoadCombo(ceBranches, result.Branches);
                    LoadCombo(ceAccts, result.AccountIDs);
                    LoadCombo(ceProds, result.ProductIDs);
                }

                // Runs even when the lookup result failed, but not when an exception is thrown
                // above, in which case settingsLoaded stays false.
                LoadSettings();
            }
            catch (Exception ex)
            {
                // Nothing is rethrown; the form stays open with whatever was loaded.
                LogError(ex, "Loading Lookups");
            }
        }

        private void LoadCombo(UltraComboEditor combo, List<ChoiceInt> choices)
        {
            // Each choice's Key becomes the item's data value, which GetParam later reads through
            // Value, and Desc is the shown text.
            combo.Items.Clear();
            foreach (var choice in choices)
                combo.Items.Add(choice.Key, choice.Desc);

            // Selecting the first item fires the combo's ValueChanged handler, so Start and, for
            // ceAccts, the account types are updated. An empty list leaves no selection, which
            // keeps Start disabled.
            if (combo.Items.Count > 0)
                combo.SelectedIndex = 0;
        }

        private void teFile_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Types 3 and 4 ("New Standard Master" and "New Standard Update") import from a
            // folder, the others from one file. Setting teFile.Text fires its ValueChanged
            // handler, which rechecks Start.
            if (Convert.ToInt32(ceImpType.Value) == 3 || Convert.ToInt32(ceImpType.Value) == 4)
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    teFile.Text = folderDialog.SelectedPath;
                    LogEvent(LogType.INFO, "Selected folder " + folderDialog.SelectedPath);
                }
            }
            else
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    teFile.Text = openFileDialog.FileName;
                    LogEvent(LogType.INFO, "Selected file " + Path.GetFileName(openFileDialog.FileName));
                }
            }
        }

        private void tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "btnStart":
                    StartImport();
                    break;
                case "btnCancel":
                    // The flag is checked only between records in the upload loops and between
                    // polls and stages, so the current step finishes first; CancelRequests ends
                    // the running stage call on the background service.
                    cancelled = true;
                    _bgDataService.CancelRequests();
                    LogEvent(LogType.INFO, "Cancelling...");
                    break;
                case "btnLog":
                    // Opens the log file kept next to the executable, the same path the status-box
                    // link opens.
                    Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\VELLENOImporter.log");
                    break;
                case "btnClose":
                    LogEvent(LogType.INFO, "Application closed");
                    // Closing raises FormClosed, which saves the settings.
                    Close();
                    break;
            }
        }

        /// <summary>
        /// The method is async void, so every exception must be handled inside it; the finally
        /// block restores the buttons on every exit path, including the early return after a failed
        /// upload.
        /// </summary>
        private async void StartImport()
        {
            cancelled = false;

            statBar.Panels[1].Visible = true;
            statBar.Panels[1].ProgressBarInfo.Value = 0;

            tbm.Tools["btnStart"].SharedProps.Enabled = false;
            tbm.Tools["btnCancel"].SharedProps.Enabled = true;

            mainPanel.Focus();

            int comp = 0;
            try
            {
                // Runs on the UI thread and keeps it responsive through Application.DoEvents; a
                // false result means a batch failed, and then no stage is run.
                bool success = UploadData();
                if (success == false) return;

                LogEvent(LogType.INFO, "Upload done");
                statBar.Panels[1].ProgressBarInfo.Value = 0;
                // From here the bar counts stages, 1 to 8, instead of uploaded rows.
                statBar.Panels[1].ProgressBarInfo.Maximum = maxStages;

                for (int iStage = 1; iStage <= maxStages; iStage++)
                {
                    // Checked before each stage, so a cancel or a worker error stops the run
                    // before the next stage starts.
                    if (cancelled == true)
                    {
                        LogEvent(LogType.INFO, "Import cancelled");
                        break;
                    }

                    // Built fresh from the controls, so a value changed during the run goes into
                    // later calls.
                    var param = GetParam(iStage);

                    LogEvent(LogType.INFO, String.Format("Running Stage {0} of {1} ", iStage, maxStages));
                    statBar.Panels[1].ProgressBarInfo.Value = iStage;

                    // A new status object for each stage; the worker's ProgressChanged handler and
                    // the poll below both write into it.
                    currStatus = new ChoiceInt() { Key = (int)Status.RUNNING };
                    RunStage(param);
                    // The last stage is started but never polled, so the loop moves on right away
                    // and the run ends without waiting for it. Polling also stops once the worker
                    // reports success (COMPLETE) or cancelled is set.
                    while (currStatus.Key == (int)Status.RUNNING && iStage < maxStages && !cancelled)
                    {
                        // Hands the UI thread back for ten seconds between polls, so the form and
                        // the Cancel button stay usable.
                        await Task.Delay(10 * 1000);

                        param = GetParam(iStage);
                        var result = _dataService.DoPostSync<RunVELLENOImportResult>("VELLENO/CheckVELLENOImportStage", param);
                        if (CheckResult("Stage " + param.Stage, result) == true)
                        {
                            // One star per successful poll, appended on the current status line.
                            LogEvent(LogType.INFO, "*", append: true);
                            // Stage 4 is not taken as done before its worker has returned the row
                            // count that stages 5 and 6 page by, so its call is not aborted.
                            if (iStage == 4 && result.ReturnVal == (int)Status.COMPLETE && currStatus.Key == (int)Status.RUNNING) continue;
                            // ReturnVal carries a Status value; RUNNING keeps the loop polling.
                            currStatus.Key = result.ReturnVal;
                            currStatus.Desc = result.ErrorDesc;

                            if (currStatus.Key == (int)Status.COMPLETE)
                            {
                                // Counts stages that a poll found COMPLETE; a stage that ends
                                // through the worker's own report is not counted here.
                                comp += 1;
                                LogEvent(LogType.INFO, " done", append: true);
                                // Ends the stage call still held on the background service once
                                // the server reports the stage done.
                                _bgDataService.CancelRequests();
                            }
                            else if (currStatus.Key == (int)Status.ERROR)
                            {
                                _bgDataService.CancelRequests();
                                // Caught below, which logs the error and ends the whole run.
                                throw new Exception(currStatus.Desc);
                            }
                        }
                    }
                }

                // Of the 8 stages, 7 are polled, so "Import done" is logged only when a poll saw
                // every one of them COMPLETE.
                if (comp == (maxStages - 1))
                {
                    LogEvent(LogType.INFO, " done", append: true);
                    LogEvent(LogType.INFO, "Import done");
                }
            }
            catch (Exception ex)
            {
                // LogError shows a short form in the status box and the full message in the log
                // file.
                LogError(ex, "Importing");
                LogEvent(LogType.INFO, "Import stopped");
            }
            finally
            {
                statBar.Panels[1].Visible = false;
                statBar.Panels[1].ProgressBarInfo.Value = 0;

                tbm.Tools["btnStart"].SharedProps.Enabled = true;
                tbm.Tools["btnCancel"].SharedProps.Enabled = false;

                mainPanel.Focus();
            }
        }

        /// <summary>
        /// Fills every field from the current control values each time it is called;
        /// Convert.ToInt32 turns a null Value into 0. Master is true for types 1 and 3 and
        /// NewFormat for types 3 and 4, so "New Standard Update" (4) sends Master false and
        /// NewFormat true. AcctPrefix is empty unless new accounts are created, and the index range
        /// is left at 0 for the worker to set.
        /// </summary>
        private VELLENOImportRunStageParameter GetParam(int iStage)
        {
            return new VELLENOImportRunStageParameter
            {
                SessionID = sessionID,
                Stage = iStage,
                OrderTypeKey = Convert.ToInt32(ceTypes.Value),
                AcctFieldKey = Convert.ToInt32(ceAccts.Value),
                ProdFieldKey = Convert.ToInt32(ceProds.Value),
                BranchKey = Convert.ToInt32(ceBranches.Value),
                AcctTypeKey = Convert.ToInt32(ceAcctTypes.Value),
                CreateAccount = ckNewAcct.Checked,
                CreateProduct = ckNewProd.Checked,
                UpdateAcctName = ckUpdAcctName.Checked,
                UpdateAdddress = ckUpdAcctAdd.Checked,
                AcctPrefix = ckNewAcct.Checked ? tePrefix.Text : "",
                Master = Convert.ToInt32(ceImpType.Value) == 1 || Convert.ToInt32(ceImpType.Value) == 3,
                NewFormat = Convert.ToInt32(ceImpType.Value) == 3 || Convert.ToInt32(ceImpType.Value) == 4,
                Months = Convert.ToInt32(monthsEdit.Value),
                FromIdx = 0,
                ToIdx = 0
            };
        }

        /// <summary>
        /// Starts one stage without waiting for it; each stage gets a new BackgroundWorker, whose
        /// ProgressChanged handler runs on the UI thread that called RunWorkerAsync.
        /// </summary>
        private void RunStage(VELLENOImportRunStageParameter param)
        {
            // Reset first, because the previous stage's poll or the Cancel button may have called
            // CancelRequests on this service.
            _bgDataService.ResetCancelToken();

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += Worker_DoWork;
            worker.ProgressChanged += Worker_ProgressChanged;
            // Needed for ReportProgress, the only way the worker hands back success or an error.
            worker.WorkerReportsProgress = true;
            worker.RunWorkerAsync(param);
        }

        /// <summary>
        /// Runs on a worker thread and calls the stage endpoint synchronously; it touches no
        /// control and reports its outcome only through ReportProgress.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var param = e.Argument as VELLENOImportRunStageParameter;
            try
            {
                // A failed call or a ReturnVal of 0 leaves OrderMaxCount unchanged from the
                // previous run or its starting 0.
                if (param.Stage == 4)
                {
                    RunVELLENOImportResult result = _bgDataService.DoPostSync<RunVELLENOImportResult>("VELLENO/RunVELLENOStage", param, true);
                    if (result.IsSuccessful && result.ReturnVal > 0)
                        OrderMaxCount = result.ReturnVal;
                }
                else if (param.Stage == 5 || param.Stage == 6)
                {
                    // Stages 5 and 6 are sent in ranges of 5000. For example, with OrderMaxCount
                    // 12000 the ranges are 1–5001, 5002–10002 and 10003–15003. Paging stops once
                    // ToIdx reaches the count; an unsuccessful call fails the stage.
                    param.FromIdx = 1;
                    bool completed = false;
                    while (!completed)
                    {
                        // With OrderMaxCount at 0, only the range 1–5001 is sent and paging ends.
                        param.ToIdx = param.FromIdx + 5000;
                        var result = _bgDataService.DoPostSync<RunVELLENOImportResult>("VELLENO/RunVELLENOStage", param, true);
                        if (result.IsSuccessful == false)
                            throw new Exception(result.ErrorDesc);
                        if (param.ToIdx >= OrderMaxCount)
                            completed = true;
                        else
                            param.FromIdx = param.ToIdx + 1;
                    }
                }
                else
                {
                    // Any other stage makes one call, and its result is not inspected here.
                    _bgDataService.DoPostSync<RunVELLENOImportResult>("VELLENO/RunVELLENOStage", param, true);
                }
                (sender as BackgroundWorker).ReportProgress(1);
            }
            catch (Exception ex)
            {
                // An OperationCanceledException is dropped without a report; any other exception
                // goes to the UI as UserState with progress 0.
                if (!(ex is OperationCanceledException))
                    (sender as BackgroundWorker).ReportProgress(0, ex);
            }
        }

        /// <summary>
        /// Progress 1 means the stage call returned, and 0 means the call failed with the exception
        /// in UserState.
        /// </summary>
        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                // Marks the current stage done, which ends its polling loop at the next check.
                currStatus.Key = (int)Status.COMPLETE;
                currStatus.Desc = "";
            }
            else
            {
                var ex = e.UserState as Exception;
                LogError(ex, "Progress");
                // Setting cancelled stops the polling and then the stage loop, so one worker error
                // ends the run after it is logged.
                cancelled = true;
            }
        }

        /// <summary>
        /// In folder mode each file name is matched case-insensitively in the order PRODUCT_,
        /// PROBE_, BRICK_, OUTLET_, so a name holding two of these goes to the first; files
        /// matching none are skipped. Each branch counts lines to size the progress bar, reads the
        /// CSV with a header row, fills a typed DataTable through the record class and uploads it
        /// in batches.
        /// </summary>
        private bool UploadData()
        {
            bool uploaded = true;
            if (Convert.ToInt32(ceImpType.Value) == 3 || Convert.ToInt32(ceImpType.Value) == 4)
            {
                foreach (string file in Directory.EnumerateFiles(teFile.Text))
                {
                    if (file.ToUpper().Contains("PRODUCT_"))
                    {
                        // This first pass over the file only counts lines, header included, to
                        // size the progress bar.
                        int iLine = 0;
                        using (StreamReader r = new StreamReader(file))
                        {
                            while (r.ReadLine() != null)
                                iLine += 1;
                        }

                        statBar.Panels[1].ProgressBarInfo.Value = 0;
                        statBar.Panels[1].ProgressBarInfo.Maximum = iLine;

                        LogEvent(LogType.INFO, String.Format("Uploading Product records to database ({0} lines)", iLine));

                        int iRecord = 0;
                        // Comma-delimited with a header row and double-quote quoting; lines
                        // starting with '#' are skipped and only quoted values are trimmed.
                        using var csv = new CsvReader(new StreamReader(file), true, ',', '"', '\0', '#', ValueTrimmingOptions.QuotedOnly);
                        var dataTable = CreateProductImportDataTable();

                        while (csv.ReadNextRecord())
                        {
                            // A cancel leaves the loop with the rows read so far, and those are
                            // still sent by the final upload below; each later file stops at its
                            // first record.
                            if (cancelled == true)
                            {
                                LogEvent(LogType.INFO, "Upload cancelled");
                                break;
                            }

                            var rec = new VELLENONewProductData();
                            rec.PopulateFromCsv(csv);
                            rec.AddTempTableRow(dataTable);

                            // The check comes after the current row is added and before iRecord
                            // grows, so the first batch goes at iRecord 25000 holding 25001 rows
                            // and each later batch holds 25000. With 30000 records, uploads happen
                            // at 25000 (FirstUpload true) and in the final call at 30000 (false).
                            if (iRecord > 0 && (iRecord % batchCount) == 0)
                            {
                                if (!UploadTable(dataTable, iRecord, "Product")) { uploaded = false; break; }
                                // Cleared only after a successful send, so the next batch starts
                                // empty.
                                dataTable.Rows.Clear();
                                // Lets the UI handle pending messages, including a Cancel click,
                                // since this loop runs on the UI thread.
                                Application.DoEvents();
                            }

                            iRecord += 1;
                        }

                        // Sends the remainder; a file of 1000 records is sent only here, with
                        // currentRow 1000 and FirstUpload true.
                        if (dataTable.Rows.Count > 0)
                        {
                            uploaded &= UploadTable(dataTable, iRecord, "Product");
                            Application.DoEvents();
                        }
                    }
                    else if (file.ToUpper().Contains("PROBE_"))
                    {
                        int iLine = 0;
                        using (StreamReader r = new StreamReader(file))
                        {
                            while (r.ReadLine() != null)
                                iLine += 1;
                        }

                        statBar.Panels[1].ProgressBarInfo.Value = 0;
                        statBar.Panels[1].ProgressBarInfo.Maximum = iLine;

                        LogEvent(LogType.INFO, String.Format("Uploading Probe records to database ({0} lines)", iLine));

                        // Same batching and cancel rules as the product branch; rows go to the
                        // ProbeResult table and the Probe upload endpoint.
                        int iRecord = 0;
                        using var csv = new CsvReader(new StreamReader(file), true, ',', '"', '\0', '#', ValueTrimmingOptions.QuotedOnly);
                        var dataTable = CreateProbeImportDataTable();

                        while (csv.ReadNextRecord())
                        {
                            if (cancelled == true)
                            {
                                LogEvent(LogType.INFO, "Upload cancelled");
                                break;
                            }

                            var rec = new VELLENONewProbeData();
                            rec.PopulateFromCsv(csv);
                            rec.AddTempTableRow(dataTable);

                            if (iRecord > 0 && (iRecord % batchCount) == 0)
                            {
                                if (!UploadTable(dataTable, iRecord, "Probe")) { uploaded = false; break; }
                                dataTable.Rows.Clear();
                                Application.DoEvents();
                            }

                            iRecord += 1;
                        }

                        if (dataTable.Rows.Count > 0)
                        {
                            uploaded &= UploadTable(dataTable, iRecord, "Probe");
                            Application.DoEvents();
                        }
                    }
                    else if (file.ToUpper().Contains("BRICK_"))
                    {
                        int iLine = 0;
                        using (StreamReader r = new StreamReader(file))
                        {
                            while (r.ReadLine() != null)
                                iLine += 1;
                        }

                        statBar.Panels[1].ProgressBarInfo.Value = 0;
                        statBar.Panels[1].ProgressBarInfo.Maximum = iLine;

                        LogEvent(LogType.INFO, String.Format("Uploading Brick records to database ({0} lines)", iLine));

                        // Same batching and cancel rules as the product branch; rows go to the
                        // BrickResult table and the Brick upload endpoint.
                        int iRecord = 0;
                        using var csv = new CsvReader(new StreamReader(file), true, ',', '"', '\0', '#', ValueTrimmingOptions.QuotedOnly);
                        var dataTable = CreateBrickImportDataTable();

                        while (csv.ReadNextRecord())
                        {
                            if (cancelled == true)
                            {
                                LogEvent(LogType.INFO, "Upload cancelled");
                                break;
                            }

                            var rec = new VELLENONewBrickData();
                            rec.PopulateFromCsv(csv);
                            rec.AddTempTableRow(dataTable);

                            if (iRecord > 0 && (iRecord % batchCount) == 0)
                            {
                                if (!UploadTable(dataTable, iRecord, "Brick")) { uploaded = false; break; }
                                dataTable.Rows.Clear();
                                Application.DoEvents();
                            }

                            iRecord += 1;
                        }

                        if (dataTable.Rows.Count > 0)
                        {
                            uploaded &= UploadTable(dataTable, iRecord, "Brick");
                            Application.DoEvents();
                        }
                    }
                    else if (file.ToUpper().Contains("OUTLET_"))
                    {
                        int iLine = 0;
                        using (StreamReader r = new StreamReader(file))
                        {
                            while (r.ReadLine() != null)
                                iLine += 1;
                        }

                        statBar.Panels[1].ProgressBarInfo.Value = 0;
                        statBar.Panels[1].ProgressBarInfo.Maximum = iLine;

                        LogEvent(LogType.INFO, String.Format("Uploading Outlet records to database ({0} lines)", iLine));

                        // Same batching and cancel rules as the product branch; rows go to the
                        // OutletResult table and the Outlet upload endpoint.
                        int iRecord = 0;
                        using var csv = new CsvReader(new StreamReader(file), true, ',', '"', '\0', '#', ValueTrimmingOptions.QuotedOnly);
                        var dataTable = CreateOutletImportDataTable();

                        while (csv.ReadNextRecord())
                        {
                            if (cancelled == true)
                            {
                                LogEvent(LogType.INFO, "Upload cancelled");
                                break;
                            }

                            var rec = new VELLENONewOutletData();
                            rec.PopulateFromCsv(csv);
                            rec.AddTempTableRow(dataTable);

                            if (iRecord > 0 && (iRecord % batchCount) == 0)
                            {
                                if (!UploadTable(dataTable, iRecord, "Outlet")) { uploaded = false; break; }
                                dataTable.Rows.Clear();
                                Application.DoEvents();
                            }

                            iRecord += 1;
                        }

                        if (dataTable.Rows.Count > 0)
                        {
                            uploaded &= UploadTable(dataTable, iRecord, "Outlet");
                            Application.DoEvents();
                        }
                    }
                }
            }
            else
            {
                // Types 0 and 1 read the single file named in teFile.
                int iLine = 0;
                using (StreamReader r = new StreamReader(teFile.Text))
                {
                    while (r.ReadLine() != null)
                        iLine += 1;
                }

                statBar.Panels[1].ProgressBarInfo.Value = 0;
                statBar.Panels[1].ProgressBarInfo.Maximum = iLine;

                LogEvent(LogType.INFO, String.Format("Uploading records to database ({0} lines)", iLine));

                int iRecord = 0;
                // Read without a header row, so the first line is already data.
                using var csv = new CsvReader(new StreamReader(teFile.Text), false);
                var dataTable = CreateImportDataTable();

                while (csv.ReadNextRecord())
                {
                    if (cancelled == true)
                    {
                        LogEvent(LogType.INFO, "Upload cancelled");
                        break;
                    }

                    // Only rows whose last field is exactly "T0" are kept; other rows are skipped
                    // but still counted in iRecord.
                    if (csv[csv.FieldCount - 1] == "T0")
                    {
                        var rec = new VELLENOData();
                        rec.PopulateFromCsv(csv);
                        rec.AddTempTableRow(dataTable);
                    }

                    // Batches follow rows read, not rows kept, so a batch may carry fewer than
                    // 25000 rows.
                    if (iRecord > 0 && (iRecord % batchCount) == 0)
                    {
                        if (!UploadTable(dataTable, iRecord)) { uploaded = false; break; }
                        dataTable.Rows.Clear();
                        Application.DoEvents();
                    }

                    iRecord += 1;
                }

                // Skipped when no T0 row is left to send.
                if (dataTable.Rows.Count > 0)
                {
                    uploaded &= UploadTable(dataTable, iRecord);
                    Application.DoEvents();
                }
            }
            // False once any batch or final upload has failed; a cancel still returns true.
            return uploaded;
        }

        /// <summary>
        /// Sends one batch. currentRow is the number of rows read from the current file so far; it
        /// moves the progress bar and sets FirstUpload, which is true up to 25000, so each file's
        /// first upload carries it.
        /// </summary>
        private bool UploadTable(DataTable dt, int currentRow, string tableName = "")
        {
            statBar.Panels[1].ProgressBarInfo.Value = currentRow;

            var wsp = new VELLENOImportUploadTableParameter
            {
                SessionID = sessionID,
                XMLData = GetDataTableXML(dt),
                FirstUpload = currentRow <= batchCount
            };

            // The endpoint name is built from the table name, for example
            // "VELLENO/UploadVELLENOProductTable". An empty name gives "VELLENO/UploadVELLENOTable".
            var result = _dataService.DoPostSync<WebServiceResultPacket>("VELLENO/UploadVELLENO" + tableName + "Table", wsp);
            // Returns false after logging the server's reasons.
            return CheckResult("Uploading " + tableName + " data", result);
        }

        /// <summary>
        /// Asks the server for the Status value of the stage named in Param.
        /// </summary>
        private int GetStatus(VELLENOImportRunStageParameter Param)
        {
            var result = _dataService.DoPostSync<RunVELLENOImportResult>("VELLENO/CHeckVELLENOImportStage", Param);
            if (CheckResult("Stage " + Param.Stage, result) == true)
            {
                // An ERROR status is raised as an exception. A failed check counts as still
                // RUNNING.
                if (result.ReturnVal == (int)Status.ERROR) throw new Exception(result.ErrorDesc);
                return result.ReturnVal;
            }
            return (int)Status.RUNNING;
        }

        /// <summary>
        /// Table for the T0 rows of the single-file import; its columns and TableName go into the
        /// XML schema that GetDataTableXML writes, so any change here changes the uploaded XML.
        /// </summary>
        private DataTable CreateImportDataTable()
        {
            DataTable resultTable = new DataTable
            {
                TableName = "Result",
                Columns =
                {
                    { "ProbeID", typeof(string) },
                    { "ProdID", typeof(string) },
                    { "Yr", typeof(int) },
                    { "Mth", typeof(int) },
                    { "DisplayName", typeof(string) },
                    { "Address1", typeof(string) },
                    { "Address2", typeof(string) },
                    { "Suburb", typeof(string) },
                    { "PCode", typeof(string) },
                    { "BrickID", typeof(string) },
                    { "BrickDesc", typeof(string) },
                    { "Qty", typeof(int) },
                    { "Val", typeof(int) },
                    { "AcctKey", typeof(int) },
                    { "ProdKey", typeof(int) }
                }
            };

            return resultTable;
        }

        /// <summary>
        /// Table for probe files, filled by VELLENONewProbeData.AddTempTableRow.
        /// </summary>
        private DataTable CreateProbeImportDataTable()
        {
            DataTable resultTable = new DataTable
            {
                TableName = "ProbeResult",
                Columns =
                {
                    { "OutletNumber", typeof(string) },
                    { "PFC", typeof(string) },
                    { "Yr", typeof(int) },
                    { "Mth", typeof(int) },
                    { "Qty", typeof(int) },
                    { "Val", typeof(int) }
                }
            };

            return resultTable;
        }

        /// <summary>
        /// Table for outlet files, filled by VELLENONewOutletData.AddTempTableRow.
        /// </summary>
        private DataTable CreateOutletImportDataTable()
        {
            DataTable resultTable = new DataTable
            {
                TableName = "OutletResult",
                Columns =
                {
                    { "Yr", typeof(int) },
                    { "Mth", typeof(int) },
                    { "OutletNumber", typeof(string) },
                    { "DisplayName", typeof(string) },
                    { "Address1", typeof(string) },
                    { "Address2", typeof(string) },
                    { "Suburb", typeof(string) },
                    { "State", typeof(string) },
                    { "PostCode", typeof(string) },
                    { "BannerGroupCode", typeof(string) },
                    { "BannerGroupDescription", typeof(string) },
                    { "EntityTypeCode", typeof(string) },
                    { "EntityTypeDescription", typeof(string) },
                    { "OutletTypeDescription", typeof(string) },
                    { "Status", typeof(string) },
                    { "Brick", typeof(string) },
                    { "ActualRetailBrick", typeof(string) },
                    { "ProbeExclusion", typeof(string) },
                    { "AcctKey", typeof(int) }
                }
            };

            return resultTable;
        }

        /// <summary>
        /// Table for product files, filled by VELLENONewProductData.AddTempTableRow.
        /// </summary>
        private DataTable CreateProductImportDataTable()
        {
            DataTable resultTable = new DataTable
            {
                TableName = "ProductResult",
                Columns =
                {
                    { "PFC", typeof(string) },
                    { "ProductCode", typeof(string) },
                    { "Yr", typeof(int) },
                    { "Mth", typeof(int) },
                    { "PackCode", typeof(string) },
                    { "ProdDesc", typeof(string) },
                    { "PackLongDesc", typeof(string) },
                    { "APN", typeof(string) },
                    { "ProdKey", typeof(int) }
                }
            };

            return resultTable;
        }

        /// <summary>
        /// Table for brick files, filled by VELLENONewBrickData.AddTempTableRow.
        /// </summary>
        private DataTable CreateBrickImportDataTable()
        {
            DataTable resultTable = new DataTable
            {
                TableName = "BrickResult",
                Columns =
                {
                    { "BrickID", typeof(string) },
                    { "ShortDescription", typeof(string) },
                    { "LongDescription", typeof(string) },
                    { "Yr", typeof(int) },
                    { "Mth", typeof(int) },
                    { "BrickKey", typeof(int) }
                }
            };

            return resultTable;
        }


        /// <summary>
        /// Enables Start only when the path exists as a folder for types 3 and 4 or as a file
        /// otherwise, each of the four lookup combos has a selection, and an account type is chosen
        /// whenever new accounts are on. Before the settings load ceImpType has no value, which
        /// Convert.ToInt32 turns into 0, so the file rule applies.
        /// </summary>
        private void CheckControlStatus()
        {
            if (Convert.ToInt32(ceImpType.Value) == 3 || Convert.ToInt32(ceImpType.Value) == 4)
            {
                tbm.Tools["btnStart"].SharedProps.Enabled =
                             !string.IsNullOrEmpty(teFile.Text) && Directory.Exists(teFile.Text) &&
                              ceAccts.SelectedIndex >= 0 && ceProds.SelectedIndex >= 0 && ceBranches.SelectedIndex >= 0 &&
                                ceTypes.SelectedIndex >= 0 &&
                                (!ckNewAcct.Checked || ckNewAcct.Checked && ceAcctTypes.SelectedIndex >= 0);
            }
            else
            {
                tbm.Tools["btnStart"].SharedProps.Enabled =
                             !string.IsNullOrEmpty(teFile.Text) && File.Exists(teFile.Text) &&
                              ceAccts.SelectedIndex >= 0 && ceProds.SelectedIndex >= 0 && ceBranches.SelectedIndex >= 0 &&
                                ceTypes.SelectedIndex >= 0 &&
                                (!ckNewAcct.Checked || ckNewAcct.Checked && ceAcctTypes.SelectedIndex >= 0);
            }


            // The account-type combo is usable only when new accounts will be created.
            ceAcctTypes.Enabled = ckNewAcct.Checked;
        }

        /// <summary>
        /// Turns a DataTable into the string sent as XMLData: XML with its schema, then UTF-8
        /// bytes, then gzip, then Base64.
        /// </summary>
        private string GetDataTableXML(DataTable dt)
        {
            using (StringWriter writer = new StringWriter())
            {
                dt.WriteXml(writer, XmlWriteMode.WriteSchema);

                var xmlData = Encoding.UTF8.GetBytes(writer.ToString());

                using (MemoryStream stream = new MemoryStream())
                {
                    // leaveOpen is true so the MemoryStream survives the GZipStream's disposal;
                    // disposing it is what writes the last compressed block and footer.
                    using (GZipStream compressionStream = new GZipStream(stream, CompressionMode.Compress, true))
                        compressionStream.Write(xmlData, 0, xmlData.Length);

                    // Rewound before the whole compressed buffer is copied out.
                    stream.Position = 0;
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);

                    return Convert.ToBase64String(buffer);
                }
            }
        }

        /// <summary>
        /// Returns the packet's IsSuccessful. On failure the reasons are joined, each ending in
        /// CRLF, and logged as an error with desc as the prefix of the log entry.
        /// </summary>
        private bool CheckResult(string desc, WebServiceResultPacket result)
        {
            if (!result.IsSuccessful)
            {
                var errors = "";
                foreach (ChoiceInt err in result.ReasonsForFailure)
                    errors += err.Desc + "\r\n";
                LogEvent(LogType.ERROR, "Error - " + desc + " - " + errors, desc, errors);
                return false;
            }

            return true;
        }

        private void teFile_ValueChanged(object sender, EventArgs e)
        {
            CheckControlStatus();
        }

        private void ceAccts_ValueChanged(object sender, EventArgs e)
        {
            // Before the lookups load acctTypes is null, and a cleared combo has a null Value; in
            // either case the list is left as it is.
            if (acctTypes != null && ceAccts.Value != null)
            {
                // Rebuilt from scratch, which drops any chosen account type, so LoadSettings sets
                // AcctType after AccountField.
                ceAcctTypes.Items.Clear();
                foreach (var acctType in acctTypes)
                {
                    // Keeps account types whose SubKey equals the selected account field key and
                    // that also pass the IndexOf test against ceAccts.Items.
                    if (acctType.SubKey == Convert.ToInt32(ceAccts.Value) &&
                        ceAccts.Items.IndexOf(acctType.Key) == -1)
                        ceAcctTypes.Items.Add(acctType.Key, acctType.Desc);
                }
            }

            CheckControlStatus();
        }

        /// <summary>
        /// Restores the controls from the exe's app settings, with defaults of index 0, empty text,
        /// 24 months and flags "0000".
        /// </summary>
        private void LoadSettings()
        {
            var appConfigFile = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);

            // Set first so the File/Folder label and the path check follow the saved import type;
            // index 0 is "Master", data value 1.
            ceImpType.SelectedIndex = appConfigFile.AppSettings.Settings["ImportTypeIndex"] != null ? Convert.ToInt32(appConfigFile.AppSettings.Settings["ImportTypeIndex"].Value) : 0;
            teFile.Text = appConfigFile.AppSettings.Settings["FileName"] != null ? appConfigFile.AppSettings.Settings["FileName"].Value : "";
            ceTypes.Value = appConfigFile.AppSettings.Settings["OrderType"] != null ? appConfigFile.AppSettings.Settings["OrderType"].Value : "";
            ceAccts.Value = appConfigFile.AppSettings.Settings["AccountField"] != null ? appConfigFile.AppSettings.Settings["AccountField"].Value : "";
            ceProds.Value = appConfigFile.AppSettings.Settings["ProductField"] != null ? appConfigFile.AppSettings.Settings["ProductField"].Value : "";
            ceBranches.Value = appConfigFile.AppSettings.Settings["Branch"] != null ? appConfigFile.AppSettings.Settings["Branch"].Value : "";
            ceAcctTypes.Value = appConfigFile.AppSettings.Settings["AcctType"] != null ? appConfigFile.AppSettings.Settings["AcctType"].Value : "";
            tePrefix.Text = appConfigFile.AppSettings.Settings["Prefix"] != null ? appConfigFile.AppSettings.Settings["Prefix"].Value : "";
            monthsEdit.Value = appConfigFile.AppSettings.Settings["Months"] != null ? Convert.ToInt32(appConfigFile.AppSettings.Settings["Months"].Value) : 24;

            // Four characters, one per check box in the order new account, update name, update
            // address, new product; "1001" checks new accounts and new products. Positions 1 and 2
            // are ignored and their boxes left unchecked.
            var flags = appConfigFile.AppSettings.Settings["Flags"] != null ? appConfigFile.AppSettings.Settings["Flags"].Value : "0000";
            ckNewAcct.Checked = flags[0] == '1';
            ckUpdAcctName.Checked = false;
            ckUpdAcctAdd.Checked = false;
            ckNewProd.Checked = flags[3] == '1';

            CheckControlStatus();

            // Set last, so a failure above means closing saves nothing.
            settingsLoaded = true;
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped when the login was cancelled or loading failed, so stored settings are not
            // overwritten with empty controls.
            if (settingsLoaded)
            {
                var appConfigFile = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);

                SaveSetting(appConfigFile, "ImportTypeIndex", ceImpType.SelectedIndex.ToString());
                SaveSetting(appConfigFile, "FileName", teFile.Text);
                // A combo with no selection is saved as -1.
                SaveSetting(appConfigFile, "OrderType", (ceTypes.SelectedItem == null ? -1 : ceTypes.Value).ToString());
                SaveSetting(appConfigFile, "AccountField", (ceAccts.SelectedItem == null ? -1 : ceAccts.Value).ToString());
                SaveSetting(appConfigFile, "ProductField", (ceProds.SelectedItem == null ? -1 : ceProds.Value).ToString());
                SaveSetting(appConfigFile, "Branch", (ceBranches.SelectedItem == null ? -1 : ceBranches.Value).ToString());
                // Written in the same four-character order that LoadSettings reads.
                SaveSetting(appConfigFile, "Flags", (ckNewAcct.Checked ? "1" : "0") + (ckUpdAcctName.Checked ? "1" : "0") + (ckUpdAcctAdd.Checked ? "1" : "0") + (ckNewProd.Checked ? "1" : "0"));
                SaveSetting(appConfigFile, "AcctType", (ceAcctTypes.SelectedItem == null ? -1 : ceAcctTypes.Value).ToString());
                SaveSetting(appConfigFile, "Prefix", tePrefix.Text);
                SaveSetting(appConfigFile, "Months", monthsEdit.Value.ToString());
                // Writes only the changed sections back to the exe's config file.
                appConfigFile.Save(ConfigurationSaveMode.Modified);
            }
        }

        /// <summary>
        /// Updates a key in place or adds it, so the first save creates every key.
        /// </summary>
        void SaveSetting(Configuration config, string Key, string Value)
        {
            if (config.AppSettings.Settings[Key] != null)
                config.AppSettings.Settings[Key].Value = Value;
            else
                config.AppSettings.Settings.Add(Key, Value); // Adds a setting if it does not exist
        }

        /// <summary>
        /// The status box gets at most 30 characters of the message plus "... (see logs for
        /// details)", which holds logKeyword and so becomes a link; the full message, with any
        /// inner exception's message, goes to the log file under Desc. A 50-character message shows
        /// only its first 30 characters.
        /// </summary>
        private void LogError(Exception Ex, string Desc)
        {
            var ErrDisp = Ex.Message ?? "";
            if (Ex.InnerException != null)
                ErrDisp += " - Inner Exception - " + Ex.InnerException.Message;

            LogEvent(LogType.ERROR, "Error - " + (ErrDisp.Length > 30 ? ErrDisp.Substring(0, 30) : ErrDisp) + "... (see logs for details)", Desc, ErrDisp);
        }

        /// <summary>
        /// Writes to the status box and, for entries that are not appends, to the log4net log. A
        /// normal entry starts a new line once the box has text and is stamped "dd-MMM-yy HH:mm";
        /// an append adds raw text to the current line, as the stage loop does with "*" and "
        /// done".
        /// </summary>
        private void LogEvent(LogType type, string statusDesc, string desc = null, string message = "", bool append = false)
        {
            reStatus.Text += append ? statusDesc : String.Format("{0}{1} - {2}", reStatus.Text != "" && !append ? "\r\n" : "", DateTime.Now.ToString("dd-MMM-yy HH:mm"), statusDesc);

            // Reassigning Text above drops earlier formatting, so every keyword match in the whole
            // text is found and underlined in blue again.
            currLogMatches.Clear();
            foreach (Match match in Regex.Matches(reStatus.Text, logKeyword))
            {
                currLogMatches.Add(new Tuple<int, int>(match.Index, match.Length));
                reStatus.Select(match.Index, match.Length);
                reStatus.SelectionColor = Color.Blue;
                reStatus.SelectionFont = new Font(reStatus.SelectionFont, FontStyle.Underline);
            }

            // Moves the caret to the end and scrolls, so the newest line stays visible.
            reStatus.SelectionStart = reStatus.TextLength;
            reStatus.ScrollToCaret();
            mainPanel.Focus();

            if (!append)
            {
                // The log line is desc, or statusDesc when desc is null, then ": " and message,
                // cut to 32000 characters; "Upload done" is logged as "Upload done: ".
                var logMessage = (desc == null ? statusDesc : desc) + ": " + message;
                if (logMessage.Length > 32000) logMessage = logMessage.Substring(0, 32000);
                switch (type)
                {
                    case LogType.ERROR:
                        log.Error(logMessage);
                        break;
                    case LogType.WARNING:
                        log.Warn(logMessage);
                        break;
                    case LogType.INFO:
                        log.Info(logMessage);
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the hand cursor while the mouse is over a keyword match; the end test is
        /// inclusive, so the character just after a match counts too.
        /// </summary>
        private void reStatus_MouseMove(object sender, MouseEventArgs e)
        {
            if (currLogMatches.Count > 0)
            {
                var pos = reStatus.GetCharIndexFromPosition(e.Location);
                Cursor = currLogMatches.Find(f => pos >= f.Item1 && pos <= (f.Item1 + f.Item2)) == null ? Cursors.Arrow : Cursors.Hand;
            }
        }

        private void reStatus_MouseDown(object sender, MouseEventArgs e)
        {
            // The hand cursor set by MouseMove is the only sign that a link was clicked.
            if (Cursor == Cursors.Hand)
                Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\VELLENOImporter.log");
        }

        private void ceImpType_SelectionChanged(object sender, EventArgs e)
        {
            // Only the label and Start change; teFile keeps its path, so a file path in folder
            // mode leaves Start disabled.
            if (Convert.ToInt32(ceImpType.Value) == 3 || Convert.ToInt32(ceImpType.Value) == 4)
            {
                fileFolderLabel.Text = "Folder";
            }
            else
            {
                fileFolderLabel.Text = "File";
            }

            CheckControlStatus();
        }
    }
}
