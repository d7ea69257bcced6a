/*
 * Holds a list of softkey entries with an optional title, and provides shared StartGroup and
 * EndGroup separator objects. Dispose disposes each element that implements IDisposable and skips
 * the others.
 */
using System;
using System.Collections;

using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
	#region Fields

	public class SoftKeyGroup : CollectionBase, IDisposable
	{
		public class GroupSeparator
		{
		}

		/// <summary>
		/// GroupSeparator has no members, so the two markers can be told apart only by reference
		/// identity.
		/// </summary>
		public static GroupSeparator StartGroup = new GroupSeparator();

		public static GroupSeparator EndGroup = new GroupSeparator();

		private string _title;

		public string Title
		{
		  get { return _title; }
		  set { _title = value;}
		}

		#endregion // Fields


		#region IDispose

		/// <summary>
		/// Dispose method for the collection elements
		/// </summary>
		public void Dispose()
		{
			// Elements stay in the list after they are disposed.
			foreach( var o in InnerList )
			{
				IDisposable d = o as IDisposable;
				if( d != null )             
				{
					d.Dispose();
				}
			}
		}
		#endregion // IDispose
	}
}
