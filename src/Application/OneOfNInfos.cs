/*
 * Typed ArrayList wrappers: a list of IOneOfNSelectionInfo items that can carry a bound
 * IParameter, and a collection of such lists. Their indexers cast with 'as', so an item of another
 * type added through the untyped base methods reads back as null instead of throwing.
 */
using System.Collections;

namespace Agilent.SA.Application
{
	public class OneOfNInfoList : ArrayList
	{
		private Keysight.SA.Data.IParameter _bindParameter;

		public OneOfNInfoList()
		{
		}

		public OneOfNInfoList(params IOneOfNSelectionInfo[] infos)
		{
			this.Add(infos);
		}

		public Keysight.SA.Data.IParameter BindParameter
		{
			get
			{
				return _bindParameter;
			}
			set
			{
				_bindParameter = value;
			}
		}

		public int Add(IOneOfNSelectionInfo info)
		{
			return base.Add(info);
		}

		public int Add(params IOneOfNSelectionInfo [] infos)
		{
			for(int i=0; i<infos.Length; i++)
			{
				this.Add(infos[i]);
			}
			// Returns the new element count, not an index, unlike the single-item Add.
			return this.Count;
		}

		public new IOneOfNSelectionInfo this[int index]
		{
			get
			{
				return (base[index] as IOneOfNSelectionInfo);
			}
			set
			{
				base[index] = value;
			}
		}
	}

	public class OneOfNInfoListCollection : ArrayList
	{
		public int Add(OneOfNInfoList selections)
		{
			return base.Add(selections);
		}

		public new OneOfNInfoList this[int index]
		{
			get
			{
				return (base[index] as OneOfNInfoList);
			}
			set
			{
				base[index] = value;
			}
		}
	}
}
