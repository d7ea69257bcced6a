/*
 * Builds a panel with only On and Off keys in one one-of-N group. The group is bound either to a
 * boolean parameter, with the keys carrying true and false, or to an enum parameter, with the keys
 * carrying the given on and off values. Clicking either key goes back to the previous panel.
 */
using System;
using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;

namespace Agilent.SA.Application
{
	/// <summary>
	/// OnOffPanelInfo is a panel with On and Off keys and
	/// nothing more. Used to make a selection.
	/// </summary>
	public class OnOffPanelInfo : SoftPanelInfo
	{
		IOneOfNSelectionSoftKeyInfo _on;
		IOneOfNSelectionSoftKeyInfo _off;
		/// <summary>
		/// Stored by both constructors and applied as the panel title in AddKeys.
		/// </summary>
		string _title;
		Keysight.SA.Data.IEnumParameter _enumParam;
		Keysight.SA.Data.IBooleanParameter _boolParam;
		ValueType _onValue;
		ValueType _offValue;

		public OnOffPanelInfo(IDataDictionary data, string title, Keysight.SA.Data.IBooleanParameter onoff)
			: base(data, new object[] { data, title, onoff })
		{
			_boolParam = onoff;
			_title = title;
			AddKeys();
		}

		public OnOffPanelInfo(IDataDictionary data, string title, Keysight.SA.Data.IEnumParameter onoff,
										ValueType onValue, ValueType offValue)
			: base(data, new object[] { data, title, onoff, onValue, offValue })
		{
			_enumParam = onoff;
			_onValue = onValue;
			_offValue = offValue;
			_title = title;
			AddKeys();
		}


		#region Body region

		private void AddKeys()
		{
			this.Title = _title;
			this.HelpContext = 3453;

			_on = SoftKeyInfoFactory.CreateInstance(_on);
			_on.Name = "_on";
			_on.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
			_on.LabelText1 = "On";
			// Neither key stores a value on click; both just return to the previous panel.
			_on.Click = (sender, e) => this.Previous();
			this.Add(_on);

			_off = SoftKeyInfoFactory.CreateInstance(_off);
			_off.Name = "_off";
			_off.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
			_off.LabelText1 = "Off";
			_off.Click = (sender, e) => this.Previous();
			this.Add(_off);

			OneOfNInfoList oneofNList = new OneOfNInfoList(new IOneOfNSelectionInfo[2] { _on, _off });
			// Each constructor stores only one of the two parameters, so exactly one branch binds.
			// With neither set, the keys get no ButtonData and the group stays unbound.
			if (_boolParam != null)
			{
				_on.ButtonData = true;
				_off.ButtonData = false;
				oneofNList.BindParameter = _boolParam;
			}
			else if (_enumParam != null)
			{
				_on.ButtonData = _onValue;
				_off.ButtonData = _offValue;
				oneofNList.BindParameter = _enumParam;
			}

			this.OneOfNInfoListCollection.Add(oneofNList);

		}
		#endregion
	}
}
