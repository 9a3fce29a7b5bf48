using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Xunit;
using static Obsalin.Tests.Ui;

namespace Obsalin.Tests
{
    public class SessionTests
    {
        /// <summary>
        /// Two targets, only the first with detail; ListIds mirrors their URLs so the list and the
        /// targets stay in step.
        /// </summary>
        private static AppSession WithLeads(params Lead[] leads)
        {
            var session = new AppSession("test", "test", new AppSettings { Username = "me" });
            session.Targets.Add(new LeadTarget { Url = "http://site/u/1", HasDetail = true });
            session.Targets.Add(new LeadTarget { Url = "http://site/u/2" });
            session.ListIds.AddRange(session.Targets.Select(t => t.Url));
            session.Results.AddRange(leads);
            return session;
        }

        [Fact]
        public void TheSessionIsWrittenAndANewWindowTakesItUp()
        {
            NewDataFolder();
            var form = Open(WithLeads(new Lead { Id = "1", Name = "Juan", Latitude = 14.5 }));
            Run(() => form.SaveSession(false));
            Run(form.Dispose);

            var again = Open(FrmCarousellPh.LoadSession());
            Assert.Equal("me", again.Session.Cfg.Username);
            Assert.Equal(2, again.Session.Targets.Count);
            var lead = Run(() => Find<ResultGrid>(again, "Result").Datas.Single());
            Assert.Equal(("1", "Juan", 14.5), (lead.Id, lead.Name, lead.Latitude));
            // A loaded session that still holds targets is expected to offer continuing.
            Assert.True(Run(() => Find<Button>(again, "BtnContinue").Visible));

            string file = Path.Combine(App.DataFolder, "session.json");
            // SaveSession(true) is expected to skip the write while LastUpdate is unchanged, so
            // the file stays absent until LastUpdate moves by a second.
            File.Delete(file);
            Run(() => again.SaveSession(true));
            Assert.False(File.Exists(file));
            again.Session.LastUpdate = again.Session.LastUpdate.AddSeconds(1);
            Run(() => again.SaveSession(true));
            Assert.True(File.Exists(file));
            Run(again.Dispose);
        }

        [Fact]
        public void TheLeadsAreExportedSavedToAListAndCleared()
        {
            NewDataFolder();
            var juan = new Lead { Id = "1", Name = "Juan", Phone = "+639171234567" };
            var session = WithLeads(juan, new Lead { Id = "2", Name = "Maria" });
            var form = Open(session);

            string xlsx = Path.Combine(App.DataFolder, "leads.xlsx");
            Run(() => form.ExportToExcel(xlsx));
            var rows = MiniExcel.Query<Lead>(xlsx).ToList();
            Assert.Equal(new[] { "Juan", "Maria" }, rows.Select(r => r.Name));
            Assert.Equal("+639171234567", rows[0].Phone);

            Run(() => Find<ComboBox>(form, "SaveToList").Text = "Manila");
            Click(form, "BtnAddList");
            Click(form, "BtnRefreshList");
            Assert.Equal(new object[] { "Manila" }, Run(() => Find<ComboBox>(form, "SaveToList").Items.Cast<object>().ToArray()));
            Run(form.SaveToDb);
            // The counters are per save, not running totals: the second save gives insert 1 (Ana),
            // update 1 (Juan's new phone) and ignored 1 (unchanged Maria).
            Assert.Equal((2, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
            juan.Phone = "+639170000000";
            session.Results.Add(new Lead { Id = "3", Name = "Ana" });
            Run(form.SaveToDb);
            Assert.Equal((1, 1, 1), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));

            // The first menu item clears targets, results, logs and the grid, and the saved
            // session too, as the reload below shows.
            Run(() => Find<Button>(form, "BtnActions").ContextMenuStrip.Items[0].PerformClick());
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(Run(() => Find<ResultGrid>(form, "Result").Datas));
            Assert.Empty(FrmCarousellPh.LoadSession().Targets);
            Run(form.Dispose);
        }
    }
}
