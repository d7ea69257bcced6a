/*
 * Drives the instrument's soft-key panels, guided I/Q calibration wizards and external source
 * forms from xUnit tests, then checks the results in the shared parameter dictionary. The first
 * fixture starts one background STA thread with a message loop the first time it is constructed,
 * and gives each test a fresh SoftPanelContainer on that thread's form. Every UI call goes through
 * Ui, which marshals with Form.Invoke and first fails if the UI thread has recorded an exception.
 * Panels update asynchronously after parameter writes and key presses, so the helpers poll with
 * WaitFor. Dispose closes leftover wizard forms, disposes the test's controls and restores the
 * SynchronizationContext service that the constructor replaced. The second fixture works on the
 * already running program through RunningProgram's own Ui and WaitFor.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.Application.BbiqGuidedCal;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.SourceControlWindows;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Xunit;

namespace UiTests
{
	/// <summary>
	/// Guided I/Q calibration, external source control and the I/Q menus. Both features are
	/// licence-gated (the stand-in refuses), so the tests begin behind the gate: they open the
	/// panels in a soft panel container of their own, as the IQ and source menus would.
	/// </summary>
	public class CalibrationAndSourcesTests : IDisposable
	{
		// One UI thread and form for all tests of the class (Mono's WinForms does not bear a UI thread a test);
		// each test gets a soft panel container of its own on it.
		private static Form s_form;
		/// <summary>
		/// Captured on the UI thread, so posts go to that thread; each constructor registers it as
		/// the SynchronizationContext service.
		/// </summary>
		private static SynchronizationContext s_sync;
		/// <summary>
		/// Set by the ThreadException handler or when Application.Run throws. Ui asserts it is null
		/// before every call, so a fault raised during one call fails the next one.
		/// </summary>
		private static Exception s_uiFault;
		private readonly Form m_form;
		private readonly SoftPanelContainer m_container;
		private readonly ParameterDictionary m_system;
		/// <summary>
		/// Read in the field initializer, before the constructor replaces the service, so Dispose
		/// can put the program's context back.
		/// </summary>
		private readonly SynchronizationContext m_programSync = InstrumentServiceProvider.GetService<SynchronizationContext>();

		public CalibrationAndSourcesTests()
		{
			// When no system data service exists yet, the host services are registered with a null
			// argument and the lookup is repeated. The cast below throws if the dictionary is not
			// a ParameterDictionary.
			ISystemDataService sds = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (sds == null) { StandInHost.StandInHostServices.Register(null); sds = InstrumentServiceProvider.GetService<ISystemDataService>(); }
			m_system = (ParameterDictionary)sds.DataDictionary;
			// Adds a MessageService only when none exists, so posted errors can be read back with
			// GetShowErrorsItems, as the GPIB test does.
			if (InstrumentServiceProvider.GetService<IMessageService>() == null) InstrumentServiceProvider.AddService<IMessageService>(new MessageService());
			// Only the first instance to reach this point starts the UI thread; later instances
			// reuse s_form and s_sync.
			if (s_form == null)
			{
				ManualResetEvent ready = new ManualResetEvent(false);
				Thread ui = new Thread(() =>
				{
					Form form = new Form { Width = 1100, Height = 800 };
					// Created on the UI thread before Run, so it is bound to this thread's message
					// loop.
					s_sync = new WindowsFormsSynchronizationContext();
					// s_form is published only once the form is shown and has a handle, so Invoke
					// on it works as soon as ready is set.
					form.Shown += (s, e) => { s_form = form; ready.Set(); };
					Application.ThreadException += (s, e) => s_uiFault = e.Exception;
					try { Application.Run(form); } catch (Exception e) { s_uiFault = e; }
				});
				// WinForms controls need a single-threaded apartment.
				ui.SetApartmentState(ApartmentState.STA);
				// A background thread lets the test process exit while the message loop is still
				// running.
				ui.IsBackground = true;
				ui.Start();
				// The constructor fails if the form has not shown within 20 seconds.
				Assert.True(ready.WaitOne(20000));
			}
			// Clears a fault left by an earlier test so it does not fail this one.
			s_uiFault = null;
			m_form = s_form;
			// The soft keys post their drawing to the UI context registered as a service.
			InstrumentServiceProvider.AddService<SynchronizationContext>(s_sync);
			// The container is built on the UI thread. The ActiveFunctionControl is the numeric
			// entry that Type feeds digits into.
			m_container = Ui(() =>
			{
				SoftPanelContainer container = new SoftPanelContainer { AppPanelProvider = new PanelProvider(), Dock = DockStyle.Right, ActiveFunction = new ActiveFunctionControl() };
				m_form.Controls.Add(container);
				return container;
			});
		}

		public void Dispose()
		{
			Ui(() =>
			{
				// The matching forms are copied to a list before any is closed, because closing a
				// form removes it from Application.OpenForms. They are closed in reverse of their
				// order there.
				foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => f is CalibrationStep || f is ShowAdapter || f is EscShowSetup).Reverse().ToList()) f.Close();
				// Disposes everything on the shared form, including the container and any source
				// list or view a test added, so the next test starts with an empty form.
				foreach (Control c in m_form.Controls.Cast<Control>().ToList()) c.Dispose();
				return 0;
			});
			InstrumentServiceProvider.AddService<SynchronizationContext>(m_programSync);
		}

		/// <summary>
		/// Invoke blocks until f has run on the UI thread and returns its result boxed, which is
		/// cast back to T. An exception thrown inside f reaches the test thread.
		/// </summary>
		private T Ui<T>(Func<T> f)
		{
			Assert.True(s_uiFault == null, s_uiFault?.ToString());
			return (T)m_form.Invoke(f);
		}

		private T Param<T>(string name)
		{
			return m_system.SafeGet<T>(name);
		}

		/// <summary>Types the digits into the active function and ends them with the unit key (Enter when null).</summary>
		private void Type(string digits, string unit)
		{
			Ui(() =>
			{
				// Maps each digit to its key code, for example '7' gives Keys.D0 + 7 = Keys.D7.
				// Only digit characters map to digit keys.
				foreach (char c in digits) m_container.ActiveFunction.InputText(Keys.D0 + (c - '0'));
				// A unit such as "MHz" scales the entry, so 5 ends as 5e6 in
				// SourceFrequency_TypedMultiplierReachesTheHost.
				if (unit == null) m_container.ActiveFunction.InputText(Keys.Return); else m_container.ActiveFunction.TerminateInput(unit);
				return 0;
			});
		}

		/// <summary>
		/// Polls the condition on the UI thread every 50 ms for up to 10 seconds. On timeout it
		/// returns false instead of throwing, so each caller's Assert.True can carry its own
		/// message.
		/// </summary>
		private bool WaitFor(Func<bool> condition)
		{
			for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end; Thread.Sleep(50))
				if (Ui(condition)) return true;
			return false;
		}

		/// <summary>Presses the soft key of that name (or first label) on the panel shown.</summary>
		private void Press(string key)
		{
			// The key must exist, be visible and be enabled.
			Assert.True(WaitFor(() => Key(key) != null && Key(key).Enabled), key + " is not offered");
			// The key is looked up again on the UI thread, because the panel may have been rebuilt
			// since the wait.
			Ui(() => { Key(key).PerformClick(); return 0; });
		}

		/// <summary>Clicks the button of that name on a wizard form.</summary>
		private void Click(Form form, string name)
		{
			// Searches all nested controls. Single throws unless exactly one control has that
			// name.
			Ui(() => { ((Button)form.Controls.Find(name, true).Single()).PerformClick(); return 0; });
		}

		/// <summary>The key of that name on the panel shown (null while it is hidden).</summary>
		private SoftKey Key(string name)
		{
			SoftKeyInfo key = KeyInfo(name);
			// Hidden keys count as absent, so Assert.Null(Key(...)) also passes for a key that
			// exists but is not visible.
			return key == null || !key.Visible ? null : key.SoftKey;
		}

		/// <summary>The key of that name or first label on the panel shown.</summary>
		private SoftKeyInfo KeyInfo(string name)
		{
			SoftPanelInfo info = m_container.CurrentContextInfo;
			// Only the current page is searched. Matching Name or LabelText1 lets tests use either
			// a field name such as "m_calProbeButton" or a label such as "Lan".
			return info == null ? null : info.PageInfoList(info.CurrentPage).Keys.OfType<SoftKeyInfo>().FirstOrDefault(k => k.Name == name || k.LabelText1 == name);
		}

		private string Text(Control c, string name)
		{
			return Ui(() => c.Controls.Find(name, true).Single().Text);
		}

		private CalibrationStep Step()
		{
			CalibrationStep step = null;
			// The assignment inside the condition keeps the first visible CalibrationStep found.
			Assert.True(WaitFor(() => (step = Application.OpenForms.OfType<CalibrationStep>().FirstOrDefault(f => f.Visible)) != null));
			return step;
		}

		[Fact]
		public void CableCalibration_WalksIsolationAndTheFourPorts_StampsEachPort()
		{
			// Activating the GuidedCableCalibration panel is what opens the wizard form.
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(GuidedCableCalibration))); return 0; });
			CalibrationStep step = Step();
			// Titles and instruction resource names are paired by index: isolation first, then the
			// I, I-bar, Q and Q-bar ports.
			string[] titles = { SoftpanelResources.TitleIsolationCal, SoftpanelResources.TitleCableI, SoftpanelResources.TitleCableIBar, SoftpanelResources.TitleCableQ, SoftpanelResources.TitleCableQBar };
			string[] texts = { "IsolationCal", "CableCal_IPort", "CableCal_I_barPort", "CableCal_QPort", "CableCal_Q_barPort" };
			// The MM/dd/yyyy format matches both the start of the LastCalDate1 label and the
			// converted calibration times checked at the end.
			string today = DateTime.Now.ToString("MM/dd/yyyy");
			for (int i = 0; i < 5; i++)
			{
				Assert.True(WaitFor(() => step.Text == titles[i] && step.NextEnabled), step.Text);
				// Loads the instruction text by name from the RtfResources resources; the
				// instructions box must contain it.
				Assert.Contains(new System.Resources.ResourceManager(typeof(RtfResources).FullName, typeof(RtfResources).Assembly).GetString(texts[i]), Text(step, "InstructionsBox"));
				Assert.NotNull(Ui(() => step.Diagram));
				// The back key exists from the second step on.
				Assert.Equal(i > 0, Ui(() => Key("_backButton") != null));
				// From the second port on, the ports done so far show today's calibration.
				if (i > 1) Assert.True(WaitFor(() => Text(step, "LastCalDate1").StartsWith(today)), Text(step, "LastCalDate1"));
				if (i == 2)
				{
					Click(step, "BackButton");
					Assert.True(WaitFor(() => step.Text == titles[1]), step.Text);
					Click(step, "NextButton");
					Assert.True(WaitFor(() => step.Text == titles[2] && step.NextEnabled), step.Text);
				}
				Click(step, "NextButton");
			}
			// After the fifth Next the wizard is hidden and is no longer modal.
			Assert.True(WaitFor(() => !step.Visible && !step.Modal));
			foreach (string port in new[] { "Isolation", "Cable I", "Cable IBar", "Cable Q", "Cable QBar" })
				Assert.StartsWith(today, Agilent.SA.Utils.IoUtils.ConvertCalTime(((IDoubleParameter)m_system["BBIQ CalTime " + port]).Value).ToString("MM/dd/yyyy"));
		}

		[Theory]
		[InlineData(typeof(GuidedProbeICalibration), "Probe I")]
		[InlineData(typeof(GuidedProbeQCalibration), "Probe Q")]
		public void ProbeCalibration_ShowsTheAdapterThenCalibratesTheMainPort(Type wizard, string port)
		{
			((IDoubleParameter)m_system["BBIQ CalTime " + port]).Value = 0;
			// The calibration time is cleared first, so the final date check cannot pass on a
			// value from an earlier test.
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(wizard)); return 0; });
			CalibrationStep step = Step();
			Assert.True(WaitFor(() => step.Text == (port == "Probe I" ? SoftpanelResources.TitleProbeI : SoftpanelResources.TitleProbeQ) && step.ShowAdapterEnabled), step.Text);
			Assert.Equal(SoftpanelResources.CompleteInstructions, Text(step, "PressLine2Label"));
			Click(step, "ShowAdapterButton");
			ShowAdapter adapter = null;
			Assert.True(WaitFor(() => (adapter = Application.OpenForms.OfType<ShowAdapter>().FirstOrDefault(f => f.Visible)) != null));
			Assert.Equal(SoftpanelResources.TitlePassiveAdapter, Ui(() => adapter.Text));
			// While the adapter form is shown, the soft keys offer OK in place of Next; after OK
			// they switch back.
			Assert.True(WaitFor(() => Key("_okButton") != null && Key("_nextButton") == null));
			Click(adapter, "OkButton");
			Assert.True(WaitFor(() => !adapter.Visible && Key("_nextButton") != null && Key("_okButton") == null));
			// Exit Cal leaves without calibrating; the wizard then starts again at its first port.
			Click(step, "ExitButton");
			Assert.True(WaitFor(() => !step.Visible && !step.Modal));
			// Exit leaves the calibration time at the 0 set above.
			Assert.Equal(0, ((IDoubleParameter)m_system["BBIQ CalTime " + port]).Value);
			Ui(() => 0); // lets the return to the previous menu, which Exit posts, take place first
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(wizard)); return 0; });
			// Opening the wizard again reuses the same CalibrationStep form instance.
			Assert.Same(step, Step());
			Assert.True(WaitFor(() => step.NextEnabled));
			Click(step, "NextButton");
			Assert.True(WaitFor(() => !step.Visible && !step.Modal));
			// Only the date part is compared.
			Assert.Equal(DateTime.Now.Date, Agilent.SA.Utils.IoUtils.ConvertCalTime(((IDoubleParameter)m_system["BBIQ CalTime " + port]).Value).Date);
		}
	
		/// <summary>Opens Add Source > LAN > LAN Address, types the address and verifies it; returns the source list as shown.</summary>
		private string[] AddLanSource(string typed)
		{
			// The list is created before verification starts, so it is already showing while the
			// source list changes.
			EscSelectSourcesControl list = SourceList();
			// The add-source panel is created with a single null argument.
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(EscAddSourcePanelInfo), new object[] { null })); return 0; });
			Press("Lan");
			Press("Lan Address");
			((IStringParameter)m_system["SourceLanAddress"]).Value = typed;
			// The address is written straight to the parameter; the wait confirms that the key's
			// supplemental text follows it.
			Assert.True(WaitFor(() => KeyInfo("Lan Address").SupplementalText == typed));
			IIntParameter update = (IIntParameter)m_system["SourceListUpdate"];
			int before = update.Value;
			Press("Verify Address");
			// Verification counts as finished when SourceListUpdate has risen by exactly one and
			// no verification is still in progress.
			Assert.True(WaitFor(() => update.Value == before + 1 && !((IBooleanParameter)m_system["SourceVerifyInProgress"]).Value));
			return Shown(list);
		}

		/// <summary>The source list control, as the select source view shows it, on the test form.</summary>
		private EscSelectSourcesControl SourceList()
		{
			return Ui(() =>
			{
				var c = new EscSelectSourcesControl(m_system) { Dock = DockStyle.Fill };
				m_form.Controls.Add(c);
				// The control is activated and its list filled before it is returned, so Shown
				// reads rows that are already loaded.
				c.ActivateControl();
				c.UpdateSourceListForm();
				return c;
			});
		}

		/// <summary>The VISA addresses the source list shows.</summary>
		private string[] Shown(EscSelectSourcesControl list)
		{
			// Column 3 of each row holds the VISA address. A row with fewer sub-items would throw
			// here.
			return Ui(() => list.Controls.Find("lvConnectedSources", true).OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray());
		}

		[Fact]
		public void AddLanSource_VerifiesTheTypedAddressAndListsIt()
		{
			string[] shown = AddLanSource("192.0.2.15");
			// The first row reads "None" and the newly verified source is the last row, as a
			// TCPIP0::<address>::INSTR resource string.
			Assert.Equal("None", shown[0]);
			Assert.Equal("TCPIP0::192.0.2.15::INSTR", shown.Last());
		}
	
		/// <summary>The host's I/Q input parameters of one channel ("I" or "Q"), set single-ended, 50 Ω, set by no probe, Q apart from I.</summary>
		private ParameterDictionary IqParameters(string ch)
		{
			((IEnumParameter)m_system["BBIQ InputConfig " + ch]).Value = BbiqInputConfig.Off;
			((IEnumParameter)m_system["BBIQ InputImpedance " + ch]).Value = BbiqInputImpedance.Z50;
			// With both probe flags cleared, neither input key is locked by a probe.
			Param<IBooleanParameter>("BBIQ InputImp Set By Probe " + ch).Value = false;
			Param<IBooleanParameter>("BBIQ InputConfig " + ch + " Set By Probe").Value = false;
			Param<IOnOffParameter>("BBIQ I/O Setup QSameAsI").Value = OnOffValue.Off;
			// Returns the same dictionary the parameters were set on.
			return m_system;
		}

		[Theory]
		[InlineData(typeof(IChanSetupPanelInfo), "I")]
		[InlineData(typeof(QChanSetupPanelInfo), "Q")]
		public void ChannelSetup_KeysStepTheChannelsInputParameters(Type panel, string ch)
		{
			ParameterDictionary dic = IqParameters(ch);
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(panel)); return 0; });
			// The Differential key moves InputConfig from Off to On; the impedance key then moves
			// 50 Ω to 1 MΩ.
			Press(SoftpanelResources.Differential);
			Assert.True(WaitFor(() => Equals(((IEnumParameter)dic["BBIQ InputConfig " + ch]).Value, BbiqInputConfig.On)));
			Press("m_inputImpedanceButton");
			Assert.True(WaitFor(() => Equals(((IEnumParameter)dic["BBIQ InputImpedance " + ch]).Value, BbiqInputImpedance.Z1M)));
			// An input set by the probe cannot be changed from its key.
			((IBooleanParameter)dic["BBIQ InputImp Set By Probe " + ch]).Value = true;
			// After the probe flag is set, only the impedance key is disabled; the config key
			// stays enabled.
			Assert.True(WaitFor(() => !KeyInfo("m_inputImpedanceButton").Enabled && KeyInfo("m_inputConfigButton").Enabled));
		}

		[Fact]
		public void QSetup_QSameAsILocksTheQInputKeys()
		{
			ParameterDictionary dic = IqParameters("Q");
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(QChanSetupPanelInfo))); return 0; });
			// The config key is enabled before the press, so the lock seen afterwards comes from Q
			// Same As I.
			Assert.True(WaitFor(() => KeyInfo("m_inputConfigButton").Enabled));
			Press("m_QSameAsIButton");
			Assert.True(WaitFor(() => ((IOnOffParameter)dic["BBIQ I/O Setup QSameAsI"]).Value == OnOffValue.On));
			Assert.True(WaitFor(() => !KeyInfo("m_inputConfigButton").Enabled && !KeyInfo("m_inputImpedanceButton").Enabled));
		}

		[Theory]
		[InlineData("X1234A Probe", "X1234A")]
		[InlineData("5678A Active 3.5 GHz Probe", "5678A")]
		[InlineData("Passive 50Ohm Probe", "Passive 50Ω")]
		public void ShortProbeModel_DropsTheWordProbeAndStopsAtTheModelNumber(string full, string shown)
		{
			// For example, "X1234A Probe" becomes "X1234A", and "Passive 50Ohm Probe" becomes
			// "Passive 50Ω".
			Assert.Equal(shown, IQChanSetupPanelInfo.GetShortProbeModel(full));
		}
	
		[Fact]
		public void ProbeSetup_CalibrateLeadsToTheWizardAndClearCalibrationClearsIt()
		{
			Param<IStringParameter>("BBIQ Probe Model I").Value = "X1234A Probe";
			IDoubleParameter calTime = (IDoubleParameter)m_system["BBIQ CalTime Probe I"];
			calTime.Value = 0;
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(IProbeSetupPanelInfo))); return 0; });
			// With a calibration time of 0, the Calibrate key shows NoCal.
			Assert.True(WaitFor(() => KeyInfo("m_calProbeButton").SupplementalText == SoftpanelResources.NoCal));
			Press("m_calProbeButton");
			CalibrationStep step = Step();
			Assert.True(WaitFor(() => step.Text == SoftpanelResources.TitleProbeI && step.NextEnabled), step.Text);
			Click(step, "NextButton");
			Assert.True(WaitFor(() => !step.Visible && !step.Modal));
			// Back in the probe menu, the Calibrate key shows the calibration just made.
			string last = SoftpanelResources.Last + " " + DateTime.Now.ToShortDateString();
			// Also requires the return to the probe menu. On failure, the message shows the
			// supplemental text actually found.
			Assert.True(WaitFor(() => m_container.CurrentContextInfo is IProbeSetupPanelInfo && KeyInfo("m_calProbeButton").SupplementalText == last), Ui(() => KeyInfo("m_calProbeButton")?.SupplementalText));
			Press("m_clearCalButton");
			Assert.True(WaitFor(() => KeyInfo("m_calProbeButton").SupplementalText == SoftpanelResources.NoCal));
			// Clear Calibration resets the calibration time to 0.
			Assert.Equal(0, calTime.Value);
		}

		[Fact]
		public void IqMenu_ISetupBranchesToTheIChannelAndCableCalibrateOpensTheWizard()
		{
			IqParameters("I");
			((IEnumParameter)m_system["BBIQ SignalInput"]).Value = BbiqSignalInput.IQ;
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(IQPanelInfo))); return 0; });
			// With the signal input set to I/Q, the path-independent I/Q key must be absent or
			// hidden.
			Assert.True(WaitFor(() => KeyInfo("_pathIndIQButton") == null || !KeyInfo("_pathIndIQButton").Visible));
			Press("_iSetup");
			Assert.True(WaitFor(() => m_container.CurrentContextInfo is IChanSetupPanelInfo));
			Ui(() => { m_container.Previous(); return 0; });
			Assert.True(WaitFor(() => m_container.CurrentContextInfo is IQPanelInfo));
			Press("_cableCalButton");
			// Step waits on its own, so this condition passes only once a visible wizard has the
			// isolation title.
			Assert.True(WaitFor(() => Step().Text == SoftpanelResources.TitleIsolationCal));
		}

		[Fact]
		public void AddGpibSource_VerifiesTheAddressOnTheBusAndListsIt()
		{
			Param<IIntParameter>("SourceGpibAddress").Value = 19;
			Param<IBooleanParameter>("GPIB Controller Enabled").Value = true;
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(EscGpibAddressPanelInfo))); return 0; });
			Press("Verify Address");
			IStringParameterArray list = (IStringParameterArray)m_system["SourceListAddress"];
			// Address 19 on an enabled controller must appear in SourceListAddress as
			// GPIB1::19::INSTR.
			Assert.True(WaitFor(() => list.Value.Cast<string>().Contains("GPIB1::19::INSTR")));
		}

		[Fact]
		public void SourceFrequency_TypedMultiplierReachesTheHost()
		{
			// The panel type is found by name in the assembly of EscSourcePanelInfo. GetType
			// returns null if no type has that name.
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(EscSourcePanelInfo).Assembly.GetType("Agilent.SA.Application.EscFreqPanelInfo"))); return 0; });
			Assert.True(WaitFor(() => KeyInfo("Esc Mult Numer") != null));
			// The numerator key is active when the panel opens, so 3 followed by Enter sets it
			// without a key press.
			Type("3", null);
			Assert.Equal(3, Param<IIntParameter>("SourceFreqMultiNumerator").Value);
			Press("Esc Mult Denom");
			Type("2", null);
			Assert.Equal(2, Param<IIntParameter>("SourceFreqMultiDenominator").Value);
			Press("Esc Freq Offset");
			Type("5", "MHz");
			Assert.Equal(5e6, Param<IFrequencyParameter>("SourceFreqOffset").Value);
		}

		[Fact]
		public void SourceAmplitude_TypedPowerReachesTheHost_TrackingKeysNeedASweptTg()
		{
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(EscSourcePanelInfo).Assembly.GetType("Agilent.SA.Application.EscAmpdPanelInfo"))); return 0; });
			Assert.True(WaitFor(() => KeyInfo("Esc Rf Power") != null));
			// Terminating with "-dBm" turns the typed 7 into -7 dBm.
			Type("7", "-dBm");
			Assert.Equal(-7, Param<IAmplitudeParameter>("SourceAmplitude").Value);
			// The stand-in platform has no swept tracking generator.
			Assert.Null(Ui(() => Key("Tracking Peak")));
			Assert.Null(Ui(() => Key("Manual Track")));
		}

		[Fact]
		public void SourceMode_OnKeySetsTheModeAndReturnsToTheSourceMenu()
		{
			IEnumParameter mode = Param<IEnumParameter>("SourceState");
			mode.Value = SourceMode.Off;
			// The source panel is created with a view container, KeyState.Normal and null.
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(EscSourcePanelInfo), new object[] { new MeasurementViewContainer(), KeyState.Normal, null })); return 0; });
			Press("m_escSourceModeBranchBtn");
			Assert.True(WaitFor(() => m_container.CurrentContextInfo is EscSourceModePanelInfo));
			// The second mode key is absent or hidden on this panel.
			Assert.Null(Ui(() => Key("m_button2")));
			Press("On");
			Assert.True(WaitFor(() => m_container.CurrentContextInfo is EscSourcePanelInfo));
			Assert.Equal(SourceMode.On, mode.Value);
		}

		[Fact]
		public void ShowSetup_NeedsASource_ShowsItsSettingsAndOnceConnectedItsCapabilities()
		{
			IStringParameter address = Param<IStringParameter>("SourceAddress");
			// With an empty address, Show Source must be disabled.
			address.Value = "";
			Param<IEnumParameter>("SourceState").Value = SourceMode.On;
			Param<IAmplitudeParameter>("SourceAmplitude").Value = -12;
			Type setupPanel = typeof(EscSourcePanelInfo).Assembly.GetType("Agilent.SA.Application.EscSourceSetupPanelInfo");
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(setupPanel)); return 0; });
			Assert.True(WaitFor(() => KeyInfo("Show Source") != null && !KeyInfo("Show Source").Enabled));
			// The panel reads the address as it opens.
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(EscSourceModePanelInfo))); return 0; });
			address.Value = "TCPIP0::192.0.2.15::INSTR";
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(setupPanel)); return 0; });
			Assert.True(WaitFor(() => KeyInfo("Show Source") != null && KeyInfo("Show Source").Enabled));
			// BeginInvoke posts the click without waiting, so the test thread can go on polling
			// for the setup form while the click is still being handled on the UI thread.
			m_form.BeginInvoke((Action)(() => Key("Show Source").PerformClick()));
			EscShowSetup setup = null;
			Assert.True(WaitFor(() => (setup = Application.OpenForms.OfType<EscShowSetup>().FirstOrDefault(f => f.Visible)) != null));
			Assert.Equal(Param<IAmplitudeParameter>("SourceAmplitude").ToString(), Text(setup, "labelAmptdValue"));
			// Before the source connects, the maximum frequency label shows "---"; after
			// SourceState becomes Connect it shows SourceMaxFrequency.
			Assert.Equal("---", Text(setup, "labelSrcFreqMaxValue"));
			Param<IEnumParameter>("SourceState").Value = SourceMode.Connect;
			Assert.True(WaitFor(() => setup.Controls.Find("labelSrcFreqMaxValue", true).Single().Text == Param<IFrequencyParameter>("SourceMaxFrequency").ToString()));
			Click(setup, "btnClose");
			Assert.True(WaitFor(() => !setup.Visible));
		}

		[Theory]
		[InlineData(typeof(EscGpibPanelInfo), "Scan GPIB Devices")]
		[InlineData(typeof(EscGpibAddressPanelInfo), "Verify Address")]
		public void Gpib_WithTheControllerDisabled_PostsAnErrorAndLooksForNothing(Type panel, string key)
		{
			Param<IBooleanParameter>("GPIB Controller Enabled").Value = false;
			IIntParameter update = Param<IIntParameter>("SourceListUpdate");
			int updates = update.Value;
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(panel)); return 0; });
			Press(key);
			object[] errors;
			InstrumentServiceProvider.GetService<IMessageService>().GetShowErrorsItems(out errors);
			// The posted error must carry the GpibControllerDisabled message text.
			Assert.Contains(errors.OfType<MessageOrStatusItem>(), e => e.Message == ApplicationResourceHelper.GetMessage(Agilent.SA.Application.ResourceCatalog.files.Common.CommonResources.GpibControllerDisabled));
			// Waits a short time, then checks that no verification began and the source list was
			// not updated.
			Thread.Sleep(200);
			Assert.False(Param<IBooleanParameter>("SourceVerifyInProgress").Value);
			Assert.Equal(updates, update.Value);
		}

		[Fact]
		public void SelectVerifyDelete_SelectTheHighlightedSourceVerifyItAndDeleteIt()
		{
			// The address of the newly added source, which is the last row.
			string address = AddLanSource("198.51.100.7").Last();
			// The source list in its view, the measurement view's current one.
			MeasurementViewContainer view = Ui(() => new MeasurementViewContainer { Dock = DockStyle.Fill });
			EscSelectSourcesControl list = Ui(() =>
			{
				m_form.Controls.Add(view);
				EscSelectSourcesView sources = new EscSelectSourcesView(m_system);
				view.ActiveView(sources);
				sources.SetupView();
				// Finds the single source list control among the controls under the view.
				return RunningProgram.All(sources).OfType<EscSelectSourcesControl>().Single();
			});
			// The row of the new source. A value of -1 would make the row selection below throw.
			int row = Array.IndexOf(Shown(list), address);
			Ui(() => { m_container.SetContext(new SoftPanelActivationInfo(typeof(EscSelectSourcePanelInfo), new object[] { view, list })); return 0; });
			Ui(() => { list.Controls.Find("lvConnectedSources", true).OfType<ListView>().Single().Items[row].Selected = true; return 0; });
			// Selecting a row in the list sets SourceOrder to that row's index.
			Assert.True(WaitFor(() => Param<IIntParameter>("SourceOrder").Value == row));
			Press("Select Source");
			// The current-source label ends with "at", four spaces and the address.
			Assert.True(WaitFor(() => Text(list, "labelCurrentSource").EndsWith("at    " + address)));
			Assert.Equal(address, Param<IStringParameter>("SourceAddress").Value);
			// Verify asks the source again and shows that it answers.
			Param<IEnumParameterArray>("SourceListVerifyState")[row].Value = ExternallSourceState.NOT_VERIFIED;
			Assert.True(WaitFor(() => Text(list, "labelSourceVerify").StartsWith("This source has not been verified")));
			Press("Verify Source");
			Assert.True(WaitFor(() => !Param<IBooleanParameter>("SourceVerifyInProgress").Value && Text(list, "labelSourceVerify") == "This connection to this source has been verified"));
			// The delete key is clicked through BeginInvoke, so the confirmation form can be found
			// and answered while the click has not yet returned.
			m_form.BeginInvoke((Action)(() => Key("Delete Source").PerformClick()));
			Form confirm = null;
			Assert.True(WaitFor(() => (confirm = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Text == "Delete Highlighted Source")) != null));
			// The confirmation's button is found by its "OK" text.
			Ui(() => { confirm.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(); return 0; });
			Assert.True(WaitFor(() => !Shown(list).Contains(address)));
			// Deleting the current source also clears SourceAddress and sets the label back to
			// None.
			Assert.Equal("", Param<IStringParameter>("SourceAddress").Value);
			Assert.True(WaitFor(() => Text(list, "labelCurrentSource") == "None"));
		}
	}

	/// <summary>
	/// The started program: the licence stand-in refuses, so the gated keys stay as the code gates
	/// them.
	/// </summary>
	public class CalibrationAndSourcesGateTests
	{
		/// <summary>
		/// The running program instance that every test of this class drives.
		/// </summary>
		private readonly RunningProgram p = RunningProgram.Instance;

		private MeasurementViewContainer View
		{
			// The first visible measurement view on the program's form; First throws if no view is
			// visible.
			get { return RunningProgram.All(p.Form).OfType<MeasurementViewContainer>().First(v => v.Visible); }
		}

		private SoftPanelContainer Panels
		{
			get { return View.PanelBase; }
		}

		/// <summary>Follows the branch of the current panel's key of that name.</summary>
		private void Branch(string key, Type expected)
		{
			// A missing key makes GetSoftKeyInfo's result null, and reading BranchContext from it
			// then throws.
			p.Ui(() => Panels.SetContext(Panels.CurrentContextInfo.GetSoftKeyInfo(key).BranchContext));
			Assert.True(p.WaitFor(() => expected.IsInstanceOfType(Panels.CurrentContextInfo)), key + " did not open " + expected.Name);
		}

		[Fact]
		public void StartedProgram_OutputConfigLeavesOutIqCalOut_TriggerOutputHidesSourcePointTrigger()
		{
			// Ctrl+Shift+O is sent to the view to open the I/O panel checked below.
			p.Ui(() => View.ProcessKeys(Keys.Control | Keys.Shift | Keys.O));
			Assert.True(p.WaitFor(() => Panels.CurrentContextInfo is IOPanelInfo));
			Branch("_outputConfigBtn", typeof(OutputConfigPanelInfo));
			// The output configuration panel has no I/Q calibration output key at all.
			Assert.Null(p.Ui(() => Panels.CurrentContextInfo.GetSoftKeyInfo("m_bbiqCalOutBtn")));
			Branch("m_trig1OutBtn", typeof(TriggerOutPanelInfo));
			// On the trigger output panel, the source point trigger key exists but is hidden,
			// while the sweeping key is visible.
			Assert.False(p.Ui(() => Panels.CurrentContextInfo.GetSoftKeyInfo("m_sourcePointTriggerBtn").Visible));
			Assert.True(p.Ui(() => Panels.CurrentContextInfo.GetSoftKeyInfo("m_sweepingBtn").Visible));
		}
	}
}
