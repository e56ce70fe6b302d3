/*
 * Accepts exactly one command-line argument, the version to install, and stores it lowercased; any
 * other argument count exits the process with code 0.
 */
using System.Windows;
using System;


namespace MeltaRex
{
    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {
        void App_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length == 1)
            {
                AppEnvironment.SetLaunchArgument(e.Args[0].ToLower());
            }
            else
            {
                System.Environment.Exit(0);
            }
        }
    }
}
