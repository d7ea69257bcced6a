namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    using System;
    using System.Text;
    using System.ComponentModel.Design.Serialization;
    using System.Globalization;
    using System.IO;
    using System.Security;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.ComponentModel.Design;
    using Microsoft.Win32;

    public sealed partial class InstrumentSaveFileDialog
    {
        #region Private classes for saving the following properties for the auto file name generation
        //  1. prefix e.g. STATE
        //  2. file extension e.g. TXT
        //  3. starting number for the increments, e.g. 0000
        //  4. number of digits 

        /// <summary>
        /// This sealed class is written to be used internally by the SaveFileDialog
        /// </summary>
        sealed partial class AutoFileNameGenerator
        {
            #region Fields for this class
            /// <summary>
            /// Backing field for Prefix property
            /// </summary>
            private string _prefix;

            /// <summary>
            /// Backing field for Extension property
            /// </summary>
            private string _extension;

            /// <summary>
            /// Backing field for Path property
            /// </summary>
            private string _path;

            /// <summary>
            /// Backing field for NumberDigitLength prpoerty
            /// </summary>
            private int _numDigitLength;

            /// <summary>
            /// Backing field for the StartNumber
            /// </summary>
            private int _startNumber;

            /// <summary>
            /// Backing field for the FileNamePrefixPersistentFlag property
            /// </summary>
            private bool m_FileNamePrefixPersistentFlag;

            /// <summary>
            /// Backing field for RegistryKey property
            /// </summary>
            private RegistryKey m_RegistryKey;

            /// <summary>
            /// Backing field for RegistryName
            /// </summary>
            private readonly string m_RegistryName;
            #endregion

            /// <summary>
            /// Constructs an empty AutoFileNameGenerator object
            /// </summary>
            public AutoFileNameGenerator()
            {
                _prefix = "FILE";
                _extension = "EXT";
                _path = ".";
                _numDigitLength = 4;
                m_RegistryName = "AutoFileNamePrefix";
            }

            /// <summary>
            /// This method iterates through the increment numbers to
            /// to find the unique filename path to save to.
            /// </summary>
            /// <returns>fileName to save to, since Instrument SaveFileDialog does NOT support mime format</returns>
            public string GetUniqueFileName()
            {
                string fileName = "";
                int n = (int)Math.Pow(10.0, (double)_numDigitLength);
                int current = _startNumber % n;
                int start = current;
                int numDigitLength = _numDigitLength;

                do
                {
                    fileName = CreateFileNameCandidate(current, numDigitLength);
                    current++;
                    current %= n;

                    if (current == start)
                    {
                        // increase the digit length
                        numDigitLength++;
                        n *= 10;
                        start = 0;
                        current = 0;
                    }
                }
                while (File.Exists(_path + "\\" + fileName));

                return fileName;
            }

            /// <summary>
            /// Creates a file name candidate from the prefix, the
            /// zero-padded number and the extension
            /// </summary>
            /// <param name="number">number to put into the file name</param>
            /// <param name="numDigitLength">minimum number of digits</param>
            /// <returns>the file name candidate</returns>
            private string CreateFileNameCandidate(int number, int numDigitLength)
            {
                StringBuilder numberString = new StringBuilder(number.ToString("D", CultureInfo.InvariantCulture));
                int numOfZeroes = numDigitLength - numberString.Length;
                int i;
                for (i = 0; i < numOfZeroes; i++)
                {
                    numberString.Insert(0, "0");
                }

                string prefix = numberString.ToString();
                string suffix = _prefix;

                if (m_FileNamePrefixPersistentFlag)
                {
                    try
                    {
                        string RegistryPrefix = (string)PrefixRegistryKey.GetValue(PrefixRegistryName);
                        if (RegistryPrefix != null && RegistryPrefix.Length > 0)
                        {
                            suffix = RegistryPrefix;
                        }
                    }
                    catch (System.Security.SecurityException)
                    {
                        m_FileNamePrefixPersistentFlag = false;
                        suffix = _prefix;
                    }
                }

                string fileName = suffix + "_" + prefix + "." + _extension;

                return fileName;
            }

            /// <summary>
            /// Gets or sets the file extension, e.g. TXT
            /// If the value is null, then an ArgumentNullException
            /// will be thrown.
            /// </summary>
            public string Extension
            {
                get { return _extension; }
                set
                {
                    if (value == null)
                    {
                        throw new ArgumentNullException("value");
                    }
                    _extension = value;
                }
            }

            /// <summary>
            /// Gets or sets the prefix, e.g. "STATE"
            /// </summary>
            public string Prefix
            {
                get { return _prefix; }
                set { _prefix = value; }
            }

            /// <summary>
            /// Gets or sets whether the prefix stored in the registry is used
            /// </summary>
            public bool UseTypedInFilenamePrefix
            {
                get { return m_FileNamePrefixPersistentFlag; }
                set { m_FileNamePrefixPersistentFlag = value; }
            }

            /// <summary>
            /// Sets the path to store the file to,
            /// If the value is null, then an ArgumentNullException
            /// will be thrown.
            /// </summary>
            public string Path
            {
                set
                {
                    if (value == null)
                    {
                        throw new ArgumentNullException("value");
                    }
                    _path = value;
                }
            }

            /// <summary>
            /// Gets or sets the number of digits to use for
            /// the increment.
            /// </summary>
            /// <exception cref="ArgumentOutOfRangeException">value is negative or greater than 32</exception>
            public int NumberDigitLength
            {
                get { return _numDigitLength; }
                set
                {
                    if (value < 0 || value > 32)
                    {
                        throw new ArgumentOutOfRangeException("value");
                    }
                    _numDigitLength = value;
                }
            }

            /// <summary>
            /// Gets or sets the start number for the increment.
            /// The start number is taken modulo the maximum number
            /// from the number of digits to use.
            /// </summary>
            public int StartNumber
            {
                get
                {
                    return _startNumber;
                }

                set
                {
                    _startNumber = value;
                }
            }

            /// <summary>
            /// Gets registry name, which is the class instance name
            /// </summary>
            public string PrefixRegistryName
            {
                get { return m_RegistryName; }
            }

            /// <summary>
            /// Gets persistent storage location for the prefix
            /// </summary>
            public RegistryKey PrefixRegistryKey
            {
                [RegistryPermission(SecurityAction.Demand, Create = "HKEY_CURRENT_USER\\Software")]
                get
                {
                    if (m_RegistryKey == null)
                    {
                        RegistryKey basekey = Registry.CurrentUser.CreateSubKey("Software\\Agilent\\CDF");
                        m_RegistryKey = basekey.CreateSubKey("Forms\\SaveAsDialog");
                    }
                    return m_RegistryKey;
                }
            }
        }
        #endregion

        #region private constants
        // As per PSDK and dlgs.h
        private abstract class NativeMethodsConstantsWinUser
        {
            public const int WM_NOTIFY = 78;
            public const int DWL_MSGRESULT = 0;
            public const int IDOK = 1;
            public const int WM_USER = 1024;
            public const int CDM_FIRST = WM_USER + 100;
            public const int CDM_SETCONTROLTEXT = (CDM_FIRST + 4);
            public const int CDM_HIDECONTROL = (CDM_FIRST + 5);
        }

        // As per PSDK and Commdlg.h
        // see the {@link System.Windows.Forms.FileDialog} base class for additional info on file dialog flags.
        private abstract class NativeMethodsConstantsComDlg32
        {
            public const int OFN_CREATEPROMPT = 0x00002000;

            public const int CDN_FIRST = -601;
            public const int CDN_SELCHANGE = CDN_FIRST - 1;	// == -602
            public const int CDN_FILEOK = CDN_FIRST - 5;	// == -606
            public const int CDN_TYPECHANGE = CDN_FIRST - 6;	// == -607
        }
        #endregion

        #region private classes
        // As per PSDK and Commdlg.h
        private abstract class NativeMethodsDelegatesStructs
        {
            [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential)]
            public class OFNOTIFY
            {
                public IntPtr hdr_hwndFrom = (IntPtr)0;
                public IntPtr hdr_idFrom = (IntPtr)0;
                public int hdr_code = 0;
                public IntPtr lpOFN = (IntPtr)0;
                public IntPtr pszFile = (IntPtr)0;
            }

            public struct NMHDR
            {
                public IntPtr hwndFrom;
                public IntPtr idFrom;
                public int code;
            }
        }
        #endregion
    }
}
