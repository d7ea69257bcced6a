/*
 * Builds a panel of one-of-N keys in a single group bound to a parameter. The keys come either
 * from a list of labels with optional parallel binding values, or as count keys numbered from 1.
 * Each key returns to the previous panel when clicked, and ConnectEvents clears the active
 * function's selection each time the panel connects.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;

namespace Agilent.SA.Application
{
	/// <summary>
	/// OneOfNSelectPanelInfo is a panel with OneOfN keys and
	/// nothing more. Usually used by other code to make a selection.
	/// </summary>
	public class OneOfNSelectPanelInfo : SoftPanelInfo
	{
		private List<IOneOfNSelectionSoftKeyInfo> _keys;
		protected OneOfNInfoList _keyList;

		public OneOfNSelectPanelInfo(IDataDictionary data, string title, string[] labels, int helpid,
			 object[] bindings, Keysight.SA.Data.IParameter param)
			: base(data, new object[] { data, title, labels, helpid, bindings, param })
		{
			_keys = new List<IOneOfNSelectionSoftKeyInfo>();
			AddKeys(title, labels, helpid, bindings, param);
		}

		public OneOfNSelectPanelInfo(IDataDictionary data, int count, string title, string label,
					int helpid, Keysight.SA.Data.IParameter param)
			: base(data, new object[] { data, count, title, label, helpid, param })
		{
			_keys = new List<IOneOfNSelectionSoftKeyInfo>();
			AddKeys(title, count, label, helpid, param);
		}

		#region Body region

		private void AddKeys(string title, string[] labels, int helpid,
				object[] bindings, Keysight.SA.Data.IParameter param)
		{
			this.Title = title;
			this.HelpContext = helpid;
			for (int i = 0; i < labels.Length; ++i)
			{
				IOneOfNSelectionSoftKeyInfo key = null;
                key = SoftKeyInfoFactory.CreateInstance(key);
                key.Name = "key" + i.ToString();
				key.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
				key.SetMultilineLabels(labels[i]);
				// When bindings is given it is indexed in step with labels, so it needs at least
				// as many entries. Without it the keys carry no ButtonData.
				if (bindings != null)
				{
					key.ButtonData = bindings[i];
				}
				key.Click = (sender, e) => this.Previous();

				_keys.Add(key);
				this.Add(key);
			}
			_keyList = new OneOfNInfoList(_keys.ToArray());
			_keyList.BindParameter = param;
			this.OneOfNInfoListCollection.Add(_keyList);
		}

		private void AddKeys(string title, int count, string label,
					int helpid, Keysight.SA.Data.IParameter param)
		{
			this.Title = title;
			this.HelpContext = helpid;
			for (int i = 0; i < count; ++i)
			{
				IOneOfNSelectionSoftKeyInfo key = null;
                key = SoftKeyInfoFactory.CreateInstance(key);
                key.Name = "_key" + (i + 1).ToString();
				// With count 3 and label "Trace", the keys read "Trace 1" to "Trace 3" and carry
				// the data 1 to 3.
				key.ButtonData = i + 1;
				key.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
				key.SetMultilineLabels(label + " " + (i + 1).ToString());
				key.Click = (sender, e) => this.Previous();

				_keys.Add(key);
				this.Add(key);
			}
			_keyList = new OneOfNInfoList(_keys.ToArray());
			_keyList.BindParameter = param;
			this.OneOfNInfoListCollection.Add(_keyList);
		}

		protected override void ConnectEvents()
		{
			base.ConnectEvents();
			ClearActiveFunction();
		}

		private void ClearActiveFunction()
		{
			if (this.SoftPanel != null && this.SoftPanel.ActiveFunction != null)
			{
				this.SoftPanel.ActiveFunction.SelectedObject = null;
			}
		}

		/// <summary>
		/// Rebinds the group to another parameter. Both AddKeys paths set _keyList, so it is built
		/// by the time this runs.
		/// </summary>
		protected void BindParameter(Keysight.SA.Data.IParameter param)
		{
			_keyList.BindParameter = param;
		}
		#endregion
	}
}
