/*
 * Finds license files for scales. On first use it loads the server's executable config from the
 * application folder and takes the value of the FolderForLicensing setting as a folder. It then
 * indexes every file in that folder by its name without extension. GetInstance keeps one shared
 * instance, so the folder is scanned once per process and files added later are not seen.
 * GetFilePath returns null when no file name matches the scale ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace ScaleExpertCommon.ScaleTypes.Licensing
{
    public class LicenseFileService
    {
        private const string _serverExecutableName = "Scale Expert Server";

        private readonly string _serverConfigPath;

        private readonly XmlDocument _serverConfigXml;

        private readonly Dictionary<string, string> _files;

        private static LicenseFileService _licenseFile;

        private LicenseFileService()
        {
            _serverConfigPath = Path.Combine(AppContext.BaseDirectory, _serverExecutableName + ".exe.config");

            _serverConfigXml = new XmlDocument();
            _serverConfigXml.Load(_serverConfigPath);

            var settings = _serverConfigXml.GetElementsByTagName("setting");
            string folderForLicensing = string.Empty;
            foreach (XmlNode setting in settings)
            {
                if (setting.Attributes[0].Value == "FolderForLicensing")
                {
                    folderForLicensing = setting.FirstChild.FirstChild.Value;
                    break;
                }
            }

            // Two files whose names differ only in extension produce the same key, and
            // ToDictionary throws on that duplicate.
            _files = Directory.GetFiles(folderForLicensing)
                .ToDictionary(s => Path.GetFileNameWithoutExtension(s), s => s);
        }

        public string GetFilePath(string scaleId)
        {
            _files.TryGetValue(scaleId, out string value);

            return value;
        }

        public static LicenseFileService GetInstance()
        {
            if (_licenseFile == null)
            {
                _licenseFile = new LicenseFileService();
            }

            return _licenseFile;
        }
    }
}
