using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Sunny.UI;

namespace Obsalin;

partial class FrmCarousellPh
{
    private System.ComponentModel.IContainer components;
    private UIComboBox Category;
    private NumericUpDown LimitResults;
    private UISymbolButton BtnProses;
    private UISymbolButton BtnContinue;
    private UISymbolButton BtnOtherOptions;
    private UISymbolButton BtnActions;
    private UIComboBox SaveToList;
    private UISymbolButton BtnAddList;
    private UISymbolButton BtnRefreshList;
    private UISymbolButton BtnExportToExcel;
    private ProgressBar Progres;
    private UILabel Waiting;
    private Timer TimerWaiting;
    private Timer timerSaveSetting;
    private Timer timerSaveToDb;
    private WebView2 Browser;
    private ResultGrid Result;
    private ContextMenuStrip MenuActions;

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        Category = new UIComboBox { Name = "Category", Width = 200 };
        LimitResults = new NumericUpDown { Name = "LimitResults", Width = 70, Minimum = 1, Maximum = 100000 };
        BtnProses = new UISymbolButton { Name = "BtnProses", Text = "Start" };
        BtnContinue = new UISymbolButton { Name = "BtnContinue", Text = "Continue", Visible = false };
        BtnOtherOptions = new UISymbolButton { Name = "BtnOtherOptions", Text = "Options" };
        BtnActions = new UISymbolButton { Name = "BtnActions", Text = "Actions" };
        SaveToList = new UIComboBox { Name = "SaveToList", Width = 150 };
        BtnAddList = new UISymbolButton { Name = "BtnAddList", Text = "Add list" };
        BtnRefreshList = new UISymbolButton { Name = "BtnRefreshList", Text = "Refresh lists" };
        BtnExportToExcel = new UISymbolButton { Name = "BtnExportToExcel", Text = "Export to Excel", Visible = false };
        Progres = new ProgressBar { Name = "Progres", Width = 200, Visible = false };
        Waiting = new UILabel { Name = "Waiting", Text = "Please wait, the browser is starting...", Dock = DockStyle.Top };
        TimerWaiting = new Timer(components) { Interval = 30000 };
        timerSaveSetting = new Timer(components) { Interval = 60000 };
        timerSaveToDb = new Timer(components) { Interval = 60000 };
        Browser = new WebView2 { Name = "Browser", Dock = DockStyle.Right, Width = 400 };
        Result = new ResultGrid { Name = "Result", Dock = DockStyle.Fill };
        MenuActions = new ContextMenuStrip(components);
        MenuActions.Items.Add(BaseConfig<CT>.Current.Clear, null, MenuClear_Click);
        BtnActions.ContextMenuStrip = MenuActions;

        var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 80 };
        top.Controls.AddRange(new Control[]
        {
            new UILabel { Text = "Category", AutoSize = true }, Category, new UILabel { Text = "Limit", AutoSize = true }, LimitResults,
            BtnProses, BtnContinue, BtnOtherOptions, BtnActions, new UILabel { Text = "List", AutoSize = true }, SaveToList,
            BtnAddList, BtnRefreshList, BtnExportToExcel, Progres,
        });
        Controls.AddRange(new Control[] { Result, Browser, Waiting, top });

        Name = "FrmCarousellPh";
        Text = "Carousell PH";
        ClientSize = new Size(1200, 700);
        Load += FrmCarousellPh_Load;
        FormClosing += (s, e) => SaveSession(true);
        Browser.CoreWebView2InitializationCompleted += (s, e) => { HideWaiting(); ApplyFilterUrls(); };
        TimerWaiting.Tick += (s, e) => HideWaiting();
        timerSaveSetting.Tick += (s, e) => SaveSession(true);
        timerSaveToDb.Tick += (s, e) => SaveToDb();
        BtnProses.Click += BtnProses_Click;
        BtnContinue.Click += (s, e) => ContinueWithDetails();
        BtnOtherOptions.Click += BtnOtherOptions_Click;
        BtnActions.Click += (s, e) => MenuActions.Show(BtnActions, 0, BtnActions.Height);
        BtnAddList.Click += BtnAddList_Click;
        BtnRefreshList.Click += (s, e) => RefreshLists();
        BtnExportToExcel.Click += BtnExportToExcel_Click;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
}
