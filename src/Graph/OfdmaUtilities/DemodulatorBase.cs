/*
 * Describes the zones of an OFDMA frame and the bursts inside a downlink zone. Each zone keeps its
 * layout as plain settable values. The setters for subchannel count, symbol length, symbol offset
 * and maximum occupied subchannel also raise ResizeRequested, so a listener can rebuild its
 * layout; the other setters raise nothing. Every zone creates its own burst collection at
 * construction and passes itself in. The downlink collection stamps that zone onto each burst as
 * it is stored, so a burst can reach its owning zone.
 */
using System;

namespace Agilent.SA.Graph.OfdmaUtilities {
	/// <summary>
	/// Downlink zone of an OFDMA frame.
	/// </summary>
	public class DownlinkZone {
		/// <summary>
		/// Starts as Type1_6, whereas UplinkZone leaves its AMC type at the enum's zero value until
		/// it is set.
		/// </summary>
		private WiMaxOfdmaEnums.AmcType m_AmcType = WiMaxOfdmaEnums.AmcType.Type1_6;
		private int m_Index;
		private int m_LastSymInFrame;
		private string m_Name;
		private int m_NumSubchannels;
		private int m_PermBase;
		private int m_SymbolLength;
		private int m_SymbolOffset;
		private WiMaxOfdmaEnums.DownlinkZoneType m_ZoneType;
		private int m_MaxOccupiedSubch;
		private int m_GapSymbols;
        private int[] m_CollidedSymbols;
        private int[] m_CollidedSubchannels;
		private DownlinkBurstCollection m_Bursts;

		/// <summary>
		/// The collection is created once here and Bursts has no setter, so the zone keeps the same
		/// collection for its whole life and passes itself as the zone each stored burst is stamped
		/// with.
		/// </summary>
		public DownlinkZone() {
			m_Bursts = new DownlinkBurstCollection( this );
        }

		/// <summary>
		/// Raised with EventArgs.Empty, so a listener must read the new size back from the zone
		/// that sent it.
		/// </summary>
		public event EventHandler ResizeRequested;

		public WiMaxOfdmaEnums.AmcType AmcType {
			get { return m_AmcType; }
			set { m_AmcType = value; }
		}

		public int Index {
			get { return m_Index; }
			set { m_Index = value; }
		}

		public int LastSymInFrame {
			get { return m_LastSymInFrame; }
			set { m_LastSymInFrame = value; }
		}

		public string Name {
			get { return m_Name; }
			set { m_Name = value; }
		}

		public int NumSubchannels {
			get { return m_NumSubchannels; }
			// The field is stored before the event fires, so handlers see the new value. The event
			// fires on every assignment, even when the value is unchanged, and is skipped when
			// nobody has subscribed. SymbolLength, SymbolOffset and MaxOccupiedSubch follow the
			// same pattern.
			set { m_NumSubchannels = value;
				if( ResizeRequested != null ) {
					ResizeRequested( this, EventArgs.Empty );
				}
			}
		}

		public int PermBase {
			get { return m_PermBase; }
			set { m_PermBase = value; }
		}

		public int SymbolLength {
			get { return m_SymbolLength; }
			set { m_SymbolLength = value;
				if( ResizeRequested != null ) {
					ResizeRequested( this, EventArgs.Empty );
				}
			}
		}

		public int SymbolOffset {
			get { return m_SymbolOffset; }
			set { m_SymbolOffset = value;
				if( ResizeRequested != null ) {
					ResizeRequested( this, EventArgs.Empty );
				}
			}
		}

		public WiMaxOfdmaEnums.DownlinkZoneType ZoneType {
			get { return m_ZoneType; }
			set { m_ZoneType = value; }
		}

		public int MaxOccupiedSubch {
			get { return m_MaxOccupiedSubch; }
			set { m_MaxOccupiedSubch = value;
				if( ResizeRequested != null ) {
					ResizeRequested( this, EventArgs.Empty );
				}
			}
		}

		public int GapSymbols {
			get { return m_GapSymbols; }
			set { m_GapSymbols = value; }
		}
	
		public int[] CollidedSymbols {
			get { return m_CollidedSymbols; }
			set { m_CollidedSymbols = value; }
		}
		public int[] CollidedSubchannels {
			get { return m_CollidedSubchannels; }
			set { m_CollidedSubchannels = value; }
		}

		public DownlinkBurstCollection Bursts {
			get { return m_Bursts; }
		}

	}

	public class UplinkZone {
		private bool m_Active;
		private WiMaxOfdmaEnums.AmcType m_AmcType;
		private int m_Index;
		private int m_LastSymInFrame;
		private string m_Name;
		private int m_NumSubchannels;
		private int m_PermBase;
		private int m_SymbolLength;
		private int m_SymbolOffset;
		private WiMaxOfdmaEnums.UplinkZoneType m_ZoneType;
		private int m_MaxOccupiedSubch;
		private int m_GapSymbols;
		private UplinkBurstCollection m_Bursts;
        private int[] m_CollidedSymbols;
        private int[] m_CollidedSubchannels;
		/// <summary>
		/// Passes itself to the uplink collection, as the downlink zone does.
		/// </summary>
		public UplinkZone() {
			m_Bursts = new UplinkBurstCollection( this );
        }
		/// <summary>
		/// Raised by the NumSubchannels, SymbolLength, SymbolOffset and MaxOccupiedSubch setters,
		/// in the same way as the downlink event.
		/// </summary>
		public event EventHandler ResizeRequested;
		
		public bool Active {
			get { return m_Active; }
			set { m_Active = value; }
		}

		public WiMaxOfdmaEnums.AmcType AmcType {
			get { return m_AmcType; }
			set { m_AmcType = value; }
		}
		public int Index {
			get { return m_Index; }
			set { m_Index = value; }
		}

		public int LastSymInFrame {
			get { return m_LastSymInFrame; }
			set { m_LastSymInFrame = value; }
		}

		public string Name {
			get { return m_Name; }
			set { m_Name = value; }
		}

		public int NumSubchannels {
			get { return m_NumSubchannels; }
			set { m_NumSubchannels = value; 
				if( ResizeRequested != null ) {
					ResizeRequested( this, EventArgs.Empty );
				}
			}
		}

		public int PermBase {
			get { return m_PermBase; }
			set { m_PermBase = value; }
		}

		public int SymbolLength {
			get { return m_SymbolLength; }
			set { m_SymbolLength = value;
				if( ResizeRequested != null ) {
					ResizeRequested( this, EventArgs.Empty );
				}
			}
		}

		public int SymbolOffset {
			get { return m_SymbolOffset; }
			set { m_SymbolOffset = value;
				if( ResizeRequested != null ) {
					ResizeRequested( this, EventArgs.Empty );
				}
			}
		}

		public WiMaxOfdmaEnums.UplinkZoneType ZoneType {
			get { return m_ZoneType; }
			set { m_ZoneType = value; }
		}
		
		public int MaxOccupiedSubch {
			get { return m_MaxOccupiedSubch; }
			set { m_MaxOccupiedSubch = value; 
				if( ResizeRequested != null ) {
					ResizeRequested( this, EventArgs.Empty );
				}
			}
		}

		public int GapSymbols {
			get { return m_GapSymbols; }
			set { m_GapSymbols = value; }
		}

		public UplinkBurstCollection Bursts {
			get { return m_Bursts; }
        }
        public int[] CollidedSymbols {
            get { return m_CollidedSymbols; }
            set { m_CollidedSymbols = value; }
        }
        public int[] CollidedSubchannels {
            get { return m_CollidedSubchannels; }
            set { m_CollidedSubchannels = value; }
        }
    }

	/// <summary>
	/// An ArrayList whose overridden add paths cast each item to DownlinkBurst and set its MyZone
	/// to the owning zone. An item of another type makes the cast throw InvalidCastException.
	/// </summary>
	public class DownlinkBurstCollection : System.Collections.ArrayList {
		private DownlinkZone m_MyZone;

		public DownlinkBurstCollection( DownlinkZone myZone ) : base() {
			m_MyZone = myZone;
		}

		/// <summary>
		/// The base constructor copies the items first, and the loop then stamps each one with the
		/// zone. An item that isn't a DownlinkBurst makes the constructor throw.
		/// </summary>
		public DownlinkBurstCollection( DownlinkZone myZone,
			System.Collections.ICollection c ) : base( c ) {
			m_MyZone = myZone;
			foreach( object o in c ) {
				DownlinkBurst b = (DownlinkBurst)o;
				b.MyZone = m_MyZone;
			}
		}

		public DownlinkBurstCollection( DownlinkZone myZone, int capacity )
			: base( capacity ) {
			m_MyZone = myZone;
		}

		/// <summary>
		/// The zone is set before the item is stored, so a value of another type throws at the cast
		/// and leaves the list unchanged.
		/// </summary>
		public override int Add( object value ) {
			DownlinkBurst b = (DownlinkBurst)value;
			b.MyZone = m_MyZone;
			return base.Add( value );
		}

		/// <summary>
		/// Every item is stamped before any is added. If a cast fails partway, the list stays
		/// unchanged, but the items before the failure already point at this zone.
		/// </summary>
		public override void AddRange( System.Collections.ICollection c ) {
			foreach( object o in c ) {
				DownlinkBurst b = (DownlinkBurst)o;
				b.MyZone = m_MyZone;
			}
			base.AddRange( c );
		}

		/// <summary>
		/// Only the setter stamps the zone; the getter returns the stored object, which callers
		/// cast back to DownlinkBurst.
		/// </summary>
		public override object this[int index] {
			get { return base[index]; }
			set {
				DownlinkBurst b = (DownlinkBurst)value;
				b.MyZone = m_MyZone;
				base[index] = value;
			}
		}
	}
}
