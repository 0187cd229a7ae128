// Stand-in for the framework's CodeStream, which the designer hands to GenerateRunTimeText: it
// keeps the text written, and Indent and Outdent indent the lines that follow by one tab.
namespace DTCFramework.Stubs
{
    using System;
    using System.Reflection;
    using System.Text;

    public class TextCodeStream : CodeStream
    {
        readonly StringBuilder written = new StringBuilder();
        int depth;
        bool lineStarted;

        public void Write(string text, object SourceCell)
        {
            if (!lineStarted)
                written.Append('\t', depth);
            lineStarted = true;
            written.Append(text);
        }

        public void WriteLine(object text, object SourceCell)
        {
            if (text != null && text != Missing.Value)
                Write(text.ToString(), SourceCell);
            written.Append('\n');
            lineStarted = false;
        }

        public void Indent() => depth++;

        public void Outdent() => depth--;

        public string Text => written.ToString();

        public void WriteExpression(TextCell ExpressionCell) => throw new NotSupportedException();
    }
}
