using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;
using static Obsalin.Tests.Ui;

namespace Obsalin.Tests
{
    public class RunTests
    {
        private static AppSettings NoWaits() => new AppSettings
        {
            IntervalListMin = 0, IntervalListMax = 0, IntervalNextPageMin = 0, IntervalNextPageMax = 0, IntervalDetailMin = 0, IntervalDetailMax = 0,
        };

        [Fact]
        public void ARunCollectsTheTargetsAndKeepsTheLeadsThatTheSettingsAllow()
        {
            NewDataFolder();
            using (new Site())
            {
                var cfg = NoWaits();
                cfg.IsSaveOnlyHasPhone = true;
                cfg.PhoneFormat = "+63 9XX XXX XXXX [+63]";
                cfg.FilterUrls = "*/none*;*/blocked*";
                var session = new AppSession("test", "test", cfg);
                var form = Open(session);
                Until(() => !Find<Control>(form, "Waiting").Visible);

                Assert.Equal("Stop", Run(() =>
                {
                    Find<Button>(form, "BtnProses").PerformClick();
                    return Find<Button>(form, "BtnProses").Text;
                }));
                Until(() => !session.IsProcessing);

                Assert.Equal(5, session.Targets.Count);
                Assert.All(session.Targets, t => Assert.True(t.HasDetail));
                var leads = Run(() => Find<ResultGrid>(form, "Result").Datas.ToList());
                Assert.Equal(new[] { "Juan Dela Cruz", "Maria Santos", "Ana Garcia" }, leads.Select(l => l.Name));
                Assert.Equal(new[] { "+639171234567", "+639187654321", "+639051112222" }, leads.Select(l => l.Phone));
                Assert.Equal(3, session.Results.Count);
                Assert.Contains(session.Logs, l => l.Message.Contains("blocked.json"));
                Assert.Equal("Start", Run(() => Find<Button>(form, "BtnProses").Text));
                Run(form.Dispose);
            }
        }

        [Fact]
        public void StopLeavesTheTargetsThatContinueFinishes()
        {
            NewDataFolder();
            using (new Site())
            {
                var cfg = NoWaits();
                cfg.IntervalDetailMin = cfg.IntervalDetailMax = 3;
                var session = new AppSession("test", "test", cfg);
                var form = Open(session);
                Until(() => !Find<Control>(form, "Waiting").Visible);
                Run(() => Find<NumericUpDown>(form, "LimitResults").Value = 3);

                Click(form, "BtnProses");
                Until(() => session.Results.Count == 1);
                Click(form, "BtnProses");
                Assert.False(session.IsProcessing);
                Assert.Equal(3, session.Targets.Count);
                Assert.Equal(2, session.Targets.Count(t => !t.HasDetail));
                Assert.True(Run(() => Find<Button>(form, "BtnContinue").Visible));

                cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
                Click(form, "BtnContinue");
                Until(() => !session.IsProcessing);
                Assert.All(session.Targets, t => Assert.True(t.HasDetail));
                Assert.Equal(new[] { "Juan Dela Cruz", "Maria Santos", "Pedro Reyes" }, session.Results.Select(l => l.Name));
                Assert.False(Run(() => Find<Button>(form, "BtnContinue").Visible));
                Run(form.Dispose);
            }
        }

        [Fact]
        public void TheLeadFollowsTheProfileAndThePhoneRules()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var target = new LeadTarget { Name = "From card", Url = "http://site/u/1", Location = "Card town" };
                var cfg = new AppSettings { PhoneFormat = "09XX XXX XXXX [0]", FilterPhoneInitial = "917;905" };
                AutoguideCoBwUserData Data(string json) => JsonConvert.DeserializeObject<AutoguideCoBwUser>("{\"data\":" + json + "}").data;

                var full = FrmCarousellPh.GetLead(Data(@"{""id"":7,""phone"":""+63 917-123-4567"",""images"":[{""url"":""a.jpg""},{""url"":""b.jpg""}],
                    ""locations"":[{""name"":""Makati""}],""showroom_address"":{""addressLine1"":"" 1 Main St "",""addressLine2"":"""",""city"":""Makati"",
                    ""pincode"":""1209"",""latitude"":""14.5547"",""longitude"":""121.0244""}}"), target, cfg);
                Assert.Equal("7", full.Id);
                Assert.Equal("From card", full.Name);
                Assert.Equal("09171234567", full.Phone);
                Assert.Equal("1 Main St, Makati, 1209", full.Address);
                Assert.Equal(14.5547, full.Latitude);
                Assert.Equal(121.0244, full.Longitude);
                Assert.Equal("a.jpg", full.Image);
                Assert.Equal("Makati", full.Location);

                var sparse = FrmCarousellPh.GetLead(Data(@"{""name"":""Ana"",""phone"":""09051112222"",""images"":[],""locations"":""Cebu"",
                    ""showroom_address"":{""latitude"":"""",""longitude"":null}}"), target, cfg);
                Assert.Equal("09051112222", sparse.Phone);
                Assert.Equal("", sparse.Address);
                Assert.Null(sparse.Latitude);
                Assert.Null(sparse.Longitude);
                Assert.Equal("", sparse.Image);
                Assert.Equal("Cebu", sparse.Location);
                Assert.Equal("Card town", FrmCarousellPh.GetLead(Data(@"{""phone"":""9171234567"",""locations"":[]}"), target, cfg).Location);

                Assert.Null(FrmCarousellPh.GetLead(Data(@"{""phone"":""+639181234567""}"), target, cfg));
                Assert.Null(FrmCarousellPh.GetLead(Data(@"{""phone"":null}"), target, cfg));
                cfg.FilterPhoneInitial = "";
                Assert.Equal("", FrmCarousellPh.GetLead(Data(@"{""phone"":null}"), target, cfg).Phone);
                cfg.IsSaveOnlyHasPhone = true;
                Assert.Null(FrmCarousellPh.GetLead(Data(@"{""phone"":""""}"), target, cfg));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
