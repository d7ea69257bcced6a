/*
 * Builds a soft-key panel of numbered save or recall registers, plus a file key and an edit-names
 * key. Subclasses choose save versus recall and state versus trace through abstract properties,
 * which set the title, file suffix, names key, register count and help ids. The constructor first
 * runs Construct, which reads register names from system data, creates the keys and hooks Paint
 * and ActiveContext, and then runs ConfigureKeys, which reads the licensed register counts and
 * adds either the named or the classic layout. Each register key shows, in order of preference,
 * the register's user name split into two lines, its last saved date and time, or a default text.
 * Paint and panel activation refresh every key, while RegisterSaved events and name changes
 * refresh a single key.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Serialize;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.SA.Utils;
using Agilent.SA.LogicalLicenseInterfaces;
using Keysight.SA.Data;
using Agilent.SA.Application;
using Agilent.SA.AppCommon;
using Agilent.SA.Applications.Standard;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
	public abstract class SaveRecallRegisterBasePanelInfo : SoftPanelInfo
	{
        /// <summary>
        /// Static switch shared by every panel instance; its TraceInfo and TraceVerbose levels gate
        /// the Debug.WriteLine diagnostics below.
        /// </summary>
        private static TraceSwitch m_debug = new DiagTraceSwitch("SaveRecallRegisterPanels", "Control debug output for Save/Recall register panels");
	    internal static TraceSwitch DebugSwitch
	    {
	        get { return m_debug; }
	    }

		/// <summary>
		/// One key per register: index 0 is register 1. The array is sized by MaxRegisterCount, so
		/// any count used to add keys must not exceed it.
		/// </summary>
		protected IImmediateActionSoftKeyInfo[] m_registerInfos = null;
		protected IBranchSoftKeyInfo m_editNamesInfo = null;
		protected IImmediateActionSoftKeyInfo m_fileActionInfo = null;
		/// <summary>
		/// Default texts shown when a register has neither a displayed name nor a saved date. They
		/// are assigned only in Construct.
		/// </summary>
		private string[] _registerSupplementalTexts = null;
		private string[] _registerSupplementalTexts2 = null;
		protected ISaveRecallService m_saveRecallService = null;
	    /// <summary>
	    /// Stays null when ISystemDataService is unavailable or the dictionary entry is not an
	    /// IStringParameterArray.
	    /// </summary>
	    protected IStringParameterArray m_registerNames = null;
        /// <summary>
        /// Holds the counts last applied by ConfigureKeys so that an unchanged layout is not
        /// rebuilt.
        /// </summary>
        protected LicensedRegisterCountInfo m_lastRegisterCounts = null;

        protected enum RegisterTypeEnum { State = 0, Trace };

        protected abstract bool IsSave { get; }

        protected abstract RegisterTypeEnum RegisterType { get; }

        protected abstract int PanelHelpId { get; }

        protected abstract int EditNamesHelpId { get; }

        protected abstract int RegisterHelpId { get; }

        protected abstract int FileActionHelpId { get; }


        #region Framework Implementation

        /// <summary>
        /// Construct must run before ConfigureKeys, because ConfigureKeys adds the keys that
        /// InitializeComponent creates. The abstract properties are called during base
        /// construction, so subclass overrides run before the subclass constructor bodies do.
        /// </summary>
        public SaveRecallRegisterBasePanelInfo(IDataDictionary data)
            : base(data)
		{
			Construct();

            ConfigureKeys();
        }

        private void Construct()
		{
            // Set properties on base class
            ISystemDataService sysData = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (sysData != null)
            {
                m_registerNames = sysData.DataDictionary[RegisterNamesKey] as IStringParameterArray;
            }

		    int i;
		    // Read once here: it fixes the size of both text arrays and of m_registerInfos. For
		    // State it is 16 when named registers are supported, otherwise 6.
		    int maxRegisterCount = MaxRegisterCount;
			_registerSupplementalTexts = new string[maxRegisterCount];
			_registerSupplementalTexts2 = new string[maxRegisterCount];
			for (i = 0; i < maxRegisterCount; i++)
			{
                _registerSupplementalTexts[i] = SaveRecallRegister.Empty;
				_registerSupplementalTexts2[i] = string.Empty;
			}

			// May be null. The click handlers and ShowRegisterState check for null before using
			// it.
			m_saveRecallService = InstrumentServiceProvider.GetService<ISaveRecallService>();

			InitializeComponent();
		    // Runs after the standard keys exist, so subclasses can build on them.
		    ConstructAdditionalKeys();

		    // Paint supplies the graphics context that lets FitsOnOneLine measure name widths in
		    // pixels instead of estimating them.
		    Paint += OnPaint;
			ActiveContext += OnActiveContext;
		}

		/// <summary>
		/// Creates one register key per slot, labelled with the 1-based number through
		/// RegisterFormat and wired to the save or recall handler according to IsSave. It then
		/// creates the edit-names branch key, which starts with UserEnabled false and opens
		/// EditNamesSoftPanelInfoType, and the file key, whose label and handler also follow
		/// IsSave.
		/// </summary>
		private void InitializeComponent()
		{
		    HelpContext = PanelHelpId;
			Title = PanelTitle;

		    m_registerInfos = new IImmediateActionSoftKeyInfo[MaxRegisterCount];
		    for (int i = 0; i < m_registerInfos.Length; i++)
			{
                m_registerInfos[i] = SoftKeyInfoFactory.CreateInstance(m_registerInfos[i]);
                m_registerInfos[i].Name = string.Format("m_registerInfos[{0}]", i);
				m_registerInfos[i].ButtonStyle = ImmediateActionStyle.OneLabelTwoSupplemental;
				m_registerInfos[i].LabelText1 = string.Format(SaveRecallRegister.RegisterFormat, i + 1);
				m_registerInfos[i].SupplementalText = SaveRecallRegister.Empty;
				m_registerInfos[i].SupplementalText2 = string.Empty;
				m_registerInfos[i].HelpContext = RegisterHelpId;
				if (IsSave)
				{
					m_registerInfos[i].Click += OnClickSaveRegister;
				}
				else
				{
					m_registerInfos[i].Click += OnClickRecallRegister;
				}
			}

			// Edit Register Name(s) Soft Panel button
            m_editNamesInfo = SoftKeyInfoFactory.CreateInstance(m_editNamesInfo);
		    m_editNamesInfo.Name = "m_editNamesInfo";
            m_editNamesInfo.ButtonStyle = BranchStyle.TwoLabels;
			m_editNamesInfo.LabelText1 = SaveRecallRegister.EditRegisterNames_Line1;
			m_editNamesInfo.LabelText2 = SaveRecallRegister.EditRegisterNames_Line2;
			m_editNamesInfo.UserEnabled = false;
			m_editNamesInfo.Visible = true;
			m_editNamesInfo.HelpContext = EditNamesHelpId;
			m_editNamesInfo.BranchContext = new SoftPanelActivationInfo(EditNamesSoftPanelInfoType);

            m_fileActionInfo = SoftKeyInfoFactory.CreateInstance(m_fileActionInfo);
		    m_fileActionInfo.Name = "m_fileActionInfo";
		    m_fileActionInfo.ButtonStyle = ImmediateActionStyle.OneLabel;
			m_fileActionInfo.LabelText1 = IsSave ? SaveRecallRegister.ToFile : SaveRecallRegister.FromFile;
			m_fileActionInfo.HelpContext = FileActionHelpId;
			if (IsSave)
			{
				m_fileActionInfo.Click += OnClickToFile;
			}
			else
			{
				m_fileActionInfo.Click += OnClickFromFile;
			}
		}

        protected virtual void ConstructAdditionalKeys()
        { }

	    /// <summary>
	    /// The suffix is passed to every service call and compared with RegisterSaved events, so
	    /// state and trace registers are kept apart.
	    /// </summary>
	    protected string Suffix
	    {
	        get
	        {
	            switch (RegisterType)
	            {
	                case RegisterTypeEnum.State:
	                    return ".state";
                    
                    case RegisterTypeEnum.Trace:
	                    return ".trace";

                    default:
	                    AssertUtil.DebugAssert("SaveRecallRegisterBasePanelInfo", false, string.Format("Suffix get() cannot determine the file suffix for value {0}. Please update code!", RegisterType));
                        return ".state";
	            }
	        }
	    }

        /// <summary>
        /// Trace yields 16 on both branches. Any other enum value asserts in debug builds and falls
        /// back to 5.
        /// </summary>
        protected int MaxRegisterCount
        {
            get
            {
                switch (RegisterType)
                {
                    case RegisterTypeEnum.State:
                        return LicensedRegisterCountInfo.StateNamedRegistersSupported ? 16 : 6;

                    case RegisterTypeEnum.Trace:
                        return LicensedRegisterCountInfo.TraceNamedRegistersSupported ? 16 : 16;

                    default:
                        AssertUtil.DebugAssert("SaveRecallRegisterBasePanelInfo", false, string.Format("MaxRegisterCount get() cannot determine the count for value {0}. Please update code!", RegisterType));
                        return 5;
                }
            } 
	    }

        /// <summary>
        /// Both enum values return true, so the choice between named and classic layout depends
        /// only on the license check in ConfigureKeys.
        /// </summary>
        protected bool SupportsNamedRegisters
        {
            get
            {
                switch (RegisterType)
                {
                    case RegisterTypeEnum.State:
                        return true;

                    case RegisterTypeEnum.Trace:
                        return true;

                    default:
                        AssertUtil.DebugAssert("SaveRecallRegisterBasePanelInfo", false, string.Format("SupportsNamedKeys get() cannot determine support for value {0}. Please update code!", RegisterType));
                        return false;
                }
            }
        }

        protected string PanelTitle
        {
            get
            {
                switch (RegisterType)
                {
                    case RegisterTypeEnum.State:
                        return IsSave ? SaveRecallRegister.SaveState_Title : SaveRecallRegister.RecallState_Title;

                    case RegisterTypeEnum.Trace:
                        return IsSave ? SaveRecallRegister.SaveTrace_Title : SaveRecallRegister.RecallTrace_Title;

                    default:
                        AssertUtil.DebugAssert("SaveRecallRegisterBasePanelInfo", false, string.Format("PanelTitle get() cannot determine the title for value {0}. Please update code!", RegisterType));
                        return IsSave ? "Save ???" : "Recall ???";
                }
            }
        }

        /// <summary>
        /// Trace registers use a single names panel for both save and recall; State uses separate
        /// panels.
        /// </summary>
        protected Type EditNamesSoftPanelInfoType
        {
            get
            {
                switch (RegisterType)
                {
                    case RegisterTypeEnum.State:
                        return IsSave ? typeof(EditSaveStateRegisterNamesPanelInfo) : typeof(EditRecallStateRegisterNamesPanelInfo);

                    case RegisterTypeEnum.Trace:
                        return typeof(EditTraceRegisterNamesPanelInfo);

                    default:
                        AssertUtil.DebugAssert("SaveRecallRegisterBasePanelInfo", false, string.Format("EditNamesSoftPanelInfoType get() cannot determine the SoftPanelInfo type for value {0}. Please update code!", RegisterType));
                        return typeof(EditStateRegisterNamesPanelInfo);
                }
            }
        }

	    /// <summary>
	    /// Key into the system data dictionary that Construct uses to fetch m_registerNames.
	    /// </summary>
	    protected string RegisterNamesKey
	    {
	        get
	        {
                switch (RegisterType)
	            {
	                case RegisterTypeEnum.State:
	                    return "StateRegisterNames";

	                case RegisterTypeEnum.Trace:
	                    return "TraceRegisterNames";

	                default:
	                    AssertUtil.DebugAssert("SaveRecallRegisterBasePanelInfo", false, string.Format("RegisterNamesKey get() cannot determine the key for value {0}. Please update code!", RegisterType));
	                    return "TraceRegisterNames";
	            }
	        }
	    }

        #endregion

        #region Event Handling

        /// <summary>
        /// RegisterSaved is handled by the (int, string) overload of ShowRegisterState, which
        /// filters by suffix. The loop dereferences m_registerNames, so the names must have been
        /// found in Construct.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // Show register state when register saved/wiped out
            IStateManager stateMgr = InstrumentServiceProvider.GetService<IStateManager>();
            if (stateMgr != null)
            {
                stateMgr.RegisterSaved += ShowRegisterState;
            }

            // Track register name changes
            for (int i = 0; i < m_registerNames.Size; i++)
            {
                m_registerNames[i].AfterValueChanged += RegisterName_AfterValueChanged;
            }
        }

        /// <summary>
        /// Removes exactly the handlers ConnectEvents added, so repeated connect and disconnect
        /// cycles do not stack subscriptions.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();

            // Show register state when register saved/wiped out
            IStateManager stateMgr = InstrumentServiceProvider.GetService<IStateManager>();
            if (stateMgr != null)
            {
                stateMgr.RegisterSaved -= ShowRegisterState;
            }

            // Track register name changes
            for (int i = 0; i < m_registerNames.Size; i++)
            {
                m_registerNames[i].AfterValueChanged -= RegisterName_AfterValueChanged;
            }
        }

        protected virtual void OnPaint(object sender, PaintEventArgs pe)
        {
            // Labels are computed based on their size in pixels so grab graphics context
            // supplied by the PaintEventArgs.
            ShowAllRegisterStates(pe);
        }

        /// <summary>
        /// Names are refreshed before the redraw so the keys show current values. Passing null
        /// makes FitsOnOneLine use its character-count estimate until the next paint.
        /// </summary>
        protected virtual void OnActiveContext(object sender, EventArgs e)
        {
            // Force re-read of the register names from the state file or named register file
            ISystemApplication systemApp = InstrumentServiceProvider.GetService<ISystemApplication>();
            if (systemApp != null)
			{
                systemApp.RefreshRegisterNames(false);
			}

            ShowAllRegisterStates(null);
        }

        #region Register Button Commands

		/// <summary>
		/// The register is found by matching the clicked key's first label against each register
		/// key's label. Index 2 matches the label built from 3, so register 3 is recalled. The
		/// trace-recall flag is set before the recall, and the loop stops at the first match.
		/// </summary>
		private void OnClickRecallRegister(object sender, EventArgs e)
		{
			SoftKey clicked = sender as SoftKey;
			if (clicked == null) return;

			bool success = false;

			for (int reg = 0; reg < m_registerInfos.Length; reg++)
			{
				if (clicked.LabelText1.Equals(m_registerInfos[reg].LabelText1))
				{
					SetTraceRecallFlag();
					success = RecallStateFromRegister(reg + 1);
					return;
				}
			}
		}

		private void OnClickSaveRegister(object sender, EventArgs e)
		{
			SoftKey clicked = sender as SoftKey;
			if (clicked == null) return;

			bool success = false;

			for (int reg = 0; reg < m_registerInfos.Length; reg++)
			{
				if (clicked.LabelText1.Equals(m_registerInfos[reg].LabelText1))
				{
					SetTraceSaveFlag();
					success = SaveStateToRegister(reg + 1);
					return;
				}
			}
		}

		#endregion

		/// <summary>
		/// Does nothing while AppHelpProvider.State is true. Otherwise it recalls through the
		/// service, telling it whether this is a state panel, and steps back one panel whether or
		/// not the recall succeeded.
		/// </summary>
		protected virtual void OnClickFromFile(object sender, EventArgs e)
		{
            if (AppHelpProvider.State)
                return;

			bool success = false;

			SetTraceRecallFlag();

			if (m_saveRecallService != null)
			{
				success = m_saveRecallService.RecallStateFromFile(RegisterType == RegisterTypeEnum.State);
			}
			SoftPanelContainer spc = ParentControl as SoftPanelContainer;
			if (spc != null)
			{
				spc.Previous();
			}
		}

        /// <summary>
        /// After saving, it backs out of the panel stack: one extra step if the name-entry panel is
        /// current, one step always, and two more on success. From the name-entry panel, a
        /// successful save therefore makes four Previous calls.
        /// </summary>
        protected virtual void OnClickToFile(object sender, EventArgs e)
		{
            if (AppHelpProvider.State)
                return;

			bool success = false;

			SetTraceSaveFlag();

			if (m_saveRecallService != null)
			{
				success = m_saveRecallService.SaveAsStateToFile(RegisterType == RegisterTypeEnum.State);
			}
			SoftPanelContainer spc = ParentControl as SoftPanelContainer;
			if (spc != null)
			{
				if (spc.CurrentContext is FileDirectoryNameEntryPanel)
				{
					spc.Previous();
				}
				spc.Previous();
				if (success)
				{
					spc.Previous();
                    spc.Previous();
				}
			}
		}

        /// <summary>
        /// The sender is matched by reference to find its index, and index i refreshes register i +
        /// 1. The loop does not break, so every matching entry is redrawn.
        /// </summary>
        private void RegisterName_AfterValueChanged(object sender, EventArgs args)
        {
            // Figure out which register this came from
            for (int i = 0; i < m_registerNames.Size; i++)
            {
                if (ReferenceEquals(sender, m_registerNames[i]))
                {
                    // Update register display
                    ShowRegisterState(i + 1, (PaintEventArgs)null);
                }
            }
        }

        /// <summary>
        /// Register numbers are 1-based here, matching ShowRegisterState's range check.
        /// </summary>
        private void ShowAllRegisterStates(PaintEventArgs pe)
		{
            for (int reg = 1; reg <= m_registerInfos.Length; reg++)
			{
                ShowRegisterState(reg, pe);
			}
		}

        /// <summary>
        /// Handler for RegisterSaved: an event for the other register type (for example ".trace" on
        /// a state panel) is ignored.
        /// </summary>
        private void ShowRegisterState(int register, string suffix)
        {
            // Ignore if this register event is for a different data type
            if (suffix != Suffix)
                return;

            // Go with the update
            ShowRegisterState(register, (PaintEventArgs)null);
        }

        /// <summary>
        /// Numbers outside 1 to m_registerInfos.Length, or a missing service, leave the key
        /// unchanged. Otherwise register 3 updates m_registerInfos[2] using the first choice that
        /// applies: the name lines, then the saved date, then the default text.
        /// </summary>
        private void ShowRegisterState(int register, PaintEventArgs pe)
		{
            if (m_saveRecallService != null && 1 <= register && register <= m_registerInfos.Length)
            {
                IImmediateActionSoftKeyInfo regInfo = m_registerInfos[register - 1];

                // If they have licensed the named register feature and the register has a name, display it
                string[] nameLines = GetRegisterNameDisplayLines(m_registerNames, register - 1, pe);
                if (nameLines != null)
                {
                    regInfo.SupplementalText  = nameLines[0];
		            regInfo.SupplementalText2 = nameLines[1];

                    if (m_debug.TraceInfo)
                        Debug.WriteLine("[{0},{1}] ShowRegisterState()          [{2},{3}] = \"{4}\" [{5},{6}]",
                                          m_registerNames.Size, RegisterNamesKey,
                                          register, Suffix,
                                          m_registerNames[register-1].Value,
                                          regInfo.SupplementalText, regInfo.SupplementalText2);
                }
                else
                {
                    // See if the register is in use
                    DateTime dt = m_saveRecallService.GetRegisterSavedDateTime(register, Suffix);
                    // DateTime.MinValue is the no-save result, so the key falls back to the
                    // default texts.
                    if (dt != DateTime.MinValue)
                    {
                        // The date, formatted through LastDateFormat, goes in the first
                        // supplemental line and the long time string in the second.
                        regInfo.SupplementalText  = string.Format(SaveRecallRegister.LastDateFormat, dt.ToShortDateString());
                        regInfo.SupplementalText2 = dt.ToLongTimeString();

                        if (m_debug.TraceInfo)
                            Debug.WriteLine("[{0},{1}] ShowRegisterState()      [{2},{3}] = \"{4}\" [{5},{6}]",
                                              m_registerNames.Size, RegisterNamesKey,
                                              register, Suffix,
                                              m_registerNames[register-1].Value,
                                              regInfo.SupplementalText, regInfo.SupplementalText2);
                    }
                    else
                    {
                        regInfo.SupplementalText  = _registerSupplementalTexts [register - 1];
                        regInfo.SupplementalText2 = _registerSupplementalTexts2[register - 1];

                        if (m_debug.TraceVerbose)
                            Debug.WriteLine("[{0},{1}] ShowRegisterState()      [{2},{3}] = \"{4}\" [{5},{6}]",
                                              m_registerNames.Size, RegisterNamesKey,
                                              register, Suffix,
                                              m_registerNames[register-1].Value,
                                              regInfo.SupplementalText, regInfo.SupplementalText2);
                    }
                }
            }
		}

        /// <summary>
        /// Returns null when named registers are unlicensed or the name is missing or empty;
        /// otherwise it returns lines whose first two elements are displayed. It tries, in order:
        /// explicit newlines, the whole name on one line, splitting on spaces, and splitting
        /// character by character. Each result is checked with FitsOnOneLine using the same pe.
        /// </summary>
        public static string[] GetRegisterNameDisplayLines(IStringParameterArray regNames, int regIndex, PaintEventArgs pe)
        {
            // Return null if they do not have the named register feature, the register array is gone, the index is wrong or the register is not used
            if (!LicenseUtil.IsFeatureLicensed("LicenseNamedRegisters") ||
                regNames             == null                         ||
                regIndex             <  0                            ||
                regIndex             >= regNames.Size                ||
                string.IsNullOrEmpty(regNames[regIndex].Value))
            {
                return null;
            }

            // See how the name fits using the preferred algorithm, which is to use newlines if they are present
            string regName = regNames[regIndex].Value;
            // RemoveEmptyEntries makes "A\r\nB" give ["A", "B"] instead of leaving an empty entry
            // between \r and \n. A name with three or more lines keeps the extra elements, but
            // only the first two are shown.
            string[] nameLines = regName.Split(NewLineSeparators, StringSplitOptions.RemoveEmptyEntries);
            if (nameLines.Length >= 2)
            {
                // If the lines are too long, start cutting
                while (!FitsOnOneLine(nameLines[0], pe))
                    nameLines[0] = nameLines[0].Substring(0, nameLines[0].Length - 1);
                while (!FitsOnOneLine(nameLines[1], pe))
                    nameLines[1] = nameLines[1].Substring(0, nameLines[1].Length - 1);

                if (m_debug.TraceVerbose)
                    Debug.WriteLine("GetRegisterNameDisplayLines() Newlines  \"{0}\" => (\"{1}\", \"{2}\")", regName, nameLines[0], nameLines[1]);

                return nameLines;
            }

            //////////////////////////////////////////////////////////////////////
            // We can still break into two lines by dividing on spaces
            //////////////////////////////////////////////////////////////////////

            nameLines    = new string[2];
			// When the whole name fits, the second line stays empty.
			nameLines[0] = string.Empty;
			nameLines[1] = string.Empty;

            // If it fit on one line
            if (FitsOnOneLine(regName, pe))
            {
                nameLines[0] = regName;

                if (m_debug.TraceVerbose)
                    Debug.WriteLine("GetRegisterNameDisplayLines() One-line  \"{0}\" => (\"{1}\", \"{2}\")", regName, nameLines[0], nameLines[1]);

                return nameLines;
            }

            // Change newlines to spaces.  There should have been none of these but they mess up the splitting below
            string buffer = string.Empty;
            // After this, a space is the only word boundary that IndexOf(' ') needs to find.
            string pool = regName.Replace(Environment.NewLine, " ").Replace('\n', ' ').Replace('\r', ' ').Replace('\t', ' ');
            // Seeding the second line with the whole name means that if not even the first word
            // fits, the first line stays empty and everything is left for the character split.
            nameLines[1] = pool;

            // Start grabbing words until adding another might cause the top line to be too long
            int spaceIndex = -1;
            bool continueFetching;
            do
            {
                // Trace with pe null (limit 15 characters) on "Noise floor check run" (21
                // characters). "Noise" fits, then "Noise floor" (11) fits, then "Noise floor
                // check" (17) fails. The last fitting state, ["Noise floor", "check run"], is
                // kept. The final word never enters the buffer because no space follows it.
                spaceIndex = pool.IndexOf(' ');
                if (spaceIndex >= 0)
                {
                    // Add previous buffered content
                    if (!string.IsNullOrEmpty(buffer))
                    {
                        buffer += " ";
                    }

                    // Grab the next word from the front of the pool and add it to the buffer
                    buffer += pool.Substring(0, spaceIndex);
                    // A space in the last position empties the pool, which ends the loop.
                    if (spaceIndex < pool.Length - 1)
                    {
                        pool = pool.Substring(spaceIndex + 1);
                    }
                    else
                    {
                        pool = string.Empty;
                    }
                }

                // Test the line
                continueFetching = FitsOnOneLine(buffer, pe);
                // Only a buffer that fits is stored, so nameLines always holds the last good
                // split. A name with no spaces stores an empty first line with the whole name
                // second.
                if (continueFetching)
                {
                    // It all fits so store the buffer and pool.  This will capture the pool:
                    // - before the last piece of the buffer, or 
                    // - empty if no more words remained to try
                    nameLines[0] = buffer;
                    nameLines[1] = pool;
                }

                // Continue fetching words if the buffer+pool content fit on one line and we are not at the end of the pool
            }
            while (continueFetching && !string.IsNullOrWhiteSpace(pool) && spaceIndex >= 0);

            // Done if both fit on a line
            if (FitsOnOneLine(nameLines[0], pe) && FitsOnOneLine(nameLines[1], pe))
            {
                if (m_debug.TraceVerbose)
                    Debug.WriteLine("GetRegisterNameDisplayLines() Split     \"{0}\" => (\"{1}\", \"{2}\")", regName, nameLines[0], nameLines[1]);

                return nameLines;
            }

            //////////////////////////////////////////////////////////////////////
            // One of the lines is still too long so start cutting the second one character by character
            //////////////////////////////////////////////////////////////////////

            buffer = nameLines[0];
            // Trace with pe null on "Spectrum-measurement-X" (22 characters, no spaces). The
            // buffer starts empty and grows one character at a time to "Spectrum-measur" (15). The
            // 16th character fails, giving ["Spectrum-measur", "ement-X"]. After the loop, the
            // second line is trimmed from its end until it fits.
            pool = nameLines[1];

            // If the first line is non-empty, we need to account for the space between it and the SECOND line after we move a character from the second to the first line
            if (!string.IsNullOrEmpty(buffer))
            {
                // The space is added once, so the characters moved across follow the first line as
                // a separate word.
                buffer += " ";
            }

            do
            {
                // Add to buffer and take off pool
                buffer += pool[0];
                pool = pool.Substring(1);

                // If it fits, update the arrays
                continueFetching = FitsOnOneLine(buffer, pe);
                if (continueFetching)
                {
                    nameLines[0] = buffer;
                    nameLines[1] = pool;
                }

                // Continue if it fits
            }
            while (continueFetching);

            // While the buffer is too wide, scrape off the tail
            while (!FitsOnOneLine(nameLines[1], pe))
                nameLines[1] = nameLines[1].Substring(0, nameLines[1].Length - 1);

            if (m_debug.TraceVerbose)
                Debug.WriteLine("GetRegisterNameDisplayLines() Partial   \"{0}\" => (\"{1}\", \"{2}\")", regName, nameLines[0], nameLines[1]);

            return nameLines;
        }

        /// <summary>
        /// Usable label width: the key width minus the label offset on both sides.
        /// </summary>
        private static readonly int MaxLineWidth = SoftKeyBase.Width - 2 * SoftKeyBase.LabelOffset;

        /// <summary>
        /// Without a graphics context, a line fits when it has at most 15 characters. With one, the
        /// line's pixel width in the regular button font must not exceed MaxLineWidth. Event-driven
        /// refreshes therefore split names by character count, and the next paint splits them by
        /// measured width.
        /// </summary>
        private static bool FitsOnOneLine(string line, PaintEventArgs pe)
        {
	        bool fits = false;

	        if (pe == null)
            {
                // Rough estimate
                fits = (line.Length <= 15);

                if (m_debug.TraceVerbose)
                    Debug.WriteLine("FitsOnOneLine(\"{0}\") {1}", line, fits ? "YES" : "NO");
                return fits;
            }

            fits = ControlsHelper.MeasureStringSize(pe.Graphics, line, FontManager.ButtonRegularFont).Width <= MaxLineWidth;

            if (m_debug.TraceVerbose)
                Debug.WriteLine("FitsOnOneLine(\"{0}\") {1}", line, fits ? "YES" : "NO");
            return fits;
        }

        private static readonly char[] RegisterNamesSeparators = { ' ', '\t' };
        /// <summary>
        /// Used only for the first, explicit-newline attempt in GetRegisterNameDisplayLines.
        /// </summary>
        private static readonly char[] NewLineSeparators       = { '\r', '\n' };
        

        #endregion

        #region Callbacks

        /// <summary>
        /// Returns false without calling the service while AppHelpProvider.State is true or when
        /// there is no service. Otherwise it returns the service's result for this register number
        /// and suffix.
        /// </summary>
        private bool RecallStateFromRegister(int register)
		{
            if (AppHelpProvider.State)
				return false;

			if (m_saveRecallService == null)
				return false;

			return m_saveRecallService.RecallStateFromRegister(register, Suffix);
		}

		private bool SaveStateToRegister(int register)
		{
            if (AppHelpProvider.State)
				return false;

			if (m_saveRecallService == null)
				return false;

			return m_saveRecallService.SaveStateToRegister(register, Suffix);
		}

		/// <summary>
		/// Virtual so subclasses can change the flag. It writes TraceWOAll.u3rd to the
		/// "TraceRecall" system parameter before each recall.
		/// </summary>
		protected virtual void SetTraceRecallFlag()
		{
			ISystemDataService sysData = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (sysData != null)
			{
				IEnumParameter traceRecall = sysData["TraceRecall"] as IEnumParameter;
				traceRecall.Value = TraceWOAll.u3rd;
			}
		}

		/// <summary>
		/// Counterpart for saving: it writes TraceWAll.u3rd to the "TraceSave" parameter before
		/// each save.
		/// </summary>
		protected virtual void SetTraceSaveFlag()
		{
			ISystemDataService sysData = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (sysData != null)
			{
				IEnumParameter traceSave = sysData["TraceSave"] as IEnumParameter;
				traceSave.Value = TraceWAll.u3rd;
			}
        }

        #endregion

        #region Dynamic Button configuration

        /// <summary>
        /// The counts come from the "LicenseNamedRegisters" license property, or from a default
        /// LicensedRegisterCountInfo when that lookup fails. A failed lookup also hides the
        /// edit-names key and forces the classic layout. This method is called from the
        /// constructor, while m_lastRegisterCounts is still null, so the layout is built then.
        /// </summary>
        private void ConfigureKeys()
        {
            // Get the current count of usable Save/Recall registers
            LicensedRegisterCountInfo regCounts;
            bool hasAtLeastOneRegister = LicenseUtil.TryGetLicensePropertyValue("LicenseNamedRegisters", out regCounts, true);
            if (!hasAtLeastOneRegister)
                regCounts = new LicensedRegisterCountInfo();

            // Optimize for speed by only rebuilding the layout if the counts have 
            // changed.  Could miss external state recall changes but that is why this
            // probably wants to be in its own frame around the keys.
            if (m_lastRegisterCounts != null && regCounts.CompareTo(m_lastRegisterCounts) == 0)
            {
                Debug.WriteLineIf(m_debug.TraceInfo,
                                  string.Format("ConfigureRegisterButtons() - No Change - StateRegisterCount: {0}, TraceRegisterCount: {1}, StateClassicCount: {2}, TraceClassicCount: {3}",
                                  regCounts.StateRegisterCount,   regCounts.TraceRegisterCount, regCounts.StateClassicRegisterCount, regCounts.TraceClassicRegisterCount));
                return;
            }

            // Update register counts
            m_lastRegisterCounts = regCounts;

            Debug.WriteLineIf(m_debug.TraceInfo,
                              string.Format("ConfigureRegisterButtons() - Changed - StateRegisterCount: {0}, TraceRegisterCount: {1}, StateClassicCount: {2}, TraceClassicCount: {3}",
                              regCounts.StateRegisterCount,   regCounts.TraceRegisterCount, regCounts.StateClassicRegisterCount, regCounts.TraceClassicRegisterCount));

            m_editNamesInfo.Visible = hasAtLeastOneRegister;

            // If they have licensed Named Registers AND the register type supports them,
            // use the named register layout for the current register count
            if (hasAtLeastOneRegister && SupportsNamedRegisters)
            {
                ConfigureNamedKeys(regCounts);
            }
            // Otherwise, use the classic dedicated button layout
            else
            {
                ConfigureClassicKeys(regCounts);
            }

            return;
        }

	    protected virtual void RemoveAdditionalKeys()
	    { }

        /// <summary>
        /// Layout order: subclass keys, the file key, the edit-names key, then the first N register
        /// keys, where N is the licensed GUI count for this register type.
        /// </summary>
        protected virtual void ConfigureNamedKeys(LicensedRegisterCountInfo regCounts)
        {
            // Add 1st block: file and edit names buttons
            AddAdditionalKeys();
            Add(m_fileActionInfo);
            Add(m_editNamesInfo);

            // Add register buttons
            int buttonsToDisplay = GetRegisterGuiCount(regCounts);
            for (int i = 0; i < buttonsToDisplay; i++)
            {
                Add(m_registerInfos[i]);
            }
            return;
        }

        protected abstract void ConfigureClassicKeys(LicensedRegisterCountInfo regCounts);

        /// <summary>
        /// The result indexes m_registerInfos in ConfigureNamedKeys, so it must not exceed
        /// MaxRegisterCount. Any other enum value asserts and falls back to 5.
        /// </summary>
        protected int GetRegisterGuiCount(LicensedRegisterCountInfo regCounts)
        {
            switch (RegisterType)
            {
                case RegisterTypeEnum.State:
                    return regCounts.StateRegisterGuiCount;

                case RegisterTypeEnum.Trace:
                    return regCounts.TraceRegisterGuiCount;

                default:
                    AssertUtil.DebugAssert("SaveRecallRegisterBasePanelInfo", false, string.Format("GetRegisterGuiCount() cannot determine the count for value {0}. Please update code!", RegisterType));
                    return 5;
            }
        }

        /// <summary>
        /// Called first in the named layout, so subclass keys come before the file key.
        /// </summary>
        protected virtual void AddAdditionalKeys()
        { }

        #endregion
    }
}
