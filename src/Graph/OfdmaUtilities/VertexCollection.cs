/*
 * Turns a set of unit cells into the ordered corner points of their outline. Each cell adds its
 * four corners as Vertex values with count 1, and Update raises each copy's count by the number of
 * other copies at the same spot, so a corner shared by k cells ends at k. The perimeter Vertexes
 * properties keep odd-count points once each, and ArraySort walks them into drawing order by
 * alternating steps along a shared X and a shared Y. The downlink and uplink perimeters differ in
 * their eight-corner special cases and in whether a separated outline is reported.
 */
using System;
using System.Collections;
using System.Drawing;

namespace Agilent.SA.Graph.OfdmaUtilities
{
	/// <summary>
	/// A corner position plus the number of cells that share it.
	/// </summary>
	public struct Vertex
	{
		int		m_isDuplicated;
		Point	m_Point;
		public int IsDuplicated 
		{
			get { return m_isDuplicated;}
			set { m_isDuplicated = value;}
		}
		public Point Point 
		{
			get { return m_Point;}
			set {m_Point = value;}
		}
		/// <summary>
		/// Because Vertex is a struct, these setters change only the copy they are called on.
		/// </summary>
		public int X {set {m_Point.X = value;}}
		public int Y {set {m_Point.Y = value;}}
	
		/// <summary>
		/// A new corner starts at count 1, meaning it belongs to one cell.
		/// </summary>
		public Vertex(int x, int y) : this(x, y, 1){}
		public Vertex(int x, int y, int isDuplicated)
		{
			m_Point = new Point(x, y);
			m_isDuplicated = isDuplicated;
		}
		/// <summary>
		/// Compares position only and ignores the count, so copies with different counts still
		/// match.
		/// </summary>
		public bool Equals(Vertex vert)
		{
			bool fBool = true;
			fBool &= vert.Point.X == Point.X;
			fBool &= vert.Point.Y == Point.Y;
			return fBool;
		}
	}

	/// <summary>
	/// Orders Points by X then Y when constructed with true, or by Y then X when constructed with
	/// false. For example, with true (1,5) sorts before (2,0); with false it sorts after.
	/// </summary>
	public class VertexComparer : IComparer
	{
		bool m_IsSubchSuperior;
		public VertexComparer(bool isSubchSuperior)
		{
			m_IsSubchSuperior = isSubchSuperior;
		}
		public int Compare(object x, object y)
		{
			// The casts are to Point, so lists holding boxed Vertex items throw
			// InvalidCastException if sorted with this comparer.
			Point x1 = (Point)x;
			Point y1 = (Point)y;
			if(m_IsSubchSuperior)
			{
				if(x1.X == y1.X) return x1.Y - y1.Y;
				return x1.X - y1.X;
			}
			else
			{
				if(x1.Y == y1.Y) return x1.X - y1.X;
				return x1.Y - y1.Y;
			}
		}
	}

	public class VertexCollection : ArrayList
	{
		public VertexCollection(ICollection c) : base(c) {}
		public VertexCollection(int capacity) : base(capacity) {}
		public VertexCollection() {}
		public Vertex[] ToArray()
		{
			// Throws InvalidCastException if any element is not a Vertex.
			return (Vertex[])base.ToArray(typeof(Vertex));
		}
		public virtual Point[] Vertexes
		{
			get
			{
				// Unlike the perimeter overrides, this keeps one entry per copy and does no
				// ordering, so a corner shared by three cells appears three times.
				ArrayList ptArray = new ArrayList();
				foreach(object obj in this)
				{
					Vertex vert = (Vertex)obj;
					// Odd counts mark outline corners: a point shared by 1 or 3 cells is a bend in
					// the outline. A count of 2 (a straight edge or a diagonal touch) or 4 (an
					// interior point) is dropped.
					if((vert.IsDuplicated % 2) == 1) ptArray.Add(vert.Point);
				}
				return (Point[])ptArray.ToArray(typeof(Point));
			}
		}
	}
	public class DownlinkPerimeter : VertexCollection
	{
		/// <summary>
		/// ArraySort returns this same array, so a caller holding an earlier result sees it
		/// rewritten when a later call has the same point count.
		/// </summary>
		Point[]		m_PointArray = new Point[0];
		/// <summary>
		/// Set true only in the first eight-corner case, when no corner lies level with the fourth
		/// corner to its right.
		/// </summary>
		bool		m_IsSeparated;
		Agilent.SA.Graph.WiMaxOfdmaEnums.DownlinkBurstType	m_BurstType;
		Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType		m_AllocType;
		Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType			m_WrapType;
		Agilent.SA.Graph.WiMaxOfdmaEnums.DownlinkZoneType	m_ZoneType;
		Agilent.SA.Graph.WiMaxOfdmaEnums.AmcType			m_AmcType = Agilent.SA.Graph.WiMaxOfdmaEnums.AmcType.Type1_6;
		/// <summary>
		/// Shared by all instances; each holds only its fixed ordering flag.
		/// </summary>
		static IComparer VertexComparerSubch = new VertexComparer(true);
		static IComparer VertexComparerSym = new VertexComparer(false);
		
		/// <summary>
		/// The order of the four corners does not matter, because Vertexes re-sorts the points
		/// before returning them.
		/// </summary>
		public void Add(Rectangle rect)
		{
			base.Add(new Vertex(rect.Left, rect.Top));
			base.Add(new Vertex(rect.Left, rect.Bottom));
			base.Add(new Vertex(rect.Right, rect.Top));
			base.Add(new Vertex(rect.Right, rect.Bottom));
		}
		public void Add(Vertex vert)
		{
			base.Add(vert);
		}
		/// <summary>
		/// Compares every pair once, so the cost grows with the square of the vertex count. Run it
		/// exactly once between the Adds and reading Vertexes. A second pass without Clear would
		/// add the counts again and turn a shared count of 2 into 3, which would wrongly keep that
		/// point.
		/// </summary>
		public void Update()
		{
			for(int i = 0; i < Count; i++)
			{
				for(int j = i + 1; j < Count; j++)
				{
					// The list holds boxed copies of the struct, so the increments only persist
					// because of the write-back into this[i] and this[j].
					Vertex vertI = (Vertex)this[i];
					Vertex vertJ = (Vertex)this[j];
					if(vertI.Equals(vertJ))
					{
						// For example, cells (0,0) and (1,0) both add (1,0) and (1,1). Each copy
						// ends at count 2, so those points drop out and the outline keeps (0,0),
						// (0,1), (2,0) and (2,1).
						vertI.IsDuplicated++;
						vertJ.IsDuplicated++;
						this[i] = vertI;
						this[j] = vertJ;
					}
				}
			}
		}
		public override Point[] Vertexes
		{
			get
			{
				// Recomputed on every read, so each read reruns ArraySort, which also resets
				// IsSeparated and rewrites the shared buffer. The Contains check keeps one point
				// per position before ordering.
				ArrayList ptArray = new ArrayList();
				foreach(object obj in this)
				{
					Vertex vert = (Vertex)obj;
					if((vert.IsDuplicated % 2) == 1 && !ptArray.Contains(vert.Point)) ptArray.Add(vert.Point);
				}
				Point[] fArray = ArraySort(ptArray);
				return fArray;
			}
		}

		public bool IsSeparated {get{return m_IsSeparated;}}

		/// <summary>
		/// Consumes the list passed in by removing points as it places them. The DLMAP or
		/// WrapType.Sub eight-corner walk takes precedence. A different count in that case falls
		/// through to the WrapType.Sym eight-corner walk, and otherwise to the generic alternating
		/// walk.
		/// </summary>
		Point[] ArraySort(ArrayList vertArray)
		{
			// Reset on every call so the flag describes only the current ordering.
			m_IsSeparated = false;
			if(vertArray == null || vertArray.Count == 0)
			{
				m_PointArray = new Point[0];
				return m_PointArray;
			}

			// The buffer is replaced only when the point count changes; otherwise it is zeroed and
			// refilled in place.
			if(m_PointArray.Length != vertArray.Count)
				m_PointArray = new Point[vertArray.Count];
			else
				Array.Clear(m_PointArray, 0, m_PointArray.Length);

			if(vertArray.Count > 0)
			{
				if(m_BurstType == Agilent.SA.Graph.WiMaxOfdmaEnums.DownlinkBurstType.DLMAP || (m_AllocType == Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType.Wrap && m_WrapType == Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType.Sub))
				{
					if(vertArray.Count == 8)
					{
						// Trace with the points (0,2),(0,4),(1,0),(1,2),(3,2),(3,4),(4,0),(4,2).
						// The walk starts at (0,2), then (0,4) on the same X, (3,4) on the same Y,
						// (3,2) on X 3, (4,2) to its right, then (4,0) and (1,0). The leftover
						// point, (1,2), closes the loop.
						vertArray.Sort(VertexComparerSubch);
						m_PointArray.SetValue(vertArray[0], 0);
						vertArray.RemoveAt(0);
						// look for 4 consecutive symbol
						for(int i = 0; i < vertArray.Count; i++)
						{
							Point pt = (Point)vertArray[i];
							if(pt.X == m_PointArray[0].X)
							{
								m_PointArray[1] = pt;
								vertArray.RemoveAt(i);
								break;
							}
						}
						// look for 5 consecutive subchannel
						for(int i = 0; i < vertArray.Count; i++)
						{
							Point pt = (Point)vertArray[i];
							if(pt.Y == m_PointArray[1].Y)
							{
								m_PointArray[2] = pt;
								vertArray.RemoveAt(i);
								break;
							}
						}
						// look for 1161
						ArrayList vertArray2 = new ArrayList();
						for(int i = 0; i < vertArray.Count; i++)
						{
							Point pt = (Point)vertArray[i];
							if(pt.X == m_PointArray[2].X)
								vertArray2.Add(pt);
						}
						// Among the points sharing the third corner's X, the last in X-then-Y
						// order (the one with the largest Y) becomes the fourth corner.
						vertArray2.Sort(VertexComparerSubch);
						m_PointArray[3] = (Point)vertArray2[vertArray2.Count - 1];
						vertArray.Remove(vertArray2[vertArray2.Count - 1]);

						// look for 4 consecutive symbol
						m_IsSeparated = true;
						for(int i = 0; i < vertArray.Count; i++)
						{
							Point pt = (Point)vertArray[i];
							if(pt.Y == m_PointArray[3].Y && pt.X > m_PointArray[3].X)
							{
								m_PointArray[4] = pt;
								vertArray.RemoveAt(i);
								m_IsSeparated = false;
								break;
							}
						}
						if(m_IsSeparated)
						{
							vertArray2.Clear();
							for(int i = 0; i < vertArray.Count; i++)
							{
								Point pt = (Point)vertArray[i];
								if(pt.X > m_PointArray[3].X)
									vertArray2.Add(pt);
							}
							// Fallback: the fifth corner is the first point, in X-then-Y order,
							// that lies to the right of the fourth corner.
							vertArray2.Sort(VertexComparerSubch);
							m_PointArray.SetValue(vertArray2[0], 4);
							vertArray.Remove(vertArray2[0]);
						}
						// look for 1161
						for(int i = 0; i < vertArray.Count; i++)
						{
							Point pt = (Point)vertArray[i];
							if(pt.X == m_PointArray[4].X)
							{
								m_PointArray[5] = pt;
								vertArray.RemoveAt(i);
								break;
							}
						}
						// look for 5 consecutive subchannel
						for(int i = 0; i < vertArray.Count; i++)
						{
							Point pt = (Point)vertArray[i];
							if(pt.Y == m_PointArray[5].Y)
							{
								m_PointArray[6] = pt;
								vertArray.RemoveAt(i);
								break;
							}
						}
						// When every search has matched, exactly one point remains, and it becomes
						// the eighth corner.
						m_PointArray.SetValue(vertArray[0], 7);
						return m_PointArray;
					}
				}
				if(m_AllocType == Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType.Wrap && m_WrapType == Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType.Sym && vertArray.Count == 8)
				{
					// Same eight-corner walk with the axes swapped. It sorts Y-first, steps along
					// the shared Y, then the shared X, and takes the largest-X point on the third
					// corner's Y. Next it steps along the same X toward a larger Y. This case
					// never sets IsSeparated.
					vertArray.Sort(VertexComparerSym);					
					m_PointArray.SetValue(vertArray[0], 0);
					vertArray.RemoveAt(0);
					// look for 5 consecutive subchannel
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[0].Y)
						{
							m_PointArray[1] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 4 consecutive symbol
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[1].X)
						{
							m_PointArray[2] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 5116
					ArrayList vertArray2 = new ArrayList();
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[2].Y)
							vertArray2.Add(pt);
					}
					vertArray2.Sort(VertexComparerSym);
					m_PointArray[3] = (Point)vertArray2[vertArray2.Count - 1];
					vertArray.Remove(vertArray2[vertArray2.Count - 1]);

					// look for 4 consecutive symbol
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[3].X && pt.Y > m_PointArray[3].Y)
						{
							m_PointArray[4] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 5 consecutive subchannel
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[4].Y)
						{
							m_PointArray[5] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 5116
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[5].X)
						{
							m_PointArray[6] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					m_PointArray.SetValue(vertArray[0], 7);
				}
				else
				{
					// Generic walk: it starts at the lowest-X, then lowest-Y point. It moves along
					// the same X while an odd number of points remain and along the same Y while
					// an even number remain.
					vertArray.Sort(VertexComparerSubch);
					m_PointArray.SetValue(vertArray[0], 0);
					vertArray.RemoveAt(0);
					// Trace with (0,0),(0,1),(2,0),(2,1): the walk starts at (0,0). Three points
					// are left, so the same X gives (0,1); two are left, so the same Y gives
					// (2,1); the last point, (2,0), fills slot 3.
					int i = 1;
					while(vertArray.Count > 1)
					{
						// use 1161 and 5116 to seek contiguous one
						if( (vertArray.Count % 2) == 1)
						{
							for(int j = 0; j < vertArray.Count; j++)
							{
								Point pt = (Point)vertArray[j];
								if(m_PointArray.Length >= i && pt.X == m_PointArray[i - 1].X)
								{
									m_PointArray[i] = pt;
									vertArray.RemoveAt(j);
									break;
								}
							}
						}
						else
						{
							for(int j = 0; j < vertArray.Count; j++)
							{
								Point pt = (Point)vertArray[j];
								if(m_PointArray.Length >= i && pt.Y == m_PointArray[i - 1].Y)
								{
									m_PointArray[i] = pt;
									vertArray.RemoveAt(j);
									break;
								}
							}
						}
						i++;
					}
					// For an even point count the loop leaves exactly one point, which lands in
					// the final slot.
					m_PointArray.SetValue(vertArray[0], i);
				}
			}

			return m_PointArray;
		}

		public Agilent.SA.Graph.WiMaxOfdmaEnums.DownlinkBurstType BurstType {get{return m_BurstType;} set{m_BurstType = value;}}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType AllocType {get{return m_AllocType;} set{m_AllocType = value;}}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType WrapType {get{return m_WrapType;} set{m_WrapType = value;}}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.DownlinkZoneType ZoneType {get{return m_ZoneType;} set{m_ZoneType = value;}}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.AmcType AmcType {get{return m_AmcType;} set{m_AmcType = value;}}
	}
	/// <summary>
	/// Uplink version of the downlink perimeter. Corner counting and deduplication are the same,
	/// but branch choice ignores burst type and no separated state is kept.
	/// </summary>
	public class UplinkPerimeter : VertexCollection
	{
		Point[]		m_PointArray = new Point[0];
		Agilent.SA.Graph.WiMaxOfdmaEnums.UplinkBurstType	m_BurstType;
		Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType		m_AllocType;
		Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType			m_WrapType;
		Agilent.SA.Graph.WiMaxOfdmaEnums.UplinkZoneType		m_ZoneType;
		Agilent.SA.Graph.WiMaxOfdmaEnums.AmcType			m_AmcType = Agilent.SA.Graph.WiMaxOfdmaEnums.AmcType.Type1_6;
		
		public void Add(Rectangle rect)
		{
			base.Add(new Vertex(rect.Left, rect.Top));
			base.Add(new Vertex(rect.Left, rect.Bottom));
			base.Add(new Vertex(rect.Right, rect.Top));
			base.Add(new Vertex(rect.Right, rect.Bottom));
		}
		public void Add(Vertex vert)
		{
			base.Add(vert);
		}
		public void Update()
		{
			for(int i = 0; i < Count; i++)
			{
				for(int j = i + 1; j < Count; j++)
				{
					Vertex vertI = (Vertex)this[i];
					Vertex vertJ = (Vertex)this[j];
					if(vertI.Equals(vertJ))
					{
						vertI.IsDuplicated++;
						vertJ.IsDuplicated++;
						this[i] = vertI;
						this[j] = vertJ;
					}
				}
			}
		}
		public override Point[] Vertexes
		{
			get
			{
				ArrayList ptArray = new ArrayList();
				foreach(object obj in this)
				{
					Vertex vert = (Vertex)obj;
					if((vert.IsDuplicated % 2) == 1 && !ptArray.Contains(vert.Point)) ptArray.Add(vert.Point);
				}
				Point[] fArray = ArraySort(ptArray);
				return fArray;
			}
		}

		Point[] ArraySort(ArrayList vertArray)
		{
			// As downlink: the buffer is reused when the count is unchanged, so arrays returned
			// earlier may be overwritten.
			if(m_PointArray.Length != vertArray.Count)
				m_PointArray = new Point[vertArray.Count];
			else
				Array.Clear(m_PointArray, 0, m_PointArray.Length);

			if(vertArray.Count > 0)
			{
				// Same as the downlink WrapType.Sub walk but with no separated fallback: the fifth
				// corner must lie on the fourth corner's Y, to its right.
				if(m_AllocType == Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType.Wrap && m_WrapType == Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType.Sub && vertArray.Count == 8)
				{
					vertArray.Sort(new VertexComparer(true));
					m_PointArray.SetValue(vertArray[0], 0);
					vertArray.RemoveAt(0);
					// look for 4 consecutive symbol
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[0].X)
						{
							m_PointArray[1] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 5 consecutive subchannels
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[1].Y)
						{
							m_PointArray[2] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 1161
					ArrayList vertArray2 = new ArrayList();
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[2].X) vertArray2.Add(pt);
					}
					vertArray2.Sort(new VertexComparer(true));
					// The largest-Y point on the third corner's X becomes the fourth corner.
					m_PointArray[3] = (Point)vertArray2[vertArray2.Count - 1];
					vertArray.Remove(vertArray2[vertArray2.Count - 1]);

					// look for 4 consecutive symbol
					
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[3].Y && pt.X > m_PointArray[3].X)
						{
							m_PointArray[4] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					
					// look for 1161
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[4].X)
						{
							m_PointArray[5] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 5 consecutive subchannels
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[5].Y)
						{
							m_PointArray[6] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					m_PointArray.SetValue(vertArray[0], 7);
				}
				else if(m_AllocType == Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType.Wrap && m_WrapType == Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType.Sym&& vertArray.Count == 8)
				{
					// WrapType.Sym walk with Y-first ordering, matching the downlink version step
					// for step.
					vertArray.Sort(new VertexComparer(false));					
					m_PointArray.SetValue(vertArray[0], 0);
					vertArray.RemoveAt(0);
					// look for 5 consecutive subchannel
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[0].Y)
						{
							m_PointArray[1] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 4 consecutive symbol
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[1].X)
						{
							m_PointArray[2] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					// look for 5116
					ArrayList vertArray2 = new ArrayList();
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[2].Y) vertArray2.Add(pt);
					}
					vertArray2.Sort(new VertexComparer(false));
					m_PointArray[3] = (Point)vertArray2[vertArray2.Count - 1];
					vertArray.Remove(vertArray2[vertArray2.Count - 1]);

					// look for 4 consecutive symbol
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[3].X && pt.Y > m_PointArray[3].Y)
						{
							m_PointArray[4] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					
					// look for 5 consecutive subchannel
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.Y == m_PointArray[4].Y)
						{
							m_PointArray[5] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					
					// look for 5116
					for(int i = 0; i < vertArray.Count; i++)
					{
						Point pt = (Point)vertArray[i];
						if(pt.X == m_PointArray[5].X)
						{
							m_PointArray[6] = pt;
							vertArray.RemoveAt(i);
							break;
						}
					}
					m_PointArray.SetValue(vertArray[0], 7);
				}
				else if(vertArray.Count <= 8)
				{
					// Generic alternating walk, applied only to eight or fewer points. With more
					// than eight points outside the wrap cases, no branch runs and the result is
					// the zeroed buffer, one Point.Empty per point.
					vertArray.Sort(new VertexComparer(true));
					m_PointArray.SetValue(vertArray[0], 0);
					vertArray.RemoveAt(0);
					int i = 1;
					while(vertArray.Count > 1)
					{
						// use 1161 and 5116 to seek contiguous one
						if( (vertArray.Count % 2) == 1)
						{
							for(int j = 0; j < vertArray.Count; j++)
							{
								Point pt = (Point)vertArray[j];
								if(pt.X == m_PointArray[i - 1].X)
								{
									m_PointArray[i] = pt;
									vertArray.RemoveAt(j);
									break;
								}
							}
						}
						else
						{
							for(int j = 0; j < vertArray.Count; j++)
							{
								Point pt = (Point)vertArray[j];
								if(pt.Y == m_PointArray[i - 1].Y)
								{
									m_PointArray[i] = pt;
									vertArray.RemoveAt(j);
									break;
								}
							}
						}
						i++;
					}
					// The single point left after the alternating steps fills the final slot.
					m_PointArray.SetValue(vertArray[0], i);
				}
			}

			return m_PointArray;
		}

		public Agilent.SA.Graph.WiMaxOfdmaEnums.UplinkBurstType BurstType {get{return m_BurstType;} set{m_BurstType = value;}}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.BurstAllocType AllocType {get{return m_AllocType;} set{m_AllocType = value;}}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.WrapType WrapType {get{return m_WrapType;} set{m_WrapType = value;}}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.UplinkZoneType ZoneType {get{return m_ZoneType;} set{m_ZoneType = value;}}
		public Agilent.SA.Graph.WiMaxOfdmaEnums.AmcType AmcType {get{return m_AmcType;} set{m_AmcType = value;}}
	}
}
