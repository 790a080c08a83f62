// Stands in for Word's interop (Microsoft.Office.Interop.Word): no Word here, the typed text goes to standard output.
using System;

namespace Microsoft.Office.Interop.Word
{
    public enum WdUnits
    {
        wdStory = 6
    }

    public enum WdMovementType
    {
        wdMove = 0
    }

    public class Application
    {
        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection(this);
        }

        public bool Visible { get; set; }

        public Documents Documents { get; }

        public Selection Selection { get; }

        internal Document ActiveDocument;
    }

    public class Documents
    {
        readonly Application application;

        internal Documents(Application application)
        {
            this.application = application;
        }

        /// <summary>Opens a new empty document; the template is not read here.</summary>
        public Document Add(object Template, object NewTemplate, object DocumentType, object Visible)
        {
            Document document = new Document();
            application.ActiveDocument = document;
            application.Selection.Position = 0;
            return document;
        }
    }

    public class Document
    {
        internal string Text = "";
    }

    public class Selection
    {
        readonly Application application;
        internal int Position;

        internal Selection(Application application)
        {
            this.application = application;
        }

        /// <summary>Moves the insertion point to the end of the active document.</summary>
        public void EndKey(WdUnits Unit, WdMovementType Extend)
        {
            Position = application.ActiveDocument.Text.Length;
        }

        /// <summary>Inserts the text at the insertion point and also writes it to standard output.</summary>
        public void TypeText(string Text)
        {
            Document document = application.ActiveDocument;
            document.Text = document.Text.Insert(Position, Text);
            Position += Text.Length;
            Console.Out.Write(Text);
        }
    }
}
