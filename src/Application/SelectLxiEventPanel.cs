/*
 * Shows one page of LAN event names as one-of-N soft keys and keeps the chosen name in a string
 * parameter looked up by key in the system data. Each key is highlighted when its name equals the
 * parameter's value. A press writes that name back and returns to the parent panel. The More key
 * chains pages: each new page starts further along the event list and carries the first page, to
 * which the last page wraps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace Agilent.SA.Application {
	internal class SelectLxiEventPanel : LanPanel {
		protected IStringParameter m_selectedRoute;
		protected SoftPanel m_parentPanel;
		protected string m_paramKey;
		protected OneOfNButtonCollection m_oneOfNList = new OneOfNButtonCollection();

		public SelectLxiEventPanel(int startIndex, LanPanel first, SoftPanel parent, string paramKey) {
			ISystemDataService systemData = InstrumentServiceProvider.GetService<ISystemDataService>();
			m_paramKey = paramKey;
			// A null first means this panel is the first page; later pages receive it so More can
			// wrap back to it.
			if(first == null) {
				first = this;
			}
			PopulateDisableAll = false;
			m_selectedRoute = systemData[m_paramKey] as IStringParameter;
			Configure(systemData.DataDictionary, startIndex, null, first, LxiNames.inputLanEventKey, null);
			OneOfNButtonList = m_oneOfNList;
			m_parentPanel = parent;
			ActiveContext += new EventHandler(SelectLxiEventPanel_ActiveContext);
		}

		private void SelectLxiEventPanel_ActiveContext(object sender, EventArgs e) {
			UpdateButtons();
		}

		private void UpdateButtons() {
			foreach(SoftKey key in m_oneOfNList) {
				// Key states are recomputed on each activation, so the highlight follows the
				// parameter's current value rather than the state set when the buttons were built.
				key.KeyState = key.Name == m_selectedRoute.Value ? SoftKeyStates.Selected : SoftKeyStates.Normal;
			}
		}

		protected override void BuildOneButton(string element, int index) {
			OneOfNSelectionButton button = new OneOfNSelectionButton();
			string label = element;
			// Only the label is cut to its first 14 characters; Name keeps the full element, so
			// matching and the stored value use the untruncated text.
			if(label.Length > 14) {
				label = label.Remove(14);
			}
			button.LabelText1 = label;
			button.BoolEnabled = false;
			button.BoolValue = false;
			button.BranchContextInfo = null;
			button.DataEnabled = false;
			button.DataText = "DataText";
			button.EnumEnabled = false;
			button.EnumValue = null;
			button.HelpContext = -1;
			button.Hint = "";
			button.KeyState = SoftKeyStates.Normal;
			button.Name = element;
			button.SelectedBooleanParameter = null;
			button.SelectedDataParameter = null;
			button.SelectedEnumParameter = null;
			button.SelectedKeyState = false;
			button.TextAlignment = ContentAlignment.MiddleRight;
			button.UserEnabled = false;
			button.UseVisualStyleBackColor = true;
			button.Click += new EventHandler(OnEventSelect);
			button.ButtonStyle = ImmediateActionStyle.OneLabel;
			button.KeyState = m_selectedRoute.Value == element ? SoftKeyStates.Selected : SoftKeyStates.Normal;
			Controls.Add(button);
			_stringToKey.Add(element, button);
			m_oneOfNList.Add(button);
			// Position is relative to this page, e.g. element index 7 on a page whose _start is 6
			// becomes position 1.
			button.Position = (SoftKeyPosition)(index - _start);
		}

		private void OnEventSelect(object sender, EventArgs e) {
			SoftKey key = sender as SoftKey;
			m_selectedRoute.Value = key.Name;
			SoftPanelContainer container = ParentControl as SoftPanelContainer;
			if(container != null && m_parentPanel != null) {
				container.SetContext(m_parentPanel);
			}
		}

		protected override void m_more_Click(object sender, EventArgs e) {
			SoftPanelContainer container = ParentControl as SoftPanelContainer;
			if(container == null) {
				return;
			}
			// With 10 events, the page at _start 0 gives 6 < 10, so a further page opens; the page
			// at _start 6 gives 12 < 10, which is false, so More returns to the first page.
			if(_start + 6 < _lanEvents.Value.Length) {
				container.SetContext(new SelectLxiEventPanel(_start + _numButtons, _firstLanTriggerPanel, m_parentPanel, m_paramKey));
				return;
			}
			container.SetContext(_firstLanTriggerPanel);
		}
	}
}
