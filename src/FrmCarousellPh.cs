/*
 * Collects seller leads from listing pages shown in an embedded WebView2 browser, stores them in
 * named LiteDB lists and can export them to Excel. A run starts in BtnProses_Click: GetTargets
 * walks the listing pages from Session.Page on, ReadList takes the seller cards out of each page's
 * HTML, and each profile address not seen before becomes a target. GetDetail then loads each
 * target's profile as JSON, GetLead turns it into a Lead under the phone rules of the settings,
 * and SaveToDb writes the results into the chosen list. The runNo counter makes any older loop
 * stop at its next check once a newer one starts. Session holds all progress, so SaveSession can
 * write it and a later load can continue from it.
 */
#pragma warning disable BL0077
#pragma warning disable BL0007
#pragma warning disable BL0005

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using LiteDB;
using MiniExcelLibs;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Label = System.Windows.Forms.Label;

namespace Obsalin;

public partial class FrmCarousellPh : FrmWithCallBack
{
    /// <summary>
    /// Compares the category text with values from Module1.SERT in order and takes the path of the
    /// first match, to be appended to App.SiteUrl; text that matches none gives "", so the listing
    /// address is App.SiteUrl alone.
    /// </summary>
    string GetCategoryId(string Category)
    {
        string CategoryId = "";
        if (Category == Module1.SERT("", 2060624640))
            CategoryId = Module1.SERT("", 361081964);
        else if (Category == Module1.SERT("", 1311337315))
            CategoryId = Module1.SERT("", 772382253);
        else if (Category == Module1.SERT("ᵇᵫᵩᵴᵱᵰᵡᵶᴤᴢᴤᵐᵡᵧᵬ", 2017074436))
            CategoryId = Module1.SERT("", 1417636750);
        else if (Category == Module1.SERT("", 1368622002))
            CategoryId = Module1.SERT("", 1919200256);
        else if (Category == Module1.SERT("", 1212506332))
            CategoryId = Module1.SERT("", 1429420741);
        else if (Category == Module1.SERT("͕ͦ͡ͽͺͧͦ͡Ͷ̵̳̳͛ͼ;Ͷ̳͟ͺͥͺͽʹ", 1271989011))
            CategoryId = Module1.SERT("", 320739193);
        else if (Category == Module1.SERT("", 1694037946))
            CategoryId = Module1.SERT("", 1604104075);
        else if (Category == Module1.SERT("", 899511099))
            CategoryId = Module1.SERT("", 1796841728);
        else if (Category == Module1.SERT("", 546878409))
            CategoryId = Module1.SERT("", 91228628);
        else if (Category == Module1.SERT("", 1288158558))
            CategoryId = Module1.SERT("ᲺᲸᲭ\u1CBCᲾᲶᲫᲰ\u1CBCᲪᳶᲩᲱᲶᲭᲶᲾᲫᲸᲩᲱᲠ᳴ᳯ᳦ᲸᲽᲽ\u1C8B\u1CBCᲺ\u1CBCᲷᲭ᳤ᲿᲸᲵᲪ\u1CBC\u1CFFᲺᲸᲷᲚᲱᲸᲷᲾ\u1CBCᲒ\u1CBCᲠᲮᲶᲫᲽ᳤ᲭᲫᲬ\u1CBC\u1CFFᲰᲷᲺᲵᲬᲽ\u1CBCᲊᲬᲾᲾ\u1CBCᲪᲭᲰᲶᲷᲪ᳤ᲿᲸᲵᲪ\u1CBC\u1CFFᲪ\u1CBCᲸᲫᲺᲱᲐᲽ᳤ᲾᲠᳯᲉ᳠\u1C8F", 1633230041);
        else if (Category == Module1.SERT("१ॅओकओॻड़फ़ॖओॲृृय़ग़ॐ॒ेग़ड़ढ़", 2067138867))
            CategoryId = Module1.SERT("", 285049092);
        else if (Category == Module1.SERT("", 2112381077))
            CategoryId = Module1.SERT("", 1388297191);
        else if (Category == Module1.SERT("", 2121337268))
            CategoryId = Module1.SERT("", 169726472);
        else if (Category == Module1.SERT("", 1497779415))
            CategoryId = Module1.SERT("", 1753803044);
        else if (Category == Module1.SERT("", 225619003))
            CategoryId = Module1.SERT("", 1281211758);
        else if (Category == Module1.SERT("ヂワルユヾモオガオツヿヾヸャヾャュヤ", 435433610))
            CategoryId = Module1.SERT("", 1932118244);
        else if (Category == Module1.SERT("", 1939989415))
            CategoryId = Module1.SERT("ﶽﶿﶪﶻﶹﶱﶬﶷﶻﶭﷱﶭﶮﶱﶬﶪﶭﷳﶻﶯﶫﶷﶮﶳﶻﶰﶪﷳ\uFDEF\uFDEE\uFDE1ﶿﶺﶺﶌﶻﶽﶻﶰﶪ\uFDE3ﶸﶿﶲﶭﶻﷸﶽﶿﶰﶝﶶﶿﶰﶹﶻﶕﶻﶧﶩﶱﶬﶺ\uFDE3ﶪﶬﶫﶻﷸﶷﶰﶽﶲﶫﶺﶻﶍﶫﶹﶹﶻﶭﶪﶷﶱﶰﶭ\uFDE3ﶸﶿﶲﶭﶻﷸﶭﶻﶿﶬﶽﶶﶗﶺ\uFDE3ﶊﶩﶟﶴﶯﶽ", 881327582);
        else if (Category == Module1.SERT("", 657408664))
            CategoryId = Module1.SERT("ㄛㄙㄌㄝㄟㄗㄊㄑㄝㄋㅗㄋㄖㄙㄛㄓㄋㅕㅊㅏㅇㄙㄜㄜㄪㄝㄛㄝㄖㄌㅅㄞㄙㄔㄋㄝㅞㄛㄙㄖㄻㄐㄙㄖㄟㄝㄳㄝ\u3101ㄏㄗㄊㄜㅅㄌㄊㄍㄝㅞㄑㄖㄛㄔㄍㄜㄝㄫㄍㄟㄟㄝㄋㄌㄑㄗㄖㄋㅅㄞㄙㄔㄋㄝㅞㄋㄝㄙㄊㄛㄐㄱㄜㅅㄉ\u3101ㄏㄳㄯㄳ", 1835544952);
        else if (Category == Module1.SERT("", 964606750))
            CategoryId = Module1.SERT("", 1825285624);
        else if (Category == Module1.SERT("", 280654666))
            CategoryId = Module1.SERT("", 323976506);
        else if (Category == Module1.SERT("", 682723033))
            CategoryId = Module1.SERT("", 917201922);
        else if (Category == Module1.SERT("ẋếẨẨửẄẹẨẠ", 879763149))
            CategoryId = Module1.SERT("ΛΙΌΝΟΗΊΑΝ\u038BϗΞΊΝΝϕΑΌΝΕ\u038BϕϊωύύχΙΜΜΪΝΛΝΖΌυΞΙΔ\u038BΝϞΛΙΖλΐΙΖΟΝγΝ\u0381ΏΗΊΜυΌΊ\u038DΝϞΑΖΛΔ\u038DΜΝΫ\u038DΟΟΝ\u038BΌΑΗΖ\u038BυΞΙΔ\u038BΝϞ\u038BΝΙΊΛΐαΜυξΟΫΜΫ\u0381", 475005944);
        else if (Category == Module1.SERT("", 515232126))
            CategoryId = Module1.SERT("", 694403741);
        else if (Category == Module1.SERT("", 538099555))
            CategoryId = Module1.SERT("", 66481103);
        else if (Category == Module1.SERT("", 638729679))
            CategoryId = Module1.SERT("ȲȰȥȴȶȾȣȸȴȢɾȲȾȼȼȴȣȲȸȰȽɼȧȴȹȸȲȽȴȢɼɣɡɩɤɮȰȵȵȃȴȲȴȿȥɬȷȰȽȢȴɷȲȰȿȒȹȰȿȶȴȚȴȨȦȾȣȵɬȥȣȤȴɷȸȿȲȽȤȵȴȂȤȶȶȴȢȥȸȾȿȢɬȷȰȽȢȴɷȢȴȰȣȲȹȘȵɬȃȹȀȞȻȖ", 1412432465);
        else if (Category == Module1.SERT("", 1701093251))
            CategoryId = Module1.SERT("", 341980880);
        else if (Category == Module1.SERT("", 478426904))
            CategoryId = Module1.SERT("", 251174770);
        else if (Category == Module1.SERT("", 962130107))
            CategoryId = Module1.SERT("", 1762763785);
        else if (Category == Module1.SERT("뮜뮹뮴뮥", 1941683158))
            CategoryId = Module1.SERT("", 1092722729);
        else if (Category == Module1.SERT("", 510434307))
            CategoryId = Module1.SERT("", 2067097669);

        return CategoryId;
    }

    /// <summary>
    /// Static, so every use of Wait in the process draws from one generator.
    /// </summary>
    private static readonly Random Random = new Random();
    /// <summary>
    /// Raised by each GetTargets and GetDetail call; a loop keeps its own copy and stops once the
    /// field has moved on, so a new phase or run ends the older one at its next check.
    /// </summary>
    private int runNo;
    /// <summary>
    /// The Session.LastUpdate value at the last write, which SaveSession compares against.
    /// </summary>
    private DateTime savedAt;

    public AppSession Session { get; }

    public FrmCarousellPh(AppSession session)
    {
        InitializeComponent();
        Session = session;
    }

    private static string SessionFile => Path.Combine(App.DataFolder, "session.json");

    /// <summary>
    /// A missing file gives a fresh session with default settings instead of an error.
    /// </summary>
    public static AppSession LoadSession() => File.Exists(SessionFile)
        ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
        : new AppSession("CarousellPh", "Carousell PH", new AppSettings());

    /// <summary>
    /// Writes the session to its file; with onlyIfChanged, only when it changed since it was last written.
    /// </summary>
    public void SaveSession(bool onlyIfChanged)
    {
        if (onlyIfChanged && Session.LastUpdate == savedAt)
            return;
        // File.WriteAllText does not create folders, so the data folder must exist first.
        Directory.CreateDirectory(App.DataFolder);
        File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        savedAt = Session.LastUpdate;
    }

    private async void FrmCarousellPh_Load(object sender, EventArgs e)
    {
        // A session saved mid-run still has IsProcessing set; clearing it makes the form start
        // idle.
        Session.IsProcessing = false;
        // Marks the loaded state as already written, so SaveSession(true) skips it until something
        // changes.
        savedAt = Session.LastUpdate;
        Category.Text = Session.Category;
        // NumericUpDown throws when Value is set below Minimum, so a saved limit of 0 is raised to
        // the minimum.
        LimitResults.Value = Math.Max(LimitResults.Minimum, Session.TargetLimit);
        Session.Results.ForEach(Result.Datas.Add);
        BtnExportToExcel.Visible = Result.Datas.Count > 0;
        // Continue is offered only while some target still lacks its details.
        BtnContinue.Visible = Session.Targets.Any(t => !t.HasDetail);
        RefreshLists();
        TimerWaiting.Start();
        // LoadPage uses Browser.CoreWebView2, which exists only once this initialisation has
        // finished.
        await Browser.EnsureCoreWebView2Async();
    }

    private void BtnOtherOptions_Click(object sender, EventArgs e)
    {
        using (var form = new FrmCarousellPhSetting(Session))
        {
            form.ShowDialog(this);
            // The form is disposed when the using block ends, so it is taken off
            // App.TranslateForms here.
            App.TranslateForms.Remove(form);
        }
    }

    private async void BtnProses_Click(object sender, EventArgs e)
    {
        // A click while a run is going acts as Stop.
        if (Session.IsProcessing)
        {
            SetStoppedState();
            return;
        }
        // A new category starts again from page 1; the same category goes on from the saved page.
        if (Session.Category != Category.Text)
            Session.Page = 1;
        Session.Category = Category.Text;
        Session.TargetLimit = (int)LimitResults.Value;
        Session.IsStopScroll = false;
        SetRunningState();
        if (await GetTargets())
            ContinueWithDetails();
    }

    /// <summary>
    /// Collects up to TargetLimit new targets from the listing pages, from Session.Page on;
    /// true when the run goes on to the details.
    /// </summary>
    private async Task<bool> GetTargets()
    {
        // run holds this call's number; found counts the targets added by this call only.
        int run = ++runNo, found = 0;
        while (Session.IsProcessing && run == runNo && !Session.IsStopScroll)
        {
            string url = App.SiteUrl + GetCategoryId(Session.Category);
            // Page 1 uses the bare address; later pages add page=N, with & when the address
            // already has a query, e.g. page 3 of an address without "?" gets "?page=3".
            if (Session.Page > 1)
                url += (url.Contains("?") ? "&" : "?") + "page=" + Session.Page;
            // ReadList gives an empty list for a page that failed to load, so such a page adds
            // nothing and ends the loop below.
            var items = ReadList(await LoadPage(url), url);
            await Wait(Session.Cfg.IntervalListMin, Session.Cfg.IntervalListMax);
            int before = found;
            // Addresses already in ListIds are skipped, and Take caps the additions at what is
            // left of the limit, e.g. limit 50 with 45 found takes at most 5.
            foreach (var item in items.Where(i => !Session.ListIds.Contains(i.Url)).Take(Session.TargetLimit - found))
            {
                Session.ListIds.Add(item.Url);
                Session.Targets.Add(new LeadTarget { Id = item.Url, Name = item.Name, Url = item.Url, Location = item.Location });
                found++;
            }
            Session.LastUpdate = DateTime.Now;
            // Stops when a page adds nothing new or the limit is reached; Page is not raised on
            // this exit, so the next run reads the same page again.
            if (found == before || found >= Session.TargetLimit)
                break;
            Session.Page++;
            await Wait(Session.Cfg.IntervalNextPageMin, Session.Cfg.IntervalNextPageMax);
        }
        // False when the user stopped or a newer run began, so the caller skips the details.
        return Session.IsProcessing && run == runNo;
    }

    /// <summary>
    /// The seller cards of a listing page, with their profile addresses made absolute.
    /// </summary>
    internal static List<DataList> ReadList(string html, string pageUrl)
    {
        if (html == null)
            return new List<DataList>();
        // Cards without a seller link or with an empty href are dropped; a relative href is
        // resolved against the page address, taking its scheme and host.
        return new HtmlParser().ParseDocument(html).QuerySelectorAll(".listing-card")
            .Select(card => (Seller: card.QuerySelector("a.seller"), Location: card.QuerySelector(".location")))
            .Where(card => !string.IsNullOrEmpty(card.Seller?.GetAttribute("href")))
            .Select(card => new DataList
            {
                Name = card.Seller.TextContent.Trim(),
                Url = new Uri(new Uri(pageUrl), card.Seller.GetAttribute("href")).AbsoluteUri,
                Location = card.Location?.TextContent.Trim() ?? "",
            }).ToList();
    }

    /// <summary>
    /// Fetches the profile of each target that has none yet and keeps the leads that the settings allow.
    /// </summary>
    private async void GetDetail()
    {
        int run = ++runNo;
        // True only while processing and no later run has taken over runNo.
        bool Running() => Session.IsProcessing && run == runNo;
        // Copied to a list so only targets still without details are visited, which lets a stopped
        // run resume where it left off.
        var targets = Session.Targets.Where(t => !t.HasDetail).ToList();
        Progres.Value = 0;
        // Kept at least 1 so an empty target list still gives a valid progress bar range.
        Progres.Maximum = Math.Max(1, targets.Count);
        foreach (var target in targets)
        {
            // The delay comes before every target but the first.
            if (target != targets[0])
                await Wait(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax);
            if (!Running())
                return;
            try
            {
                // A failed load becomes "{}", which yields no data and is logged as a missing
                // profile.
                var user = JsonConvert.DeserializeObject<AutoguideCoBwUser>(await LoadPage(target.Url) ?? "{}");
                if (user?.data == null)
                    Session.Logs.Add(new Log { Message = $"No profile: {target.Url}" });
                else if (GetLead(user.data, target, Session.Cfg) is Lead lead)
                {
                    Result.Datas.Add(lead);
                    Session.Results.Add(lead);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and the loop goes on with the next target.
                Session.Logs.Add(new Log { Message = $"{target.Url}: {ex.Message}" });
            }
            // Set even after a failure or a missing profile, so such a target is not fetched
            // again.
            target.HasDetail = true;
            Session.LastUpdate = DateTime.Now;
            IncrementProgress();
        }
        // A stopped or superseded run neither saves to the list nor changes the buttons.
        if (!Running())
            return;
        SaveToDb();
        SetStoppedState();
    }

    /// <summary>
    /// The lead of a profile, or null when a phone rule of the settings drops it.
    /// </summary>
    internal static Lead GetLead(AutoguideCoBwUserData data, LeadTarget target, AppSettings cfg)
    {
        // Keeps only digits and drops the country code 63 or leading zeros, e.g. "+63 917 123
        // 4567" gives "639171234567", which is longer than 10, so "9171234567"; "0917 123 4567"
        // also gives "9171234567".
        string digits = new string((data.phone ?? "").Where(char.IsDigit).ToArray());
        digits = digits.StartsWith("63") && digits.Length > 10 ? digits.Substring(2) : digits.TrimStart('0');
        if (cfg.IsSaveOnlyHasPhone && digits == "")
            return null;
        // FilterPhoneInitial is a semicolon list of starting digits, e.g. "917;918" keeps
        // 9171234567; empty entries match nothing, and when the filter is set an empty number is
        // always dropped.
        if (!string.IsNullOrEmpty(cfg.FilterPhoneInitial) && !cfg.FilterPhoneInitial.Split(';').Any(i => i != "" && digits.StartsWith(i)))
            return null;
        // The text between [ and ] of PhoneFormat is put before the digits; without it Phone keeps
        // data.phone as received.
        string prefix = StringHelper.GetBetween(cfg.PhoneFormat ?? "", "[", "]");
        var address = data.showroom_address;
        // locations may be an array, of which only the first element is used, or a single value.
        object location = data.locations is JArray locations ? locations.FirstOrDefault() : data.locations;
        return new Lead
        {
            Id = data.id.ToString(),
            Name = string.IsNullOrEmpty(data.name) ? target.Name : data.name,
            Phone = digits == "" ? "" : prefix == "" ? data.phone : prefix + digits,
            Address = address == null ? "" : string.Join(", ", new[] { address.addressLine1, address.addressLine2, address.locality, address.city, address.state, address.Pincode }
                .Where(line => !string.IsNullOrWhiteSpace(line)).Select(line => line.Trim())),
            Latitude = ParseCoordinate(address?.latitude),
            Longitude = ParseCoordinate(address?.longitude),
            Image = data.images != null && data.images.Length > 0 ? data.images[0].url : "",
            Location = (location is JObject place ? (string)place["name"] : location is JArray ? null : location?.ToString()) ?? target.Location,
            Url = target.Url,
        };
    }

    /// <summary>
    /// Parses with the invariant culture so "14.5" reads the same on any system locale; text that
    /// does not parse gives null.
    /// </summary>
    private static double? ParseCoordinate(string text)
        => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : null;

    /// <summary>
    /// Random.Next excludes its upper bound, hence +1; Math.Max keeps the range valid when max is
    /// below min; e.g. 2 and 5 wait 2 to 5 seconds.
    /// </summary>
    private static Task Wait(int min, int max) => Task.Delay(Random.Next(min, Math.Max(min, max) + 1) * 1000);

    /// <summary>
    /// Loads an address in the browser and gives the content of its response, or null when it did not load.
    /// </summary>
    private async Task<string> LoadPage(string url)
    {
        Task<Stream> content = null;
        var completed = new TaskCompletionSource<bool>();
        void OnResponse(object s, CoreWebView2WebResourceResponseReceivedEventArgs e)
        {
            // Only a 200 response for the navigated address itself is kept; Uri comparison lets
            // equivalent spellings of it match, and responses for scripts and images are ignored.
            if (e.Response.StatusCode == 200 && new Uri(e.Request.Uri) == new Uri(url))
                content = e.Response.GetContentAsync();
        }
        // TrySetResult, so a second completion event does not throw.
        void OnCompleted(object s, CoreWebView2NavigationCompletedEventArgs e) => completed.TrySetResult(e.IsSuccess);
        // The handlers are attached before Navigate so no event is missed, and removed in finally
        // so they do not pile up across calls.
        Browser.CoreWebView2.WebResourceResponseReceived += OnResponse;
        Browser.CoreWebView2.NavigationCompleted += OnCompleted;
        try
        {
            Browser.CoreWebView2.Navigate(url);
            // null when the navigation failed or no matching response arrived.
            if (!await completed.Task || content == null)
                return null;
            var stream = await content;
            if (stream == null)
                return null;
            using (var reader = new StreamReader(stream))
                return await reader.ReadToEndAsync();
        }
        finally
        {
            Browser.CoreWebView2.WebResourceResponseReceived -= OnResponse;
            Browser.CoreWebView2.NavigationCompleted -= OnCompleted;
        }
    }

    private void BtnExportToExcel_Click(object sender, EventArgs e)
    {
        using (var dialog = new SaveFileDialog { Filter = "Excel|*.xlsx", FileName = "leads.xlsx" })
            if (dialog.ShowDialog(this) == DialogResult.OK)
                ExportToExcel(dialog.FileName);
    }

    /// <summary>
    /// Writes the rows shown in Result, replacing any file at that path.
    /// </summary>
    internal void ExportToExcel(string path) => MiniExcel.SaveAs(path, Result.Datas, overwriteFile: true);

    /// <summary>
    /// Empties targets, seen addresses, results and logs, and writes the session at once whether or
    /// not it changed.
    /// </summary>
    private void MenuClear_Click(object sender, EventArgs e)
    {
        Session.Targets.Clear();
        Session.ListIds.Clear();
        Session.Page = 1;
        Session.SetData(new List<Lead>(), new List<Log>());
        Result.Datas.Clear();
        BtnExportToExcel.Visible = false;
        BtnContinue.Visible = false;
        SaveSession(false);
    }

    /// <summary>
    /// Each caller disposes the database it gets, so the file stays open only for one operation.
    /// </summary>
    private static LiteDatabase OpenDb()
    {
        Directory.CreateDirectory(App.DataFolder);
        return new LiteDatabase(Path.Combine(App.DataFolder, "leads.db"));
    }

    private void RefreshLists()
    {
        // Clearing the items can reset the text, so the typed name is kept and put back.
        string text = SaveToList.Text;
        using (var db = OpenDb())
        {
            SaveToList.Items.Clear();
            SaveToList.Items.AddRange(db.GetCollection("lists").FindAll().Select(l => (object)l["Name"].AsString).ToArray());
        }
        SaveToList.Text = text;
    }

    private void BtnAddList_Click(object sender, EventArgs e)
    {
        string name = SaveToList.Text.Trim();
        // Blank names and names already in the list are ignored.
        if (name == "" || SaveToList.Items.Contains(name))
            return;
        using (var db = OpenDb())
            db.GetCollection("lists", BsonAutoId.Int32).Insert(new BsonDocument { ["Name"] = name });
        RefreshLists();
    }

    /// <summary>
    /// Writes Session.Results into the list chosen in SaveToList, counting the leads new to it,
    /// changed in it and unchanged.
    /// </summary>
    internal void SaveToDb()
    {
        using (var db = OpenDb())
        {
            // Without a list of that exact name nothing is written and the counts stay as they
            // were.
            var list = db.GetCollection("lists").FindOne(Query.EQ("Name", SaveToList.Text.Trim()));
            if (list == null)
                return;
            var leads = db.GetCollection<Lead>("leads" + list["_id"].AsInt32);
            // The counts describe this save alone.
            Session.JmlInsert = Session.JmlUpdate = Session.JmlIgnored = 0;
            foreach (var lead in Session.Results)
            {
                // LiteDB maps the Id property to _id, so a lead is matched by Lead.Id within the
                // chosen list.
                var old = leads.FindById(lead.Id);
                if (old == null)
                {
                    leads.Insert(lead);
                    Session.JmlInsert++;
                }
                else if (JsonConvert.SerializeObject(old) != JsonConvert.SerializeObject(lead))
                {
                    leads.Update(lead);
                    Session.JmlUpdate++;
                }
                else
                    Session.JmlIgnored++;
            }
        }
        // Marks the counts as changed so SaveSession(true) writes them.
        Session.LastUpdate = DateTime.Now;
    }
}
