/*
 * Base panel that lists register names as active-function soft keys and lets the user edit one
 * name at a time in an AlphaEditorPanel overlay. The constructor builds the leading blank keys and
 * then one key per register, each bound to an entry of the string-parameter array found under
 * RegisterNamesKey. A click finds the key's index, records it in a StaticState shared by all
 * instances, and opens the editor with line breaks shown as escape text. Done converts the escapes
 * back and writes the value, Cancel only ends the edit, and both unhook and dispose the editor.
 * Paint, active-context and value-change events refresh each key's two supplemental lines from the
 * stored names.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Agilent.SA.Dsp;
using Agilent.SA.InstConfInterfaces;
using Agilent. SA. LogicalLicenseInterfaces;

namespace Agilent.SA.Application
{
	public abstract class RegisterNamesEditPanelInfo : SoftPanelInfo
	{
		/// <summary>
		/// MakeNewLinesReal uses this only to set escaped backslashes aside while it decodes \n and
		/// \r.
		/// </summary>
		private const string PlaceHolderForDoubleBackslash = @"%%PLACEHOLDER_FOR_DOUBLE_BACKSLASH%%";
		protected IActiveFunctionSoftKeyInfo[] m_registerNamesBtns;
		protected IStringParameterArray m_registerNames;

		/// <summary>
		/// Because this is static, every instance of every derived panel shares one selected index
		/// and one edit flag, so at most one register-name edit is tracked at a time.
		/// </summary>
		private static StaticState m_staticState = new StaticState();
		private static int m_instanceCount = 0;
		private ApplicationView _appView;
		private int m_instanceNumber;

		public RegisterNamesEditPanelInfo(IDataDictionary data)
			: base(data)
		{
			// Interlocked gives each instance its own number for DebugName, even when instances
			// are built on different threads.
			m_instanceNumber = System.Threading.Interlocked.Increment(ref m_instanceCount);

			// _appView stays null unless a container form with a current ApplicationView is found;
			// OnRegisterNameClick later builds the editor from it.
			IFormsPresentation container = InstrumentServiceProvider.GetService<IContainerForm>() as IFormsPresentation;
			if (container != null)
			{
				ApplicationView view = container.CurrentAppView as ApplicationView;
				if (view != null)
				{
					_appView = view;
				}
			}

			// Construct reads the abstract members. Virtual calls from a base constructor dispatch
			// to the derived overrides, so those overrides run before any derived constructor
			// body.
			Construct();

			Paint  = OnPaint;
			ActiveContext = OnActiveContext;
		}

		protected abstract int MaxRegisterCount { get; }
		protected abstract string RegisterNamesKey { get; }
		protected abstract int PanelHelpId { get; }
		protected abstract int EditNameHelpId { get; }

		private void Construct()
		{
			HelpContext = PanelHelpId;
			Title = Agilent.SA.Application.Resources.SaveRecallRegister.EditNames_Title;

			ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (dataService != null)
			{
				// The 'as' cast leaves m_registerNames null if the service is missing, or if the
				// key is absent or holds another type.
				m_registerNames = dataService.DataDictionary[RegisterNamesKey] as IStringParameterArray;
			}

			// Determine how many leading blanks we need to pad.
			int leadingBlankKeys = LeadingBlankKeys;

			for (int i = 0; i < leadingBlankKeys; i++)
			{
				AddBlankKey();
			}

			int numberToShow = MaxRegisterCount;

			m_registerNamesBtns = new IActiveFunctionSoftKeyInfo[numberToShow];
			// The loop reads m_registerNames[0] through m_registerNames[MaxRegisterCount - 1], so
			// the array must hold at least that many names. Labels count from 1: index 0 is
			// formatted with 1.
			for (int i = 0; i < numberToShow; i++)
			{
				// The array element passed in is still null at this point; the returned instance
				// is stored in its place.
				m_registerNamesBtns[i] = SoftKeyInfoFactory.CreateInstance(m_registerNamesBtns[i]);
				IActiveFunctionSoftKeyInfo key = m_registerNamesBtns[i];
				key.LabelText1 = string.Format(Agilent.SA.Application.Resources.SaveRecallRegister.RegisterFormat, i+1);
				key.SelectedDataParameter = m_registerNames[i];
				key.ButtonStyle = ActiveFunctionStyle.OneLabelTwoSupplementalNoData;
				key.HelpContext = EditNameHelpId;
				key.Click += OnRegisterNameClick;
				Add(key);
			}
		}

		public string DebugName
		{
			get
			{
				// For example, if the third panel created of any type is a save panel, this gives
				// "EditSaveStateRegisterNamesPanelInfo[3]".
				return(string.Format("{0}[{1}]", GetType().Name, m_instanceNumber));
			}
		}

		/// <summary>
		/// Tracks which register is being edited (-1 when none) and whether an edit has started
		/// since the active function was last cleared. Changes to the index are serialized by
		/// m_lock.
		/// </summary>
		protected class StaticState
		{
			private bool m_editInvoked;
			private int m_selectedIndex = -1;

			private object m_lock = new object();

			public int SelectedIndex
			{
				get { return(m_selectedIndex); }
				set
				{
					lock (m_lock )
					{
						// Assigning the current value returns early, so Complete and Start are not
						// repeated. Otherwise any running edit (index >= 0) is completed before
						// the new index is stored, and a new non-negative index starts an edit.
						// Example: going from 2 to 5 completes 2 and starts 5; going from 5 to -1
						// completes 5 only.
						if (m_selectedIndex == value)
						{
							return;
						}

						ISystemApplication system = InstrumentServiceProvider.GetService<ISystemApplication>();

						if (m_selectedIndex >= 0)
						{
							if (system != null)
							{
                                system.CompleteRegisterNameEdit(m_selectedIndex);
                            }
						}

						m_selectedIndex = value;

                        if(m_selectedIndex >= 0)
                        {
                            if (system != null)
                            {
                                system.StartRegisterNameEdit(m_selectedIndex);
                            }
                            // m_editInvoked stays true after the edit ends; only
                            // ConditionalClearActiveFunction resets it.
                            m_editInvoked = true;
                        }

                    }
				}
			}

			public bool EditInvoked
			{
				get { return(m_editInvoked); }
			}

			public void ConditionalClearActiveFunction(SoftPanelContainer spc, string debugName)
			{
				lock (m_lock )
				{
					// The active function is cleared only when no edit is running and one has
					// started since the last clear. The flag is then reset, so repeated calls
					// after a single edit clear it just once.
					if (m_selectedIndex >= 0)     // We are editing;
					{
						return;
					}
					if (!m_editInvoked)
					{
						return;
					}
					if (spc != null)
					{
						spc.ActiveFunction.ParameterVisible = false;
						spc.ActiveFunction.SelectedObject = null;
					}
					m_editInvoked = false;
				}
			}

			public void ValidateSelectedIndex(int size)
			{
				// This writes the field directly instead of going through the setter, so an
				// out-of-range index drops to -1 without calling CompleteRegisterNameEdit.
				// Example: with size 6, an index of 10 becomes -1 and an index of 3 is kept.
				if (m_selectedIndex < -1 || m_selectedIndex >= size)
					m_selectedIndex = -1;
			}
		}

        /// <summary>
        /// Subscribes to each name's AfterValueChanged and then refreshes every key, so the keys
        /// show the current names as soon as the events are live.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            for(int i = 0; i < m_registerNames.Size; i++)
            {
                m_registerNames[i].AfterValueChanged += RegisterName_ValueChanged;
            }

            ShowAllRegisterStates(null);
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            for(int i = 0; i < m_registerNames.Size; i++)
            {
                m_registerNames[i].AfterValueChanged -= RegisterName_ValueChanged;
            }
            // After removing the handlers that ConnectEvents added, the shared state may clear the
            // container's active function if an edit has finished since the last clear.
            m_staticState.ConditionalClearActiveFunction(ParentControl as SoftPanelContainer, DebugName);
        }

        protected virtual void OnPaint(object sender, PaintEventArgs pe)
        {
            ShowAllRegisterStates(pe);
        }

        protected virtual void OnActiveContext(object sender, EventArgs e)
        {
            ISystemApplication system = InstrumentServiceProvider.GetService<ISystemApplication>();
            if (system != null)
            {
				// The names are refreshed through the system before the keys are redrawn from
				// them.
				system.RefreshRegisterNames(false);
			}
            ShowAllRegisterStates(null);
        }

		private void RegisterName_ValueChanged(object sender, EventArgs e)
		{
			// The sender is matched by reference against each entry. ShowRegisterState takes a
			// 1-based register number, hence i + 1.
			for (int i = 0; i < m_registerNames.Size; i++)
			{
				if (sender == m_registerNames[i])
				{
					ShowRegisterState(i + 1, null);
				}
			}
		}

		private void OnRegisterNameClick(object sender, EventArgs e)
		{
			// While AppHelpProvider.State is set, a click does nothing at all.
			if (AppHelpProvider.State)
			{
				return;
			}

			SoftKey key = sender as SoftKey;
			if (key == null)
			{
				return;
			}

			// Resetting to -1 first completes any edit still open before the clicked register is
			// looked up.
			m_staticState.SelectedIndex = -1;

			for (int i = 0; i < m_registerNamesBtns.Length; i++)
			{
				// The clicked key is found by comparing its LabelText1 with each key info's label;
				// the first match starts the edit for that index.
				if (key.LabelText1.Equals(m_registerNamesBtns[i].LabelText1))
				{
					m_staticState.SelectedIndex = i;
					break;
				}
			}

			// With no match, the index stays at -1 and no editor opens.
			if (m_staticState.SelectedIndex < 0)
			{
				return;
			}

			if (SaveRecallRegisterBasePanelInfo.DebugSwitch.TraceInfo)
			{
			}

			// Show overlay to edit the name
			SoftPanelContainer spc = ParentControl as SoftPanelContainer;

			if (spc != null)
			{
				AlphaEditorPanel panel = new AlphaEditorPanel((MeasurementViewContainer)_appView.ActiveMeasurementView);

				// We invoke the alphaEditorPanel manually on our own active function.
				// Therefore we need to hide the one that is already there, which the
				// soft panel container will take care of for us automatically via
				// careful coding.
				spc.ActiveFunction.ParameterVisible = false;

				// A null stored name is edited as an empty string. Backslashes and line breaks are
				// turned into escape text so they can be seen and typed in the edit box.
				string s = m_registerNames[m_staticState.SelectedIndex].Value;
				if (s == null)
				{
					s = String.Empty;
				}
				s = MakeNewLinesVisible(s);

				panel.ShowEditBox(s);
				// The handlers are added for each new editor and removed again in OnEditDoneEvent
				// or OnCancelEvent before that editor is disposed.
				panel.DoneEvent += OnEditDoneEvent;
				panel.CancelEvent += OnCancelEvent;

				spc.SetContext(panel);
			}
		}

		/// <summary>
		/// Event handler for editing the register name.
		/// </summary>
		/// <param name="sender">The alpha editor panel</param>
		/// <param name="e">Event args.  This should be a StringEventArgs.</param>
		private void OnEditDoneEvent(object sender, EventArgs e)
		{
			if (AppHelpProvider.State)
			{
				return;
			}

			StringEventArgs se = e as StringEventArgs;

			if (se == null)
			{
				return;
			}

			// The shared index may have been set through another instance, so it is range-checked
			// against this panel's array first; without a valid index the entered value is
			// discarded.
			m_staticState.ValidateSelectedIndex(m_registerNames.Size);

			if (m_staticState.SelectedIndex < 0)
			{
				return;
			}

			if (SaveRecallRegisterBasePanelInfo.DebugSwitch.TraceInfo)
			{
			}

			string valueToSubmit = se.Value;

			// Escapes are turned back into real characters before storing. Resetting the index to
			// -1 afterwards completes the edit on ISystemApplication.
			valueToSubmit = MakeNewLinesReal(valueToSubmit);

			m_registerNames[m_staticState.SelectedIndex].Value = valueToSubmit;
			m_staticState.SelectedIndex = -1;

			SoftPanelContainer spc = ParentControl as SoftPanelContainer;

			if (spc != null)
			{
				// The container's own active function, hidden while the editor was open, is shown
				// again.
				spc.ActiveFunction.ParameterVisible = true;
			}

			AlphaEditorPanel alpha = sender as AlphaEditorPanel;

			if (alpha != null)
			{
				alpha.DoneEvent -= OnEditDoneEvent;
				alpha.CancelEvent -= OnCancelEvent;
				alpha.Dispose();
			}
		}

		private void OnCancelEvent(object sender, EventArgs e)
		{
			if (SaveRecallRegisterBasePanelInfo.DebugSwitch.TraceInfo)
			{
			}

			// Cancel writes nothing, but resetting the index still calls CompleteRegisterNameEdit
			// for the register that was being edited.
			m_staticState.SelectedIndex = -1;

			SoftPanelContainer spc = ParentControl as SoftPanelContainer;

			if (spc != null)
			{
				spc.ActiveFunction.ParameterVisible = true;
			}

			AlphaEditorPanel alpha = sender as AlphaEditorPanel;

			if (alpha != null)
			{
				alpha.DoneEvent -= OnEditDoneEvent;
				alpha.CancelEvent -= OnCancelEvent;
				alpha.Dispose();
			}
		}

		private void ShowAllRegisterStates(PaintEventArgs pe)
		{
            for(int i = 0; i < m_registerNames.Size; i++)
            {
                ShowRegisterState(i + 1, pe);
            }
		}

		private void ShowRegisterState(int register, PaintEventArgs pe)
		{
			// register is 1-based. Numbers outside 1 to the button count are ignored, which also
			// covers a names array longer than the key array.
			if (1 <= register && register <= m_registerNamesBtns.Length)
			{
				IActiveFunctionSoftKeyInfo key = m_registerNamesBtns[register - 1];
				string[] lines = SaveRecallRegisterBasePanelInfo.GetRegisterNameDisplayLines(m_registerNames, register - 1, pe);

				// When GetRegisterNameDisplayLines returns null, both supplemental lines are
				// blanked; otherwise its first two entries fill them.
				if (lines != null)
				{
					key.SupplementalText  = lines[0];
					key.SupplementalText2 = lines[1];
					if (SaveRecallRegisterBasePanelInfo.DebugSwitch.TraceInfo)
					{
					}
				}
			    else
			    {
			        key.SupplementalText  = string.Empty;
			        key.SupplementalText2 = string.Empty;
                    if (SaveRecallRegisterBasePanelInfo.DebugSwitch.TraceVerbose)
                    {
                    }
                }
            }
		}

		public static string MakeNewLinesVisible(string value)
		{
			// Backslashes are doubled first so existing ones stay distinct from the new escapes.
			// Example: a, backslash, b, newline, c becomes the typed text a\\b\nc.
			return(value.Replace(@"\", @"\\").Replace("\n", @"\n").Replace("\r", @"\r"));
		}

		public static string MakeNewLinesReal(string value)
		{
			// Double backslashes are swapped for the placeholder first, so \\n decodes to a
			// backslash followed by n rather than to a newline. Example: a\\b\nc becomes a,
			// backslash, b, newline, c, which undoes MakeNewLinesVisible.
			value = value.Replace(@"\\", PlaceHolderForDoubleBackslash);
			value = value.Replace(@"\n", "\n").Replace(@"\r", "\r");
			value = value.Replace(PlaceHolderForDoubleBackslash, @"\");
			return(value);
		}

		/// <summary>
		/// Derived classes must return the number of leading keys used for blank spaces.
		/// </summary>
		public abstract int LeadingBlankKeys { get; }
	}
}
