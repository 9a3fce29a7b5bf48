/*
 * Switches the form between a running and a stopped state for a browser-driven process by toggling
 * controls, timers and session flags together. SetRunningState locks the configuration controls,
 * shows progress, turns the process button into a Stop button and starts the two save timers.
 * SetStoppedState undoes those steps, decides from the collected results and targets whether the
 * export and continue buttons appear, stamps the session time and saves the session.
 * ContinueWithDetails enters the running state and calls GetDetail only when no previous process
 * is recorded. Session.IsProcessing and Session.IsStopScroll are flags shared with the rest of the
 * class, and ApplyFilterUrls passes semicolon-separated URL filters to the browser.
 */
using System;
using System.Linq;
using Microsoft.Web.WebView2.Core;
using Sunny.UI;

namespace Obsalin;
public partial class FrmCarousellPh : FrmWithCallBack
{
    /// <summary>
    /// Each of these static members takes no input and returns the same fixed string literal on
    /// every call.
    /// </summary>
    public static string m35c54ee601b5da2441m72bf7m157e24() => "bf97ab409d44a03b4e883943ed88ec18";
    public static string me50d5mm5230edb96a5cc386576f928a() => "mcf3m0498e80497mc88aabmdb479bf68";
    public static string d008542cfb13719aec425846d39e486a() => "c0ed98d86be4d7439107f24612c2068f";
    public static string mc30em338ed7cf786b3f3meb30c8090a() => "me3d126m2m39c4306bf5cf13e84m9e8m";
    public static string mc06d4dbe0m8b845aa0ccafc4me14bb3() => "ff35e07b11453feaae2eb36c1a15fbe7";
    public static string mef6a6ff091c70def17494931ebf7b67() => "m547a2959775f1m25d017m0cm5e0fdf1";
    public static string b904866d417f1a81b0207d603ff26de4() => "f8787b215822c3c7419d0e94be8e6be3";
    public static string m69c8meef7562167c4c4c3799f8e3179() => "m104cac9bm8dbm35336ef8daa53d53ec";
    public static string m1168727623d11af1f02d7mb5ceab8db() => "mbd6549b3fc6056f8faad1bf0a58155d";
    public static string m2dfm027dm3f30253382d661c1dfbcmd() => "mfc1378b0b912f17c1c3ac03dm7b2124";
    public static string m7ff9f1031769cf9c7ca3bddfbfa9f01() => "mcc0m183m73ffce9458779m97ce641e0";
    public static string a24fc99ed5b092eee9ba5a3371ef900f() => "m2f39m526f3d2ce45em4fb6f6fb4m9c8";
    public static string edd5d83f922cb4351d2d5a1f73da1305() => "f699cef2f54c7c6f4c18cf38cb68e364";
    public static string a19df1c74b5a42146cc2e40ad90937f0() => "e0c68e0c882b2c92b3595aaf17fd493f";
    public static string efd53238630fe4cea49e8dac30ac76cf() => "ma522c5eaecm4ec86d2f821e666b5815";
    public static string e52c2319e782e9603de4710e6d6c47c6() => "cbabae1e6330422ff0cc0342113bce38";
    public static string b4e1ea15cf07dc978efedc96fb7a5e91() => "a57a5e9a315b6fe4d1c00636bcb84e3b";
    public static string md21e9da47bma0797b6b17m44e222d17() => "m6f26mb5a539d775e0af9e7d5a0m27m1";
    public static string c081495d937624d8665246943b587709() => "m914dd12b68d1cm2e16m29fm3032c4b6";
    public static string fe77039adaa8662d86a3da76a5e1f60e() => "m4mm6afc3d96c9db775e79408fb78eem";
    public static string b4fb210d33f948ee63b21dd0104b3805() => "c165c1fbd39407b63d793a8d1cc086dd";
    public static string b8a5c2ee32bd5afe4dcbb17f54027414() => "m1dde481m3a833afd38c0e55m3e90fbf";
    public static string mf505735ed655aae65d885307dd31aa4() => "e76cfea07df9d41145d734bae30fb042";
    public static string bf80b2e5a21f25dbcb2ab2d1476e782d() => "memc4d304mac969d4da93mda2f548bd6";
    public static string m89eeb895b5b7m2a0bce2dd2dd5fbe97() => "meca8f750fm82fmdd4a07m43f0b8785c";
    public static string m7438a86346f3b6mmm32246fa20d168b() => "m7f4e6d2dmdbc54f37f5066abe625b15";
    public static string m45423a9f7d8b2d34480b3bee1cbaf82() => "dc4a3c3282a14cb5928ad18a3147c280";
    public static string m0e08m1cc26b3bef33mdd8eem3e48f51() => "aed5049dc6855606d8795ecdebd73959";
    public static string m12ba80a126a82ce8e87a232d3da3076() => "mc4c590335bc54f9af1ebcdb4213842f";
    public static string maa86mb99624b8446de92m3dfe908c4e() => "m2mcdd3b129m2a82a54dbfeaba2maf30";
    public static string b3148475d066413d59d06bac46969692() => "d2c650157a8e9a82309b2ca96f1ca741";
    public static string mbc7be863d3ma8a520f8cfme2552396a() => "m184c7ed398fdf79cdd3bca08b515e88";
    public static string cbe3e1a29523fd9e4324ec5533d309c1() => "m65de30c0ea9a0amd2e6fd5967a099de";
    public static string m8b519e8cbab9m1fad4a59me02d4ecm4() => "m6ff09262m90f570cfc537mm25834cmb";
    public static string mce8eb0908a65dcfadc3ec1aa47960ma() => "m6c70mbm04m573eb873mc9be95a353b8";
    public static string c74c766d1e6567e44138a5c1d7e63d0e() => "a83f1774ba7125641fd6afc359a169a1";
    public static string m03fc0006fe85e68cam6fm50mm20c30a() => "m15bd942d23e3638df13bc2bb88e0021";
    public static string a76306ded48191abb1320ecaf0d2c737() => "m3f046e6369565474de3fc195f79md7c";
    public static string m68em3de1bcee22e980ab8cmf0fcfdm0() => "f465ef39f577bc7d500ee726f90dc05f";
    public static string ba4f8a147a68c70010a3ab76dc9128ba() => "md2b48b5d721beb4fdbafbm2d8719dm9";
    public static string mdcb8778d7951e5195ccb849aem303ca() => "m2c9600a0665fc73d3991c2ffe12emb3";
    public static string me20dbee198fa315d8bafm5d54452991() => "mm8fad3a0980faf3950c7ece62d83f5a";
    public static string mm07c217e9f8f2685f2c5c4ab8f9c7ed() => "c9f06064e826c84f937007ca741aea4c";
    public static string bbefbee66b7c38745f2d7083ece5c185() => "m6m10832mfe0f8mf4d3b330244am7mbd";
    public static string m302872mffe324048d9f8b2573654437() => "m9997emc3dd6a7ba3m4e1m863bm81a73";
    public static string m06ffe6ae9ee1fm1c3f4de96dee6cfmc() => "f4c31730d03848f4e7d4cffbe9a2c2f3";
    public static string m9e157ebe9md70m3c53ef64m3e667c44() => "mdm363b7b2dcm863587a6663e5c122d5";
    public static string bf7ba3235a22b7a39d31e54ab9eb7128() => "fe3e3feee4f15b5b940916a384087d00";
    public static string mbb7me2aaa6m78ab9fd55m17eb78aeam() => "e1d6faec989921e317c7f29976bcfb88";
    public static string m30292eae1c2ff65b72mmm1694c132da() => "mfc3em6ddbmfa3d86363652e5ac6e986";
    public static string m9e94defa4bb4d3f990f0eem9353a4e6() => "b771820bca80829f4842165646adfc99";
    public static string membf8de44d018bb325319m33fa20025() => "f0dbb3b7df179548393b8bc09014748a";
    public static string mc74a375825c487f4c93793dm0md2258() => "fc46de465aacfbf0901e41dd769c83b8";
    public static string m057f1ba5c791379m9bd9ffm1c0c1m45() => "mfc2b2mb62723acc2c7057051564c6m8";
    public static string mmcb5d43552723e2be45m41eb20cb76m() => "mecdaf8133f556b59ma9caa957fb87b7";
    public static string m04e95f28cmad485a53462bm034mm91f() => "baa7a0fc700f9146c3fd4b7903ad429a";
    public static string b9495e23e6a37a90bc94d746f99ec21d() => "baa380fe99ef2b0a920cb5c39f51029f";
    public static string m20ace8b7ffa0bf462247mf5mde0cm70() => "c1f7ddb2999b9fa6c717d75687ea34ca";
    public static string me50mfd456mm099fabf0b7b440b75d07() => "m3mfd62me1eb2e0e692eb3b9a2f09e23";
    public static string m1fe08a5fec928418bm049m2ee4cd4ee() => "m1037da480f216196m64a9488206be39";
    public static string bc015da44bcc3940f6d2f4f348dbaaab() => "m951bmma59a9f1a1154b24bf3b52e39a";
    public static string f29fc43d162d382b88b72602deb31fe2() => "e6bd7a2e94a91cfc670ae550059e7ea6";
    public static string bb32181f7e834f2087f0fbaaba042a4b() => "m3d6f00f64b6cc89971mm0e11031d60b";
    public static string m91150de076m8d62221be9bme807bd58() => "df04c7b2573999ddf569305101836f71";
    public static string f3e005b44cb7df4719f590236eaa1807() => "m0ceamc081213590ebd3mc0c61ede89e";
    public static string m4m9mae9cd3a250a68e0c8m1d4e3546m() => "m57f705430m5f0267465bdc82ac2c825";
    public static string f5b7c94c58679d4c7894dbf2f638c70a() => "m7d53c44d12abm364eb1282053m50fa2";
    public static string m39cec982f1c67f3c6a5m73c803a0fb1() => "md54e3a6fb07em6b311f6b024m01m8m1";
    public static string m07f3e4c4f51760fd55mfme212b54e21() => "fc9673683ea95cd11e1094c25b8df1fb";
    public static string bcc403985b027ce064c49e7601614733() => "mf33b499m419bbfc5c69m4d6d9bd0171";
    public static string mf063dfm933ce0063aee0e1a31467a90() => "m4c5e405f14f67m02b9d5060f41mm9fb";
    public static string dd8b7d65649cb0c3423b3ebb6baca79f() => "m1a8mmd74dbfm52fmb676e28d8102d4d";
    public static string m2f011af058acbfam20dd6eacm8m27c6() => "f84a693a943e0dcfa8b2a33c585a46f4";
    public static string ma4ea572f3f1mcb4880ef3423303b595() => "mmbc7453498a0f511am92d1acaa43137";
    public static string m001mfme3em8c49c93cm2f2e26393238() => "bc78033679ab05816b740a273619f1f0";
    public static string f97258da4a57d5265b7f9730faccbb9a() => "m4m1bb94f81330a20d39mac0fb216c95";
    public static string fda85ff78b45aa3d01137fd01366c68d() => "m86mem9bcf95a0ae6158bbbecc568m6e";
    public static string mdcbcc6623m475d9c92dcfamcfffa3m5() => "m9dacc4ba76de03467dcaemb4dc818aa";
    public static string m4e9e37c92a12c83ff126374346991b4() => "m7f3d6ddb5mde4d2d3601f9mmbf5436c";
    public static string d36783d9879dd74336c2392918e1d7c7() => "m6d79047d7ecm00c9739d77emd2777a0";
    public static string e838196af2caff0158d6775b7935fa80() => "m9eee7835968m0e3fd285eb517e36ab9";
    public static string m3b56767d4c3mcmddc5c2c55259ebb1c() => "ma0c0cf194m77d0b096891fcm409mcdc";
    public static string m8m66fm935d461ca8e98c8b30m085db3() => "m56a0e82fm2dme5de481em341e0a7eab";
    public static string bbd66a761fef3d00912c4fe01ad9ad69() => "mmm0411b920c6m4716m252072dd7abmf";
    public static string m773237e48mc662467bm0aaba525a6be() => "m8c123a0b2bdbf271682a8a7ca39f8mc";
    public static string m53ccf184cm60f7da2851m7e3a03bmm4() => "e5f5f043f024361e15a2fad076cbd267";
    public static string mc978b6ad61fm99c91252512399763fb() => "m718beame95d90m96570fd15b39c891f";
    public static string aa7dd4b8a02622031b152998ed50e60a() => "b0292656ed3802319787e3244b41f82e";
    public static string c5d0025b4d7ed1409788cd6789a46abc() => "b9f8dd52ce7319f9c7c13583f8411d74";
    public static string ad5ee3cc33ecac7ec47a225e7fe55cd9() => "fb9b4d45a79a294a82b71a050d16589a";
    public static string m99eac0080cm7ab1m9c01602442ma20c() => "m3db968cfcd0ebef7773dfc99d261178";
    public static string mdb652553388m35cc71fbafe3f91cc37() => "ma2ec6eb7b78m55m61744ffecdc6mf34";
    public static string bd3391868bb706c580d2b600dec69214() => "m6e14c4m4c1fcmd499c07b97c1a1m976";
    public static string m6a142c4e354ca9fm34fe01ebcbea601() => "m10m75a1a9c303c5750dd3579f1e331c";
    public static string m76m6m48b21f4m17cmdcdfa654d7m1bf() => "m7f3698b0aec3me9b6m2becba0ee249a";
    public static string mbmb02f0fb216d4c0emfdm01cm7e95f0() => "ddf8f2c33b4ac4e14555b9794e329a4e";

    /// <summary>
    /// Hides the continue button before the check, so when LastProcess is not empty a call only
    /// hides the button and starts nothing.
    /// </summary>
    private void ContinueWithDetails()
    {
        BtnContinue.Visible = false;
        // This is an exact comparison with the empty string, so a null LastProcess does not match
        // and also skips the detail pass.
        if (Session.LastProcess == "")
        {
            SetRunningState();
            // SetRunningState does not touch IsStopScroll, so it is set here to make the detail
            // pass run with scrolling stopped.
            Session.IsStopScroll = true;
            // GetDetail runs last, after the controls are locked and the timers are started.
            GetDetail();
        }
    }

    /// <summary>
    /// Mirror of SetStoppedState: a control disabled or hidden here should be restored there, or a
    /// stop will leave it locked. BtnProses alone stays enabled so the user can still stop the run.
    /// </summary>
    private void SetRunningState()
    {
        BtnContinue.Visible = false;
        Category.Enabled = false;
        LimitResults.Enabled = false;
        SaveToList.Enabled = false;
        BtnAddList.Enabled = false;
        BtnRefreshList.Enabled = false;
        BtnOtherOptions.Enabled = false;
        BtnActions.Enabled = false;
        Progres.Visible = true;
        BtnExportToExcel.Visible = false;
        Session.IsProcessing = true;
        // The button caption comes from the current CT configuration and doubles as the visible
        // sign of the state; SetStoppedState sets it back to the Start text.
        BtnProses.Text = BaseConfig<CT>.Current.Stop;
        BtnProses.Enabled = true;
        // Both save timers run only while processing; SetStoppedState disables them again.
        timerSaveSetting.Enabled = true;
        timerSaveToDb.Enabled = true;
    }

    /// <summary>
    /// Stopping TimerWaiting before hiding the control means no further ticks from it arrive for an
    /// indicator that is already hidden.
    /// </summary>
    private void HideWaiting()
    {
        TimerWaiting.Stop();
        Waiting.Visible = false;
    }

    /// <summary>
    /// Does nothing when FilterUrls is null or empty, so the browser keeps whatever filters it
    /// already has.
    /// </summary>
    private void ApplyFilterUrls()
    {
        if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
        {
            // StringSplitOptions.None keeps empty entries, so "a;;b" yields "a", "" and "b", and a
            // trailing semicolon yields a trailing empty entry. The filters apply to all resource
            // contexts.
            Browser.InitFilterUrl(Session.Cfg.FilterUrls.Split(new[] { ';' }, StringSplitOptions.None), CoreWebView2WebResourceContext.All);
        }
    }

    /// <summary>
    /// Clears both session flags first, then re-enables every control that SetRunningState
    /// disabled, so the form returns to its editable state.
    /// </summary>
    private void SetStoppedState()
    {
        Session.IsStopScroll = true;
        Session.IsProcessing = false;
        Category.Enabled = true;
        LimitResults.Enabled = true;
        SaveToList.Enabled = true;
        BtnAddList.Enabled = true;
        BtnRefreshList.Enabled = true;
        BtnOtherOptions.Enabled = true;
        BtnActions.Enabled = true;
        BtnProses.Text = BaseConfig<CT>.Current.Start;
        BtnProses.Enabled = true;
        Progres.Visible = false;
        // Export is offered only when Result.Datas holds at least one item; with no data the
        // button stays hidden.
        BtnExportToExcel.Visible = Result.Datas.Count > 0;
        // Continue appears when any target still lacks details. For example, with three targets of
        // which one has HasDetail false, the button shows; with no targets at all, Any returns
        // false and it stays hidden.
        BtnContinue.Visible = Session.Targets.Any(t => !t.HasDetail);
        timerSaveSetting.Enabled = false;
        timerSaveToDb.Enabled = false;
        // LastUpdate is stamped before SaveSession so that the saved session carries the time of
        // this stop.
        Session.LastUpdate = DateTime.Now;
        SaveSession(false);
    }

    /// <summary>
    /// Adds one to Progres.Value on each call; the bar is visible only between SetRunningState and
    /// SetStoppedState.
    /// </summary>
    private void IncrementProgress() => Progres.Value += 1;
}
