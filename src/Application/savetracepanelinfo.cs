/*
 * Builds the save-to-trace-register softkey panel, adding a "From Trace" key whose supplemental
 * label names the trace to save. A static surrogate parameter (1–7, where 7 shows "All") mirrors
 * the data dictionary's SelectedTrace, and AfterValueChanged handlers wired in ConnectEvents copy
 * changes both ways. Clicking the key opens a trace-selection panel bound to the surrogate.
 * SetTraceSaveFlag later parses the key's label text back into a TraceWAll value and writes it to
 * the system "TraceSave" parameter. A static in-process flag keeps the surrogate's new choice from
 * being overwritten when this panel reconnects after that selection.
 */
using System;

using Agilent.SA.AppCommon;
using Agilent.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.LogicalLicenseInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
	public class SaveTracePanelInfo : SaveRecallTraceRegisterBasePanelInfo
	{
		protected IBranchSoftKeyInfo             m_trace;
		protected IIntParameter                  _selectedTrace;
		/// <summary>
		/// Static, so every instance of this panel shares one surrogate; it is created by the first
		/// ConstructAdditionalKeys call and reused afterwards.
		/// </summary>
		protected static IIntParameter           _surrogateTraceSelected;
		/// <summary>
		/// Set when the selection panel opens and cleared by the next ConnectEvents, so it survives
		/// only the round trip to that panel.
		/// </summary>
		protected static bool                    _traceSelectInProcess;
		

		public SaveTracePanelInfo(IDataDictionary data)
			: base(data)
		{
		}

		#region Construction

		protected override void ConstructAdditionalKeys()
		{
			_selectedTrace = _dataDictionary["SelectedTrace"] as IIntParameter;
			// Only the first instance creates the surrogate; values 1–6 stand for single traces
			// and 7 for all of them, as UpdateTraceKeyText shows.
			if ( _surrogateTraceSelected == null )
			{
				_surrogateTraceSelected = new IntParameter();
				_surrogateTraceSelected.MaxValue = 7;
				_surrogateTraceSelected.MinValue = 1;
				_surrogateTraceSelected.DefaultValue = 1;
			}
			m_trace = SoftKeyInfoFactory.CreateInstance(m_trace);
			m_trace.Name = "m_trace";
			m_trace.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
			m_trace.LabelText1 = SaveRecallRegister.FromTrace;
			m_trace.SupplementalText = "";
			m_trace.HelpContext = 3505;
			m_trace.Click += new System.EventHandler(OnClickFromTrace);
		}


		/// <summary>
		/// Connects the event handling so updates can occur
		/// </summary>
		protected override void ConnectEvents()
		{
			base.ConnectEvents();
			if ( _selectedTrace != null )
			{
				// On return from the selection panel the surrogate already holds the user's pick,
				// and copying SelectedTrace over it here would discard that pick.
				if ( !_traceSelectInProcess )
					_surrogateTraceSelected.Value = _selectedTrace.Value;
				_traceSelectInProcess = false;
				_selectedTrace.AfterValueChanged += OnSelectedTraceValueChanged;
			}
			else {
                // Without a SelectedTrace parameter the key defaults to trace 1.
                _surrogateTraceSelected.Value = 1;
            }
			// The handler is also called once right after subscribing, so the label matches the
			// starting value without waiting for a change.
			_surrogateTraceSelected.AfterValueChanged += OnSurrogateSelectedTraceChanged;

			// lets set fields from the initial values of the DDs
			OnSurrogateSelectedTraceChanged( _surrogateTraceSelected, EventArgs.Empty );
		}


		/// <summary>
		/// Disconnects the event handling
		/// </summary>
		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();
			if ( _selectedTrace != null )
			{
				_selectedTrace.AfterValueChanged -= OnSelectedTraceValueChanged;
			}
			_surrogateTraceSelected.AfterValueChanged -= OnSurrogateSelectedTraceChanged;
		}

		private TraceWAll GetWhichTrace(string traceName)
		{
			TraceWAll temp;
			string traceNameNoPrefix;
			string tracename ;
			// Removes every occurrence of the trimmed TracePrefix and trims the result, so the
			// label TracePrefix + "3" becomes "3", while "All" passes through unchanged.
			traceNameNoPrefix = traceName.Replace(SaveRecallRegister.TracePrefix.Trim(), "").Trim();
			tracename = traceNameNoPrefix;

			switch (tracename)
			{
				case "1":
					temp = TraceWAll.Trace1;
					break;

				case "2":
					temp = TraceWAll.Trace2;
					break;

				case "3":
					temp = TraceWAll.Trace3;
					break;

				case "4":
					temp = TraceWAll.Trace4;
					break;

				case "5":
					temp = TraceWAll.Trace5;
					break;

				case "6":
					temp = TraceWAll.Trace6;
					break;

				case "All":
					temp = TraceWAll.All;
					break;

				// Any unrecognised text falls back to trace 1 instead of failing.
				default:
					temp = TraceWAll.Trace1;
					break;
			}
			return temp;
		}
		#endregion Construction

		#region Save Screen Image

		protected override void SetTraceSaveFlag()
		{
			ISystemDataService systemSvc = InstrumentServiceProvider.GetService<ISystemDataService>();

			if ( systemSvc != null )
			{
				IEnumParameter dd = systemSvc["TraceSave"] as IEnumParameter;
				// The save flag is taken from the key's label rather than from a parameter, so it
				// depends on UpdateTraceKeyText having run after the last change.
				TraceWAll trc = GetWhichTrace( m_trace.SupplementalText );
				dd.Value = trc;
			}
		}

		#endregion Save Screen Image

		#region "Overrides"

		protected override void AddAdditionalKeys()
		{
			Add(m_trace);
		}

		protected override void ConfigureClassicKeys(LicensedRegisterCountInfo regCounts)
		{
			// In the classic layout, register keys are limited to the licensed GUI count and are
			// followed by the trace key and the file action key.
			for ( int i = 0; i < regCounts.TraceRegisterGuiCount; i++ )
			{
				Add( m_registerInfos[i] );
			}
			Add( m_trace );
			Add( m_fileActionInfo );
		}

		#endregion "Overrides"

		#region Event Handling

		void OnClickFromTrace(object sender, EventArgs e)
		{
			SoftPanelContainer panel = ParentControl as SoftPanelContainer;

			if ( panel != null )
			{
				// The flag must be set before SetContext so that the ConnectEvents run on return
				// keeps the surrogate's value.
				_traceSelectInProcess = true;
				panel.SetContext( new SoftPanelActivationInfo( TraceSelectionPanelType, _dataDictionary, _surrogateTraceSelected ) );
			}
		}

		void OnSelectedTraceValueChanged(object sender, EventArgs e)
		{
			SelectedTraceChanged();
		}

		protected virtual void SelectedTraceChanged()
		{
			// Writing the surrogate fires OnSurrogateSelectedTraceChanged, which refreshes the
			// label; its write-back is skipped because the two values now match, which stops the
			// change from looping.
			_surrogateTraceSelected.Value = _selectedTrace.Value;
		}

		void OnSurrogateSelectedTraceChanged(object sender, EventArgs e)
		{
			UpdateTraceKeyText();
			if ( this._selectedTrace != null ) {
				// The inequality check prevents the two parameters from updating each other
				// endlessly, and MaxValue (7, "All") is never written to SelectedTrace, so
				// choosing All changes only the label and the save flag.
				if ( ( ( _selectedTrace.Value != _surrogateTraceSelected.Value ) && ( _surrogateTraceSelected.Value != _surrogateTraceSelected.MaxValue ) ) ) {
                    _selectedTrace.Value = _surrogateTraceSelected.Value;
                }
            }
		}

		protected virtual void UpdateTraceKeyText()
		{
			// For example, value 3 gives TracePrefix + "3", and 7 gives "All", which GetWhichTrace
			// maps to TraceWAll.All.
			if ( _surrogateTraceSelected.Value != 7 )
			{
				m_trace.SupplementalText = SaveRecallRegister.TracePrefix + _surrogateTraceSelected.Value.ToString();
                return;
			}
            m_trace.SupplementalText = "All";

		}

		#endregion Event Handling

		#region Properties

		protected override bool IsSave
		{
			get { return true; }
		}

		protected override int PanelHelpId
		{
			get { return 3486; }
		}

		protected override int EditNamesHelpId
		{
			get { return -1; }
		}

		protected override int RegisterHelpId
		{
			get { return 2602; }
		}

		protected override int FileActionHelpId
		{
			get { return 2646; }
		}

		/// <summary>
		/// Virtual, so a subclass can open a different selection panel from the From Trace key.
		/// </summary>
		protected virtual Type TraceSelectionPanelType
		{
			get { return typeof( FromTracePanelInfo ); }
		}

		#endregion Properties

	}
}
