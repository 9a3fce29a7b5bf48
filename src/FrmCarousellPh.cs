#pragma warning disable BL0077
#pragma warning disable BL0007
#pragma warning disable BL0005

using System.Windows.Forms;
using AngleSharp.Dom;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using WebView2.DevTools.Dom;
using Label = System.Windows.Forms.Label;

namespace Obsalin;

public partial class FrmCarousellPh : FrmWithCallBack
{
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
}
