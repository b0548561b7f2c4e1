// Stand-in for the MetroFramework (MetroModernUI) control library, which no registry here serves.
// Each control is the plain WinForms control underneath (MetroTextBox hosts one), with only the members
// the program uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    // Sizes are font sizes in pixels and weights are font styles, so a control applies them as they are.
    public enum MetroLabelSize { Tall = 24 }
    public enum MetroLabelWeight { Regular = FontStyle.Regular, Bold = FontStyle.Bold }
    public enum MetroButtonSize { Medium = 14 }
    public enum MetroButtonWeight { Regular = FontStyle.Regular }
    public enum MetroCheckBoxSize { Medium = 14 }
    public enum MetroLinkSize { Medium = 14 }
    public enum MetroColorStyle { Blue, Purple }
    public enum MetroThemeStyle { Light }

    public static class MetroMessageBox
    {
        /// <summary>
        /// This stub opens the standard WinForms message box, whereas MetroFramework draws its own
        /// styled message box over the owner form.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, message, title, buttons);
        }
    }

    internal static class MetroFonts
    {
        public static Font Get(int size, FontStyle style)
        {
            return new Font("Segoe UI", size, style, GraphicsUnit.Pixel);
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroUserControl : UserControl
    {
        public MetroUserControl()
        {
            BackColor = SystemColors.Window;
        }
    }

    public class MetroPanel : Panel
    {
        /// <summary>
        /// In this stub these scrollbar and style settings are only stored and change nothing on
        /// screen, unlike MetroFramework, whose panel draws its own scrollbars with them.
        /// </summary>
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroLabel : Label
    {
        private MetroLabelSize _size = (MetroLabelSize)14;
        private MetroLabelWeight _weight = MetroLabelWeight.Regular;

        public MetroLabel()
        {
            Font = MetroFonts.Get((int)_size, (FontStyle)_weight);
        }

        public MetroLabelSize FontSize
        {
            get { return _size; }
            set { _size = value; Font = MetroFonts.Get((int)_size, (FontStyle)_weight); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return _weight; }
            set { _weight = value; Font = MetroFonts.Get((int)_size, (FontStyle)_weight); }
        }

        private bool _useStyleColors;

        /// <summary>Draws the text in the style's colour.</summary>
        public bool UseStyleColors
        {
            get { return _useStyleColors; }
            // In this stub the colour is fixed whatever the style, whereas MetroFramework takes it
            // from the control's colour style.
            set { _useStyleColors = value; ForeColor = value ? Color.FromArgb(0, 174, 219) : SystemColors.ControlText; }
        }

        /// <summary>
        /// In this stub both are only stored; in MetroFramework WrapToLine wraps the text over
        /// several lines.
        /// </summary>
        public bool UseCustomForeColor { get; set; }
        public bool WrapToLine { get; set; }
    }

    public class MetroButton : Button
    {
        private MetroButtonSize _size = MetroButtonSize.Medium;
        private MetroButtonWeight _weight = MetroButtonWeight.Regular;

        public MetroButton()
        {
            FlatStyle = FlatStyle.Flat;
            Font = MetroFonts.Get((int)_size, (FontStyle)_weight);
        }

        public MetroButtonSize FontSize
        {
            get { return _size; }
            set { _size = value; Font = MetroFonts.Get((int)_size, (FontStyle)_weight); }
        }

        public MetroButtonWeight FontWeight
        {
            get { return _weight; }
            set { _weight = value; Font = MetroFonts.Get((int)_size, (FontStyle)_weight); }
        }

        /// <summary>
        /// In this stub Style and Theme are only stored, while in MetroFramework they set the
        /// button's colours.
        /// </summary>
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroLink : LinkLabel
    {
        public MetroLink()
        {
            Font = MetroFonts.Get((int)MetroLinkSize.Medium, FontStyle.Regular);
        }

        public MetroLinkSize FontSize
        {
            get { return (MetroLinkSize)(int)Font.Size; }
            set { Font = MetroFonts.Get((int)value, FontStyle.Regular); }
        }

        public bool UseSelectable { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroCheckBox()
        {
            Font = MetroFonts.Get((int)MetroCheckBoxSize.Medium, FontStyle.Regular);
        }

        public MetroCheckBoxSize FontSize
        {
            get { return (MetroCheckBoxSize)(int)Font.Size; }
            set { Font = MetroFonts.Get((int)value, FontStyle.Regular); }
        }

        public bool UseSelectable { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public MetroRadioButton()
        {
            Font = MetroFonts.Get((int)MetroCheckBoxSize.Medium, FontStyle.Regular);
        }

        public MetroCheckBoxSize FontSize
        {
            get { return (MetroCheckBoxSize)(int)Font.Size; }
            set { Font = MetroFonts.Get((int)value, FontStyle.Regular); }
        }

        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        private string _promptText = "";

        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            Font = MetroFonts.Get(14, FontStyle.Regular);
            ItemHeight = 24;
        }

        /// <summary>Shown in grey in the box while no item is selected.</summary>
        public string PromptText
        {
            get { return _promptText; }
            set { _promptText = value; Invalidate(); }
        }

        public bool UseSelectable { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool prompt = e.Index < 0;
            string text = prompt ? _promptText : GetItemText(Items[e.Index]);
            Color color = prompt ? SystemColors.GrayText : e.ForeColor;
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>
    /// A control that hosts a TextBox filling it, so that its layout cell sets its height, down to 0.
    /// </summary>
    public class MetroTextBox : Control
    {
        private readonly TextBox _textBox = new TextBox { Dock = DockStyle.Fill };
        private bool _withError;

        public MetroTextBox()
        {
            Font = MetroFonts.Get(14, FontStyle.Regular);
            CustomButton = new MetroButton();
            _textBox.TextChanged += (sender, e) => OnTextChanged(e);
            Controls.Add(_textBox);
        }

        public override string Text
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }

        public int SelectionStart
        {
            get { return _textBox.SelectionStart; }
            set { _textBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return _textBox.SelectionLength; }
            set { _textBox.SelectionLength = value; }
        }

        public string SelectedText
        {
            get { return _textBox.SelectedText; }
            set { _textBox.SelectedText = value; }
        }

        public char PasswordChar
        {
            get { return _textBox.PasswordChar; }
            set { _textBox.PasswordChar = value; }
        }

        public int MaxLength
        {
            get { return _textBox.MaxLength; }
            set { _textBox.MaxLength = value; }
        }

        public string[] Lines
        {
            get { return _textBox.Lines; }
            set { _textBox.Lines = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return _textBox.ScrollBars; }
            set { _textBox.ScrollBars = value; }
        }

        public bool ShortcutsEnabled
        {
            get { return _textBox.ShortcutsEnabled; }
            set { _textBox.ShortcutsEnabled = value; }
        }

        /// <summary>The button that can stand at the right of the box; kept hidden here.</summary>
        public MetroButton CustomButton { get; private set; }

        /// <summary>Shows the field in an error state.</summary>
        public bool WithError
        {
            get { return _withError; }
            set
            {
                _withError = value;
                _textBox.BackColor = value ? Color.FromArgb(255, 220, 220) : SystemColors.Window;
            }
        }

        public bool UseSelectable { get; set; }
        /// <summary>
        /// In this stub these are only stored and no watermark is drawn, unlike MetroFramework,
        /// which draws the watermark in this colour and font while the box is empty.
        /// </summary>
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _textBox.Focus();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Mono makes a new window one pixel high at least: a box whose cell has no height is laid out again to none.
            if (Height == 1 && Parent != null)
            {
                Parent.PerformLayout();
            }
        }
    }

    /// <summary>
    /// Draws an arc that turns while the control is shown; Value out of Maximum sets the arc's length.
    /// </summary>
    public class MetroProgressSpinner : Control
    {
        private readonly Timer _timer = new Timer { Interval = 40 };
        private int _angle;

        public MetroProgressSpinner()
        {
            DoubleBuffered = true;
            Maximum = 100;
            _timer.Tick += (sender, e) => { _angle = (_angle + 12) % 360; Invalidate(); };
        }

        public int Maximum { get; set; }
        public int Value { get; set; }
        public bool UseSelectable { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            _timer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int side = Math.Min(ClientSize.Width, ClientSize.Height) - 8;
            if (side <= 0 || Maximum <= 0)
            {
                return;
            }
            using (Pen pen = new Pen(Color.FromArgb(0, 174, 219), 6))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Rectangle box = new Rectangle((ClientSize.Width - side) / 2, (ClientSize.Height - side) / 2, side, side);
                e.Graphics.DrawArc(pen, box, _angle, Math.Max(1, 360 * Value / Maximum));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
