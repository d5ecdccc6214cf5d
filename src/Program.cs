/*
 * Starts the wizard by routing unhandled UI-thread exceptions to a trace-and-message-box handler,
 * applying a culture name read from the registry to the main thread, and then running the main
 * form. The culture is set before the form exists so the strongly typed Resources lookups, which
 * pass a null culture by default, resolve against the chosen UI culture. Also holds the generated
 * Settings singleton and the Resources accessor class, which lazily creates one ResourceManager
 * and fetches each string or bitmap by key on every property read.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using Microsoft.Win32;

namespace MercalliEasy20A
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Hooked before the message loop starts, so exceptions thrown on the UI thread while
            // the loop runs are reported by Application_ThreadException instead of the default
            // Windows Forms error dialog; exceptions on other threads are not routed here.
            Application.ThreadException +=
                new ThreadExceptionEventHandler(Application_ThreadException);
            // Runs before any form is created so both formatting and resource lookups use the
            // registry culture; an empty or invalid name leaves the system culture in place.
            SetCulture(ReadRegistryCulture());

            Application.EnableVisualStyles();
            // Must come before the first window is created, otherwise Windows Forms throws; false
            // makes controls default to GDI-based text rendering.
            Application.SetCompatibleTextRenderingDefault(false);

            // Blocks on the message loop until the main form closes.
            Application.Run(new MercalliEasy20AForm());
        }

        /// <summary>
        /// Applies a culture name such as "de-DE" to the current thread, setting CurrentUICulture
        /// for resource lookups and CurrentCulture for number and date formatting.
        /// </summary>
        static void SetCulture(string culture)
        {
            // Null or empty means no setting was found, so the thread keeps its default cultures.
            if (!String.IsNullOrEmpty(culture))
            {
                try
                {
                    // An unknown or malformed name makes the constructor throw; the catch then
                    // only writes a trace line, and neither culture changes because both
                    // assignments come after construction.
                    System.Globalization.CultureInfo c = new System.Globalization.CultureInfo(culture);
                    Thread.CurrentThread.CurrentUICulture = c;
                    Thread.CurrentThread.CurrentCulture = c;
                }
                catch
                {
                    Trace.WriteLine("Unknown Culture: " + culture);
                }
            }
        }

        /// <summary>
        /// Returns the Culture value from HKEY_CURRENT_USER\Software\proDAD, falling back to the
        /// same key under HKEY_LOCAL_MACHINE, so a per-user choice overrides a machine-wide one.
        /// Example: HKCU holding "fr-FR" and HKLM holding "en-US" gives "fr-FR", and HKLM is never
        /// opened. If neither key exists the result is empty, and if a key exists without the value
        /// it is null.
        /// </summary>
        public static string ReadRegistryCulture()
        {
            string culture = "";

            if (String.IsNullOrEmpty(culture))
            {
                try
                {
                    // A missing key gives null rather than an exception, hence the null check; the
                    // using block closes the handle either way.
                    using (RegistryKey prokey = Registry.CurrentUser.OpenSubKey("Software\\proDAD"))
                    {
                        if (prokey != null)
                        {
                            // A missing value yields null, which the following IsNullOrEmpty test
                            // treats as not found; a value of a non-string registry type fails the
                            // cast, and the empty catch leaves culture as it was.
                            culture = (string)prokey.GetValue("Culture");
                        }
                    }
                }
                catch { }
            }

            // Only consulted when the per-user lookup produced nothing or failed.
            if (String.IsNullOrEmpty(culture))
            {
                try
                {
                    using (RegistryKey prokey = Registry.LocalMachine.OpenSubKey("Software\\proDAD"))
                    {
                        if (prokey != null)
                        {
                            culture = (string)prokey.GetValue("Culture");
                        }
                    }
                }
                catch { }
            }

            return culture;
        }


        /// <summary>
        /// Reports an unhandled UI-thread exception to the trace listeners with its message and
        /// stack trace, then shows the message to the user. Because this handler takes the event,
        /// the application keeps running after the box is dismissed rather than terminating.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Trace.WriteLine("Mercalli Runtime Error: " + e.Exception.Message);
            // Indent and Unindent bracket the stack trace so it appears nested under its message
            // in the trace output.
            Trace.Indent();
            Trace.WriteLine(e.Exception.StackTrace);
            Trace.Unindent();
            MessageBox.Show(e.Exception.Message, "Mercalli Runtime Error");
        }
    }


    #region 

    namespace Properties {
        
        
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
        internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
            
            /// <summary>
            /// Created once at type initialization and wrapped by Synchronized so access from
            /// several threads is serialized; Default always returns this same instance.
            /// </summary>
            private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
            
            public static Settings Default {
                get {
                    return defaultInstance;
                }
            }
        }
    }
    
    namespace Properties {
        using System;
        
        
        /// <summary>
        ///   A strongly-typed resource class, for looking up localized strings, etc.
        /// </summary>
        // This class was auto-generated by the StronglyTypedResourceBuilder
        // class via a tool like ResGen or Visual Studio.
        // To add or remove a member, edit your .ResX file then rerun ResGen
        // with the /str option, or rebuild your VS project.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        internal class Resources {
            
            /// <summary>
            /// Created on first use by the ResourceManager getter and cached for all later lookups.
            /// </summary>
            private static global::System.Resources.ResourceManager resourceMan;
            
            /// <summary>
            /// Null by default, which makes every lookup fall back to the thread's CurrentUICulture
            /// as set by SetCulture; assigning Culture overrides that for all properties of this
            /// class.
            /// </summary>
            private static global::System.Globalization.CultureInfo resourceCulture;
            
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            internal Resources() {
            }
            
            /// <summary>
            ///   Returns the cached ResourceManager instance used by this class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager {
                get {
                    // Lazy initialization without a lock; the manager reads the embedded resources
                    // named MercalliEasy20A.Properties.Resources from this assembly.
                    if (object.ReferenceEquals(resourceMan, null)) {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MercalliEasy20A.Properties.Resources", typeof(Resources).Assembly);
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
            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    // Returning null here means lookups follow the thread's UI culture rather than
                    // a fixed one.
                    return resourceCulture;
                }
                set {
                    resourceCulture = value;
                }
            }
            
            internal static string All {
                get {
                    // Each string property looks up its key on every read, so the text follows
                    // whichever culture is in effect at that moment; null comes back when no
                    // matching entry is found.
                    return ResourceManager.GetString("All", resourceCulture);
                }
            }
            
            internal static string AnalyzingVideoLabel {
                get {
                    return ResourceManager.GetString("AnalyzingVideoLabel", resourceCulture);
                }
            }
            
            internal static string BackButton {
                get {
                    return ResourceManager.GetString("BackButton", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap banner {
                get {
                    // Image properties fetch the object by key and cast it to Bitmap; the cast
                    // throws if the stored resource is some other type, and a missing entry yields
                    // null.
                    object obj = ResourceManager.GetObject("banner", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            internal static string Blank {
                get {
                    return ResourceManager.GetString("Blank", resourceCulture);
                }
            }
            
            internal static string CancelButton {
                get {
                    return ResourceManager.GetString("CancelButton", resourceCulture);
                }
            }
            
            internal static string ChooseVideoHeader {
                get {
                    return ResourceManager.GetString("ChooseVideoHeader", resourceCulture);
                }
            }
            
            internal static string CompareVideoHeader {
                get {
                    return ResourceManager.GetString("CompareVideoHeader", resourceCulture);
                }
            }
            
            internal static string CompareVideoSmallHeader {
                get {
                    return ResourceManager.GetString("CompareVideoSmallHeader", resourceCulture);
                }
            }
            
            internal static string DropVideoHereButton {
                get {
                    return ResourceManager.GetString("DropVideoHereButton", resourceCulture);
                }
            }
            
            internal static string ExportVideoHeader {
                get {
                    return ResourceManager.GetString("ExportVideoHeader", resourceCulture);
                }
            }
            
            internal static string FinishNoticeLinkName {
                get {
                    return ResourceManager.GetString("FinishNoticeLinkName", resourceCulture);
                }
            }
            
            internal static string FinishNoticeText {
                get {
                    return ResourceManager.GetString("FinishNoticeText", resourceCulture);
                }
            }
            
            internal static string FinishNoticeTitle {
                get {
                    return ResourceManager.GetString("FinishNoticeTitle", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap help16 {
                get {
                    object obj = ResourceManager.GetObject("help16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap helpfromprodad16 {
                get {
                    object obj = ResourceManager.GetObject("helpfromprodad16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap manual16 {
                get {
                    object obj = ResourceManager.GetObject("manual16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            internal static string ManualButton {
                get {
                    return ResourceManager.GetString("ManualButton", resourceCulture);
                }
            }
            
            internal static string NewProjectButton {
                get {
                    return ResourceManager.GetString("NewProjectButton", resourceCulture);
                }
            }
            
            internal static string OpenVideoFileButton {
                get {
                    return ResourceManager.GetString("OpenVideoFileButton", resourceCulture);
                }
            }
            
            internal static string OpenVideoFileDialogTitle {
                get {
                    return ResourceManager.GetString("OpenVideoFileDialogTitle", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap play48 {
                get {
                    object obj = ResourceManager.GetObject("play48", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            internal static string QuitButton {
                get {
                    return ResourceManager.GetString("QuitButton", resourceCulture);
                }
            }
            
            internal static string RollershutterCheckboxTooltip {
                get {
                    return ResourceManager.GetString("RollershutterCheckboxTooltip", resourceCulture);
                }
            }
            
            internal static string RotateVideoOptionTooltip {
                get {
                    return ResourceManager.GetString("RotateVideoOptionTooltip", resourceCulture);
                }
            }
            
            internal static string RulerTooltip {
                get {
                    return ResourceManager.GetString("RulerTooltip", resourceCulture);
                }
            }
            
            internal static string SaveVideoFileButton {
                get {
                    return ResourceManager.GetString("SaveVideoFileButton", resourceCulture);
                }
            }
            
            internal static string SteadyVideoLabel {
                get {
                    return ResourceManager.GetString("SteadyVideoLabel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap StepA24 {
                get {
                    object obj = ResourceManager.GetObject("StepA24", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap StepB24 {
                get {
                    object obj = ResourceManager.GetObject("StepB24", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap StepC24 {
                get {
                    object obj = ResourceManager.GetObject("StepC24", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap stop48 {
                get {
                    object obj = ResourceManager.GetObject("stop48", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            /// <summary>
            /// Looked up like the other strings, by the key as it stands.
            /// </summary>
            internal static string String1 {
                get {
                    return ResourceManager.GetString("String1", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized resource of type System.Drawing.Bitmap.
            /// </summary>
            internal static System.Drawing.Bitmap upgrade16 {
                get {
                    object obj = ResourceManager.GetObject("upgrade16", resourceCulture);
                    return ((System.Drawing.Bitmap)(obj));
                }
            }
            
            internal static string UpgradeButton {
                get {
                    return ResourceManager.GetString("UpgradeButton", resourceCulture);
                }
            }
            
            /// <summary>
            /// As with every accessor here, reading this before SetCulture has run would return
            /// text for the default culture; Main orders SetCulture first so the form sees the
            /// registry culture.
            /// </summary>
            internal static string VideoFiles {
                get {
                    return ResourceManager.GetString("VideoFiles", resourceCulture);
                }
            }
        }
    }
    #endregion
}
