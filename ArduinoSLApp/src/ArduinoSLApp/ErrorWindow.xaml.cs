/*
 * Shows an error dialog filled from an exception's message and stack trace, a missing page's
 * address, or a given message and details; OK closes it with DialogResult true.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ArduinoSLApp
{
    public partial class ErrorWindow : ChildWindow
    {
        public ErrorWindow(Exception e)
        {
            InitializeComponent();
            // A null argument leaves the text box as the markup defined it.
            if (null != e)
            {
                ErrorTextBox.Text = e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace;
            }
        }

        public ErrorWindow(Uri uri)
        {
            InitializeComponent();
            if (null != uri)
            {
                ErrorTextBox.Text = "Page not found: \"" + uri.ToString() + "\"";
            } 
        }

        public ErrorWindow(string message,string details)
        {
            InitializeComponent();
            ErrorTextBox.Text = message + Environment.NewLine + Environment.NewLine + details;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
