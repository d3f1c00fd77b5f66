/*
 * Holds the wallpaper-changer settings as a plain object whose public instance properties are
 * written to and read from an XML settings file. The two nullable minimum-size values are stored
 * as strings, so an empty or non-numeric element reads back as null. Static members form a
 * separate path: they resolve a shared data folder, creating it on first use, and build fixed file
 * paths inside it. Language and InstallPath are filled lazily from a key=value text file in that
 * folder, read once both values are set and read again on later access while a value is still
 * empty.
 */
#region [ Using Directives ]

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

#endregion [ Using Directives ]

namespace Serialization
{
    [Serializable]
    public class Configuration
    {
        #region [ Fields ]

        private String mPath;
        private Int32 mPeriod;
        private Int32 mCustomYears;
        private Int32 mCustomMonths;
        private Int32 mCustomWeeks;
        private Int32 mCustomDays;
        private Int32 mMode;
        private Int32 mCurrentFileNumber;
        private DateTime mTime;
        private String mCurrentFileName;
        /// <summary>
        /// Not initialized here, so it is null on a new instance until assigned or filled by
        /// deserialization; the same holds for the other list and string fields.
        /// </summary>
        private List<String> mIgnoreFilesList;
        private Boolean mChangeWhenPeriodStarts;
        private Boolean mFitToScreenSize;

        private Boolean mUsePicasaWeb;
        private String mPicasaAccessToken;
        private String mPicasaRefreshToken;
        private List<String> mPicasaAlbums;
        private Int32 mPicasaMode;
        private Int32 mPicasaPhotoNumber;
        private String mPicasaPhotoName;
        private String mPicasaPhotoUrl;
        private String mPicasaPhotoEditUrl;


        /// <summary>
        /// Static fields are shared by every instance and, being static, are not written to the XML
        /// file.
        /// </summary>
        private static String mApplicationDataFolder;
        private static String mLanguage;
        private static String mInstallPath;

        #endregion [ Fields ]

        #region [ Properties ]

        public String Path
        {
            get
            {
                return this.mPath;
            }
            set
            {
                this.mPath = value;
            }
        }

        public Int32 Period
        {
            get
            {
                return this.mPeriod;
            }
            set
            {
                this.mPeriod = value;
            }
        }

        public Int32 CustomYears
        {
            get
            {
                return this.mCustomYears;
            }
            set
            {
                this.mCustomYears = value;
            }
        }

        public Int32 CustomMonths
        {
            get
            {
                return this.mCustomMonths;
            }
            set
            {
                this.mCustomMonths = value;
            }
        }
        public Int32 CustomWeeks
        {
            get
            {
                return this.mCustomWeeks;
            }
            set
            {
                this.mCustomWeeks = value;
            }
        }

        public Int32 CustomDays
        {
            get
            {
                return this.mCustomDays;
            }
            set
            {
                this.mCustomDays = value;
            }
        }

        public Int32 Mode
        {
            get
            {
                return this.mMode;
            }
            set
            {
                this.mMode = value;
            }
        }

        /// <summary>
        /// The XML element takes the property name, so it is stored as FileNumber rather than under
        /// the field's name; renaming any public property changes the file format and leaves older
        /// files' values unread.
        /// </summary>
        public Int32 FileNumber
        {
            get
            {
                return this.mCurrentFileNumber;
            }
            set
            {
                this.mCurrentFileNumber = value;
            }
        }

        public DateTime Time
        {
            get
            {
                return this.mTime;
            }
            set
            {
                this.mTime = value;
            }
        }

        public String CurrentFileName
        {
            get
            {
                return this.mCurrentFileName;
            }
            set
            {
                this.mCurrentFileName = value;
            }
        }

        public List<String> IgnoreFilesList
        {
            get
            {
                return this.mIgnoreFilesList;
            }
            set
            {
                this.mIgnoreFilesList = value;
            }
        }

        public Boolean ChangeWhenPeriodStarts
        {
            get
            {
                return this.mChangeWhenPeriodStarts;
            }
            set
            {
                this.mChangeWhenPeriodStarts = value;
            }
        }

        public Boolean FitToScreenSize
        {
            get
            {
                return this.mFitToScreenSize;
            }
            set
            {
                this.mFitToScreenSize = value;
            }
        }

        /// <summary>
        /// Excluded from XML because the string property below carries this value.
        /// </summary>
        [XmlIgnore]
        public Int32? MinWallpaperWidth { get; set; }

        [XmlElement("MinWallpaperWidth")]
        public String MinWallpaperWidthString
        {
            // A null value gives an empty string, which TryParse rejects on reading, so null
            // round-trips as null; 1920 is written as "1920" and read back as 1920.
            get
            {
                return this.MinWallpaperWidth.ToString();
            }
            // Any text TryParse cannot read, such as "abc", "1.5" or one outside the Int32 range,
            // becomes null instead of raising an error.
            set
            {
                Int32 result;

                if (Int32.TryParse(value, out result) == true)
                {
                    this.MinWallpaperWidth = result;
                }
                else
                {
                    this.MinWallpaperWidth = null;
                }
            }
        }

        [XmlIgnore]
        public Int32? MinWallpaperHeight { get; set; }

        [XmlElement("MinWallpaperHeight")]
        public String MinWallpaperHeightString
        {
            get
            {
                // Same round trip as the width: null writes an empty string and reads back as
                // null.
                return this.MinWallpaperHeight.ToString();
            }
            set
            {
                Int32 result;

                if (Int32.TryParse(value, out result) == true)
                {
                    this.MinWallpaperHeight = result;
                }
                else
                {
                    this.MinWallpaperHeight = null;
                }
            }
        }

        /// <summary>
        /// These three path properties are static, so the serializer skips them; each access goes
        /// through ApplicationDataFolder and may create that folder.
        /// </summary>
        public static String ConfigurationFile
        {
            get
            {
                return System.IO.Path.Combine(Configuration.ApplicationDataFolder, "WallpaperChangerSettings.xml");
            }
        }

        public static String OriginalFile
        {
            get
            {
                return System.IO.Path.Combine(Configuration.ApplicationDataFolder, "Original.png");
            }
        }

        public static String WallpaperFile
        {
            get
            {
                return System.IO.Path.Combine(Configuration.ApplicationDataFolder, "Wallpaper.png");
            }
        }

        public Boolean UsePicasaWeb
        {
            get
            {
                return this.mUsePicasaWeb;
            }
            set
            {
                this.mUsePicasaWeb = value;
            }
        }

        /// <summary>
        /// Both tokens are public read/write properties, so they are stored in the XML file along
        /// with the other settings.
        /// </summary>
        public String PicasaAccessToken
        {     
            get
            {
                return this.mPicasaAccessToken;
            }
            set
            {
                this.mPicasaAccessToken = value;
            }
        }

        public String PicasaRefreshToken
        {
            get
            {
                return this.mPicasaRefreshToken;
            }
            set
            {
                this.mPicasaRefreshToken = value;
            }
        }

        public List<String> PicasaAlbums
        {
            get
            {
                return this.mPicasaAlbums;
            }
            set
            {
                this.mPicasaAlbums = value;
            }
        }

        public Int32 PicasaMode
        {
            get
            {
                return this.mPicasaMode;
            }
            set
            {
                this.mPicasaMode = value;
            }
        }

        public Int32 PicasaPhotoNumber
        {
            get
            {
                return this.mPicasaPhotoNumber;
            }
            set
            {
                this.mPicasaPhotoNumber = value;
            }
        }

        public String PicasaPhotoName
        {
            get
            {
                return this.mPicasaPhotoName;
            }
            set
            {
                this.mPicasaPhotoName = value;
            }
        }

        public String PicasaPhotoUrl
        {
            get
            {
                return this.mPicasaPhotoUrl;
            }
            set
            {
                this.mPicasaPhotoUrl = value;
            }
        }

        public String PicasaPhotoEditUrl
        {
            get
            {
                return this.mPicasaPhotoEditUrl;
            }
            set
            {
                this.mPicasaPhotoEditUrl = value;
            }
        }

        #endregion [ Properties ]

        #region [ Static Properties ]

        public static String Language
        {
            get
            {
                // An empty value makes the file be read again on every access, not just the first,
                // because nothing records that a read was already tried.
                if (String.IsNullOrEmpty(Configuration.mLanguage))
                {
                    // One read fills both Language and InstallPath, so reading either property
                    // first also loads the other.
                    Configuration.ReadConfiguration1();
                }

                return Configuration.mLanguage;
            }
        }

        public static String InstallPath
        {
            get
            {
                // Same lazy pattern as Language: reading the file fills both static values.
                if (String.IsNullOrEmpty(Configuration.mInstallPath))
                {
                    Configuration.ReadConfiguration1();
                }

                return Configuration.mInstallPath;
            }
        }

        #endregion [ Static Properties ]

        #region [ Private Static Methods ]

        private static void ReadConfiguration1()
        {
            
            // Any failure, such as a missing or locked file, is swallowed and leaves the static
            // values unchanged, so callers receive null or the old value.
            try
            {
                using (TextReader tr = File.OpenText(Configuration.Configuration1File))
                {
                    String line;
                    // Reading stops at end of file or at the first blank line; keys after a blank
                    // line are never seen.
                    while (String.IsNullOrEmpty(line = tr.ReadLine()) == false)
                    {
                        // A line such as "Language = en" splits into "Language " and " en" and
                        // trims to the key Language and value "en".
                        String[] strings = line.Split('=');

                        // Lines without exactly one '=' are skipped: "a=b=c" gives three parts and
                        // "comment" gives one.
                        if (strings.Length != 2)
                        {
                            continue;
                        }

                        // Unknown keys are ignored, and a repeated key keeps the value from its
                        // last line.
                        switch (strings[0].Trim())
                        {
                            case "InstallPath":
                                Configuration.mInstallPath = strings[1].Trim();
                            
                                break;
                            case "Language":
                                Configuration.mLanguage = strings[1].Trim();
                            
                                break;
                        }
                    }
                }
            }
            catch
            {
                // no op
            }
        }

        private static String Configuration1File
        {
            get
            {
                return System.IO.Path.Combine(Configuration.ApplicationDataFolder, "Config.ini");
            }
        }

        private static String ApplicationDataFolder
        {
            get
            {
                if (String.IsNullOrEmpty(Configuration.mApplicationDataFolder))
                {
                    // Combines the machine-wide common application data folder with a fixed
                    // subfolder name; the result is cached, so this runs only while the cached
                    // value is null or empty.
                    Configuration.mApplicationDataFolder = System.IO.Path.Combine(
                        System.Environment
                        .GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                        "Surviving the New York Crisis");

                    // CreateDirectory does nothing if the folder already exists, so this ensures
                    // the folder exists before any file path built on it is used.
                    Directory.CreateDirectory(Configuration.mApplicationDataFolder);
                }

                return Configuration.mApplicationDataFolder;
            }
        }

        #endregion [ Private Static Methods ]
    }
}
