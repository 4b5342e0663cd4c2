/*
 * Configures a shared LanguageDictionary for one plug-in and translates strings and Windows Forms
 * control trees through it. Initialize reads the language files root and the selected language
 * from the registry, appends the MiniPlugIns folder, passes these into LanguageDictionary and
 * copies the language into GetSelectedUILanguage. Translate and TranslateCtrls use that setup, so
 * Initialize should run first. Lookup errors become empty text instead of exceptions.
 */
using System;
using Fenmelix.DotNet.LanguageServer.Framework.LanguageServer;
using Fenmelix.Core.Framework.Util;
using System.Windows.Forms;

namespace Fenmelix.Core.Framework.Service
{
    public class MultilingualService
    {
        #region Constants
        /// <summary>
        /// The language directory name.
        /// </summary>
        private const string MiniPlugInLanguageDirectory = "MiniPlugIns";
        #endregion

        #region Instance Variables
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static MultilingualService _instance = null;
        /// <summary>
        /// Initialize never sets this; it passes the id straight to LanguageDictionary.PlugInName.
        /// </summary>
        private string _strPlugInId = null;
        
        private string languageLogPath = null;
        #endregion

        #region Public Properties
        public string PlugInId
        {
            get { return _strPlugInId; }
            set { _strPlugInId = value; }
        }

        /// <summary>
        /// Get the singleton.
        /// </summary>
        public static MultilingualService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MultilingualService();
                }
                return _instance;
            }
        }
        #endregion
        /// <summary>
        /// Public method to Retrieve Language set by operator 
        /// </summary>
        public string GetSelectedUILanguage
        {
            get;
            set;
        }

        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        private MultilingualService()
        {
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// This method initialize the service.
        /// </summary>
        /// <param name="strPlugInId">The plug in id.</param>
        /// <param name="strLanguageErrorPath">Log file Path.</param>        
        public void Initialize(string strPlugInId, string strLanguageErrorPath)
        {
            try
            {
                // A registry value of D:\Lang gives D:\Lang\MiniPlugIns.
                string languageFileDir = string.Format(@"{0}\{1}",
                    RegistryHelper.GetRegistryValue(RegistryConstants.RegistryParentKey, RegistryConstants.LanguageFileDirectoryPath),
                    MiniPlugInLanguageDirectory);
                
                // Set the DLL properties
                LanguageDictionary.Instance.PlugInName = strPlugInId;
                LanguageDictionary.Instance.IsLangLogRequired = true;
                LanguageDictionary.Instance.LanguageLogPath = strLanguageErrorPath;
                LanguageDictionary.Instance.GetLanguageFilesDirectory = languageFileDir;
                // Trim strips surrounding whitespace from the registry value before it is used as
                // the language name.
                LanguageDictionary.Instance.GetSelectedLanguage =
                    RegistryHelper.GetRegistryValue(RegistryConstants.RegistryParentKey, RegistryConstants.SelectedLanguageKey).Trim();

                GetSelectedUILanguage = LanguageDictionary.Instance.GetSelectedLanguage;
            }
            catch (Fenmelix.DotNet.LanguageServer.Framework.CustomException.FrameWorkException ex)
            {
                // The library exception becomes a plain Exception whose message is the exception
                // code's text, with no inner exception attached.
                throw new Exception(ex.ExceptionCode.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Translate the ID to indicated language words 
        /// </summary>
        /// <param name="strName">IdControl Name </param>
        public string Translate(string strName)
        {
            try
            {
                string strResult = LanguageDictionary.Instance.GetLanguageTranslation(strName);
                return strResult;
            }
            catch (Exception)
            {
                // Any lookup exception gives an empty string, so a caller can't tell a failed
                // lookup from an empty translation.
                return string.Empty;
            }
        }

        /// <summary>
        /// This method translates controls.
        /// </summary>
        /// <param name="ccCollection">The control collection.</param>
        public void TranslateCtrls(Control.ControlCollection ccCollection)
        {
            // An exception anywhere stops the walk and is swallowed, so controls after that point
            // keep their text.
            try
            {
                foreach (Control ctrl in ccCollection)
                {
                    // The control's current text is the lookup key. A failed lookup blanks it, and
                    // a second call looks up text that is already translated.
                    ctrl.Text = Translate(ctrl.Text);
                    // Only these three types are visited recursively. TabPage derives from Panel,
                    // so tab pages are entered too, but children of other containers stay
                    // untranslated.
                    if ((ctrl is TabControl) || (ctrl is GroupBox) || (ctrl is Panel))
                    {
                        TranslateCtrls(ctrl.Controls);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}
