// Stand-in for Infragistics WinForms (see Win.cs): a masked text box. The mask is read as
//   n 9 # 0  a digit ('#' also a sign)    A a  a letter or digit    & C  any character    ? L  a letter
//   \x  the literal x                     {date}  dd.mm.yyyy        anything else  a literal
// A mask of only digit places with ',' (groups) and/or '.' (decimal point) is numeric: the text is
// the number typed, e.g. "1234.5", at most as many integer/fraction digits as the mask has.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, String, FormattedText, Integer, DateTime }
    public enum MaskMode { Raw, IncludeLiterals }
    public enum MaskedEditTabNavigation { NextControl, NextSection }

    /// <summary>Design-time editor named by mask properties (masks are edited as plain strings).</summary>
    public class MaskUITypeEditor : UITypeEditor { }

    public class UltraMaskedEdit : TextBox, ISupportInitialize
    {
        readonly Appearance.Slot appearance;
        string inputMask = "", shown = "";
        List<char> slots = new List<char>();   // per mask position: slot kind, or '\0' for a literal
        List<char> literals = new List<char>();
        bool numeric, reformatting; int intDigits, fracDigits;

        public UltraMaskedEdit() { appearance = new Appearance.Slot(this); }
        public Appearance Appearance { get => appearance.Get(); set => appearance.Set(value); }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public EditAsType EditAs { get; set; }
        /// <summary>Whether <see cref="Text"/> keeps all the mask's literals, also around places left empty
        /// (an empty "99\.99\.99" reads ".."), or (Raw) only the characters typed.</summary>
        public MaskMode DataMode { get; set; } = MaskMode.IncludeLiterals;
        public char PromptChar { get; set; } = '_';
        /// <summary>False: a typed character replaces the one after the caret.</summary>
        public bool InsertMode { get; set; } = true;
        public MaskedEditTabNavigation TabNavigation { get; set; }
        public Color ImageTransparentColor { get; set; }
        /// <summary>Largest number accepted (edits above it are refused); null for none.</summary>
        public object MaxValue { get; set; }
        public object MinValue { get; set; }
        public event EventHandler ValueChanged;

        public string InputMask
        {
            get => inputMask;
            set
            {
                string data = DataText(base.Text);
                inputMask = value ?? "";
                ParseMask(inputMask.Replace("{date}", "99.99.9999"));
                SetShown(Format(data));
            }
        }

        // While the box is re-laid, the text shown: Mono's TextBox setter skips a value equal to Text.
        public override string Text
        {
            get => numeric || reformatting ? base.Text : DataMode == MaskMode.Raw ? DataText(base.Text) : Format(DataText(base.Text), true);
            set => SetShown(Format(DataText(value ?? "")));
        }

        /// <summary>The typed value as the <see cref="EditAs"/> type; null when empty or not readable.</summary>
        public object Value
        {
            get
            {
                string t = numeric ? base.Text : DataText(base.Text);
                if (t.Length == 0) return null;
                switch (EditAs)
                {
                    case EditAsType.Integer: return long.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out var l) ? l : null;
                    case EditAsType.DateTime: return DateTime.TryParseExact(base.Text, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt) ? dt : null;
                    default: return Text;
                }
            }
            set => Text = value is DateTime dt ? dt.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture)
                : value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();
        }

        void ParseMask(string mask)
        {
            slots = new List<char>(); literals = new List<char>();
            for (int i = 0; i < mask.Length; i++)
            {
                char c = mask[i];
                if (c == '\\' && i + 1 < mask.Length) { slots.Add('\0'); literals.Add(mask[++i]); }
                else if ("n9#0Aa&C?L".IndexOf(c) >= 0) { slots.Add(c); literals.Add('\0'); }
                else if (c != '<' && c != '>') { slots.Add('\0'); literals.Add(c); }
            }
            numeric = mask.Length > 0 && (mask.IndexOf(',') >= 0 || mask.IndexOf('.') >= 0) && mask.Trim("n9#,.".ToCharArray()).Length == 0;
            int dot = mask.IndexOf('.');
            intDigits = Count(dot < 0 ? mask : mask.Substring(0, dot));
            fracDigits = dot < 0 ? 0 : Count(mask.Substring(dot + 1));
        }
        static int Count(string s) { int n = 0; foreach (char c in s) if (c != ',' && c != '.') n++; return n; }

        static bool Accepts(char slot, char c)
        {
            switch (slot)
            {
                case 'n': case '9': case '0': return char.IsDigit(c);
                case '#': return char.IsDigit(c) || c == '-' || c == '+';
                case 'A': case 'a': return char.IsLetterOrDigit(c);
                case '?': case 'L': return char.IsLetter(c);
                default: return !char.IsControl(c);
            }
        }

        /// <summary>The characters of <paramref name="s"/> that fill the mask's places (literals left out).</summary>
        string DataText(string s)
        {
            if (inputMask.Length == 0) return s;
            if (numeric) return NumberText(s);
            var sb = new StringBuilder(); int pos = 0;
            foreach (char c in s)
            {
                if (pos < slots.Count && slots[pos] == '\0' && literals[pos] == c) { pos++; continue; }
                while (pos < slots.Count && slots[pos] == '\0') pos++;
                if (pos >= slots.Count) break;
                if (Accepts(slots[pos], c)) { sb.Append(c); pos++; }
            }
            return sb.ToString();
        }

        /// <summary>The number in <paramref name="s"/>: digits, then '.' and fraction digits ('.' or ',' separate).</summary>
        string NumberText(string s)
        {
            var ip = new StringBuilder(); var fp = new StringBuilder(); bool frac = false;
            foreach (char c in s)
            {
                if ((c == '.' || c == ',') && fracDigits > 0 && !frac) frac = true;
                else if (char.IsDigit(c)) { var p = frac ? fp : ip; if (p.Length < (frac ? fracDigits : intDigits)) p.Append(c); }
            }
            return frac ? ip + "." + fp : ip.ToString();
        }

        /// <summary>The data characters laid into the mask: literals appear up to the last filled place (all of them).</summary>
        string Format(string data, bool allLiterals = false)
        {
            if (inputMask.Length == 0 || numeric) return data;
            var sb = new StringBuilder(); int next = 0;
            for (int pos = 0; pos < slots.Count && (next < data.Length || allLiterals); pos++)
                if (slots[pos] == '\0') sb.Append(literals[pos]); else if (next < data.Length) sb.Append(data[next++]);
            return sb.ToString();
        }

        bool AboveMax(string shownText)
        {
            if (MaxValue == null || shownText.Length == 0) return false;
            return decimal.TryParse(numeric ? shownText : DataText(shownText), NumberStyles.Number, CultureInfo.InvariantCulture, out var v)
                && v > Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture);
        }

        void SetShown(string text)
        {
            reformatting = true;
            base.Text = text;
            reformatting = false;
            Changed(EventArgs.Empty);
        }

        void Changed(EventArgs e)
        {
            if (base.Text == shown) return;
            shown = base.Text;
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!InsertMode && !char.IsControl(e.KeyChar) && SelectionLength == 0 && SelectionStart < base.Text.Length)
            {
                int p = SelectionStart;
                while (p < base.Text.Length && DataText(base.Text.Substring(p, 1)).Length == 0 && !numeric) p++;
                if (p < base.Text.Length) Select(p, 1);
            }
            base.OnKeyPress(e);
        }

        /// <summary>Every edit is re-laid into the mask; characters the mask refuses are dropped.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (reformatting) return;
            string typed = base.Text, text = Format(DataText(typed));
            if (AboveMax(text)) text = shown;
            if (text != typed)
            {
                int before = DataText(typed.Substring(0, Math.Min(SelectionStart, typed.Length))).Length, caret = 0;
                while (caret < text.Length && DataText(text.Substring(0, caret)).Length < before) caret++;
                reformatting = true;
                base.Text = text;
                reformatting = false;
                SelectionStart = caret;
            }
            Changed(e);
        }

        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);
    }
}
