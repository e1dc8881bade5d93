// Stand-in for the ScintillaNET 2.x editor control, which needs the Windows-only SciLexer.dll:
// an editable multi-line text box with only the settings that Form1 assigns.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScintillaNet
{
    public enum Lexer
    {
        Null
    }

    public class Scintilla : TextBox, ISupportInitialize
    {
        public ConfigurationManager ConfigurationManager { get; } = new ConfigurationManager();
        public Indentation Indentation { get; } = new Indentation();
        public Lexing Lexing { get; } = new Lexing();
        public Margins Margins { get; } = new Margins();
        public Scrolling Scrolling { get; }
        public Styles Styles { get; } = new Styles();

        // raised whenever the text changes
        public new event EventHandler<EventArgs> TextChanged;

        /* constructor */
        public Scintilla()
        {
            Multiline = true;
            AcceptsTab = true;
            Scrolling = new Scrolling(this);
        }

        /* passes the text box's change on to the editor's event */
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TextChanged?.Invoke(this, e);
        }

        /* nothing to hold back while the designer sets the editor up */
        public void BeginInit()
        {
        }

        /* nothing to apply once the designer is done */
        public void EndInit()
        {
        }
    }

    public class ConfigurationManager
    {
        public string Language { get; set; }
    }

    public class Indentation
    {
        public int TabWidth { get; set; }
    }

    public class Lexing
    {
        public Lexer Lexer { get; set; }
        public string LexerName { get; set; }
        public string LineCommentPrefix { get; set; }
        public string StreamCommentPrefix { get; set; }
        public string StreamCommentSufix { get; set; }
    }

    public class Margin
    {
        public int Width { get; set; }
    }

    public class Margins
    {
        public Margin Margin0 { get; } = new Margin();
        public Margin Margin2 { get; } = new Margin();
    }

    public class Scrolling
    {
        private TextBox editor;

        /* constructor */
        public Scrolling(TextBox editor)
        {
            this.editor = editor;
        }

        public ScrollBars ScrollBars
        {
            get { return editor.ScrollBars; }
            set { editor.ScrollBars = value; }
        }
    }

    public class Style
    {
        public string FontName { get; set; }
    }

    public class Styles
    {
        public Style BraceBad { get; } = new Style();
        public Style BraceLight { get; } = new Style();
        public Style ControlChar { get; } = new Style();
        public Style Default { get; } = new Style();
        public Style IndentGuide { get; } = new Style();
        public Style LastPredefined { get; } = new Style();
        public Style LineNumber { get; } = new Style();
        public Style Max { get; } = new Style();
    }
}
