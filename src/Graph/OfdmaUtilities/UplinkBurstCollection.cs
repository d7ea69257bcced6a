/*
 * Keeps a list of uplink bursts that all refer to one owning zone. The copying constructor, Add,
 * AddRange and the indexer setter each cast the item to UplinkBurst and set its MyZone before
 * storing it, so any other item type throws InvalidCastException.
 */
using System.Collections;

namespace Agilent.SA.Graph.OfdmaUtilities
{
	#region UplinkBurstCollection

	public class UplinkBurstCollection : ArrayList
	{
		UplinkZone	m_MyZone;
		public UplinkBurstCollection(UplinkZone myZone)
		{
			m_MyZone = myZone;
		}

		public UplinkBurstCollection(UplinkZone myZone, ICollection c) : base(c)
		{
			m_MyZone = myZone;
			foreach(object obj in c)
			{
				UplinkBurst burst = (UplinkBurst)obj;
				burst.MyZone = m_MyZone;
			}
		}

		public UplinkBurstCollection(UplinkZone myZone, int capacity) : base(capacity)
		{
			m_MyZone = myZone;
		}

		public override int Add(object value)
		{
			UplinkBurst burst = (UplinkBurst)value;
			burst.MyZone = m_MyZone;
			return base.Add(value);
		}

		public override void AddRange(ICollection c)
		{
			// Every item is cast and given the zone before base.AddRange runs. A bad item
			// therefore stops the call with nothing added, although the items before it already
			// have their MyZone changed.
			foreach(object obj in c)
			{
				UplinkBurst burst = (UplinkBurst)obj;
				burst.MyZone = m_MyZone;
			}
			base.AddRange(c);
		}
		
		public override object this[int index]
		{
			get { return base[index];}
			set
			{
				UplinkBurst burst = (UplinkBurst)value;
				burst.MyZone = m_MyZone;
				base[index] = value; 
			}
		}
	}
	#endregion
}
