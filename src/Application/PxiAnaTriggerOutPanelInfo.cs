/*
 * Builds the analyzer PXI trigger-out soft panel, which has a backplane-line branch key, a
 * polarity toggle and seven mutually exclusive mode keys. All of them are tied to three
 * system-data parameters that the constructor looks up by name. The seven mode keys form one
 * OneOfNInfoList bound to the trigger-out parameter, and UpdateTrigOutPanel highlights the key
 * whose mode matches that parameter's value. The refresh runs once at the end of AddKeys and again
 * on every ConnectEvents. After DisconnectEvents the panel no longer follows value changes.
 */
using System;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Types;
using Agilent.SAPhysics.Interfaces13.Text;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
	public class PxiAnaTriggerOutPanelInfo : SoftPanelInfo
	{
		//# controls
		private IOneOfNBranchSoftKeyInfo m_pxiTriggerLineBtn;
		private IRotarySoftKeyInfo m_polarityBtn;
		private IOneOfNSelectionSoftKeyInfo m_offBtn;
		private IOneOfNSelectionSoftKeyInfo m_sweepingBtn;
		private IOneOfNSelectionSoftKeyInfo m_measuringBtn;
		private IOneOfNSelectionSoftKeyInfo m_mainTriggerBtn;
		private IOneOfNSelectionSoftKeyInfo m_gateTriggerBtn;
		private IOneOfNSelectionSoftKeyInfo m_gateBtn;
		private IOneOfNSelectionSoftKeyInfo m_oddEvenTracePointBtn;
		/// <summary>
		/// Groups the seven mode keys so only one is selected at a time; UpdateTrigOutPanel walks
		/// it to reset every key before highlighting one.
		/// </summary>
		private OneOfNInfoList m_oneOfNList;

		// membervariables for data
		private IEnumParameter m_polarity;
		/// <summary>
		/// Stays null when the system data service is missing or the entry is not an
		/// IEnumParameter; every path into UpdateTrigOutPanel checks it first, because that method
		/// dereferences it without a check.
		/// </summary>
		private IEnumParameter m_trigOut;
		/// <summary>
		/// Bound as the readback of the line branch key; null for the same reasons as m_trigOut.
		/// </summary>
		private IIntParameter m_pxiLine;

		public PxiAnaTriggerOutPanelInfo(IDataDictionary data) : base(data)
		{
			// The lookups must run before AddKeys, which binds keys to these fields; without the
			// service all three stay null and the keys are built unbound.
			var service = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (service != null)
			{
				m_trigOut = service["Pxi Analyzer Trigger Out"] as IEnumParameter;
				m_polarity = service["Pxi Analyzer Trigger Out Polarity"] as IEnumParameter;
				m_pxiLine = service["Pxi Analyzer Trigger Out Line"] as IIntParameter;
			}
			AddKeys();
		}

		protected override void ConnectEvents()
		{
			if (m_trigOut != null)
			{
				m_trigOut.AfterValueChanged += OnTrigOutValueChanged;
				// Refreshes at once so the highlight matches the current value even if it changed
				// while no handler was attached.
				OnTrigOutValueChanged(this, EventArgs.Empty);
			}
			base.ConnectEvents();
		}

		protected override void DisconnectEvents()
		{
			if (m_trigOut != null)
			{
				m_trigOut.AfterValueChanged -= OnTrigOutValueChanged;
				// The field is kept after unsubscribing, so a later ConnectEvents on this
				// instance resubscribes.
			}
			base.DisconnectEvents();
		}

		private void AddKeys()
		{
			Name = "_PxiAnaTrigOutPanel";
			Title = SoftpanelResources.PxiAnaTrigOutTitle;
			HelpContext = 0;

			m_pxiTriggerLineBtn = SoftKeyInfoFactory.CreateInstance(m_pxiTriggerLineBtn);
			m_pxiTriggerLineBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
			m_pxiTriggerLineBtn.SetMultilineLabels(SoftpanelResources.BackplaneLine);
			m_pxiTriggerLineBtn.BranchContext = new SoftPanelActivationInfo(typeof(SelectPxiTriggerOutLinePanelInfo), _dataDictionary,
				 "Pxi Analyzer Trigger Out Line", 0, new int[5]);
			m_pxiTriggerLineBtn.Name = "m_pxiTriggerLineBtn";
			m_pxiTriggerLineBtn.HelpContext = 0;
			m_pxiTriggerLineBtn.SelectedDataParameter = m_pxiLine;
			Add(m_pxiTriggerLineBtn);

			m_polarityBtn = SoftKeyInfoFactory.CreateInstance(m_polarityBtn);
			m_polarityBtn.ButtonStyle = RotaryStyle.OneLabelBinary;
			m_polarityBtn.Name = "m_polarityBtn";
			m_polarityBtn.SetMultilineLabels(SoftpanelResources.Polarity);
			m_polarityBtn.AddElement(SoftpanelResources.Pos, Slope.Positive);
			m_polarityBtn.AddElement(SoftpanelResources.Neg, Slope.Negative);
			m_polarityBtn.HelpContext = 3142;
			// Bound only when the parameter was found; otherwise the key still shows Pos/Neg but
			// drives no parameter.
			if (m_polarity != null)
				m_polarityBtn.SelectedEnumParameter = m_polarity;

			Add(m_polarityBtn);

			m_offBtn = SoftKeyInfoFactory.CreateInstance(m_offBtn);
			m_offBtn.Name = "m_offBtn";
			((IOneOfNSelectionSoftKeyInfo)m_offBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_offBtn.SetMultilineLabels(SoftpanelResources.Off);
			m_offBtn.HelpContext = 3141;
			// ButtonData is the TrigOutMode this key stands for inside the one-of-N group bound to
			// m_trigOut below; UpdateTrigOutPanel compares against the same modes.
			m_offBtn.ButtonData = TrigOutMode.Off;
			m_offBtn.Click = (sender, e) =>
			{
				// After a mode is picked the panel goes back to the previous one; every mode key
				// below does the same.
				Previous();
			};
			Add(m_offBtn);

			m_sweepingBtn = SoftKeyInfoFactory.CreateInstance(m_sweepingBtn);
			m_sweepingBtn.Name = "m_sweepingBtn";
			((IOneOfNSelectionSoftKeyInfo)m_sweepingBtn).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
			m_sweepingBtn.SetMultilineLabels(SoftpanelResources.Sweeping);
			m_sweepingBtn.SetMultilineSupplemental(SoftpanelResources.HSWPSupp);
			m_sweepingBtn.HelpContext = 3136;
			m_sweepingBtn.ButtonData = TrigOutMode.Sweeping;
			m_sweepingBtn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_sweepingBtn);

			m_measuringBtn = SoftKeyInfoFactory.CreateInstance(m_measuringBtn);
			m_measuringBtn.Name = "m_measuringBtn";
			((IOneOfNSelectionSoftKeyInfo)m_measuringBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_measuringBtn.SetMultilineLabels(SoftpanelResources.Measuring);
			m_measuringBtn.HelpContext = 3137;
			m_measuringBtn.ButtonData = TrigOutMode.Measuring;
			m_measuringBtn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_measuringBtn);

			m_mainTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_mainTriggerBtn);
			m_mainTriggerBtn.Name = "m_mainTriggerBtn";
			((IOneOfNSelectionSoftKeyInfo)m_mainTriggerBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_mainTriggerBtn.SetMultilineLabels(SoftpanelResources.MainTrigger);
			m_mainTriggerBtn.HelpContext = 3200;
			m_mainTriggerBtn.ButtonData = TrigOutMode.MainTrigger;
			m_mainTriggerBtn.Click = (sender, e) =>
			{
				Previous();
			};

			Add(m_mainTriggerBtn);
			// Six keys precede this break (line, polarity, Off, Sweeping, Measuring, Main
			// Trigger), so Gate Trigger, Gate and Odd/Even Trace Point go on the next page.
			AddPageBreak();
			m_gateTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_gateTriggerBtn);
			m_gateTriggerBtn.Name = "m_gateTriggerBtn";
			((IOneOfNSelectionSoftKeyInfo)m_gateTriggerBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_gateTriggerBtn.SetMultilineLabels(SoftpanelResources.GateTrigger);
			m_gateTriggerBtn.HelpContext = 3138;
			m_gateTriggerBtn.ButtonData = TrigOutMode.GateTrigger;
			m_gateTriggerBtn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_gateTriggerBtn);

			m_gateBtn = SoftKeyInfoFactory.CreateInstance(m_gateBtn);
			m_gateBtn.Name = "m_gateBtn";
			((IOneOfNSelectionSoftKeyInfo)m_gateBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_gateBtn.SetMultilineLabels(SoftpanelResources.Gate);
			m_gateBtn.HelpContext = 3139;
			m_gateBtn.ButtonData = TrigOutMode.Gate;
			m_gateBtn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_gateBtn);

			m_oddEvenTracePointBtn = SoftKeyInfoFactory.CreateInstance(m_oddEvenTracePointBtn);
			m_oddEvenTracePointBtn.Name = "m_oddEvenTracePointBtn";
			((IOneOfNSelectionSoftKeyInfo)m_oddEvenTracePointBtn).ButtonStyle = ImmediateActionStyle.TwoLabels;
			m_oddEvenTracePointBtn.SetMultilineLabels(SoftpanelResources.OddEvenTracePoint);
			m_oddEvenTracePointBtn.HelpContext = 3140;
			m_oddEvenTracePointBtn.ButtonData = TrigOutMode.OddEvenTracePoint;
			m_oddEvenTracePointBtn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_oddEvenTracePointBtn);

			// want only one item to be selected at time
			m_oneOfNList = new OneOfNInfoList(new IOneOfNSelectionInfo[]
				{
					m_offBtn, 
					m_sweepingBtn,
					m_measuringBtn,
					m_mainTriggerBtn,
					m_gateTriggerBtn,
					m_gateBtn,
					m_oddEvenTracePointBtn
				});
			// Ties the group to the trigger-out parameter; when m_trigOut is null the group is
			// left unbound.
			m_oneOfNList.BindParameter = m_trigOut;
			OneOfNInfoListCollection.Add(m_oneOfNList);

			// Sets the initial highlight before ConnectEvents subscribes; skipped when m_trigOut
			// is null because UpdateTrigOutPanel would dereference it.
			if (m_trigOut != null)
				OnTrigOutValueChanged(this, EventArgs.Empty);
		}


		private void OnPXITrigOutLineValueChanged(object sender, EventArgs e)
		{
			m_pxiTriggerLineBtn.SetMultilineSupplemental(
				 "[" + string.Format(SoftpanelResources.PXiTriggerValue, m_pxiLine.Value) + "]"
				);
		}

		private void OnTrigOutValueChanged(object sender, EventArgs e)
		{
			// Matches the AfterValueChanged handler shape; sender and arguments are ignored.
			UpdateTrigOutPanel();
		}




		private void UpdateTrigOutPanel()
		{
			// Resets all seven keys to Normal first, so a change leaves at most one key Selected.
			for (int i = 0; i < m_oneOfNList.Count; i++)
			{
				var keyInfo = m_oneOfNList[i] as IOneOfNSelectionSoftKeyInfo;
				keyInfo.KeyState = SoftKeyStates.Normal;
			}

			// A value that matches none of the seven modes leaves every key Normal and writes the
			// previous value back; if that write raises AfterValueChanged while subscribed, this
			// method runs again with the restored value.
			var value = (TrigOutMode)m_trigOut.Value;

			//# show currently highlighted item
			if (value == TrigOutMode.Off)
				m_offBtn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.Sweeping)
				m_sweepingBtn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.Measuring)
				m_measuringBtn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.MainTrigger)
				m_mainTriggerBtn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.GateTrigger)
				m_gateTriggerBtn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.Gate)
				m_gateBtn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.OddEvenTracePoint)
				m_oddEvenTracePointBtn.KeyState = SoftKeyStates.Selected;
			else
				m_trigOut.Value = m_trigOut.PreviousValue;
		}
	}
}
