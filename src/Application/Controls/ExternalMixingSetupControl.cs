using System;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// Result window of the external mixing setup: a table of the external mixer settings that
	/// follows their values.
	/// </summary>
	public partial class ExternalMixingSetupControl : ResultControl
	{
		/// <summary>The data dictionary keys of the settings shown, one row each.</summary>
		private static readonly string[] SettingKeys = { "ExtMixBand", "ExternalMixerIFPath", "SigID", "SigIDMode", "ExtMixCableIFLoss" };

		private ListView _table;
		private IParameter[] _settings = new IParameter[0];
		private SoftPanelContainer _panelBase;

		public ExternalMixingSetupControl()
		{
			_table = new ListView();
			_table.View = View.Details;
			_table.FullRowSelect = true;
			_table.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			_table.Columns.Add("Setting", 250);
			_table.Columns.Add("Value", 250);
			_table.Dock = DockStyle.Fill;
			Controls.Add(_table);
		}

		/// <summary>
		/// Binds the table to the measurement's data; panelBase is the soft panel container the
		/// external mixing menus open in.
		/// </summary>
		public void InitializeData(IDataDictionary data, SoftPanelContainer panelBase)
		{
			_panelBase = panelBase;
			UnbindSettings();
			_table.Items.Clear();
			var settings = new System.Collections.Generic.List<IParameter>();
			foreach (string key in SettingKeys)
			{
				IParameter p = data == null ? null : data.SafeGet<IParameter>(key);
				if (p == null)
					continue;
				settings.Add(p);
				p.FormattedValueChanged += OnSettingChanged;
				_table.Items.Add(new ListViewItem(new[] { p.DisplayName, p.FormattedValue }));
			}
			_settings = settings.ToArray();
		}

		private void OnSettingChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this, () =>
			{
				for (int i = 0; i < _settings.Length && i < _table.Items.Count; i++)
					_table.Items[i].SubItems[1].Text = _settings[i].FormattedValue;
			});
		}

		private void UnbindSettings()
		{
			foreach (IParameter p in _settings)
				p.FormattedValueChanged -= OnSettingChanged;
			_settings = new IParameter[0];
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				UnbindSettings();
			base.Dispose(disposing);
		}
	}
}
