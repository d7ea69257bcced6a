/*
 * Two parallel classes each hold one burst (downlink or uplink): its cells as paired symbol and
 * subchannel indices, display attributes, and a private perimeter object that turns the cells into
 * ordered outline corners. The zone, allocation, burst and wrap setters copy their values into the
 * perimeter, which uses them to choose a corner ordering, so they should be set before
 * UpdatePerimeter. UpdatePerimeter rebuilds the perimeter from scratch and caches the ordered
 * corners in Vertexes, which stays null until the first call.
 */
using System.Drawing;
using Agilent.SA.Graph.OfdmaUtilities;

namespace Agilent.SA.Graph.OfdmaUtilities
{
	public class DownlinkBurst
	{
		/// <summary>
		/// Ordered outline corners from the last UpdatePerimeter call. This is the perimeter's own
		/// reused buffer, so a later update with the same corner count rewrites this array in
		/// place.
		/// </summary>
		Point[]				m_Vertexes;
		DownlinkZone		m_MyZone;
		bool				m_Active;
		Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType	m_AllocType;
		int					m_ColorIndex;
		Agilent.SA.Graph.WiMaxOfdmaEnums.DataModFmt m_DataModFmt;
		Agilent.SA.Graph.WiMaxOfdmaEnums.DownlinkBurstType	m_BurstType;
		/// <summary>
		/// Each burst creates its own perimeter, so the cached corner buffer and the IsSeparated
		/// flag belong to this burst alone.
		/// </summary>
		DownlinkPerimeter	m_Perimeter = new DownlinkPerimeter();
		Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType m_WrapType;
		/// <summary>
		/// Symbols[i] and Subchannels[i] together name one cell, so Subchannels must be at least as
		/// long as Symbols.
		/// </summary>
		int[] m_Symbols;
		int[] m_Subchannels;

		/// <summary>
		/// Reflects the ordering done during the last UpdatePerimeter call, and is false before any
		/// call.
		/// </summary>
		public bool IsSeparated {get{return m_Perimeter.IsSeparated;}}
		public Point[] Vertexes {get{return m_Vertexes;}}
		public void UpdatePerimeter()
		{
			// Clearing first matters: Update raises the shared-corner counts of every vertex
			// present, so leftover vertices from an earlier call would change which points count
			// as outline corners.
			m_Perimeter.Clear();
			for(int i = 0; i < Symbols.Length; i++)
			{
				// Each cell becomes a unit square with its symbol as X and its subchannel as Y.
				// For example, cell (3,5) adds the corners (3,5), (3,6), (4,5) and (4,6).
				Rectangle	rect = new Rectangle(Symbols[i], Subchannels[i], 1, 1);
				m_Perimeter.Add(rect);
			}
			m_Perimeter.Update();
			m_Vertexes = m_Perimeter.Vertexes;
		}

		public DownlinkZone MyZone 
		{
			get {return m_MyZone;}
			set 
			{
				m_MyZone = value;
				// A null zone throws NullReferenceException here, because its ZoneType is read at
				// once.
				m_Perimeter.ZoneType = m_MyZone.ZoneType;
				m_Perimeter.AmcType = m_MyZone.AmcType;
			}
		}
		public bool Active 
		{
			get {return m_Active;}
			set {m_Active = value;}
		}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType AllocType
		{
			get {return m_AllocType;}
			set 
			{
				m_AllocType = value;
				m_Perimeter.AllocType = value;
			}
		}
		public int ColorIndex
		{
			get {return m_ColorIndex;}
			set { m_ColorIndex = value;}
		}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.DataModFmt DataModFmt
		{
			get{return m_DataModFmt;}
			set { m_DataModFmt = value;}
		}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.DownlinkBurstType BurstType
		{
			get{return m_BurstType;}
			set 
			{
				m_BurstType = value;
				m_Perimeter.BurstType = value;
			}
		}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType WrapType
		{
			get{return m_WrapType;}
			set 
			{
				m_WrapType = value;
				m_Perimeter.WrapType = value;
			}
		}
		public int[] Symbols
		{
			get{return m_Symbols;}
			set {m_Symbols = value;}
		}		
		public int[] Subchannels
		{
			get{return m_Subchannels;}
			set { m_Subchannels = value;}
		}
	}

	public class UplinkBurst
	{
		Point[]				m_Vertexes;
		UplinkZone			m_MyZone;
		bool				m_Active;
		Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType	m_AllocType;
		int					m_ColorIndex;
		Agilent.SA.Graph.WiMaxOfdmaEnums.DataModFmt m_DataModFmt;
		Agilent.SA.Graph.WiMaxOfdmaEnums.UplinkBurstType	m_BurstType;
		UplinkPerimeter		m_Perimeter = new UplinkPerimeter();
		Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType m_WrapType;
		int[] m_Symbols;
		int[] m_Subchannels;

		public Point[] Vertexes {get{return m_Vertexes;}}
		public void UpdatePerimeter()
		{
			m_Perimeter.Clear();
			// Same rebuild as the downlink burst: it throws if Symbols is null or if Subchannels
			// is shorter than Symbols.
			for(int i = 0; i < Symbols.Length; i++)
			{
				Rectangle	rect = new Rectangle(Symbols[i], Subchannels[i], 1, 1);
				m_Perimeter.Add(rect);
			}
			m_Perimeter.Update();
			m_Vertexes = m_Perimeter.Vertexes;
		}

		public UplinkZone MyZone 
		{
			get 
			{
				return m_MyZone;
			}
			set
			{
				m_MyZone = value;
				m_Perimeter.ZoneType = m_MyZone.ZoneType;
				m_Perimeter.AmcType = m_MyZone.AmcType;
			}
		}
		public bool Active 
		{
			get {return m_Active;}
			set {m_Active = value;}
		}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType AllocType
		{
			get {return m_AllocType;}
			set 
			{
				m_AllocType = value;
				m_Perimeter.AllocType = value;
			}
		}
		public int ColorIndex
		{
			get {return m_ColorIndex;}
			set { m_ColorIndex = value;}
		}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.DataModFmt DataModFmt
		{
			get{return m_DataModFmt;}
			set { m_DataModFmt = value;}
		}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.UplinkBurstType BurstType
		{
			get{return m_BurstType;}
			set 
			{
				m_BurstType = value;
				m_Perimeter.BurstType = value;
			}
		}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType WrapType
		{
			get{return m_WrapType;}
			set 
			{
				m_WrapType = value;
				m_Perimeter.WrapType = value;
			}
		}
		public int[] Symbols
		{
			get{return m_Symbols;}
			set {m_Symbols = value;}
		}
		public int[] Subchannels
		{
			get{return m_Subchannels;}
			set { m_Subchannels = value;}
		}
	}
}
