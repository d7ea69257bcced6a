// Stand-in for the instrument host's DataObject (Keysight.SA.Data): base of the stand-in parameters; SyncRoot guards the data model.
using System;

namespace Keysight.SA.Data
{
	public abstract partial class DataObject : IDataObject
	{
		/// <summary>Lock shared by the data model and the UI readers of it.</summary>
		public static readonly object SyncRoot = new object();

		public event EventHandler ValueChanged;
		public event EventHandler AfterValueChanged;
		public event EventHandler FormattedValueChanged;

		object IDataObject.Value
		{
			get { return BoxedValue; }
			set { BoxedValue = value; }
		}

		/// <summary>The value as an object; setting it converts and checks it as the typed setter does.</summary>
		protected abstract object BoxedValue { get; set; }

		/// <summary>Raises ValueChanged, then AfterValueChanged, then FormattedValueChanged.</summary>
		protected void RaiseValueChanged()
		{
			ValueChanged?.Invoke(this, EventArgs.Empty);
			AfterValueChanged?.Invoke(this, EventArgs.Empty);
			FormattedValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected void RaiseFormattedValueChanged()
		{
			FormattedValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Drops every subscriber (used for a clone).</summary>
		protected virtual void ClearEvents()
		{
			ValueChanged = null;
			AfterValueChanged = null;
			FormattedValueChanged = null;
		}
	}
}
