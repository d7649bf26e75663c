/*
 * Keeps the app's settings in a MASConfig.xml file inside a SyriTia folder on the device and
 * exposes them as static properties. The static constructor loads the properties once from the
 * first row of the MASConfig table, and Save writes them back through SaveConfig. ConfigFile is
 * the single reader: it creates the folder and a default file when either is missing, adds
 * defaults for columns a read file lacks, and rebuilds a default file when reading fails.
 * GetConfig and GetRTCWebServer read the file again on each call instead of using the loaded
 * properties.
 */
using System;
using System.Linq;

using System.Data;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Java.Lang;

namespace syritia
{
    public class Config
    {
        private static string _RTCServer;
        /// <summary>
        /// Setters only change memory; nothing is written until Save is called.
        /// </summary>
        public static string RTCServer { get { return _RTCServer; } set { _RTCServer = value; } }

        private static string _MASVideoWS;
        public static string MASVideoWS { get { return _MASVideoWS; } set { _MASVideoWS = value; } }

        private static bool _AutoCollapseSections;
        public static bool AutoCollapseSections { get { return _AutoCollapseSections; } set { _AutoCollapseSections = value; } }

        private static bool _UseIMOACLists;
        public static bool UseIMOACLists
        {
            // This setting is not stored: it always reads false, and assigning it throws Java's
            // UnsupportedOperationException, since Java.Lang is imported.
            get
            {
                return false;
            }
            set
            {
                throw new UnsupportedOperationException();
            }
        }

        private static bool _UseDeviceCameraApp;
        public static bool UseDeviceCameraApp { get { return _UseDeviceCameraApp; } set { _UseDeviceCameraApp = value; } }

        private static bool _ShortcutCreated;
        public static bool ShortcutCreated { get { return _ShortcutCreated; } set { _ShortcutCreated = value; } }


        static Config()
        {
            // The settings start from the stored config, so Save keeps what it does not change.
            DataRow config = GetConfig().Tables["MASConfig"].Rows[0];
            _RTCServer = config["RTCServer"].ToString();
            _MASVideoWS = config["MASVideoWS"].ToString();
            // Flags are stored as the text "True" or "False"; any other text, including "true" in
            // lower case, loads as false.
            _AutoCollapseSections = config["AutoCollapseSections"].ToString() == "True";
            _UseDeviceCameraApp = config["UseDeviceCameraApp"].ToString() == "True";
            _ShortcutCreated = config["ShortcutCreated"].ToString() == "True";
        }

        public static void Save()
        {
            SaveConfig(_RTCServer, _MASVideoWS, _AutoCollapseSections ? "True" : "False", _UseDeviceCameraApp ? "True" : "False", _ShortcutCreated ? "True" : "False");
        }

        public  static DataSet  ConfigFile()
        {
            
            // The config lives in a "SyriTia" folder, which is created here if missing before the
            // file is read or written.
            Java.IO.File mediaStorageDir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DataDirectory.AbsolutePath), "SyriTia");
            if (!mediaStorageDir.Exists())
            {
                mediaStorageDir.Mkdirs();
            }
            var fileConfig = new Java.IO.File(mediaStorageDir, "MASConfig.xml");
            // A missing file is created with defaults, and those defaults are returned.
            if (!fileConfig.Exists())
            {
                return InitializeConfig(fileConfig.AbsolutePath);
            }
            else
            {
                try
                {
                    //Open and load the XML
                    DataSet ds = new DataSet();
                    // ReadXml infers the tables from the file; if it throws, or the MASConfig
                    // table is absent so the lookups below throw, the catch replaces the file with
                    // defaults.
                    ds.ReadXml(fileConfig.AbsolutePath);

                    //to handle incomplete config files
                    if (!ds.Tables["MASConfig"].Columns.Contains("MASVideoWS")) //add in MASVideoWS
                    {
                        // Columns missing from the file get their default only in the returned
                        // DataSet; the file keeps its shape until SaveConfig writes it, and
                        // AcceptChanges marks the added values as unchanged.
                        ds.Tables["MASConfig"].Columns.Add(new DataColumn("MASVideoWS"));
                        ds.Tables["MASConfig"].Rows[0]["MASVideoWS"] = "http://media-host.example/Service1.svc";
                        ds.AcceptChanges();
                    }
                    if (!ds.Tables["MASConfig"].Columns.Contains("AutoCollapseSections")) //add in AutoCollapseSections
                    {
                        ds.Tables["MASConfig"].Columns.Add(new DataColumn("AutoCollapseSections"));
                        ds.Tables["MASConfig"].Rows[0]["AutoCollapseSections"] = "False";
                        ds.AcceptChanges();
                    }
                    if (!ds.Tables["MASConfig"].Columns.Contains("RTCServer")) //add in RTCServer
                    {
                        ds.Tables["MASConfig"].Columns.Add(new DataColumn("RTCServer"));
                        ds.Tables["MASConfig"].Rows[0]["RTCServer"] = "rtcwebserver";
                        ds.AcceptChanges();
                    }
                    if (!ds.Tables["MASConfig"].Columns.Contains("ShortcutCreated")) //add in ShortcutCreated
                    {
                        ds.Tables["MASConfig"].Columns.Add(new DataColumn("ShortcutCreated"));
                        ds.Tables["MASConfig"].Rows[0]["ShortcutCreated"] = "False";
                        ds.AcceptChanges();
                    }
                    if (!ds.Tables["MASConfig"].Columns.Contains("UseDeviceCameraApp")) //add in UseDeviceCameraApp
                    {
                        ds.Tables["MASConfig"].Columns.Add(new DataColumn("UseDeviceCameraApp"));
                        ds.Tables["MASConfig"].Rows[0]["UseDeviceCameraApp"] = "False";
                        ds.AcceptChanges();
                    }
                    if (!ds.Tables["MASConfig"].Columns.Contains("UseDeviceCameraApp")) //add in UseDeviceCameraApp
                    {
                        ds.Tables["MASConfig"].Columns.Add(new DataColumn("UseDeviceCameraApp"));
                        ds.Tables["MASConfig"].Rows[0]["UseDeviceCameraApp"] = "False";
                        ds.AcceptChanges();
                    }
                    return ds;
                }
                catch
                {
                    // Any failure overwrites the existing file with a fresh default file, so
                    // unreadable settings are replaced, not repaired.
                    return InitializeConfig(fileConfig.AbsolutePath);
                }
            }
        }

        private static DataSet  InitializeConfig(string configFile)
        {
            // Builds one MASConfig table with a single row, the shape every reader here expects at
            // Rows[0], writes it to disk and returns it.
            DataSet dsConfig = new DataSet("MASConfig");
            DataTable dtConfig = new DataTable("MASConfig");
            dtConfig.Columns.Add(new DataColumn("RTCServer"));
            dtConfig.Columns.Add(new DataColumn("MASVideoWS"));
            dtConfig.Columns.Add(new DataColumn("AutoCollapseSections"));
            dtConfig.Columns.Add(new DataColumn("ShortcutCreated"));
            dtConfig.Columns.Add(new DataColumn("UseDeviceCameraApp"));
            dsConfig.Tables.Add(dtConfig);
            DataRow drNew = dtConfig.NewRow();
            drNew["RTCServer"] = "rtcwebserver";
            drNew["MASVideoWS"] = "http://media-host.example/Service1.svc";
            drNew["AutoCollapseSections"] = "False";
            drNew["ShortcutCreated"] = "False";
            drNew["UseDeviceCameraApp"] = "False";
            dtConfig.Rows.Add(drNew);
            // Written without a schema, so later reads infer every column as text.
            dsConfig.WriteXml(configFile);
            return dsConfig;
        }

        public static void SaveConfig(string rtcserver, string MASVideoWS, string AutoCollapseSections, string UseDeviceCameraApp, string ShortcutCreated = "False")
        {
            Java.IO.File mediaStorageDir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DataDirectory.AbsolutePath), "SyriTia");
            var fileConfig = new Java.IO.File(mediaStorageDir, "MASConfig.xml");

            // GetConfig goes through ConfigFile, which also creates the SyriTia folder, so the
            // folder exists before WriteXml below.
            DataSet ds = GetConfig();
            ds.Tables["MASConfig"].Rows[0]["RTCServer"] = rtcserver;
            ds.Tables["MASConfig"].Rows[0]["MASVideoWS"] = MASVideoWS;
            ds.Tables["MASConfig"].Rows[0]["AutoCollapseSections"] = AutoCollapseSections;
            ds.Tables["MASConfig"].Rows[0]["UseDeviceCameraApp"] = UseDeviceCameraApp;
            // ShortcutCreated only ever moves to True: text containing "true" in any case sets it,
            // while "False" or the default leaves the stored value alone. Example: Save with the
            // flag false keeps a stored "True".
            if (ShortcutCreated.ToLower().IndexOf("true") >= 0)
            {
                ds.Tables["MASConfig"].Rows[0]["ShortcutCreated"] = "True";
            }
            // Unlike InitializeConfig, this writes the schema inline, which ReadXml uses on the
            // next load.
            ds.WriteXml(fileConfig.AbsolutePath, XmlWriteMode.WriteSchema);
        }

        public static DataSet GetConfig()
        {
            return ConfigFile();
        }

        public static string GetRTCWebServer()
        {
            var ds = GetConfig();
            // Reads the file on each call, so it returns the last saved value, not an RTCServer
            // set in memory and not yet saved.
            return ds.Tables["MASConfig"].Rows[0]["RTCServer"].ToString();
        }
    }
}
