/*
 * Web mode against the replacement back office service, started in-process on a free loopback
 * port for the test class: the access token, branches, product search and refresh, sheet import,
 * the main window's search after a branch change or an import, and the repository's paged, single
 * and posted calls.
 */
using Barcode_Printer.Enums;
using Barcode_Printer.Helpers;
using Barcode_Printer.JsonEntities;
using Barcode_Printer.Models.Program.Purchase;
using Barcode_Printer.Repositories;
using Barcode_Printer.WebService;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static Barcode_Printer.Repositories.ImportRepository;

namespace Barcode_Printer.Tests
{
    /// <summary>
    /// One stub server per test class, shared by all its tests and disposed after them; it serves
    /// the data.json found beside the test binaries.
    /// </summary>
    public sealed class WebServer : IDisposable
    {
        public readonly WebServiceStub.Server Server;

        public WebServer()
        {
            Server = new WebServiceStub.Server(Proxy.FreePort(), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            Server.Start();
        }

        public void Dispose() => Server.Dispose();
    }

    public class WebTests : IClassFixture<WebServer>
    {
        readonly WebServiceStub.Server server;

        /// <summary>
        /// The web part of the start, with the scratch sync settings file pointing at the server.
        /// </summary>
        public WebTests(WebServer web)
        {
            // xUnit builds a new WebTests for every test, so each test starts from reset files
            // with web mode on.
            server = web.Server;
            TestEnvironment.Reset();
            GlobalVariable.Settings.DesignSettings.UseWebApi = true;
            GlobalVariable.SyncSettings_path = Path.Combine(TestEnvironment.Folder, "SyncSettings.json");
            // Edits the SyncSettings.json copy that Reset placed, so the program reads the stub's
            // address as its host.
            ChangeSyncFile(s => s["Host"] = server.BaseUrl);
            GlobalVariable.SyncBranch_ID = 10;
            UseHost(server.BaseUrl);
            // The token test expects construction to leave authorization set to "Bearer " plus the
            // token saved in the sync file.
            POS_WebService.usertoken = new UserTokenRepository();
        }

        /// <summary>
        /// Read again on every call, so it shows what the program last wrote.
        /// </summary>
        static JObject SyncFile() => JObject.Parse(File.ReadAllText(GlobalVariable.SyncSettings_path));

        /// <summary>
        /// Rewrites the whole file with the changed JSON.
        /// </summary>
        static void ChangeSyncFile(Action<JObject> change)
        {
            var file = SyncFile();
            change(file);
            File.WriteAllText(GlobalVariable.SyncSettings_path, file.ToString());
        }

        [Fact]
        public async Task TokenIsSavedReusedAndRefreshedWhenExpired()
        {
            // The server's issue count tells a reused token from a newly issued one.
            int issued = server.TokensIssued;
            string token = (string)SyncFile()["CliAccTkn"];
            Assert.Equal("Bearer " + token, POS_WebService.usertoken.authorization);

            // With an unexpired saved token, a new repository must take it from the file: the
            // count stays the same and the branch call succeeds.
            POS_WebService.usertoken = new UserTokenRepository();
            Assert.Equal("Bearer " + token, POS_WebService.usertoken.authorization);
            Assert.Equal(issued, server.TokensIssued);
            Assert.Equal(3, (await BranchesController.GetBranches()).Count);

            // The server forgets its tokens and the saved expiry (CliValDte) is set a minute back,
            // so construction must fetch one new token, raising the count by 1, show no message,
            // and save the token to the file.
            server.ExpireTokens();
            ChangeSyncFile(s => s["CliValDte"] = DateTime.Now.AddMinutes(-1));
            POS_WebService.usertoken = new UserTokenRepository();
            Assert.Equal(issued + 1, server.TokensIssued);
            Assert.Empty(TestEnvironment.TakeMessages());
            Assert.NotEqual("Bearer " + token, POS_WebService.usertoken.authorization);
            Assert.Equal(POS_WebService.usertoken.authorization, "Bearer " + (string)SyncFile()["CliAccTkn"]);
            Assert.Equal(3, (await BranchesController.GetBranches()).Count);
        }

        /// <summary>
        /// Initialize reads WebApiHost, so it must run after each host change; tests use this to
        /// route calls through a Proxy.
        /// </summary>
        static void UseHost(string host)
        {
            GlobalVariable.WebApiHost = host;
            POS_WebService.Initialize();
        }

        [Fact]
        public async Task ARefreshAnsweredWithoutATokenFallsBackToANewRequest()
        {
            using (var proxy = new Proxy(server.BaseUrl))
            {
                UseHost(proxy.BaseUrl);
                int tokenCalls = 0;
                // Only the first call to a path ending in oauth/token gets an empty JSON object
                // with status 200. tokenCalls counts every token call, so a value of 2 means
                // exactly one further request followed.
                proxy.Change = (path, answer) => path.EndsWith("oauth/token") && tokenCalls++ == 0 ? Tuple.Create(200, "{}") : answer;
                var user = POS_WebService.usertoken;
                // An expiry in the past makes GetUserToken refresh.
                user.expire_in = DateTime.Now.AddMinutes(-1);

                // The same repository instance comes back, updated in place.
                Assert.Same(user, await user.GetUserToken());

                Assert.Equal(2, tokenCalls);
                Assert.Equal("Bearer " + (string)SyncFile()["CliAccTkn"], user.authorization);
                Assert.NotEqual("Bearer ", user.authorization);
                // The refresh failure shows this one message before the new request succeeds.
                Assert.Equal(new[] { "Refresh token: No server response or invalid client credentials." }, TestEnvironment.TakeMessages());
            }
        }

        /// <summary>
        /// A post gives the response body; an error status, a body that is no JSON object and a
        /// failed connection give null, while a JSON array is read; a patch goes to the client API
        /// with the token, even after a token request.
        /// </summary>
        [Fact]
        public async Task WebClientGivesTheBodyOrNullAndPatchesTheApiWithTheToken()
        {
            var ct = CancellationToken.None;
            Assert.Contains("Jasmine", await POS_WebService.PostAsyncString(APICmdHelper.product_search_selected, new long[] { 1 }, ct));
            // A path unknown to the stub gives an error status, so the typed get returns null.
            Assert.Null(await POS_WebService.GetAsyncT<RootObject<BranchJson>>("nothing", ct));
            // The token request comes before the patch, to show that the patch still goes to the
            // client API address.
            await POS_WebService.usertoken.RequestUserAuthorization();
            var patched = await POS_WebService.PatchAsync("branches/10", "{}", ct);
            // The stub answers the patch with 404, and PatchAsync returns that response instead of
            // null.
            Assert.Equal(HttpStatusCode.NotFound, patched.StatusCode);
            Assert.Equal(POS_WebService.APIAddress_Client + "branches/10", patched.RequestMessage.RequestUri.ToString());

            using (var proxy = new Proxy(server.BaseUrl))
            {
                UseHost(proxy.BaseUrl);
                // products-set gets status 500, so the post gives null. The branch list is wrapped
                // in a JSON array, which reads as a list of one element holding 3 branches.
                proxy.Change = (path, answer) => path.Contains("products-set") ? Tuple.Create(500, "Server Error")
                    : path.Contains("branches") ? Tuple.Create(200, "[" + answer.Item2 + "]") : answer;
                Assert.Null(await POS_WebService.PostAsyncString(APICmdHelper.product_search_selected, new long[] { 1 }, ct));
                Assert.Equal(3, Assert.Single(await POS_WebService.GetAsyncT<List<RootObject<BranchJson>>>(APICmdHelper.branch_list, ct)).values.data.Count);
            }
            // The port is free and nothing listens on it, so the connection fails and both
            // PatchAsync overloads give null.
            UseHost("http://127.0.0.1:" + Proxy.FreePort() + "/");
            Assert.Null(await POS_WebService.PatchAsync("branches/10", "{}", ct));
            Assert.Null(await POS_WebService.PatchAsync("branches/10", new System.Net.Http.StringContent("{}"), ct));
        }

        [Fact]
        public void RefusedClientGetsNoToken()
        {
            // A wrong secret with a blank saved token makes the repository ask the server, which
            // refuses.
            ChangeSyncFile(s => { s["CliTerSec"] = "wrong"; s["CliAccTkn"] = ""; });
            int issued = server.TokensIssued;

            // A refused request leaves authorization empty, issues no token and writes no token to
            // the file.
            Assert.Equal("", new UserTokenRepository().authorization);
            Assert.Equal(issued, server.TokensIssued);
            Assert.Equal("", (string)SyncFile()["CliAccTkn"]);
        }

        [Theory]
        [InlineData("SN-", SearchEnumcs.StockNo, "2:489123450002 5:")]
        [InlineData("4599998", SearchEnumcs.ClientBarcode, "2:489123450002")]
        public async Task SearchListsProductsAndCachesThemForAdding(string text, SearchEnumcs field, string clientBarcodes)
        {
            var table = await ProductsController.SearchProducts(text, field);

            Assert.Equal(clientBarcodes, string.Join(" ", table.Rows.Cast<DataRow>().Select(r => r["Wid"] + ":" + r["ClientBarcode"])));
            // The search cached the found products, so product 2 can be read without another call;
            // its codes are category, department and supplier.
            var crackers = ProductsController.GetProductInfo(2);
            Assert.Equal("22 0022 0007", crackers.CategoryCode + " " + crackers.DepartmentCode + " " + crackers.SupplierCode);
            // Add keeps the very object under its Id.
            ProductsController.Add(crackers);
            Assert.Same(crackers, ProductsController.Products[2]);
        }

        /// <summary>
        /// Products whose default barcode is none of theirs, or whose category and supplier can't
        /// be read, still come back, with blank codes; the repository's search table gives the
        /// second barcode as the client one.
        /// </summary>
        [Fact]
        public async Task ProductsComeBackWhenTheirDefaultBarcodeOrCodesCannotBeRead()
        {
            // The search table's Client_Barcode is the product's second barcode, not its default
            // system barcode.
            var table = await new ProductsRepository().SearchProduct("SN-", SearchEnumcs.StockNo, 0);
            Assert.Equal("4891234500024 012345678905", table.Rows[0]["System_Barcode"] + " " + table.Rows[0]["Client_Barcode"]);
            using (var proxy = new Proxy(server.BaseUrl))
            {
                UseHost(proxy.BaseUrl);
                // Category and supplier lookups fail with status 500, and each product's
                // default_barcode becomes "0", matching none of its barcodes.
                proxy.Change = (path, answer) =>
                {
                    if (path.Contains("categories/") || path.Contains("suppliers/"))
                        return Tuple.Create(500, "");
                    var body = JObject.Parse(answer.Item2);
                    foreach (var product in body.SelectTokens("values.data[*]").Concat(body.SelectTokens("values[*]")))
                        product["default_barcode"] = "0";
                    return Tuple.Create(answer.Item1, body.ToString());
                };

                var found = await new ProductsRepository().GetProducts("e", SearchEnumcs.ProductName, 0);

                Assert.Equal("1 2 3 4 5", string.Join(" ", found.Select(p => p.Id)));
                // Codes that can't be read come back as "000" for category and department and as
                // an empty supplier code.
                Assert.All(found, p => Assert.Equal("000 000 ", p.CategoryCode + " " + p.DepartmentCode + " " + p.SupplierCode));
                // A single record fetched through the same altered answers is still returned.
                Assert.Equal(3, (await new ProductsRepository().GetProductById("3")).Id);
            }
        }

        [Theory]
        [InlineData(ImportTransactionType.PurchaseOrder, "PO-0001", "1:30: 2:12:489123450002 4:10:")]
        [InlineData(ImportTransactionType.PurchaseInbound, "PR-0001", "2:20:489123450002 3:6:489123450004 5:48:")]
        [InlineData(ImportTransactionType.StockDeliveryInbound, "SDI-0001", "3:15:489123450004 4:24:")]
        [InlineData(ImportTransactionType.StockDeliveryOutbound, "SDO-0001", "1:12: 5:24:")]
        public async Task ImportSumsTheApprovedSheetPerProduct(ImportTransactionType type, string sheet, string counts)
        {
            var repo = new ImportRepository(type);

            var products = await repo.GetPurchaseInboundProducts(await repo.GetTransaction(sheet));

            Assert.Equal(counts, string.Join(" ", products.OrderBy(p => p.Key.Id).Select(p => p.Key.Id + ":" + p.Value.ToString("0") + ":" + p.Key.ClientBarcode)));
            // Every imported product gets today's month and year as its CurrentDate.
            Assert.All(products.Keys, p => Assert.Equal(DateTime.Now.ToString("MM/yy"), p.CurrentDate));
            Assert.Empty(TestEnvironment.TakeMessages());
        }

        [Theory]
        [InlineData("PO-0009", "No record found for sheet number PO-0009.")]
        [InlineData("PO-0003", "Unable to find Purchase Order sheet number for this branch.")]
        [InlineData("PO-0002", "Unable to use Unapproved Purchase Order transaction.")]
        public async Task ImportRefusesMissingForeignAndUnapprovedSheets(string sheet, string message)
        {
            // Each refusal gives a null transaction and exactly one message.
            Assert.Null(await new ImportRepository(ImportTransactionType.PurchaseOrder).GetTransaction(sheet));
            Assert.Equal(new[] { message }, TestEnvironment.TakeMessages());
        }

        [Fact]
        public void ImportFormShowsAFailureToFetchTheSheetsProducts()
        {
            using (var proxy = new Proxy(server.BaseUrl))
            using (var form = new ImportForm { BarcodeList = new List<Product>() })
            {
                UseHost(proxy.BaseUrl);
                // Only the request for the sheet's products fails; the sheet itself is still
                // found.
                proxy.Change = (path, answer) => path.Contains("products-set") ? Tuple.Create(500, "") : answer;
                form.Show();
                ((ComboBox)form.Controls.Find("cbImportSource", true)[0]).SelectedIndex = 1;
                form.Controls.Find("txtImportSearch", true)[0].Text = "PR-0001";

                // On a pool thread, as the form's worker runs it, while this thread's windows go on.
                var work = Task.Run(() => typeof(ImportForm).GetMethod("backgroundWorker1_DoWork", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new System.ComponentModel.DoWorkEventArgs(null) }));
                // Pumping this thread lets the form's message box be shown and then closed by the
                // watcher, so the worker can finish.
                while (!work.IsCompleted)
                    Application.DoEvents();

                Assert.Equal(new[] { MessagesVariable.FailedFetchingData }, TestEnvironment.TakeMessages());
                // A failed fetch adds nothing to the label list.
                Assert.Empty(form.BarcodeList);
            }
        }

        [Fact]
        public async Task ImportShowsTheGeneralMessageForAFailureWithoutItsErrorKey()
        {
            using (var proxy = new Proxy(server.BaseUrl))
            {
                UseHost(proxy.BaseUrl);
                // Every body has "show.failed" replaced, so the sheet that was missing gets the
                // general message instead of its "No record found" one.
                proxy.Change = (path, answer) => Tuple.Create(answer.Item1, answer.Item2.Replace("show.failed", "other"));

                Assert.Null(await new ImportRepository(ImportTransactionType.PurchaseOrder).GetTransaction("PO-0009"));

                Assert.Equal(new[] { "Unable to find Purchase Order sheet number for this branch." }, TestEnvironment.TakeMessages());
            }
        }

        /// <summary>
        /// Mono posts to a Windows Forms synchronization context through a control made on the
        /// first thread that used one, which need not be this test's; so the awaits and the
        /// worker's completions are posted to a form of this thread, as on the program's one UI
        /// thread, while the scenario runs in that form's message loop.
        /// </summary>
        sealed class FormContext : SynchronizationContext
        {
            readonly Control form;
            public FormContext(Control form) { this.form = form; }
            /// <summary>
            /// Post goes through BeginInvoke, so continuations run on the thread that made the
            /// form; Send keeps the base class behaviour.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => form.BeginInvoke(d, state);
        }

        static void OnUiThread(Func<Task> scenario)
        {
            var context = SynchronizationContext.Current;
            // Must come before new Form(), because making a control would otherwise put in a
            // WindowsFormsSynchronizationContext in place of FormContext.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Exception failure = null;
            try
            {
                var host = new Form();
                SynchronizationContext.SetSynchronizationContext(new FormContext(host));
                // The scenario starts once the host is shown, inside ShowDialog's message loop,
                // and closing the host ends that loop.
                host.Shown += async (s, e) =>
                {
                    try { await scenario(); }
                    catch (Exception ex) { failure = ex; }
                    host.Close();
                };
                // Blocks, pumping messages, until the scenario closes the host.
                host.ShowDialog();
            }
            finally
            {
                // Restored before the rethrow, so a failing test does not leave this thread's
                // context changed.
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(context);
            }
            if (failure != null)
                throw new TargetInvocationException(failure);
        }

        /// <summary>
        /// Calls a private MainForm method by name and returns the Task it gives.
        /// </summary>
        static Task Run(MainForm form, string method, params object[] args) =>
            (Task)typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        static Task Search(MainForm form, string text)
        {
            form.SetControlSetting();
            form.Controls.Find("txtSearch", true)[0].Text = text;
            return Run(form, "SearchProducts");
        }

        /// <summary>
        /// Adds the found product of the given Id through the main window's search grid.
        /// </summary>
        static Task AddFound(MainForm form, long id)
        {
            var grid = (DataGridView)form.Controls.Find("dgvSearch", true)[0];
            // Single throws unless exactly one row has this Wid; the current cell is put on column
            // 1 of that row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["dgvcWid"].Value == id).Cells[1];
            return Run(form, "AddSelectedProduct");
        }

        /// <summary>
        /// A branch change refreshes the listed product and searches again, so a found product
        /// that is not listed yet can still be added, with the chosen branch's price.
        /// </summary>
        [Fact]
        public void ChosenBranchRefreshesTheListedProductAndTheFoundOnes() => OnUiThread(async () =>
        {
            var branches = await BranchesController.GetBranches();
            Assert.Equal("NT10 KB11 WH12", string.Join(" ", branches.Select(b => b.Code)));
            using (var form = new MainForm())
            {
                await Search(form, "e");
                await AddFound(form, 2);
                var listed = form.BarcodeList.Single();
                // At branch 10 product 2 sells for 15.00.
                Assert.Equal(15.00m, listed.SellingPrice);
                // A print count set by hand, so the test can check that the refresh keeps it.
                listed.PrintCount = 3;

                await Run(form, "SelectBranch", branches[1]);

                var refreshed = form.BarcodeList.Single();
                Assert.Equal(branches[1].Id, GlobalVariable.SyncBranch_ID);
                // After the change to KB11 the listed product has the new branch's price, date and
                // code, and keeps its count of 3.
                Assert.Equal("15.50 09/26 KB11 3", refreshed.SellingPrice + " " + refreshed.ReceivedDate + " " + refreshed.BranchCode + " " + refreshed.PrintCount);
                await AddFound(form, 1);
                // Product 1 was only found, not listed, and is added at KB11's price of 8.90.
                Assert.Equal("2:15.50 1:8.90", string.Join(" ", form.BarcodeList.Select(p => p.Id + ":" + p.SellingPrice)));
            }
        });

        /// <summary>
        /// A mistyped sheet number and then the right one, each with Enter, in the main window's
        /// ImportForm: the sheet is merged once, and a found product can still be added after.
        /// </summary>
        [Fact]
        public void ImportFormMergesTheSheetIntoTheLabelListOnce() => OnUiThread(async () =>
        {
            using (var form = new MainForm())
            {
                // Product 2 is already listed with a count of 1; PR-0001 brings 20 more, so one
                // merge gives 21 and a second merge would give 41.
                form.BarcodeList.Add(new Product { Id = 2, PrintCount = 1 });
                await Search(form, "tea");
                // Ticks on this UI thread while Import waits for its form, and drives the form
                // once it shows.
                var timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
                timer.Tick += (t, a) =>
                {
                    var import = Application.OpenForms.OfType<ImportForm>().FirstOrDefault(f => f.Visible);
                    if (import == null)
                        return;
                    // Disposed on the first find, so the form is driven only once.
                    timer.Dispose();
                    // Closes the import form after 20 seconds, so the wait on Import ends even if
                    // the scenario stalls.
                    new System.Windows.Forms.Timer { Interval = 20000, Enabled = true }.Tick += (u, b) => import.Close();
                    var worker = (System.ComponentModel.BackgroundWorker)typeof(ImportForm)
                        .GetField("backgroundWorker1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(import);
                    var search = import.Controls.Find("txtImportSearch", true)[0];
                    Action<string> enter = sheet =>
                    {
                        search.Text = sheet;
                        typeof(ImportForm).GetMethod("ImportForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(import, new object[] { import, new KeyEventArgs(Keys.Return) });
                    };
                    ((ComboBox)import.Controls.Find("cbImportSource", true)[0]).SelectedIndex = 1;
                    // The wrong number goes first. The handler below unhooks itself and posts the
                    // right number, so the second search starts only after the first run has
                    // finished; a BackgroundWorker can't run again while busy.
                    enter("PR-NONE");
                    System.ComponentModel.RunWorkerCompletedEventHandler retry = null;
                    worker.RunWorkerCompleted += retry = (w, x) =>
                    {
                        worker.RunWorkerCompleted -= retry;
                        import.BeginInvoke(new Action(() => enter("PR-0001")));
                    };
                };

                await Run(form, "Import");

                Assert.Equal(new[] { "No record found for sheet number PR-NONE." }, TestEnvironment.TakeMessages());
                // Product 2 is counted once (1 + 20 = 21), and products 3 and 5 are added with
                // their sheet counts.
                Assert.Equal("2:21 3:6 5:48", string.Join(" ", form.BarcodeList.Select(p => p.Id + ":" + p.PrintCount)));
                await AddFound(form, 1);
                // Back at branch 10, product 1 is added at 8.50.
                Assert.Equal("1:8.50", form.BarcodeList.Last().Id + ":" + form.BarcodeList.Last().SellingPrice);
            }
        });

        [Fact]
        public void PageLinksCarryThePaginationsPageSize()
        {
            // per_page 25 and total_pages 2 give one link for each of pages 1 and 2, each carrying
            // the page size.
            var links = APICmdHelper.GetLinksPerPage(new Pagination { per_page = 25, total_pages = 2 }, APICmdHelper.per_page_page_only);

            Assert.Equal(new[] { "?per_page=25&page=1", "?per_page=25&page=2" }, links);
        }

        [Fact]
        public async Task RepositoryPullsEveryPageOneRecordAndPosts()
        {
            var repo = new ProductsRepository();
            // Two products per page across the stub's 5 products gives 3 pages.
            var first = await repo.PullDataAsync<ProductJson>(string.Format(APICmdHelper.product_list_per_page, 2), CancellationToken.None);
            Assert.Equal(3, first.values.meta.pagination.total_pages);

            // Sync starts from the first page it is given and pulls the remaining pages, giving
            // Ids 1 to 5.
            var all = await repo.Sync(APICmdHelper.product_list + APICmdHelper.per_page_page_only, CancellationToken.None, first);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, all.Select(p => p.Id));
            var chinese = await repo.PullDataAsync<ProductJson>(string.Format(APICmdHelper.product_search_chinesename, "綠茶"), CancellationToken.None);
            Assert.Equal(1, Assert.Single(chinese.values.data).Id);

            var receipt = await repo.PullSingleDataAsync<PurchaseInboundJson>(string.Format(APICmdHelper.purchase_inbound, "PR-0001"), CancellationToken.None);
            Assert.Equal("DR-77810", receipt.DrNo);

            // Of the posted Ids 4, 6 and 1, only 1 and 4 come back, in that order.
            var set = await repo.PostDataAsync<List<ProductJson>>(APICmdHelper.product_search_selected, new long[] { 4, 6, 1 }, CancellationToken.None);
            Assert.Equal(new[] { 1, 4 }, set.Select(p => p.Id));
        }

        [Fact]
        public async Task BranchRepositoryReadsARecordById()
        {
            // Record 3 from the stub's data, read through the branch repository.
            var record = await new BranchRepository().GetProductById("3");

            Assert.Equal("3 Dish Soap Lemon 1L", record.Id + " " + record.Name);
        }
    }
}
