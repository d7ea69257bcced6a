using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using Xsa.InstConfiguration;
using Agilent.SA.WindowsAPI;
using Agilent.SA.SystemInternal;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.AppCommon
{
	/// <summary>
	/// This class should be used to display help in the AA app.  This class allows you to limit
	/// the amount of help you open without the app making sure you have permission.  For example,
	/// when you turn the HELP on the user interface this class should automatically open the 
	/// help context window.  
	/// </summary>
	public class AppHelpProvider
	{
		#region constructors
		/// <summary>
		/// This class contains only static member functions that provide the help.  There is no
		/// long a need to create an instance of this class.
		/// </summary>
		private AppHelpProvider() {}

		/// <summary>
		/// Reads the debug registry switches once, before any help call.
		/// </summary>
		static AppHelpProvider()
		{
			GetRegEntry();
		}
		#endregion

		#region local variables
		// Each specially used COM window should have a Handle Property and what to look
		// for in the window message WM_Close.
		private static Control		_parent = null;
		private static string       _helpURL = "";
		/// <summary>
		/// -1 means no context; Show and Initiate do nothing while it is set.
		/// </summary>
		private static int			_helpContext  = -1;
		private static bool			_helpState = false; // is help onscreen?
		private static WindowsItem	_helpWindow = null; // Windows Handle to the COM window
        private static string       _currentAppName = "";    // current application name
        private static string       _currentMeasName = "";   // current measurement name
        private static string       _outputFile = "";        // Debug .CSV file name
        private static StreamWriter _outputStream = null;    // Stream for file output
        private static bool         _helpQA = false;         // Is HelpQA Enabled?
        private static bool         _helpStatus = false;     // Display the help URL to the status line?
        #endregion

        public static event System.EventHandler HelpStartedEvent;
        public static event System.EventHandler HelpStoppedEvent;

        #region attributes
		/// <summary>
		/// Defined for convenienece. Gets or sets the full 
		/// path to the help file.
		/// </summary>
		public static string URL
		{
			get{return _helpURL;}
			set{_helpURL = value;}
		}

		/// <summary>
		/// Gets or sets the Context ID for the help file.
		/// </summary>
		public static int Context
		{
			get{return _helpContext;}
			set{_helpContext = value;}
		}

		/// <summary>
		/// Defined for convenienece. Gets or sets a value indicating if help is currently
		/// being displayed. When help is being displayed the help state is on.
		/// Press the help key on the front panel to get the help state set to ON.
		/// </summary>
		public static bool State
		{
			// Turning on raises HelpStartedEvent and, with HelpQA set, opens the debug CSV.
			// Turning off raises HelpStoppedEvent and closes the file. The events fire on every
			// set, even if the value did not change.
			get{return _helpState;}
			set
			{
				_helpState = value;
				if (value)
				{
					if (HelpStartedEvent != null)
					{
						// Tell everyone Help is Active
						HelpStartedEvent(null, EventArgs.Empty);
					}

					// Write header line to debug file
					if (_helpQA)	
					{
						DoOpenDebugFile();
					}
				}
				else
				{
					if (HelpStoppedEvent != null)
					{
						// Tell everyone Help is Off
						HelpStoppedEvent(null, EventArgs.Empty);
					}

					// Close debug file
					if (_helpQA)
					{
						DoCloseDebugFile();
					}
				}
			}
		}

        /// <summary>
        /// Specifies the current appliation name
        /// </summary>
        public static string CurrentApplication
        {
            get { return _currentAppName; }
            set { _currentAppName = value; }
        }

        /// <summary>
        /// Specifies the current measurement name
        /// </summary>
        public static string CurrentMeasurement
        {
            get { return _currentMeasName; }
            set { _currentMeasName = value; }
        }

		#endregion

		#region methods
        public static void CloseHelp()
        {
            HH1Interop.HtmlHelp_CloseAll();
        }

		/// <summary>
		/// Start the help show, using the ctl control as a parent so that 
		/// the help knows when you close the parent window.  This function must be called the first
		/// time help is requested within an application.  After the first call to initiaite then 
		/// use Show to display subsequent help requests.
		/// </summary>
		/// <param name="ctl">a control from your form that will be master to the help file</param>
		/// <param name="helpURL">The url os thte help help file (see attribute URL above)</param>
		/// <param name="context">numeric help ID (from .H file) used to display the proper section</param>
		public static int Initiate(Control ctl, string helpURL, int context)
		{
			_parent = ctl;
			_helpURL = helpURL;
			_helpContext = context;
			int returnVal = 0;
			// All three are needed: the parent handle owns the help window, and the file and
			// context pick the topic.
			if (_parent != null && _helpURL.Length > 0 && _helpContext != -1)
			{
				if (_helpStatus)
				{
					ShowHelpStatus(String.Format("HelpContext = {0}", context));
				}

				returnVal = HH1Interop.HtmlHelp_HelpContext(_parent.Handle, _helpURL, ((uint)_helpContext));
				_helpWindow = new WindowsItem(new IntPtr(returnVal));
				// Set after the window opens, so the debug file is opened before the first line is
				// logged.
				State = true;

				if (_helpQA && (_outputStream != null))
				{
					OutputDebugInfo("", "", context);
				}
			}
			return returnVal;
		}

        /// <summary>
        /// The context is stored even when the call is ignored, so a later Initiate-free call still
        /// sees it.
        /// </summary>
        public static void Show(int context)
        {
            _helpContext = context;
            if (_parent != null && _helpURL.Length > 0 && _helpContext != -1)
            {
                if (_helpStatus)
                {
                    ShowHelpStatus(String.Format("HelpContext = {0}", context));
                }

                if (_helpQA && (_outputStream != null))
                {
                    OutputDebugInfo("", "", context);
                }

                // The return value is kept as the help window handle for Print.
                int returnVal = HH1Interop.HtmlHelp_HelpContext(_parent.Handle, _helpURL, ((uint)_helpContext));
                _helpWindow = new WindowsItem(new IntPtr(returnVal));
            }
        }

        public static void Show(SoftPanel currentContext)
        {
            if (currentContext != null)
            {
                Show(currentContext.HelpContext);

                // A line without a title is already written by Show(int); this adds the panel
                // title, so each lookup writes two lines.
                if (_helpQA && (_outputStream != null))
                {
                    OutputDebugInfo(currentContext.Title, "", currentContext.HelpContext);
                }

                if (_helpStatus)
                {
                    ShowHelpStatus(String.Format("Panel: {0}, HelpContext = {1}", currentContext.Title, currentContext.HelpContext));
                }
            }

        }

        public static void Show(SoftKeyBase key)
        {
            if (key != null)
            {
                Show(key.HelpContext);

                if (_helpQA && (_outputStream != null))
                {
                    // Checked in a fixed order. A key derived from more than one of these types is
                    // logged once, by the first match, and one matching none is not logged here.
                    ActiveFunctionButton afkey = key as ActiveFunctionButton;
                    ActiveOneOfNSelectionButton aokey = key as ActiveOneOfNSelectionButton;
                    ImmediateActionButton iakey = key as ImmediateActionButton;
                    GreenButton gkey = key as GreenButton;
                    AutoOneOfNButton aootkey = key as AutoOneOfNButton;
                    BinaryRotaryButton brkey = key as BinaryRotaryButton;
                    BranchButtonBase bkey = key as BranchButtonBase;
                    OneOfNBranchButton okey = key as OneOfNBranchButton;
                    RotaryButton rkey = key as RotaryButton;

                    String panelName = "";
                    if (key.Parent != null)
                    {
                        SoftPanel sp = key.Parent as SoftPanel;
                        if (sp != null)
                        {
                            panelName = sp.Title;
                        }
                    }
                    if (afkey != null)
                    {
                        OutputDebugInfo(panelName, afkey.LabelText1, afkey.HelpContext);
                    }
                    else if (iakey != null)
                    {
                        OutputDebugInfo(panelName, iakey.LabelText1, iakey.HelpContext);
                    }
                    else if (aokey != null)
                    {
                        OutputDebugInfo(panelName, aokey.LabelText1, aokey.HelpContext);
                    }
                    else if (gkey != null)
                    {
                        OutputDebugInfo(panelName, gkey.LabelText1, gkey.HelpContext);
                    }
                    else if (aootkey != null)
                    {
                        // This key type exposes LabelText, not LabelText1.
                        OutputDebugInfo(panelName, aootkey.LabelText, aootkey.HelpContext);
                    }
                    else if (brkey != null)
                    {
                        OutputDebugInfo(panelName, brkey.LabelText1, brkey.HelpContext);
                    }
                    else if (bkey != null)
                    {
                        OutputDebugInfo(panelName, bkey.LabelText1, bkey.HelpContext);
                    }
                    else if (okey != null)
                    {
                        OutputDebugInfo(panelName, okey.LabelText1, okey.HelpContext);
                    }
                    else if (rkey != null)
                    {
                        OutputDebugInfo(panelName, rkey.LabelText1, rkey.HelpContext);
                    }
                }

                if (_helpStatus)
                {
                    String panelName = "?";
                    if (key.Parent != null)
                    {
                        SoftPanel sp = key.Parent as SoftPanel;
                        if (sp != null)
                        {
                            panelName = sp.Title;
                        }
                    }
                    // Position is zero-based, so the first key reads as F1.
                    ShowHelpStatus(String.Format("Panel: {0}, Key: F{1}, HelpContext = {2}", panelName, ((int)key.Position) + 1, key.HelpContext));
                }



            }

        }

        // Post this to the status line so we can debug on the help files
        private static void ShowHelpStatus(string msg)
        {
            IMessageService messageService = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<IMessageService>();
            if (messageService != null)
            {
                messageService.PostAdvisoryMsg(msg);
            }
        }

        // Output to debug CSV
        private static void OutputDebugInfo(string panelName, string label, int context)
        {
            // One comma-separated row: application, measurement, panel, label, context. Fields are
            // not quoted, so a comma in a label shifts the columns.
            if (_outputStream != null)
            {
                StringBuilder sb = new StringBuilder(_currentAppName);
                sb.Append(", ").Append(_currentMeasName)
                  .Append(", ").Append(panelName)
                  .Append(", ").Append(label)
                  .Append(", ").Append(context.ToString());
                _outputStream.WriteLine(sb.ToString());
            }
        }
		/// <summary>
		/// Opens the help context file specified by the attributes _helpURL and _helpContext.
		/// </summary>
		/// <param name="context">int value that specifies the context help to open</param>
		public static void Show(string text, int context)
		{
			Show(context);

            // Output to debug CSV
            if (_helpQA && (_outputStream != null))
            {
                _outputStream.WriteLine(text + ", " + context);
            }
		}

		/// <summary>
		/// Reset turns help off and resets help context and url string to "".
		/// You should call this function when the measurement goes INACTIVE.
		/// </summary>
		public static void Reset()
		{	
			// Sets the state last so HelpStoppedEvent and the file close see help already cleared.
			_helpContext = -1;		//set help context to -1
			_helpURL = "";			// set help URL to ""
			_helpWindow = null;	// set the window handle to null
            State = false;		    // set help state off		
		}
		#endregion

		/// <summary>
		/// Post a print message to the open help COM window.  If the help window is not open
		/// this method will do nothing.
		/// </summary>
		public static void Print()
		{
			if (_helpWindow != null)
			{
                // Posts WM_COMMAND with a command ID to the help window; the call is asynchronous,
                // so its result is not known.
                WinUser32.PostMessageA(_helpWindow.Handle, 0x0111, (IntPtr)0xFD, IntPtr.Zero);
			}
		}

		/// <summary>
		/// Gets the window handle for the current help window.
		/// </summary>
		public static WindowsItem HelpWindow
		{
			get{return _helpWindow;}
		}

		/// <summary>
		/// Sets the name of the debug file.  Set to blank "" before calling OPC so that no file
		/// is created for OPC.
		/// </summary>
		internal static string DebugFile
		{
			// An empty name stops DoOpenDebugFile from creating a file.
			set 
			{
				_outputFile = value;
			}
		}

		/// <summary>
		/// Open an output stream for our debug .CSV file
		/// </summary>
		private static void DoOpenDebugFile()
		{
			// Also stops a second open from leaking the stream already open.
			if (_outputFile == "" || _outputStream != null)
				return;

			// Make sure we don't have a problem deleting the existing file.
			try
			{
				// Each help session starts a new file; a failed delete is only logged, and
				// CreateText then truncates the file.
				if (File.Exists(_outputFile))
				{
					File.Delete(_outputFile);
				}
			}
			catch (IOException e)
			{
				MessageLogger.Instance.PublishException("DoOpenDebugFile: Failed to delete the existing file", e);
			}

			// Also, make sure the target directory exists.
			if (!Directory.Exists(Path.GetDirectoryName(_outputFile)))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(_outputFile));
			}

			_outputStream = File.CreateText(_outputFile);
		}

		/// <summary>
		/// Close the output stream for our debug .CSV file
		/// </summary>
		private static void DoCloseDebugFile()
		{
			if (_outputStream != null)
			{
				_outputStream.Close();
				_outputStream = null;
			}

		}

		/// <summary>
		/// Read help feature parameters from the instrument debug registry key
		/// </summary>
		private static void GetRegEntry()
        {
            int value = 0;
            // Each switch is on only when its value is read and equals exactly 1; a missing key
            // leaves it off.
            _helpQA = RegHelper.TryGetKeyValue<int>(RegistryKeys.Instrument_Debug, "HelpQA", out value) && value == 1;
            _helpStatus = RegHelper.TryGetKeyValue<int>(RegistryKeys.Instrument_Debug, "HelpStatus", out value) && value == 1;
        }

        /// <summary>
        /// HelpQA is the debug method for regression testing
        /// </summary>
        public static bool HelpQAEnabled
        {
            get { return _helpQA; }
        }
    }
}
