namespace MeltaRex.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MeltaRex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }



        /// <summary>
        ///   Looks up a localized string similar to AGGIORNAMENTO COMPLETATO.
        /// </summary>
        internal static string LBL_AGGIORNAMENTO_COMPLETATO
        {
            get
            {
                return ResourceManager.GetString("LBL_AGGIORNAMENTO_COMPLETATO", resourceCulture);
            }
        }


        /// <summary>
        ///   Looks up a localized string similar to AGGIORNAMENTO FALLITO.
        /// </summary>
        internal static string LBL_AGGIORNAMENTO_ERRORE
        {
            get
            {
                return ResourceManager.GetString("LBL_AGGIORNAMENTO_ERRORE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aggiornamento applicazione completato.
        ///Installata la versione {versione}.
        ///.
        /// </summary>
        internal static string LBL_APPLICATION_UPDATED
        {
            get
            {
                return ResourceManager.GetString("LBL_APPLICATION_UPDATED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  MeltaRex.
        /// </summary>
        internal static string LBL_APPNAME
        {
            get
            {
                return ResourceManager.GetString("LBL_APPNAME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cancella.
        /// </summary>
        internal static string LBL_BUTTON_CANCEL
        {
            get
            {
                return ResourceManager.GetString("LBL_BUTTON_CANCEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string LBL_BUTTON_CLOSE
        {
            get
            {
                return ResourceManager.GetString("LBL_BUTTON_CLOSE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        internal static string LBL_BUTTON_START
        {
            get
            {
                return ResourceManager.GetString("LBL_BUTTON_START", resourceCulture);
            }
        }


        /// <summary>
        ///   Looks up a localized string similar to Decompressione file in corso. Attendere...
        /// </summary>
        internal static string LBL_DECOMPRESSING_IN_PROGRESS
        {
            get
            {
                return ResourceManager.GetString("LBL_DECOMPRESSING_IN_PROGRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Operazione completata.
        /// </summary>
        internal static string LBL_DOWNLOAD_COMPLETATO
        {
            get
            {
                return ResourceManager.GetString("LBL_DOWNLOAD_COMPLETATO", resourceCulture);
            }
        }


        /// <summary>
        ///   Looks up a localized string similar to Copia files in corso su {Dir}. Attendere...
        /// </summary>
        internal static string LBL_MAIN_COPYING_FILE
        {
            get
            {
                return ResourceManager.GetString("LBL_MAIN_COPYING_FILE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scaricamento .zip in corso...
        ///{FileName}
        ///{ValueOfDownload} scaricati. Attendere....
        ///{NewLine}
        ///.
        /// </summary>
        internal static string LBL_MAIN_DOWNLOADING_FILE
        {
            get
            {
                return ResourceManager.GetString("LBL_MAIN_DOWNLOADING_FILE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Errore imprevisto di internet.
        ///Attiva l&apos;accesso a internet per aggiornare la versione di Telrilin..
        /// </summary>
        internal static string LBL_MAIN_GENERAL_INTERNET_ERROR
        {
            get
            {
                return ResourceManager.GetString("LBL_MAIN_GENERAL_INTERNET_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Caricamento in corso. Attendere...
        /// </summary>
        internal static string LBL_MAIN_LOADING_IN_PROGRESS
        {
            get
            {
                return ResourceManager.GetString("LBL_MAIN_LOADING_IN_PROGRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aggiornamento Telrilin in corso..
        /// </summary>
        internal static string LBL_MAIN_TITLE
        {
            get
            {
                return ResourceManager.GetString("LBL_MAIN_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LogoUpdater
        {
            get
            {
                object obj = ResourceManager.GetObject("LogoUpdater", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
