using System;
using Microsoft.Win32;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;

namespace SyneLia.DataTools.SendTo.MailRecipient
{
    public static class Outlook
    {

        /// <summary>
        /// Gets the path to the Microsoft Outlook executable.
        /// </summary>
        /// <returns>The path Outlook (including executable name) if it is installed.</returns>
        public static String OutlookPath
        { 
            // Resolves the executable through the registry: the ProgID maps to a CLSID, whose
            // LocalServer32 default value holds the command line. A missing key or value at either
            // step yields null.
            get 
            {
                using (RegistryKey outlookKey = Registry.ClassesRoot.OpenSubKey("Outlook.Application\\CLSID"))
                {
                    if (outlookKey == null) return null;

                    // GetValue(null) reads the key's default value; a non-string value is treated
                    // like a missing one.
                    String outlookCLSID = outlookKey.GetValue(null) as String;
                    if (outlookCLSID == null) return null;

                    using (RegistryKey localServer32Key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + outlookCLSID + "\\LocalServer32"))
                    {
                        if (localServer32Key == null) return null;
                        // The value is returned as stored, so it may carry quotes or switches
                        // beyond the bare executable path.
                        return localServer32Key.GetValue(null) as String;
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether Outlook is installed.
        /// </summary>
        /// <returns>true if it is installed; false otherwise.</returns>
        public static Boolean IsOutlookInstalled
        {
            get 
            {
                return OutlookPath != null;
            }
        }

        /// <summary>
        /// Creates a new mail with the given attachments.
        /// </summary>
        /// <param name="attachments">The attachments to add to the mail.</param>
        public static void NewMessageWithAttachment(Boolean compress, String[] attachments)
        {
            // Outlook is checked before the attachment list, so an empty list still throws when
            // Outlook is absent.
            String outlookPath = OutlookPath;
            if (outlookPath == null)
                throw new ApplicationException("Microsoft Outlook is not installed on this system.");

            if (attachments == null || attachments.Length < 1)
                return;

            String fileName = null;

            //If we're compressing
            if (compress)
            {
                // The archive goes in the folder of the first attachment with the fixed name
                // Attachments.zip, for example C:\Temp\Attachments.zip.
                String zipFile = String.Format("{0}\\{1}{2}", System.IO.Path.GetDirectoryName(attachments[0]), "Attachments", ".zip");

                using (ZipFile zip = ZipFile.Create(zipFile))
                {
                    zip.BeginUpdate();
                    try 
	                {	        
		                foreach(string attachment in attachments)
		                {
			                // Entries are stored by file name only, so two attachments with the
			                // same name from different folders would collide inside the archive.
			                zip.Add(attachment, System.IO.Path.GetFileName(attachment));
		                }
	                }
	                finally 
	                {
		                // CommitUpdate runs in finally so entries already added are written even
		                // if a later Add throws.
		                zip.CommitUpdate();
	                }
                    zip.Close();
                }
                fileName = zipFile;

            }
            else
                fileName = attachments[0];

            //Create the message with an attachment
            String args = String.Format(@"/a ""{0}""", fileName);
            Process.Start(outlookPath, args);
        }

    }
}
