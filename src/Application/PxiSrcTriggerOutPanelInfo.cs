/*
 * Builds the source PXI trigger-out soft panel, which has a backplane-line branch key, a polarity
 * toggle and five mutually exclusive keys: Off and source markers 1 to 4. These are tied to three
 * system-data parameters that the constructor looks up by name. The five keys form one
 * OneOfNInfoList bound to the trigger-out parameter, and UpdateTrigOutPanel highlights the key
 * whose mode matches that parameter's value. The refresh runs at the end of AddKeys and on every
 * ConnectEvents, and DisconnectEvents stops it from following later changes.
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
	public class PxiSrcTriggerOutPanelInfo : SoftPanelInfo
	{
		//# controls
		private IOneOfNBranchSoftKeyInfo m_pxiTriggerLineBtn;
		private IRotarySoftKeyInfo m_polarityBtn;
		private IOneOfNSelectionSoftKeyInfo m_offBtn;
		private IOneOfNSelectionSoftKeyInfo m_srcMarker1Btn;
		private IOneOfNSelectionSoftKeyInfo m_srcMarker2Btn;
		private IOneOfNSelectionSoftKeyInfo m_srcMarker3Btn;
		private IOneOfNSelectionSoftKeyInfo m_srcMarker4Btn;
		
		/// <summary>
		/// Groups the five selection keys so only one is selected at a time; UpdateTrigOutPanel
		/// iterates it to reset them.
		/// </summary>
		private OneOfNInfoList m_oneOfNList;

		// membervariables for data
		private IEnumParameter m_polarity;
		/// <summary>
		/// Null when the service is missing or the entry is not an IEnumParameter; callers of
		/// UpdateTrigOutPanel check it because that method dereferences it.
		/// </summary>
		private IEnumParameter m_trigOut;
		private IIntParameter m_pxiLine;

		public PxiSrcTriggerOutPanelInfo(IDataDictionary data)
			: base(data)
		{
			// Lookups happen before AddKeys because AddKeys binds keys to these fields; without
			// the service all three remain null.
			var service = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (service != null)
			{
				m_trigOut = service["Pxi Source Trigger Out"] as IEnumParameter;
				m_polarity = service["Pxi Source Trigger Out Polarity"] as IEnumParameter;
				m_pxiLine = service["Pxi Source Trigger Out Line"] as IIntParameter;
			}
			AddKeys();
		}

		protected override void ConnectEvents()
		{
			if (m_trigOut != null)
			{
				m_trigOut.AfterValueChanged += OnTrigOutValueChanged;
				// Immediate refresh so the highlight matches the value held at connect time.
				OnTrigOutValueChanged(this, EventArgs.Empty);
			}
			base.ConnectEvents();
		}

		protected override void DisconnectEvents()
		{
			if (m_trigOut != null)
			{
				m_trigOut.AfterValueChanged -= OnTrigOutValueChanged;
				// The field is kept so that a later ConnectEvents subscribes again.
			}
			base.DisconnectEvents();
		}

		private void AddKeys()
		{
			Name = "_PxiAnaTrigOutPanle";
			Title = SoftpanelResources.PxiSrcTrigOutTitle;
			HelpContext = 0;

			m_pxiTriggerLineBtn = SoftKeyInfoFactory.CreateInstance(m_pxiTriggerLineBtn);
			m_pxiTriggerLineBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
			m_pxiTriggerLineBtn.SetMultilineLabels(SoftpanelResources.BackplaneLine);
			// Opens the eight-line picker, which numbers its keys 0 to 7 with no start offset; the
			// nine-element help array passes that picker's length check (9 > 8): one panel id plus
			// one per key.
			m_pxiTriggerLineBtn.BranchContext = new SoftPanelActivationInfo(typeof(SelectPxiTriggerOutLineExtPanelInfo), _dataDictionary, 
                "Pxi Source Trigger Out Line", new int[9]);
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
			// Bound only if found; otherwise the toggle shows Pos/Neg without driving a parameter.
			if (m_polarity != null)
				m_polarityBtn.SelectedEnumParameter = m_polarity;

			Add(m_polarityBtn);

			m_offBtn = SoftKeyInfoFactory.CreateInstance(m_offBtn);
			m_offBtn.Name = "m_offBtn";
			((IOneOfNSelectionSoftKeyInfo)m_offBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_offBtn.SetMultilineLabels(SoftpanelResources.Off);
			m_offBtn.HelpContext = 3141;
			// ButtonData is the TrigOutMode this key represents in the group bound to m_trigOut
			// below.
			m_offBtn.ButtonData = TrigOutMode.Off;
			m_offBtn.Click = (sender, e) =>
			{
				// Choosing a mode returns to the previous panel; each marker key does the same.
				Previous();
			};
			Add(m_offBtn);

			m_srcMarker1Btn = SoftKeyInfoFactory.CreateInstance(m_srcMarker1Btn);
			m_srcMarker1Btn.Name = "m_srcMarker1Btn";
			((IOneOfNSelectionSoftKeyInfo)m_srcMarker1Btn).ButtonStyle = ImmediateActionStyle.OneLabel;
			// The label comes from the shared format filled with marker number 1; the next three
			// keys use 2, 3 and 4.
			m_srcMarker1Btn.SetMultilineLabels(string.Format(SoftpanelResources.SourceMarkerFormat, 1));
			m_srcMarker1Btn.HelpContext = 0;
			m_srcMarker1Btn.ButtonData = TrigOutMode.SourceMarker1;
			m_srcMarker1Btn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_srcMarker1Btn);

			m_srcMarker2Btn = SoftKeyInfoFactory.CreateInstance(m_srcMarker2Btn);
			m_srcMarker2Btn.Name = "m_srcMarker2Btn";
			((IOneOfNSelectionSoftKeyInfo)m_srcMarker2Btn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_srcMarker2Btn.SetMultilineLabels(string.Format(SoftpanelResources.SourceMarkerFormat, 2));
			m_srcMarker2Btn.HelpContext = 0;
			m_srcMarker2Btn.ButtonData = TrigOutMode.SourceMarker2;
			m_srcMarker2Btn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_srcMarker2Btn);

			m_srcMarker3Btn = SoftKeyInfoFactory.CreateInstance(m_srcMarker3Btn);
			m_srcMarker3Btn.Name = "m_srcMarker3Btn";
			((IOneOfNSelectionSoftKeyInfo)m_srcMarker3Btn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_srcMarker3Btn.SetMultilineLabels(string.Format(SoftpanelResources.SourceMarkerFormat, 3));
			m_srcMarker3Btn.HelpContext = 0;
			m_srcMarker3Btn.ButtonData = TrigOutMode.SourceMarker3;
			m_srcMarker3Btn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_srcMarker3Btn);

			m_srcMarker4Btn = SoftKeyInfoFactory.CreateInstance(m_srcMarker4Btn);
			m_srcMarker4Btn.Name = "m_srcMarker4Btn";
			((IOneOfNSelectionSoftKeyInfo)m_srcMarker4Btn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_srcMarker4Btn.SetMultilineLabels(string.Format(SoftpanelResources.SourceMarkerFormat, 4));
			m_srcMarker4Btn.HelpContext = 0;
			m_srcMarker4Btn.ButtonData = TrigOutMode.SourceMarker4;
			m_srcMarker4Btn.Click = (sender, e) =>
			{
				Previous();
			};
			Add(m_srcMarker4Btn);

			// want only one item to be selected at time
			m_oneOfNList = new OneOfNInfoList(new IOneOfNSelectionInfo[]
				{
					m_offBtn,
					m_srcMarker1Btn,
					m_srcMarker2Btn,
					m_srcMarker3Btn,
					m_srcMarker4Btn
				});
			// Ties the group to the trigger-out parameter; left unbound when m_trigOut is null.
			m_oneOfNList.BindParameter = m_trigOut;
			OneOfNInfoListCollection.Add(m_oneOfNList);

			// Sets the initial highlight before ConnectEvents runs; guarded because
			// UpdateTrigOutPanel does not check for null.
			if (m_trigOut != null)
				OnTrigOutValueChanged(this, EventArgs.Empty);
		}

		private void OnTrigOutValueChanged(object sender, EventArgs e)
		{
			UpdateTrigOutPanel();
		}

		private void UpdateTrigOutPanel()
		{
			// Resets all five keys so at most one ends up Selected.
			for (int i = 0; i < m_oneOfNList.Count; i++)
			{
				var keyInfo = m_oneOfNList[i] as IOneOfNSelectionSoftKeyInfo;
				keyInfo.KeyState = SoftKeyStates.Normal;
			}

			// A value matching none of the five modes leaves every key Normal and restores the
			// previous value; if that write raises AfterValueChanged while subscribed, the method
			// runs again with it.
			var value = (TrigOutMode)m_trigOut.Value;

			//# show currently highlighted item
			if (value == TrigOutMode.Off)
				m_offBtn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.SourceMarker1)
				m_srcMarker1Btn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.SourceMarker2)
				m_srcMarker2Btn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.SourceMarker3)
				m_srcMarker3Btn.KeyState = SoftKeyStates.Selected;
			else if (value == TrigOutMode.SourceMarker4)
				m_srcMarker4Btn.KeyState = SoftKeyStates.Selected;
			else
				m_trigOut.Value = m_trigOut.PreviousValue;
		}
	}
}
