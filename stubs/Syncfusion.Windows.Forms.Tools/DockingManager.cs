// Stand-in for Syncfusion's DockingManager (Syncfusion.Windows.Forms.Tools): a small replacement that docks, sizes and shows/hides controls with plain WinForms docking and splitters; only the members the UI calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
	/// <summary>
	/// Docks controls to the sides of a host control (or beside another docked control), one
	/// splitter inside each. With DockToFill the innermost visible control fills what is left.
	/// </summary>
	public partial class DockingManager : Component, ISupportInitialize
	{
		private class DockInfo
		{
			public Control Control;
			public DockingStyle Style;
			public int Size;
			public bool Visible = true;
			public bool Docked;
			public bool Filled;
			public string Label;
			/// <summary>What sits in the parent: the control, or the panel that wraps it with the controls docked beside it.</summary>
			public Control Outer;
			public DockSplitter Splitter;
		}

		/// <summary>Holds a docked control (filling) and the controls docked beside it.</summary>
		private class DockPanel : Panel
		{
			public DockInfo Host;
		}

		/// <summary>Splitter that asks DragAllow before a drag starts.</summary>
		private class DockSplitter : Splitter
		{
			private readonly DockingManager _manager;
			private readonly DockInfo _info;

			public DockSplitter(DockingManager manager, DockInfo info)
			{
				_manager = manager;
				_info = info;
			}

			protected override void OnMouseDown(MouseEventArgs e)
			{
				DragAllowEventArgs args = new DragAllowEventArgs();
				if (_manager.DragAllow != null)
					_manager.DragAllow(_manager, args);
				if (!args.Cancel)
					base.OnMouseDown(e);
			}

			protected override void OnSplitterMoved(SplitterEventArgs e)
			{
				base.OnSplitterMoved(e);
				_info.Size = Horizontal(_info.Style) ? _info.Outer.Height : _info.Outer.Width;
			}
		}

		private readonly Dictionary<Control, DockInfo> _infos = new Dictionary<Control, DockInfo>();
		private Dictionary<Control, Tuple<bool, int>> _savedState;
		/// <summary>Controls whose docking the designer code enabled during initialization, laid out at EndInit.</summary>
		private readonly List<Control> _pending = new List<Control>();
		/// <summary>The controls laid out by their designer bounds: their sizes scale with the host.</summary>
		private readonly HashSet<Control> _designed = new HashSet<Control>();
		private Control _hostControl;
		private Size _hostSize;
		private bool _dockToFill;
		private bool _initializing;

		public DockingManager()
		{
			SplitterWidth = 4;
			PaintBorders = true;
		}

		public DockingManager(IContainer container) : this()
		{
			if (container != null)
				container.Add(this);
		}

		/// <summary>Raised when a dock state has been loaded (EndInit, LoadDockState).</summary>
		public event EventHandler NewDockStateEndLoad;

		/// <summary>Raised before a splitter drag starts; setting Cancel stops it.</summary>
		public event EventHandler<DragAllowEventArgs> DragAllow;

		public bool AutoHideEnabled { get; set; }
		public bool CloseEnabled { get; set; }
		public bool ShowCaption { get; set; }
		public bool ShowToolTips { get; set; }
		public bool PaintBorders { get; set; }
		public int SplitterWidth { get; set; }
		/// <summary>The designer's saved layout; kept, not read (its format is the vendor's): EndInit lays out by the designer's sizes instead.</summary>
		public MemoryStream DockLayoutStream { get; set; }

		/// <summary>The control that docked controls go into by default; when it is resized, the docked sizes scale with it.</summary>
		public Control HostControl
		{
			get { return _hostControl; }
			set
			{
				if (_hostControl != null)
					_hostControl.Resize -= OnHostResize;
				_hostControl = value;
				if (_hostControl != null)
				{
					_hostSize = _hostControl.ClientSize;
					_hostControl.Resize += OnHostResize;
				}
			}
		}

		public bool DockToFill
		{
			get { return _dockToFill; }
			set
			{
				_dockToFill = value;
				Relayout();
			}
		}

		/// <summary>The docked controls, in the order they were first given to the manager.</summary>
		public IEnumerator Controls
		{
			get { return new ArrayList(_infos.Values.Where(i => i.Docked).Select(i => i.Control).ToList()).GetEnumerator(); }
		}

		public void SetDockLabel(Control control, string label)
		{
			Info(control).Label = label;
		}

		public bool GetEnableDocking(Control control)
		{
			DockInfo info;
			return _infos.TryGetValue(control, out info) && info.Docked;
		}

		/// <summary>
		/// True docks a control that is not docked yet at the top of the host, at its own height
		/// (during initialization: at EndInit, by its designer bounds); false takes it (and whatever
		/// is docked beside it) out of the layout.
		/// </summary>
		public void SetEnableDocking(Control control, bool enable)
		{
			_pending.Remove(control);
			if (_initializing && enable && !GetEnableDocking(control))
				_pending.Add(control);
			else if (!enable)
				Undock(control);
			else if (!GetEnableDocking(control) && HostControl != null)
				DockControl(control, HostControl, DockingStyle.Top, control.Height);
		}

		/// <summary>
		/// Docks the control to one side of host with the given width or height. When host is a
		/// docked control, the control takes that side of host's area.
		/// </summary>
		public void DockControl(Control control, Control host, DockingStyle style, int size)
		{
			Undock(control);
			DockInfo info = Info(control);
			Control parent = host ?? HostControl;
			DockInfo hostInfo;
			bool beside = host != null && _infos.TryGetValue(host, out hostInfo) && hostInfo.Docked;
			if (beside)
				parent = Wrap(_infos[host]);
			else if (HostControl == null)
				HostControl = host;

			info.Style = style;
			info.Size = size;
			info.Docked = true;
			info.Filled = false;
			info.Outer = control;
			parent.Controls.Add(control);
			control.Dock = ToDockStyle(style);
			SetSize(control, style, size);
			control.BringToFront();

			info.Splitter = new DockSplitter(this, info);
			info.Splitter.Dock = control.Dock;
			info.Splitter.MinExtra = 0;
			info.Splitter.MinSize = 0;
			if (Horizontal(style))
				info.Splitter.Height = SplitterWidth;
			else
				info.Splitter.Width = SplitterWidth;
			parent.Controls.Add(info.Splitter);
			info.Splitter.BringToFront();

			if (beside)
				host.BringToFront();
			Relayout();
		}

		public void SetControlSize(Control control, Size size)
		{
			DockInfo info = Info(control);
			if (!info.Docked)
			{
				control.Size = size;
				return;
			}
			info.Size = Horizontal(info.Style) ? size.Height : size.Width;
			if (!info.Filled)
				SetSize(info.Outer, info.Style, info.Size);
		}

		public void SetDockVisibility(Control control, bool visible)
		{
			Info(control).Visible = visible;
			Relayout();
		}

		public void ActivateControl(Control control)
		{
			control.Select();
		}

		/// <summary>Remembers each docked control's visibility and size.</summary>
		public void SaveDockState()
		{
			_savedState = _infos.Values.Where(i => i.Docked).ToDictionary(i => i.Control, i => Tuple.Create(i.Visible, i.Size));
		}

		/// <summary>Puts back what SaveDockState remembered.</summary>
		public void LoadDockState()
		{
			if (_savedState != null)
			{
				foreach (KeyValuePair<Control, Tuple<bool, int>> saved in _savedState)
				{
					DockInfo info;
					if (_infos.TryGetValue(saved.Key, out info) && info.Docked)
					{
						info.Visible = saved.Value.Item1;
						info.Size = saved.Value.Item2;
						info.Filled = true;
					}
				}
			}
			Relayout();
			if (NewDockStateEndLoad != null)
				NewDockStateEndLoad(this, EventArgs.Empty);
		}

		void ISupportInitialize.BeginInit()
		{
			_initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			_initializing = false;
			DockPending();
			Relayout();
			if (NewDockStateEndLoad != null)
				NewDockStateEndLoad(this, EventArgs.Empty);
		}

		/// <summary>
		/// Lays out the controls the designer code docked, by the bounds it gave them: each takes
		/// its Size plus the caption and border its Location leaves. Taller first, they fill the host
		/// in rows left to right (next fit); the first of each row docks at the top at the row's
		/// height, the others at its right at their widths.
		/// </summary>
		private void DockPending()
		{
			if (_pending.Count == 0 || HostControl == null)
				return;
			List<Control> panes = _pending.OrderByDescending(c => c.Height + c.Top + c.Left).ToList();
			_designed.UnionWith(panes);
			_pending.Clear();
			int width = HostControl.ClientSize.Width;
			int start = 0;
			while (start < panes.Count)
			{
				int end = start + 1, used = panes[start].Width + 2 * panes[start].Left;
				while (end < panes.Count && used + SplitterWidth + panes[end].Width + 2 * panes[end].Left <= width)
					used += SplitterWidth + panes[end].Width + 2 * panes[end++].Left;
				Control first = panes[start];
				DockControl(first, HostControl, DockingStyle.Top, first.Height + first.Top + first.Left);
				for (int i = end - 1; i > start; i--)
					DockControl(panes[i], first, DockingStyle.Right, panes[i].Width + 2 * panes[i].Left);
				start = end;
			}
		}

		/// <summary>Scales the sizes of the controls docked by their designer bounds by the host's change of size.</summary>
		private void OnHostResize(object sender, EventArgs e)
		{
			Size size = HostControl.ClientSize;
			if (!_initializing && _hostSize.Width > 0 && _hostSize.Height > 0)
			{
				foreach (DockInfo info in _infos.Values.Where(i => i.Docked && !i.Filled && _designed.Contains(i.Control) && HostControl.Contains(i.Outer)))
				{
					info.Size = Horizontal(info.Style) ? info.Size * size.Height / _hostSize.Height : info.Size * size.Width / _hostSize.Width;
					SetSize(info.Outer, info.Style, info.Size);
				}
			}
			_hostSize = size;
		}

		private DockInfo Info(Control control)
		{
			DockInfo info;
			if (!_infos.TryGetValue(control, out info))
			{
				info = new DockInfo { Control = control, Outer = control };
				_infos.Add(control, info);
			}
			return info;
		}

		/// <summary>Puts a docked control into a panel (in its place) so others can dock beside it.</summary>
		private Control Wrap(DockInfo hostInfo)
		{
			DockPanel panel = hostInfo.Outer as DockPanel;
			if (panel != null)
				return panel;
			Control host = hostInfo.Control;
			Control parent = host.Parent;
			int index = parent.Controls.GetChildIndex(host);
			panel = new DockPanel { Host = hostInfo, Dock = host.Dock, Size = host.Size };
			parent.Controls.Remove(host);
			parent.Controls.Add(panel);
			parent.Controls.SetChildIndex(panel, index);
			host.Dock = DockStyle.Fill;
			panel.Controls.Add(host);
			hostInfo.Outer = panel;
			return panel;
		}

		private void Undock(Control control)
		{
			DockInfo info;
			if (control == null || !_infos.TryGetValue(control, out info) || !info.Docked)
				return;
			info.Docked = false;
			if (info.Splitter != null)
			{
				if (info.Splitter.Parent != null)
					info.Splitter.Parent.Controls.Remove(info.Splitter);
				info.Splitter.Dispose();
				info.Splitter = null;
			}
			DockPanel panel = info.Outer as DockPanel;
			if (panel != null)
			{
				foreach (Control beside in panel.Controls.Cast<Control>().ToList())
				{
					if (beside != control)
						Undock(beside is DockPanel ? ((DockPanel)beside).Host.Control : beside);
				}
				panel.Controls.Remove(control);
				if (panel.Parent != null)
					panel.Parent.Controls.Remove(panel);
				panel.Dispose();
				info.Outer = control;
			}
			else if (control.Parent != null)
			{
				control.Parent.Controls.Remove(control);
			}
			control.Dock = DockStyle.None;
			Relayout();
		}

		/// <summary>
		/// Applies visibility, and in each container gives Fill to the innermost visible control
		/// (always inside a wrapping panel, at the host only with DockToFill).
		/// </summary>
		private void Relayout()
		{
			if (_initializing)
				return;
			HashSet<Control> containers = new HashSet<Control>();
			foreach (DockInfo info in _infos.Values.Where(i => i.Docked))
			{
				if (info.Outer.Parent != null)
					containers.Add(info.Outer.Parent);
				if (info.Outer is DockPanel)
					containers.Add(info.Outer);
			}
			foreach (Control container in containers)
			{
				bool fill = container is DockPanel || _dockToFill;
				container.SuspendLayout();
				foreach (Control item in container.Controls.Cast<Control>().Where(c => c is DockPanel || IsDocked(c)).ToList())
				{
					DockInfo info = item is DockPanel ? ((DockPanel)item).Host : _infos[item];
					bool shown = Shown(item);
					item.Visible = shown;
					bool filled = fill && shown;
					if (filled)
					{
						item.Dock = DockStyle.Fill;
						fill = false;
					}
					else if (item == info.Outer && shown)
					{
						item.Dock = ToDockStyle(info.Style);
						if (info.Filled)
							SetSize(item, info.Style, info.Size);
						else
							info.Size = Horizontal(info.Style) ? item.Height : item.Width;
					}
					// a hidden control keeps its dock (Mono does not lay out again one docked anew while hidden)
					if (item == info.Outer && shown)
						info.Filled = filled;
					if (info.Splitter != null && info.Splitter.Parent == container)
						info.Splitter.Visible = shown && !filled;
				}
				container.ResumeLayout();
			}
		}

		private bool IsDocked(Control control)
		{
			DockInfo info;
			return _infos.TryGetValue(control, out info) && info.Docked;
		}

		private bool Shown(Control item)
		{
			DockPanel panel = item as DockPanel;
			if (panel == null)
				return _infos[item].Visible;
			return panel.Controls.Cast<Control>().Any(c => (c is DockPanel || IsDocked(c)) && Shown(c));
		}

		private static bool Horizontal(DockingStyle style)
		{
			return style == DockingStyle.Top || style == DockingStyle.Bottom;
		}

		private static void SetSize(Control control, DockingStyle style, int size)
		{
			if (Horizontal(style))
				control.Height = size;
			else
				control.Width = size;
		}

		private static DockStyle ToDockStyle(DockingStyle style)
		{
			switch (style)
			{
				case DockingStyle.Top: return DockStyle.Top;
				case DockingStyle.Bottom: return DockStyle.Bottom;
				case DockingStyle.Left: return DockStyle.Left;
				default: return DockStyle.Right;
			}
		}
	}
}
