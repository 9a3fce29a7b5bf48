// Stand-in for the Sunny.UI control library, which the package registry does not serve.
// Only the members that the project calls, written on plain Windows Forms controls.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>A dialog with OK and Cancel buttons at its foot; a derived form handles btnOK.Click.</summary>
    public class UIEditForm : Form
    {
        protected UISymbolButton btnOK;
        protected UISymbolButton btnCancel;

        /// <summary>
        /// What OK gives. As on .NET, a btnOK.Click handler may set None to keep the dialog open; Mono starts to close
        /// a modal form as soon as its result is set, so the form's own result is set once the handlers have run.
        /// </summary>
        public new DialogResult DialogResult { get; set; }

        public UIEditForm()
        {
            var foot = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            btnCancel = new UISymbolButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK = new UISymbolButton { Name = "btnOK", Text = "OK" };
            btnOK.Click += (sender, e) =>
            {
                DialogResult = DialogResult.OK;
                BeginInvoke((MethodInvoker)(() => base.DialogResult = DialogResult));
            };
            foot.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(foot);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button
    {
        public UISymbolButton() { Size = new Size(100, 30); }
    }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>One shared instance of a settings class, made with its defaults.</summary>
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        private static T current;

        public static T Current => current ??= new T();
    }

    public static class StringEx
    {
        public static string Left(this string s, int length) => s.Substring(0, System.Math.Min(length, s.Length));

        public static string Right(this string s, int length) => s.Substring(s.Length - System.Math.Min(length, s.Length));
    }
}
