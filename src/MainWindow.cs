/*
 * Drives one download-and-install run in a single window. The constructor makes a Data object the
 * DataContext, and Init fills its texts and starts StartAsyncWork without awaiting it. After a
 * short indeterminate phase, the version argument turns the name template into a concrete archive
 * name, and WebClient downloads that archive into the working directory. Progress events refresh
 * the bound text and bar. On completion the archive is checked, unpacked into a scratch folder,
 * copied over the working directory, and the scratch folder is removed. Every failure goes to
 * DowloadFailed, and Button_Click always launches an executable and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;

namespace MeltaRex
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Bound view model; every status change goes through its properties so data-bound controls
        /// refresh.
        /// </summary>
        private Data WindowData;

        /// <summary>
        /// Data is created and made the DataContext before Init runs, so the texts Init assigns are
        /// already seen by bound controls.
        /// </summary>
        public MainWindow()
        {
            WindowData = new Data();
            InitializeComponent();
            DataContext = WindowData;
            Init();
        }


        private void Init()

        {
            this.Title = Properties.Resources.LBL_APPNAME;

            WindowData.Title = Properties.Resources.LBL_MAIN_TITLE;
            WindowData.CurrentOperation = Properties.Resources.LBL_MAIN_LOADING_IN_PROGRESS;
            WindowData.ButtonText = Properties.Resources.LBL_BUTTON_CANCEL;
            WindowData.ColorText = Brushes.Black;

            //set initial ProgressBar value
            WindowData.CurrentValueProgressBar = 0;
            WindowData.MaxValueProgressBar = 100;

            StartAsyncWork();
        }

        /// <summary>
        /// Shows an indeterminate bar for two seconds, then builds the archive name from the launch
        /// argument with its dots stripped: "1.2.3" gives "Update_123.zip". It requests the URL
        /// prefix plus that name and uses the same name as the local relative path. Because the
        /// await resumes on the UI context, the download starts there and WebClient raises its
        /// events through that context, which lets the handlers touch window controls directly.
        /// </summary>
        private async Task StartAsyncWork()
        {
            this.mProgress.IsIndeterminate = true;

            await Task.Delay(2000);

            this.mProgress.IsIndeterminate = false;

            //Build the name of the file of the chosen version
            AppEnvironment.SetDownloadFileName(AppEnvironment.GetDownloadFileName().Replace("{version}", AppEnvironment.GetLaunchArgument().Replace(".", "")));

            //Download the archive of the chosen version
            DownloadFileInBackground(AppEnvironment.GetDownloadUrlPrefix() + AppEnvironment.GetDownloadFileName(), AppEnvironment.GetDownloadFileName());
        }



        //Download file nello background
        public void DownloadFileInBackground(string address, string filename)
        {
            // Errors thrown during setup, such as an address the Uri constructor rejects, are
            // caught here. Errors during the transfer arrive later through e.Error in
            // DownLoadFileCompleted.
            WebClient wc = null;
            try
            {
                wc = new WebClient();
                Uri uri = new Uri(address);

                // Both handlers are attached before DownloadFileAsync starts, so no event can be
                // missed.
                wc.DownloadFileCompleted += DownLoadFileCompleted;
                wc.DownloadProgressChanged += DownloadProgress;
                wc.DownloadFileAsync(uri, filename);
            }
            catch (Exception e)
            {
                wc?.Dispose();
                DowloadFailed(e.Message);
            }

        }

        /// <summary>
        /// The client is disposed first because it raises no further events. The checks run in
        /// order: transfer error, empty file, then unpacking. Any failing step reports the problem
        /// and returns before the success texts are set.
        /// </summary>
        private void DownLoadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            try
            {
                if (e.Error != null)
                {
                    DowloadFailed(e.Error.Message);
                    return;
                }

                FileInfo fileInfo = new FileInfo(AppEnvironment.GetDownloadFileName());

                // A transfer that ends without error but leaves a zero-length file is still
                // reported as an internet error.
                if (fileInfo.Length == 0)
                {
                    DowloadFailed(Properties.Resources.LBL_MAIN_GENERAL_INTERNET_ERROR);
                    return;
                }


                WindowData.CurrentOperation = Properties.Resources.LBL_DECOMPRESSING_IN_PROGRESS;

                //Apro ed estraggo in cartella windows con la versione selezionata dall'utente
                if (Directory.Exists(AppEnvironment.ExtractDirectory))
                {
                    // The old scratch folder is removed first because ExtractToDirectory throws if
                    // a file it would write already exists.
                    Directory.Delete(AppEnvironment.ExtractDirectory, true);
                }

                // The archive is unpacked into the scratch folder, and that tree is then copied
                // over the working directory with overwrite. Existing files are replaced, and
                // files missing from the archive stay in place.
                ZipFile.ExtractToDirectory(".\\" + AppEnvironment.GetDownloadFileName(), ".\\" + AppEnvironment.ExtractDirectory);

                //Copy folder _WindowsDownloaded in location of this application
                Copy(".\\" + AppEnvironment.ExtractDirectory, ".\\");

                //Cancello cartella estratta
                Directory.Delete(AppEnvironment.ExtractDirectory, true);
            }
            catch (Exception ex)
            {
                // Any IO, archive or access error from the steps above ends the run in the failure
                // state.
                DowloadFailed(ex.Message);
                return;
            }


            //ok
            WindowData.ColorText = Brushes.DarkGreen;
            // Success state: green text, the start label on the button, and the lowercased launch
            // version put into the {versione} placeholder.
            WindowData.Title = Properties.Resources.LBL_AGGIORNAMENTO_COMPLETATO;
            WindowData.CurrentOperation = Properties.Resources.LBL_APPLICATION_UPDATED.Replace("{versione}", AppEnvironment.GetLaunchArgument());
            WindowData.ButtonText = Properties.Resources.LBL_BUTTON_START;
            WindowData.CurrentValueProgressBar = 100;
        }



        /// <summary>
        /// Fills the four placeholders of the downloading text on each progress event. When the
        /// length is unknown, TotalBytesToReceive is -1, and FormatBytes renders it as "-1.0
        /// bytes".
        /// </summary>
        private void DownloadProgress(object sender, DownloadProgressChangedEventArgs e)
        {
            //Update GUI
            WindowData.CurrentOperation = Properties.Resources.LBL_MAIN_DOWNLOADING_FILE.Replace("{FileName}", AppEnvironment.GetDownloadFileName()).Replace("{ValueOfDownload}", AppEnvironment.FormatBytes(e.BytesReceived, 1)).Replace("{TotalOfDownload}", AppEnvironment.FormatBytes(e.TotalBytesToReceive, 1)).Replace("{NewLine}", Environment.NewLine);
            WindowData.CurrentValueProgressBar = e.ProgressPercentage;
        }




        /// <summary>
        /// Shared failure handler for setup, transfer, empty-file and unpacking errors. It fills
        /// the bar to 100 so it shows as a full red bar, and switches the button to the close
        /// label.
        /// </summary>
        private void DowloadFailed(string ErroreDesc)
        {
            //Decora ProgressBar 
            this.WindowData.Title = Properties.Resources.LBL_AGGIORNAMENTO_ERRORE;
            this.WindowData.CurrentOperation = ErroreDesc;
            this.WindowData.ColorText = Brushes.Red;
            this.WindowData.ColorProgressBar = Brushes.Red;
            this.WindowData.ButtonText = Properties.Resources.LBL_BUTTON_CLOSE;

            WindowData.CurrentValueProgressBar = 100;
            this.mProgress.Foreground = Brushes.Red;
        }

        /// <summary>
        /// Whatever the window state and whichever label the button shows, the click launches the
        /// executable from the working directory and then closes the window.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(".\\TelrilinDesktopMC.exe");
            this.Close();
        }

        //Copy Folder
        public static void Copy(string sourceDirectory, string targetDirectory)
        {
            var diSource = new DirectoryInfo(sourceDirectory);
            var diTarget = new DirectoryInfo(targetDirectory);

            CopyAll(diSource, diTarget);
        }


        /// <summary>
        /// Recursive depth-first copy. The target is created if missing, each file overwrites its
        /// counterpart, and each subdirectory is created under the target before recursion. An
        /// exception stops the copy and leaves files already copied in place.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            Directory.CreateDirectory(target.FullName);

            // Copy each file into the new directory.
            foreach (FileInfo fi in source.GetFiles())
            {
                Console.WriteLine(@"Copying {0}\{1}", target.FullName, fi.Name);
                fi.CopyTo(Path.Combine(target.FullName, fi.Name), true);
            }

            // Copy each subdirectory using recursion.
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory returns the folder if it already exists, so repeated installs
                // merge into existing subfolders.
                DirectoryInfo nextTargetSubDir =
                    target.CreateSubdirectory(diSourceSubDir.Name);
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }



        /// <summary>
        /// Oggetto DATA
        /// </summary>
        public class Data : INotifyPropertyChanged
        {
            /// <summary>
            /// Titolo Window
            /// </summary>
            private string _title;
            /// <summary>
            /// Each setter stores the value and raises PropertyChanged with its own property name,
            /// even when the value is unchanged. The string must match the property name for
            /// bindings to refresh.
            /// </summary>
            public string Title
            {
                get
                {
                    return _title;
                }
                set
                {
                    _title = value;
                    this.OnPropertyChanged("Title");
                }
            }


            /// <summary>
            /// Prima riga di informazioni corrente (il campo cambia in relazione allo step corrente)
            /// </summary>
            private string _currentoperation;
            public string CurrentOperation
            {
                get
                {
                    return _currentoperation;
                }
                set
                {
                    _currentoperation = value;
                    this.OnPropertyChanged("CurrentOperation");
                }
            }



            /// <summary>
            /// Current Value progress bar
            /// </summary>
            private int _valueprogressbar = 0;
            /// <summary>
            /// There is no clamping, so callers keep the value between 0 and MaxValueProgressBar.
            /// </summary>
            public int CurrentValueProgressBar
            {
                get
                {
                    return _valueprogressbar;
                }
                set
                {
                    _valueprogressbar = value;
                    this.OnPropertyChanged("CurrentValueProgressBar");
                }
            }


            /// <summary>
            /// Max Value progress bar
            /// </summary>
            private int _maxprogressbar;
            public int MaxValueProgressBar
            {
                get
                {
                    return _maxprogressbar;
                }
                set
                {
                    _maxprogressbar = value;
                    this.OnPropertyChanged("MaxValueProgressBar");
                }
            }





            /// <summary>
            /// Testo Pulsante
            /// </summary>
            private string _buttontext;
            public string ButtonText
            {
                get
                {
                    return _buttontext;
                }
                set
                {
                    _buttontext = value;
                    this.OnPropertyChanged("ButtonText");
                }
            }

            /// <summary>
            /// Testo Color
            /// </summary>
            private Brush _colortext;
            public Brush ColorText
            {
                get
                {
                    return _colortext;
                }
                set
                {
                    _colortext = value;
                    this.OnPropertyChanged("ColorText");
                }
            }


            /// <summary>
            /// ProgressBar Color
            /// </summary>
            private Brush _colorprogressbar;
            public Brush ColorProgressBar
            {
                get
                {
                    return _colorprogressbar;
                }
                set
                {
                    _colorprogressbar = value;
                    this.OnPropertyChanged("ColorProgressBar");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// The null check skips raising the event while nothing has subscribed.
            /// </summary>
            private void OnPropertyChanged(string Property)
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(Property));
            }


        }

    }
}
