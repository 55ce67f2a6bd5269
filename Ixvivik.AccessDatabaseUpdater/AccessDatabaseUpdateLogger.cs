/*
 * Provides a log sink for update progress, with one version that writes to the console and one
 * that appends to a WinForms text box. LogText puts a line break before its text, and LogNewLine
 * adds an empty line as a separator. Both methods in both versions always return true.
 */
using System;
using System.Windows.Forms;

namespace Ixvivik.AccessDatabaseUpdater
{
    public abstract class AccessDatabaseUpdateLogger
    {
        public abstract Boolean LogText(string text);
        public abstract Boolean LogNewLine();
    }

    public class AccessDatabaseUpdateLoggerConsole : AccessDatabaseUpdateLogger
    {
        public AccessDatabaseUpdateLoggerConsole() { }

        public override bool LogText(string text)
        {
            Console.WriteLine(Environment.NewLine + text);
            return true;
        }

        public override bool LogNewLine()
        {
            Console.Write(Environment.NewLine);
            return true;
        }
    }

    public class AccessDatabaseUpdateLoggerForm : AccessDatabaseUpdateLogger
    {
        protected TextBox _textbox = null;

        public AccessDatabaseUpdateLoggerForm(TextBox textBox)
        {
            _textbox = textBox;
        }

        public override bool LogText(string text)
        {
            _textbox.Text = _textbox.Text + Environment.NewLine + text;
            // DoEvents lets the form repaint while a long synchronous script run is going, so each
            // logged line appears as it arrives.
            Application.DoEvents();
            return true;
        }

        public override bool LogNewLine()
        {
            _textbox.Text = _textbox.Text + Environment.NewLine + Environment.NewLine;
            Application.DoEvents();
            return true;
        }
    }
}
