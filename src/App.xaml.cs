/*
 * Starts the WPF app by hand and sends unhandled exceptions from the UI thread and the app domain
 * to a crash log beside the executable. UI-thread ones also show a dialog and are marked handled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Threading;

namespace EvolutionLauncher
{
    public class App : Application
    {
        public App()
        {
            // Both handlers are subscribed in the constructor so they are in place before Run
            // starts the dispatcher.
            DispatcherUnhandledException += OnDispatcherUnhandled;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandled;
        }

        [DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "9.0.17.0")]
        public void InitializeComponent()
        {
            StartupUri = new Uri("MainWindow.xaml", UriKind.Relative);
        }

        [STAThread, DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "9.0.17.0")]
        public static void Main()
        {
            var app = new App();
            app.InitializeComponent();
            app.Run();
        }

        private void OnDispatcherUnhandled(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            LogCrash(e.Exception);
            MessageBox.Show(e.Exception.ToString(), "Launcher error (UI thread)", MessageBoxButton.OK, MessageBoxImage.Error);
            // Setting Handled stops WPF from ending the process after the dialog closes.
            e.Handled = true;
        }

        private void OnUnhandled(object? sender, UnhandledExceptionEventArgs e)
        {
            LogCrash(e.ExceptionObject as Exception);
        }

        private static void LogCrash(Exception? ex)
        {
            // Write failures are swallowed so the crash handler cannot throw a second exception.
            try
            {
                File.AppendAllText(Path.Combine(AppContext.BaseDirectory, "launcher_crash.log"), $"[{DateTime.Now:u}] {ex}\n\n");
            }
            catch
            {
                // ignored
            }
        }
    }
}
