/*
 * Wires the Silverlight application's lifecycle events and, at startup, makes a host-sized skinned
 * Back the root visual. It places a looping Decoration at Back's centre in its content canvas at
 * z-index 0. When no debugger is attached, unhandled exceptions are turned into a script error in
 * the hosting page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


using System.Windows.Browser;
using belmerex.Controls.Skin;
using MhxyDemo.Controls;
using MhxyDemo.Logic;

namespace belmerex
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            Back back = new Back();
            this.RootVisual = back;
            Decoration decoration = new Decoration { Kind = DecorationKinds.Loop, Code = 0 };
            // Back has already sized itself from the host content, so this is half of those sizes.
            // For example, an 800x600 host gives (400, 300).
            decoration.Coordinate = new Point(back.Width / 2, back.Height / 2);
            back.Add(decoration, 0);
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            if (!System.Diagnostics.Debugger.IsAttached)
            {

                // Marking the exception handled keeps the plugin running; the report is queued on
                // the dispatcher so it runs after this handler returns.
                e.Handled = true;

                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes become single quotes and CRLF becomes a literal \n, so the text
                // stays inside the double-quoted JavaScript string built below.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", "\\n");

                // Evaluating this script throws a JavaScript Error in the host page; any exception
                // raised here is swallowed by the empty catch.
                HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
